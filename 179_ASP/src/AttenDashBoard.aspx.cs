using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using SpineUserSetup;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineAttendance;
using HRUserSetup;
using System.Text;
using System.IO;
using Microsoft.VisualBasic;
using System.Web.Services;

public partial class AttenDashBoard : System.Web.UI.Page
{
    /// <summary>
    /// Row count passed to GetEmpWithMostLateRemarks. A new page instance starts at 10 on every
    /// request, and btnFilter4_Click overwrites it from txtEmpCnt just before it reloads that grid.
    /// </summary>
    protected int cntEmployee = 10;
    /// <summary>
    /// Reassigned by each loader before its query. After a null result the loader reads this
    /// object's ex property and passes it to ReturnToErrorPage.
    /// </summary>
    DailyAttendance objDailyAtten = null;
    DailyAttenInfo objDailyAttenInfo = null;
    DataTable dt = null;
    /// <summary>
    /// Result of the most-late-marks query. ShowEmpWithMostLateMarks rewrites its photo column in
    /// place, turning stored file names into image URLs before binding.
    /// </summary>
    protected DataTable dtEmpInfo = null;
    protected DataTable dtShiftDetails = null;
    /// <summary>
    /// Shared builder for the HOD subquery. Each caller must first replace it with a new builder
    /// that holds its own ' and &lt;table&gt;.emp_code in ( ' prefix, and only then call
    /// getHODWorFlowEmp, which appends the subquery and the closing parenthesis.
    /// </summary>
    StringBuilder sbHOD = null;
    //Table Column if Loading Employee Information into Datalist
    private const int cEmp_T_Code = 0;
    private const int cEmp_Name = 1;
    private const int cDept = 2;
    private const int cShiftInTime = 3;
    private const int cInTime = 4;
    /// <summary>
    /// These are the same indices as the in-time pair. The late-mark and early-going grids both put
    /// the shift time in cell 3 and the punched time in cell 4, and the leave grid uses the same
    /// two cells for date and leave type.
    /// </summary>
    private const int cShiftOutTime = 3;
    private const int cOutTime = 4;
    private const int cLeaveDt = 3;
    private const int cLeaveType = 4;
    private const int cRemark = 5;
    //Table Column if Loading Emp Information into Gridview
    string DashAttenEmpPhoto_DocPath = "/EmpPhotoes";
    string DashAttenEmpPhoto_DefatultImg = "/EmpPhotoes/EmpPhoto.jpg";
    // Shift Details
    private const int ccBasedOn = 0;
    private const int ccTotalEmp = 1;
    private const int ccTotalPresent = 2;
    private const int ccTotalLeaves = 3;
    private const int ccTotalAbsLwp = 4;
    private const int ccTotalOd = 5;
    private const int ccTotalWO = 6;
    private const int ccNotAssigned = 7;
    private const int ccAttendancePercent = 8;

    // Columns in dtShiftDetails
    private const int ccshiftcode = 0;
    private const int ccInouttime = 1;
    private const int ccToday = 2;
    private const int ccTmw = 3;
    private const int ccshiftRemark = 4;
    //Column for empInfo Table
    private const int ccempname = 0;
    private const int ccemptcode = 1;
    private const int cccountlatemark = 2;
    private const int ccphoto = 3;
    private const int ccapremptcode = 4;
    private const int ccaprempname = 5;

    /// <summary>
    /// All dashboard loading happens on the first GET only; on postbacks, view state and the
    /// individual filter and reset handlers refresh a section. The order matters: access checks run
    /// first, then the CallFrom flag is set because every loader reads hdnCallFrom, and the shift
    /// dropdowns are filled before the late and early-going lists, which return early when those
    /// dropdowns are empty.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The title is looked up from the mnusr query value; an empty string is passed when
            // that value is absent.
            lblHeader.Text = General.GetMenuTitle(Request["mnusr"] == null ? "" : Convert.ToString(Request["mnusr"]), "");
            General.GetCurrentEmp();

            // A result of 0 stops loading altogether, so every section stays unfilled for this
            // request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            // An encoded CallFrom that decodes to HOD switches the server-side loaders to the HOD
            // view. They then narrow their queries with the workflow subquery instead of the
            // session grade/branch restriction.
            if (Request.QueryString["CallFrom"] != null)
            {
                if (General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"])) == "HOD")
                {
                    hdnCallFrom.Value = "HOD";
                }
            }
            else
            {
                // Without CallFrom the user must hold role 3 or 4. The session restriction is also
                // kept in hdnGRBR, a hidden field holding the same kind of text the chart web
                // methods take as their GRBR argument.
                General.ValidateRoleEmp("3,4");
                hdnGRBR.Value = GetGRBRFilter();
            }

            // Loads the attendance dashboard settings. Each Hide... property that equals 'Y' hides
            // its panel; any other value shows it.
            PayslipUserSetUp objPayUser = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPayUser.FillDashboardUserSetup(PayslipUserSetUp.DashBoardSett.Attendance_Info);

            // When all three swipe-count boxes are hidden, the whole statistics table is hidden
            // and the swipe query is skipped. Otherwise each box is hidden on its own flag and the
            // statistics are still loaded once. HidePastMnthSwipeReqAll takes no part in the
            // all-hidden test.
            if (objPayUser.HideTotPedSwipeReq == "Y" && objPayUser.HideCurrMnthPendSwipeReq == "Y" &&
                objPayUser.HidePastMnthSwipeReq == "Y")
                tbLeaveStats.Visible = false;
            else
            {
                if (objPayUser.HideTotPedSwipeReq == "Y")
                    divTotPedSwipeReq.Visible = false;
                if (objPayUser.HideCurrMnthPendSwipeReq == "Y")
                    divCurrMnthPendSwipeReq.Visible = false;
                if (objPayUser.HidePastMnthSwipeReq == "Y")
                    divPastMnthSwipeReq.Visible = false;
                if (objPayUser.HidePastMnthSwipeReqAll == "Y")
                    divPastMnthSwipeReqAll.Visible = false;
                SetSwipeRequestStatistics();
            }
            // Chart panels are only hidden here. Their data is not produced in Page_Load; the
            // static LoadGraph methods below return chart data on request.
            if (objPayUser.HideChartPercByLast5Yrs == "Y")
                divChartPercByLast5Yrs.Visible = false;

            if (objPayUser.HideChartPercByLast12Mnth == "Y")
                divChartPercByLast12Mnth.Visible = false;
            // A hidden section skips its query entirely, so its grid stays unbound for this
            // request.
            if (objPayUser.HideShiftEmpCount == "Y")
                divShiftEmpCount.Visible = false;
            else
                ShowShiftWiseEmpCount();

            if (objPayUser.HideEmergencyTeamEmpCount == "Y")
                divEmergencyTeam.Visible = false;
            else
                ShowEmergencyTeamEmpCount();
            if (objPayUser.HideEmergencyPersonnelEmpCount == "Y")
                divEmergencyPersonnel.Visible = false;
            else
                ShowEmergencyPersonnelEmpCount();

            if (objPayUser.HideTop10EmpLateMarks == "Y")
                divTop10EmpLateMarks.Visible = false;
            else
                ShowEmpWithMostLateMarks();

            if (objPayUser.HideChartTotWorkVsOT == "Y")
                divChartTotWorkVsOT.Visible = false;

            if (objPayUser.HideChartTotWorkVsOTLast12Mnth == "Y")
                divChartTotWorkVsOTLast12Mnth.Visible = false;


            // This must come before LoadEmpListWithLateMark and LoadEmpListWithEarlyGoing. Both
            // return with a 'Shift not available' message when the shift dropdowns have no items.
            FilldrpShiftDetails();

            // Today and yesterday in the app's dd_mm_yy format, kept in hidden fields. They match
            // the defaults the late-mark list (today) and the early-going list (yesterday) put
            // into their empty date boxes.
            hdnToday.Value = GlobalFunctions.FormatDate(DateTime.Today, (int)General.date_Formats.dd_mm_yy);
            hdnYesterday.Value = GlobalFunctions.FormatDate(DateTime.Today.AddDays(-1), (int)General.date_Formats.dd_mm_yy);

            if (objPayUser.HideEmpListWithLatemark == "Y")
            {
                divLateMarkEmpList.Visible = false;
            }
            else
            {
                LoadEmpListWithLateMark();
            }

            if (objPayUser.HideEmpListEarlyGoing == "Y")
            {
                divEarlyGoingEmpList.Visible = false;
            }
            else
            {
                LoadEmpListWithEarlyGoing();
            }


            if (objPayUser.HideEmpListOnLeave == "Y")
            {
                divEmpLeaveList.Visible = false;
            }
            else
            {
                LoadEmpListOnLeave();
            }

            if (objPayUser.HideEmpListOnLeaveForXDays == "Y")
            {
                divEmpLeaveListinNDays.Visible = false;
            }
            else
            {
                LoadEmpListOnLeaveXDays();
            }

            // The grouping dropdown is filled before the first report so the report's selection
            // test can see the options. The date box gets today's date as a two-digit day,
            // abbreviated month and two-digit year.
            if (objPayUser.HideEmpCountAnalysis == "Y")
            {
                divEmpCountAnalysisRpt.Visible = false;
            }
            else
            {
                GridView5.PageSize = General.GridPageSize;
                txtDate.Text = DateTime.Today.ToString("dd-MMM-yy");
                FillddlMainFilter11();
                DisplaycountAnalysisReport();
            }


            // Punch counts load whatever the HideTotalEmpCount setting says; that flag only hides
            // their panel afterwards.
            EmpIN_OUTCount();

            if (objPayUser.HideTotalEmpCount == "Y")
            {
                divTotalEmployeePunch.Visible = false;
            }

            // The popup grid's page size comes from the global grid setting.
            gvemp.PageSize = General.GridPageSize;
        }
    }

    /// <summary>
    /// The theme has to be assigned in PreInit, because ASP.NET rejects a Theme change after that
    /// stage.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region Shifts Employees
    /// <summary>
    /// Fills GridView6 with per-shift employee counts for today. pFilter is the attribute condition
    /// from btnFilter3_Click, which is empty on first load. GetGRBRFilter adds the session
    /// restriction, but it returns nothing in HOD mode, where a subquery on ShiftTrans.emp_code is
    /// added instead, so the two never combine. A null table means the data layer failed and its
    /// stored exception goes to the error page; an empty table shows lblCh3Msg and hides the panel.
    /// </summary>
    void ShowShiftWiseEmpCount(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and ShiftTrans.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dtShiftDetails = objDailyAtten.GetShiftDetailsForDashBoard(pFilter,DateTime.Now.Date);
            lblCh3Msg.Visible = false;
            if (dtShiftDetails == null)
            {
                ReturnToErrorPage(objDailyAtten.ex);

            }
            else
            {
                if (dtShiftDetails.Rows.Count == 0)
                {
                    lblCh3Msg.Visible = true;
                    pnlShiftsCnt.Visible = false;
                }
                else
                {
                    pnlShiftsCnt.Visible = true;
                    // The table is wrapped in a new DataSet, and the set becomes the data source;
                    // with no DataMember set, the grid binds the set's first table.
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dtShiftDetails);
                    GridView6.DataSource = ds;
                    GridView6.DataBind();
                }

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Fills gvEmergencyTeam with group-wise counts as of today. It narrows the query the same way
    /// as the shift grid, except that the HOD subquery is applied to empinfo.emp_code. Null means
    /// failure; zero rows shows lblCh13Msg and hides the panel.
    /// </summary>
    void ShowEmergencyTeamEmpCount(string pFilter = "")
    {
        DataTable dt = new DataTable();
        try
        {
            // Same value as DateTime.Today: the current date with the time at 00:00:00.
            DateTime dtToday = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

            pFilter += GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and empinfo.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dt = objDailyAtten.GetEmergencyTeamEmpCount(pFilter, dtToday);

            lblCh13Msg.Visible = false;
            if (dt == null)
            {
                ReturnToErrorPage(objDailyAtten.ex);

            }
            else
            {
                if (dt.Rows.Count == 0)
                {
                    lblCh13Msg.Visible = true;
                    pnlEmergencyTeam.Visible = false;
                }
                else
                {
                    pnlEmergencyTeam.Visible = true;
                    gvEmergencyTeam.DataSource = dt;
                    gvEmergencyTeam.DataBind();
                }

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Lists emergency personnel with the same filter, null and empty handling as the emergency
    /// team grid. Unlike that grid, this query takes no date.
    /// </summary>
    void ShowEmergencyPersonnelEmpCount(string pFilter = "")
    {
        DataTable dt = new DataTable();
        try
        {
           

            pFilter += GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and empinfo.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dt = objDailyAtten.GetEmergencyPersonnelEmpCount(pFilter);

            lblCh14Msg.Visible = false;
            if (dt == null)
            {
                ReturnToErrorPage(objDailyAtten.ex);

            }
            else
            {
                if (dt.Rows.Count == 0)
                {
                    lblCh14Msg.Visible = true;
                    pnlEmergencyPersonnel.Visible = false;
                }
                else
                {
                    pnlEmergencyPersonnel.Visible = true;
                    gvEmergencyPersonnel.DataSource = dt;
                    gvEmergencyPersonnel.DataBind();
                }

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    #endregion

    /// <summary>
    /// Shows the cntEmployee employees with the most late marks as of today. Before binding, each
    /// row's photo file name is replaced by a displayable URL: a non-blank name whose file exists
    /// under the photo folder gives that photo, and anything else (blank or missing file) gives the
    /// default image, so every bound row has a picture.
    /// </summary>
    void ShowEmpWithMostLateMarks(string pFilter = "")
    {
        try
        {
            pFilter += GetGRBRFilter();
            sbHOD = new StringBuilder();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            dtEmpInfo = objDailyAtten.GetEmpWithMostLateRemarks(pFilter,DateTime.Now.Date, cntEmployee);
            lblCh4Msg.Visible = false;
            if (dtEmpInfo == null)
            {
                ReturnToErrorPage(objDailyAtten.ex);

            }
            else
            {
                if (dtEmpInfo.Rows.Count == 0)
                {
                    lblCh4Msg.Visible = true;
                    pnlEmpInfo.Visible = false;
                }
                else
                {
                    int itr = 0;
                    string photoPath;
                    for (itr = 0; itr < dtEmpInfo.Rows.Count; itr++)
                    {
                        // The name is trimmed first, so a name made only of spaces counts as blank
                        // and falls to the default image.
                        photoPath = Convert.ToString(dtEmpInfo.Rows[itr]["photo"]).Trim();
                        if (photoPath != "" && General.CheckFileExists(General.GetUserDataPath(DashAttenEmpPhoto_DocPath, photoPath)))
                        {
                            dtEmpInfo.Rows[itr]["photo"] = General.GetImagePath(DashAttenEmpPhoto_DocPath, photoPath, @"../");
                        }
                        else
                        {
                            dtEmpInfo.Rows[itr]["photo"] = General.GetImagePath(DashAttenEmpPhoto_DefatultImg, "", @"../");
                        }
                    }
                    GridView7.DataSource = dtEmpInfo;
                    GridView7.DataBind();
                    pnlEmpInfo.Visible = true;
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Puts four swipe-request counts into labels. The first table of the result must hold at least
    /// four rows, each with a Cnt column, read by position: row 0 goes to lblOverAllInProcessCnt,
    /// row 1 to lblCurrMnthInProcessCnt, row 2 to lblPastMnthInProcessCnt and row 3 to
    /// lblPastMnthSwipeApp. Fewer rows raise an index exception, which the catch sends to the error
    /// page.
    /// </summary>
    void SetSwipeRequestStatistics()
    {
        try
        {
            string pFilter = GetGRBRFilter();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and AttenSwipeTrans.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // The local named dt is a DataSet here, not the class-level DataTable field.
            DataSet dt = objDailyAtten.GetSwipeRequestStatistics(pFilter);
            if (dt != null)
            {
                lblOverAllInProcessCnt.Text = Convert.ToString(dt.Tables[0].Rows[0]["Cnt"]);
                lblCurrMnthInProcessCnt.Text = Convert.ToString(dt.Tables[0].Rows[1]["Cnt"]);
                lblPastMnthInProcessCnt.Text = Convert.ToString(dt.Tables[0].Rows[2]["Cnt"]);
                lblPastMnthSwipeApp.Text = Convert.ToString(dt.Tables[0].Rows[3]["Cnt"]);

            }
            else
            {
                ReturnToErrorPage(objDailyAtten.ex);
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Stores the exception in GlobalFunctions.gException and redirects with endResponse false. The
    /// current request therefore keeps running after the call, so code after a failed step still
    /// executes, and in Page_Load later sections still load.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx",false);
    }

    /// <summary>
    /// Builds one attribute condition for the shift-wise grid: the main filter picks the attribute
    /// and the sub filter supplies the value. Grade, Branch and Department are quoted text with any
    /// single quote doubled, so R&amp;D's becomes 'R&amp;D''s'. Division, Unit, Category, Group,
    /// Designation and Company go through Conversion.Val, which reads the leading number: '12'
    /// gives 12 and non-numeric text gives 0.
    /// </summary>
    protected void btnFilter3_Click(object sender, EventArgs e)
    {

        String Filter = "";
        if (ddlMainFilter3.SelectedItem.Value == "Grade")
            Filter = " and empinfo.gr_code='" + ddlFilter3.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter3.SelectedItem.Value == "Branch")
            Filter = " and empinfo.br_code='" + ddlFilter3.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter3.SelectedItem.Value == "Department")
            Filter = " and empinfo.dept='" + ddlFilter3.SelectedItem.Value.Replace("'", "''") + "'";


        if (ddlMainFilter3.SelectedItem.Value == "Division")
            Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter3.SelectedItem.Value);

        if (ddlMainFilter3.SelectedItem.Value == "Unit")
            Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter3.SelectedItem.Value);

        if (ddlMainFilter3.SelectedItem.Value == "Category")
            Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter3.SelectedItem.Value);

        if (ddlMainFilter3.SelectedItem.Value == "Group")
            Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter3.SelectedItem.Value);

        if (ddlMainFilter3.SelectedItem.Value == "Designation")
            Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter3.SelectedItem.Value);

        if (ddlMainFilter3.SelectedItem.Value == "Company")
            Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter3.SelectedItem.Value);


        // An empty sub-filter value throws away whatever condition was built and clears the
        // heading, so the grid reloads unfiltered.
        if (ddlFilter3.SelectedItem.Value == "")
        {
            Filter = "";
            lblChart3Filter.Text = "";
            Filter = "";
        }
        else
            lblChart3Filter.Text = "<i class='fa fa-filter'></i> <span class='filterHead'>" + ddlMainFilter3.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter3.SelectedItem.Text + "</span>";

        // The grid is reloaded first; then the same filter text is queued for the client function
        // Filter3.
        ShowShiftWiseEmpCount(Filter);
        // Each single quote is escaped with a backslash because the filter is placed inside a
        // single-quoted JavaScript string: " and empinfo.dept='HR'" becomes " and
        // empinfo.dept=\'HR\'".
        string jsFormatedFilter = Filter.Replace("'", "\\'");
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Filter3", "Filter3('" + jsFormatedFilter + "');", true);

    }

    /// <summary>
    /// Same attribute condition as btnFilter3_Click, but applied to the most-late-marks grid. It
    /// first queues the SetScrollBarVisibility client call, and before reloading it reads the
    /// requested row count from txtEmpCnt.
    /// </summary>
    protected void btnFilter4_Click(object sender, EventArgs e)
    {

        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "regGrp4Scroll", "SetScrollBarVisibility();", true);
        String Filter = "";
        if (ddlMainFilter4.SelectedItem.Value == "Grade")
            Filter = " and empinfo.gr_code='" + ddlFilter4.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter4.SelectedItem.Value == "Branch")
            Filter = " and empinfo.br_code='" + ddlFilter4.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter4.SelectedItem.Value == "Department")
            Filter = " and empinfo.dept='" + ddlFilter4.SelectedItem.Value.Replace("'", "''") + "'";


        if (ddlMainFilter4.SelectedItem.Value == "Division")
            Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter4.SelectedItem.Value);

        if (ddlMainFilter4.SelectedItem.Value == "Unit")
            Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter4.SelectedItem.Value);

        if (ddlMainFilter4.SelectedItem.Value == "Category")
            Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter4.SelectedItem.Value);

        if (ddlMainFilter4.SelectedItem.Value == "Group")
            Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter4.SelectedItem.Value);

        if (ddlMainFilter4.SelectedItem.Value == "Designation")
            Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter4.SelectedItem.Value);

        if (ddlMainFilter4.SelectedItem.Value == "Company")
            Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter4.SelectedItem.Value);


        if (ddlFilter4.SelectedItem.Value == "")
        {
            Filter = "";
            lblChart4Filter.Text = "";
        }
        else
            lblChart4Filter.Text = "<i class='fa fa-filter'></i> <span class='filterHead'>" + ddlMainFilter4.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter4.SelectedItem.Text + "</span>";

        // Convert.ToInt32 needs whole-number text here. The result becomes the count passed to
        // GetEmpWithMostLateRemarks.
        cntEmployee = Convert.ToInt32(txtEmpCnt.Text);
        ShowEmpWithMostLateMarks(Filter);

    }

    /// <summary>
    /// Same attribute condition, here feeding the punch IN/OUT counts; afterwards the escaped
    /// filter is handed to the client function Filter12.
    /// </summary>
    protected void btnFilter12_Click(object sender, EventArgs e)
    {

        String Filter = "";
        if (ddlMainFilter12.SelectedItem.Value == "Grade")
            Filter = " and empinfo.gr_code='" + ddlFilter12.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter12.SelectedItem.Value == "Branch")
            Filter = " and empinfo.br_code='" + ddlFilter12.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter12.SelectedItem.Value == "Department")
            Filter = " and empinfo.dept='" + ddlFilter12.SelectedItem.Value.Replace("'", "''") + "'";


        if (ddlMainFilter12.SelectedItem.Value == "Division")
            Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter12.SelectedItem.Value);

        if (ddlMainFilter12.SelectedItem.Value == "Unit")
            Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter12.SelectedItem.Value);

        if (ddlMainFilter12.SelectedItem.Value == "Category")
            Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter12.SelectedItem.Value);

        if (ddlMainFilter12.SelectedItem.Value == "Group")
            Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter12.SelectedItem.Value);

        if (ddlMainFilter12.SelectedItem.Value == "Designation")
            Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter12.SelectedItem.Value);

        if (ddlMainFilter12.SelectedItem.Value == "Company")
            Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter12.SelectedItem.Value);


        if (ddlFilter12.SelectedItem.Value == "")
        {
            Filter = "";
            lblChart12Filter.Text = "";
            Filter = "";
        }
        else
            lblChart12Filter.Text = "<i class='fa fa-filter'></i> <span class='filterHead'>" + ddlMainFilter12.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter12.SelectedItem.Text + "</span>";

        EmpIN_OUTCount(Filter);
        string jsFormatedFilter = Filter.Replace("'", "\\'");
        ScriptManager.RegisterStartupScript(this, this.GetType(), "Filter12", "Filter12('" + jsFormatedFilter + "');", true);

    }
    /// <summary>
    /// Same attribute condition for the emergency team grid. No client script is queued in this
    /// handler; only btnReset13_Click queues one.
    /// </summary>
    protected void btnFilter13_Click(object sender, EventArgs e)
    {
        String Filter = "";
        if (ddlMainFilter13.SelectedItem.Value == "Grade")
            Filter = " and empinfo.gr_code='" + ddlFilter13.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter13.SelectedItem.Value == "Branch")
            Filter = " and empinfo.br_code='" + ddlFilter13.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter13.SelectedItem.Value == "Department")
            Filter = " and empinfo.dept='" + ddlFilter13.SelectedItem.Value.Replace("'", "''") + "'";


        if (ddlMainFilter13.SelectedItem.Value == "Division")
            Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter13.SelectedItem.Value);

        if (ddlMainFilter13.SelectedItem.Value == "Unit")
            Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter13.SelectedItem.Value);

        if (ddlMainFilter13.SelectedItem.Value == "Category")
            Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter13.SelectedItem.Value);

        if (ddlMainFilter13.SelectedItem.Value == "Group")
            Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter13.SelectedItem.Value);

        if (ddlMainFilter13.SelectedItem.Value == "Designation")
            Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter13.SelectedItem.Value);

        if (ddlMainFilter13.SelectedItem.Value == "Company")
            Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter13.SelectedItem.Value);


        if (ddlFilter13.SelectedItem.Value == "")
        {
            Filter = "";
            lblChart13Filter.Text = "";
            Filter = "";
        }
        else
            lblChart13Filter.Text = "<i class='fa fa-filter'></i> <span class='filterHead'>" + ddlMainFilter13.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter13.SelectedItem.Text + "</span>";

        ShowEmergencyTeamEmpCount(Filter);
    }
    /// <summary>
    /// Blanks the value of the currently selected sub-filter item instead of changing the
    /// selection. That sends btnFilter13_Click into its empty-value branch so it reloads
    /// unfiltered, and then RestFilter13 is queued for the client.
    /// </summary>
    protected void btnReset13_Click(object sender, EventArgs e)
    {
        ddlFilter13.SelectedItem.Value = "";
        btnFilter13_Click(this, EventArgs.Empty);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "resetFilter13", "RestFilter13();", true);
    }
    /// <summary>
    /// Same attribute condition for the emergency personnel grid, with no client script queued.
    /// </summary>
    protected void btnFilter14_Click(object sender, EventArgs e)
    {
        String Filter = "";
        if (ddlMainFilter14.SelectedItem.Value == "Grade")
            Filter = " and empinfo.gr_code='" + ddlFilter14.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter14.SelectedItem.Value == "Branch")
            Filter = " and empinfo.br_code='" + ddlFilter14.SelectedItem.Value.Replace("'", "''") + "'";

        if (ddlMainFilter14.SelectedItem.Value == "Department")
            Filter = " and empinfo.dept='" + ddlFilter14.SelectedItem.Value.Replace("'", "''") + "'";


        if (ddlMainFilter14.SelectedItem.Value == "Division")
            Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter14.SelectedItem.Value);

        if (ddlMainFilter14.SelectedItem.Value == "Unit")
            Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter14.SelectedItem.Value);

        if (ddlMainFilter14.SelectedItem.Value == "Category")
            Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter14.SelectedItem.Value);

        if (ddlMainFilter14.SelectedItem.Value == "Group")
            Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter14.SelectedItem.Value);

        if (ddlMainFilter14.SelectedItem.Value == "Designation")
            Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter14.SelectedItem.Value);

        if (ddlMainFilter14.SelectedItem.Value == "Company")
            Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter14.SelectedItem.Value);


        if (ddlFilter14.SelectedItem.Value == "")
        {
            Filter = "";
            lblChart14Filter.Text = "";
            Filter = "";
        }
        else
            lblChart14Filter.Text = "<i class='fa fa-filter'></i> <span class='filterHead'>" + ddlMainFilter14.SelectedItem.Value + "</span> - <span class='filterBy'>" + ddlFilter14.SelectedItem.Text + "</span>";

        ShowEmergencyPersonnelEmpCount(Filter);
    }
    /// <summary>
    /// Works like btnReset13_Click: the blanked value makes the filter handler reload unfiltered,
    /// and then RestFilter14 is queued.
    /// </summary>
    protected void btnReset14_Click(object sender, EventArgs e)
    {
        ddlFilter14.SelectedItem.Value = "";
        btnFilter14_Click(this, EventArgs.Empty);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "resetFilter14", "RestFilter14();", true);
    }

    /// <summary>
    /// Only blanks the selected sub-filter value. This handler reloads no section.
    /// </summary>
    protected void btnReset1_Click(object sender, EventArgs e)
    {
        ddlFilter1.SelectedItem.Value = "";
    }

    protected void btnReset2_Click(object sender, EventArgs e)
    {
        ddlFilter2.SelectedItem.Value = "";
    }

    /// <summary>
    /// Blanks the value so btnFilter3_Click reloads the shift grid unfiltered, then queues
    /// RestFilter3 for the client.
    /// </summary>
    protected void btnReset3_Click(object sender, EventArgs e)
    {
        ddlFilter3.SelectedItem.Value = "";
        btnFilter3_Click(this, EventArgs.Empty);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "resetFilter3", "RestFilter3();", true);
    }

    /// <summary>
    /// Restores the default row count of 10 before reapplying, so cntEmployee goes back to 10 for
    /// the reload.
    /// </summary>
    protected void btnReset4_Click(object sender, EventArgs e)
    {
        ddlFilter4.SelectedItem.Value = "";
        txtEmpCnt.Text = "10";
        btnFilter4_Click(this, EventArgs.Empty);
    }

    protected void btnReset5_Click(object sender, EventArgs e)
    {
        ddlFilter5.SelectedItem.Value = "";
    }

    protected void btnReset6_Click(object sender, EventArgs e)
    {
        ddlFilter6.SelectedItem.Value = "";
    }

    /// <summary>
    /// Returns ' AND &lt;AllowALL&gt; AND &lt;RestrictALL&gt;' built from the session, but only
    /// when both values are present and the page is not in HOD mode; otherwise it returns an empty
    /// string. Both session values are inserted as ready-made SQL fragments, so session values a
    /// and b give ' AND a AND b', which callers append directly to their filter text.
    /// </summary>
    private string GetGRBRFilter()
    {
        StringBuilder sb = new StringBuilder();
        if (hdnCallFrom.Value != "HOD")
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
    #region Time To Show Shift Details Start
    /// <summary>
    /// Applies the sub-filter for the late-mark list. The value posted in hdnddlFilter7 is first
    /// written into the selected item's value, so that hidden field, not the dropdown's own
    /// selection, decides the condition. Date, shift and heading are handled inside
    /// LoadEmpListWithLateMark.
    /// </summary>
    protected void btnFilter7_Click(object sender, EventArgs e)
    {
        try
        {
            String Filter = "";

            ddlFilter7.SelectedItem.Value = hdnddlFilter7.Value;
            if (ddlMainFilter7.SelectedItem.Value == "Grade")
                Filter = " and empinfo.gr_code='" + ddlFilter7.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter7.SelectedItem.Value == "Branch")
                Filter = " and empinfo.br_code='" + ddlFilter7.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter7.SelectedItem.Value == "Department")
                Filter = " and empinfo.dept='" + ddlFilter7.SelectedItem.Value.Replace("'", "''") + "'";


            if (ddlMainFilter7.SelectedItem.Value == "Division")
                Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter7.SelectedItem.Value);

            if (ddlMainFilter7.SelectedItem.Value == "Unit")
                Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter7.SelectedItem.Value);

            if (ddlMainFilter7.SelectedItem.Value == "Category")
                Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter7.SelectedItem.Value);

            if (ddlMainFilter7.SelectedItem.Value == "Group")
                Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter7.SelectedItem.Value);

            if (ddlMainFilter7.SelectedItem.Value == "Designation")
                Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter7.SelectedItem.Value);

            if (ddlMainFilter7.SelectedItem.Value == "Company")
                Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter7.SelectedItem.Value);


            if (ddlFilter7.SelectedItem.Value == "")
            {
                Filter = "";
            }


            LoadEmpListWithLateMark(Filter);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Moves the sub-filter back to its first entry, clears the date box, selects shift 0 and
    /// clears the shift details text, then reruns the filter. LoadEmpListWithLateMark then fills
    /// the empty date with today.
    /// </summary>
    protected void btnReset7_Click(object sender, EventArgs e)
    {
        try
        {

            ddlFilter7.SelectedItem.Value = "";
            if (ddlFilter7.Items.Count > 0)
            {
                ddlFilter7.SelectedIndex = 0;
            }
            txtEmpLateDate.Text = "";
            drpShiftsLate.SelectedValue = "0";
            lblShiftDetails.Text = "";

            btnFilter7_Click(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Loads late-comers for one date and shift into GridView1. It stops if no shifts exist, fills
    /// an empty date with today, and stops with a format message if the text is not a date.
    /// Otherwise it builds the HTML heading from date, shift and sub-filter, adds the session or
    /// HOD restriction (the HOD subquery on DailyAtten.emp_code), and binds the returned DataSet.
    /// </summary>
    void LoadEmpListWithLateMark(string pFilter = "")
    {
        try
        {

            if (drpShiftsLate.Items.Count == 0)
            {
                lblFilter7NoData.Text = "Details not available. [Shift not available]";
                return;
            }

            if (txtEmpLateDate.Text.Trim() == "")
            {
                txtEmpLateDate.Text = GlobalFunctions.FormatDate(DateTime.Today, (int)General.date_Formats.dd_mm_yy);
            }

            // Information.IsDate accepts any text that converts to a date, not only the DD-MMM-yy
            // form the message names.
            if (!Information.IsDate(txtEmpLateDate.Text.Trim()))
            {
                lblFilter7.Text = "Date Should be in DD-MMM-yy format.";
                return;
            }



            DateTime dt = Convert.ToDateTime(txtEmpLateDate.Text);

            // Conversion.Val turns the selected value into a number, so the '0' entry, which the
            // heading treats as no specific shift, passes shift code 0.
            int intShiftCode = Convert.ToInt32(Conversion.Val(drpShiftsLate.SelectedValue));

            // Show Filter Surve Details
            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("<i class='fa fa-filter'></i> ");

            sbFilter.Append("<span class='filterHead'>");
            sbFilter.Append("Date : ");
            sbFilter.Append("</span>  <span class='filterBy'>");
            sbFilter.Append(txtEmpLateDate.Text);
            sbFilter.Append("</span>");

            // The shift part of the heading is added only for a real shift; value 0 leaves it out.
            if (drpShiftsLate.SelectedValue != "0")
            {
                sbFilter.Append("<span class='filterHead'>");
                sbFilter.Append(" Shift : ");
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(drpShiftsLate.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            if (ddlFilter7.SelectedItem.Value != "")
            {
                sbFilter.Append("<span class='filterHead'> ");
                sbFilter.Append(ddlMainFilter7.SelectedItem.Value);
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(ddlFilter7.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            lblFilter7.Text = sbFilter.ToString();

            pFilter += GetGRBRFilter();

            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            DataSet dsempDtls = objDailyAttenInfo.EmpListWithLateMark(dt, intShiftCode, pFilter);
            GridView1.DataSource = dsempDtls;
            GridView1.DataBind();




        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Renames GridView1's headers and formats time cells 3 and 4 with FormatTime style 106. Any
    /// value that formats to exactly 12:00 AM is blanked, so in the grid a midnight value looks the
    /// same as a missing time.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "EmpLoyee Code";
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[2].Text = "Department";
            e.Row.Cells[3].Text = "Shift In Time";
            e.Row.Cells[4].Text = "In Time";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[3].Text = GlobalFunctions.FormatTime(e.Row.Cells[3].Text, 106);
            e.Row.Cells[4].Text = GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
            if (e.Row.Cells[3].Text.Trim() == "12:00 AM")
            {
                e.Row.Cells[3].Text = "";
            }

            if (e.Row.Cells[4].Text.Trim() == "12:00 AM")
            {
                e.Row.Cells[4].Text = "";
            }

        }

    }

    /// <summary>
    /// A grid with no rows after binding shows the no-data message; otherwise the message is
    /// cleared.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblFilter7NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter7NoData.Text = "";
        }
    }

    /// <summary>
    /// Fills both shift dropdowns from SqlDataSource1 after Shifts.FillShifts sets it up. It then
    /// builds companion lists that pair each shift code with an HTML table of that shift's in, out
    /// and cutoff times. Value 0 is copied unchanged; for every other code, CallFillShifts loads
    /// that shift into shft before its times are read. Both companion lists are built from
    /// drpShiftsLate's items, which relies on the early list holding the same shifts.
    /// </summary>
    void FilldrpShiftDetails()
    {
        try
        {
            Shifts shft = new Shifts(Convert.ToString(Session["Provider"]));
            shft.FillShifts(ref SqlDataSource1);
            drpShiftsLate.DataBind();
            drpShiftsEarly.DataBind();
            //Late Marks
            StringBuilder toolShowTip;
            for (int itr = 0; itr < drpShiftsLate.Items.Count; itr++)
            {
                // Convert.ToInt32 needs numeric item values; a non-numeric value throws, and the
                // catch sends the page to the error page.
                if (Convert.ToInt32(drpShiftsLate.Items[itr].Value) == 0)
                {
                    drpShiftsLateTemp.Items.Add(new ListItem(drpShiftsLate.Items[itr].Text, drpShiftsLate.Items[itr].Value));
                    //early going
                    drpShiftsEarlyTemp.Items.Add(new ListItem(drpShiftsLate.Items[itr].Text, drpShiftsLate.Items[itr].Value));
                }
                else
                {
                    //late marks
                    shft.CallFillShifts(Convert.ToInt32(drpShiftsLate.Items[itr].Value),null, false);
                    toolShowTip = new StringBuilder();
                    toolShowTip.Append("<table class='ShftDetStyle' >");
                    toolShowTip.Append("<tr class='SpineTDLight'> ");
                    toolShowTip.Append("<th>In Time</th> ");
                    toolShowTip.Append("<th>Out Time</th>");
                    toolShowTip.Append("<th>Cutoff Time</th>");
                    toolShowTip.Append(" </tr>");
                    toolShowTip.Append("<tr><td>");
                    // Times use hh:mm tt, a 12-hour clock with AM/PM, so 21:30 shows as 09:30 PM.
                    toolShowTip.Append(Convert.ToString(shft.InTime.ToString("hh:mm tt")));
                    toolShowTip.Append("</td><td>");
                    toolShowTip.Append(Convert.ToString(shft.OutTime.ToString("hh:mm tt")));
                    toolShowTip.Append("</td><td>");
                    toolShowTip.Append(Convert.ToString(shft.NShiftCutOff.ToString("hh:mm tt")));
                    toolShowTip.Append("</td>");
                    toolShowTip.Append("</tr></table>");
                    //late marks tooltip text bind to drp
                    drpShiftsLateTemp.Items.Add(new ListItem(toolShowTip.ToString(), drpShiftsLate.Items[itr].Value));
                    //early going tooltip text bind to drp
                    drpShiftsEarlyTemp.Items.Add(new ListItem(toolShowTip.ToString(), drpShiftsLate.Items[itr].Value));
                }
            }

            // Each list's change handler is given that list's own client ID, passed to
            // ShowShiftDetailLate or ShowShiftDetailEarly.
            drpShiftsLate.Attributes.Add("onchange", "ShowShiftDetailLate(" + drpShiftsLate.ClientID + ")");
            //early going
            drpShiftsEarly.Attributes.Add("onchange", "ShowShiftDetailEarly(" + drpShiftsEarly.ClientID + ")");

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion


    #region Time To Show EarlyGoingEmp List  START

    /// <summary>
    /// Early-going counterpart of btnFilter7_Click: hdnddlFilter8 supplies the sub-filter value,
    /// and the condition feeds LoadEmpListWithEarlyGoing.
    /// </summary>
    protected void btnFilter8_Click(object sender, EventArgs e)
    {
        try
        {
            String Filter = "";

            ddlFilter8.SelectedItem.Value = hdnddlFilter8.Value;
            if (ddlMainFilter8.SelectedItem.Value == "Grade")
                Filter = " and empinfo.gr_code='" + ddlFilter8.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter8.SelectedItem.Value == "Branch")
                Filter = " and empinfo.br_code='" + ddlFilter8.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter8.SelectedItem.Value == "Department")
                Filter = " and empinfo.dept='" + ddlFilter8.SelectedItem.Value.Replace("'", "''") + "'";


            if (ddlMainFilter8.SelectedItem.Value == "Division")
                Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter8.SelectedItem.Value);

            if (ddlMainFilter8.SelectedItem.Value == "Unit")
                Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter8.SelectedItem.Value);

            if (ddlMainFilter8.SelectedItem.Value == "Category")
                Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter8.SelectedItem.Value);

            if (ddlMainFilter8.SelectedItem.Value == "Group")
                Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter8.SelectedItem.Value);

            if (ddlMainFilter8.SelectedItem.Value == "Designation")
                Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter8.SelectedItem.Value);

            if (ddlMainFilter8.SelectedItem.Value == "Company")
                Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter8.SelectedItem.Value);


            if (ddlFilter8.SelectedItem.Value == "")
            {
                Filter = "";
            }


            LoadEmpListWithEarlyGoing(Filter);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Clears the date box and shift details text, selects shift 0 and reruns. The early-going
    /// loader then sets the empty date to yesterday.
    /// </summary>
    protected void btnReset8_Click(object sender, EventArgs e)
    {
        try
        {

            ddlFilter8.SelectedItem.Value = "";
            txtEmpEarlyGoingDate.Text = "";
            drpShiftsEarly.SelectedValue = "0";
            lblShiftDetailEarly.Text = "";

            btnFilter8_Click(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Loads early-goers for one date and shift into GridView2, following the same steps as the
    /// late-mark loader. The difference is the default date: an empty box becomes yesterday, so a
    /// page opened on the 10th shows the 9th.
    /// </summary>
    void LoadEmpListWithEarlyGoing(string pFilter = "")
    {
        try
        {

            if (drpShiftsEarly.Items.Count == 0)
            {
                lblFilter8NoData.Text = "Details not available. [Shift not available]";
                return;
            }

            if (txtEmpEarlyGoingDate.Text.Trim() == "")
            {
                txtEmpEarlyGoingDate.Text = GlobalFunctions.FormatDate(DateTime.Today.AddDays(-1), (int)General.date_Formats.dd_mm_yy);
            }

            if (!Information.IsDate(txtEmpEarlyGoingDate.Text))
            {
                lblFilter8.Text = "Date Should be in DD-MMM-yy format.";
                return;
            }


            DateTime dt = Convert.ToDateTime(txtEmpEarlyGoingDate.Text);

            int intShiftCode = Convert.ToInt32(Conversion.Val(drpShiftsEarly.SelectedValue));

            // Show Filter Surve Details
            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("<i class='fa fa-filter'></i> ");

            sbFilter.Append("<span class='filterHead'>");
            sbFilter.Append("Date : ");
            sbFilter.Append("</span>  <span class='filterBy'>");
            sbFilter.Append(txtEmpEarlyGoingDate.Text);
            sbFilter.Append("</span>");

            if (drpShiftsEarly.SelectedValue != "0")
            {
                sbFilter.Append("<span class='filterHead'>");
                sbFilter.Append(" Shift : ");
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(drpShiftsEarly.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            if (ddlFilter8.SelectedItem.Value != "")
            {
                sbFilter.Append("<span class='filterHead'> ");
                sbFilter.Append(ddlMainFilter8.SelectedItem.Value);
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(ddlFilter8.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            lblFilter8.Text = sbFilter.ToString();

            pFilter += GetGRBRFilter();

            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            DataSet dsempDtls = objDailyAttenInfo.EmpListWithEarlyGoing(dt, intShiftCode, pFilter);
            GridView2.DataSource = dsempDtls;
            GridView2.DataBind();

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Headers for the early-going grid. Cells 3 and 4 hold the shift out time and the actual out
    /// time and follow the same 12:00 AM blanking rule as the late-mark grid.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[2].Text = "Department";
            e.Row.Cells[3].Text = "Shift Out Time";
            e.Row.Cells[4].Text = "Out Time";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[3].Text = GlobalFunctions.FormatTime(e.Row.Cells[3].Text, 106);
            e.Row.Cells[4].Text = GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
            if (e.Row.Cells[3].Text.Trim() == "12:00 AM")
            {
                e.Row.Cells[3].Text = "";
            }

            if (e.Row.Cells[4].Text.Trim() == "12:00 AM")
            {
                e.Row.Cells[4].Text = "";
            }

        }

    }

    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            lblFilter8NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter8NoData.Text = "";
        }
    }

    #endregion
    #region Time Emp On Leave List Start
    /// <summary>
    /// Applies the sub-filter for the on-leave list. As with the other lists, the value is taken
    /// from a hidden field (hdnddlFilter9) before the condition is built.
    /// </summary>
    protected void btnFilter9_Click(object sender, EventArgs e)
    {
        try
        {
            String Filter = "";

            ddlFilter9.SelectedItem.Value = hdnddlFilter9.Value;
            if (ddlMainFilter9.SelectedItem.Value == "Grade")
                Filter = " and empinfo.gr_code='" + ddlFilter9.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter9.SelectedItem.Value == "Branch")
                Filter = " and empinfo.br_code='" + ddlFilter9.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter9.SelectedItem.Value == "Department")
                Filter = " and empinfo.dept='" + ddlFilter9.SelectedItem.Value.Replace("'", "''") + "'";


            if (ddlMainFilter9.SelectedItem.Value == "Division")
                Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter9.SelectedItem.Value);

            if (ddlMainFilter9.SelectedItem.Value == "Unit")
                Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter9.SelectedItem.Value);

            if (ddlMainFilter9.SelectedItem.Value == "Category")
                Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter9.SelectedItem.Value);

            if (ddlMainFilter9.SelectedItem.Value == "Group")
                Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter9.SelectedItem.Value);

            if (ddlMainFilter9.SelectedItem.Value == "Designation")
                Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter9.SelectedItem.Value);

            if (ddlMainFilter9.SelectedItem.Value == "Company")
                Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter9.SelectedItem.Value);


            if (ddlFilter9.SelectedItem.Value == "")
            {
                Filter = "";
            }


            LoadEmpListOnLeave(Filter);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Clears the date box so the reload falls back to today.
    /// </summary>
    protected void btnReset9_Click(object sender, EventArgs e)
    {
        ddlFilter9.SelectedItem.Value = "";
        txtLeaveDate.Text = "";

        btnFilter9_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Lists employees on leave on a single date, today when the box is empty, into GridView3.
    /// Unlike the shift-based lists it takes no shift argument and does not need shifts to exist.
    /// The heading shows the date and the optional sub-filter, and the HOD subquery targets
    /// DailyAtten.emp_code.
    /// </summary>
    void LoadEmpListOnLeave(string pFilter = "")
    {
        try
        {

            if (txtLeaveDate.Text.Trim() == "")
            {
                txtLeaveDate.Text = GlobalFunctions.FormatDate(DateTime.Today, (int)General.date_Formats.dd_mm_yy);
            }

            if (!Information.IsDate(txtLeaveDate.Text))
            {
                lblFilter9.Text = "Date Should be in DD-MMM-yy format.";
                return;
            }


            DateTime dt = Convert.ToDateTime(txtLeaveDate.Text);

            // Show Filter Surve Details
            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("<i class='fa fa-filter'></i> ");


            sbFilter.Append("<span class='filterHead'>");
            sbFilter.Append("Date : ");
            sbFilter.Append("</span>  <span class='filterBy'>");
            sbFilter.Append(txtLeaveDate.Text);
            sbFilter.Append("</span>");

            if (ddlFilter9.SelectedItem.Value != "")
            {
                sbFilter.Append("<span class='filterHead'> ");
                sbFilter.Append(ddlMainFilter9.SelectedItem.Value);
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(ddlFilter9.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            lblFilter9.Text = sbFilter.ToString();

            pFilter += GetGRBRFilter();

            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            DataSet dsempDtls = objDailyAttenInfo.EmpListOnLeave(dt, pFilter);
            GridView3.DataSource = dsempDtls;
            GridView3.DataBind();



        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count == 0)
        {
            lblFilter9NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter9NoData.Text = "";
        }
    }

    /// <summary>
    /// Cell 3 holds the leave date and is reformatted to dd_mm_yy; the narration in cell 5 is shown
    /// as bound.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[2].Text = "Department";
            e.Row.Cells[3].Text = "Date";
            e.Row.Cells[4].Text = "Leave Type";
            e.Row.Cells[5].Text = "Narration";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, (int)General.date_Formats.dd_mm_yy);
        }
    }

    #endregion
    #region Emp  Who On Leave in Selected Date Range START
    /// <summary>
    /// Sub-filter for the leave-range list; the value comes from hdnddlFilter10.
    /// </summary>
    protected void btnFilter10_Click(object sender, EventArgs e)
    {
        try
        {
            String Filter = "";

            ddlFilter10.SelectedItem.Value = hdnddlFilter10.Value;
            if (ddlMainFilter10.SelectedItem.Value == "Grade")
                Filter = " and empinfo.gr_code='" + ddlFilter10.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter10.SelectedItem.Value == "Branch")
                Filter = " and empinfo.br_code='" + ddlFilter10.SelectedItem.Value.Replace("'", "''") + "'";

            if (ddlMainFilter10.SelectedItem.Value == "Department")
                Filter = " and empinfo.dept='" + ddlFilter10.SelectedItem.Value.Replace("'", "''") + "'";


            if (ddlMainFilter10.SelectedItem.Value == "Division")
                Filter = " and empinfo.DivisionId=" + Conversion.Val(ddlFilter10.SelectedItem.Value);

            if (ddlMainFilter10.SelectedItem.Value == "Unit")
                Filter = " and empinfo.UnitID=" + Conversion.Val(ddlFilter10.SelectedItem.Value);

            if (ddlMainFilter10.SelectedItem.Value == "Category")
                Filter = " and empinfo.CategoryID=" + Conversion.Val(ddlFilter10.SelectedItem.Value);

            if (ddlMainFilter10.SelectedItem.Value == "Group")
                Filter = " and empinfo.GroupId=" + Conversion.Val(ddlFilter10.SelectedItem.Value);

            if (ddlMainFilter10.SelectedItem.Value == "Designation")
                Filter = " and empinfo.DesigId=" + Conversion.Val(ddlFilter10.SelectedItem.Value);

            if (ddlMainFilter10.SelectedItem.Value == "Company")
                Filter = " and empinfo.Compid=" + Conversion.Val(ddlFilter10.SelectedItem.Value);



            if (ddlFilter10.SelectedItem.Value == "")
            {
                Filter = "";
            }


            LoadEmpListOnLeaveXDays(Filter);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }


    /// <summary>
    /// Clearing the days box makes the loader fall back to 7 days.
    /// </summary>
    protected void btnReset10_Click(object sender, EventArgs e)
    {
        ddlFilter10.SelectedItem.Value = "";
        txtLeaveDays.Text = "";
        btnFilter10_Click(this, EventArgs.Empty);
    }


    /// <summary>
    /// Lists employees on leave from today through today plus N days into GridView4, then stripes
    /// the rows by date.
    /// </summary>
    void LoadEmpListOnLeaveXDays(string pFilter = "")
    {
        try
        {

            // An empty box defaults to 7, giving the range today to seven days later.
            if (txtLeaveDays.Text.Trim() == "")
            {
                txtLeaveDays.Text = "7";
            }

            // N must be numeric and between 0 and 30 inclusive; 0 gives a range that starts and
            // ends today.
            if (!Information.IsNumeric(txtLeaveDays.Text) || Conversion.Val(txtLeaveDays.Text) < 0 || Conversion.Val(txtLeaveDays.Text) > 30)
            {
                lblFilter10.Text = "Days Value Should be between 0 and 30.";
                return;
            }


            DateTime dt = DateTime.Today;
            // Conversion.Val returns a double and AddDays accepts fractions, so '2.5' passes the
            // check and ends the range at noon two days ahead.
            DateTime NextDt = dt.AddDays(Conversion.Val(txtLeaveDays.Text));
            // Show Filter Surve Details
            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("<i class='fa fa-filter'></i> ");

            sbFilter.Append("<span class='filterHead'>");
            sbFilter.Append("Days : ");
            sbFilter.Append("</span>  <span class='filterBy'>");
            sbFilter.Append(txtLeaveDays.Text);
            sbFilter.Append("</span>");

            if (ddlFilter10.SelectedItem.Value != "")
            {
                sbFilter.Append("<span class='filterHead'> ");
                sbFilter.Append(ddlMainFilter10.SelectedItem.Value);
                sbFilter.Append("</span>  <span class='filterBy'>");
                sbFilter.Append(ddlFilter10.SelectedItem.Text);
                sbFilter.Append("</span>");
            }

            lblFilter10.Text = sbFilter.ToString();

            pFilter += GetGRBRFilter();

            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp();
            }

            objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            DataSet dsempDtls = objDailyAttenInfo.EmpListOnLeave(dt, NextDt, pFilter);
            GridView4.DataSource = dsempDtls;
            GridView4.DataBind();

            // Gives consecutive rows with the same date the same CSS class and switches class
            // whenever the date changes. Cell 3 already holds the formatted date, because
            // RowDataBound ran during DataBind. For example, dates A, A, B, C, C get classes 1, 1,
            // 2, 1, 1.
            if (GridView4.Rows.Count > 0)
            {
                for (int intRow = 0; intRow < GridView4.Rows.Count; intRow++)
                {
                    if (intRow == 0)
                    {
                        GridView4.Rows[intRow].CssClass = "nxtendaysrow1";
                    }
                    else
                    {
                        if (GridView4.Rows[intRow].Cells[3].Text == GridView4.Rows[intRow - 1].Cells[3].Text)
                        {
                            GridView4.Rows[intRow].CssClass = GridView4.Rows[intRow - 1].CssClass;
                        }
                        else
                        {
                            GridView4.Rows[intRow].CssClass = (GridView4.Rows[intRow - 1].CssClass == "nxtendaysrow1" ? "nxtendaysrow2" : "nxtendaysrow1");
                        }
                    }
                }
            }

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count == 0)
        {
            lblFilter10NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter10NoData.Text = "";
        }
    }

    /// <summary>
    /// The date in cell 3 is reformatted to dd_mm_yy here, before the striping loop compares it.
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[2].Text = "Department";
            e.Row.Cells[3].Text = "Date";
            e.Row.Cells[4].Text = "Leave Type";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[3].Text = GlobalFunctions.FormatDate(e.Row.Cells[3].Text, (int)General.date_Formats.dd_mm_yy);
        }
    }
    #endregion
    #region Emp  Who On Leave in Selected Date Range END

    #region Shifts START
    protected void GridView6_DataBound(object sender, EventArgs e)
    {
        if (GridView6.Rows.Count == 0)
        {
            lblFilter10NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter10NoData.Text = "";
        }
    }

    /// <summary>
    /// Decorates the shift-count grid. Cells 1 (in/out time) and 4 (remark) are hidden in both
    /// header and data rows, but their text is folded into the visible shift-code cell. The Today
    /// and Tomorrow counts become hyperlinks whose onclick calls DoDashboardPosback with a title
    /// and the shift code.
    /// </summary>
    protected void GridView6_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Shift Code";
            e.Row.Cells[1].Text = "InOutTime";
            e.Row.Cells[2].Text = "Today";
            e.Row.Cells[3].Text = "Tomorrow";
            e.Row.Cells[4].Text = "Remark";
            e.Row.Cells[0].Width = new Unit(500, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[2].Style["text-align"] = "center";
            e.Row.Cells[3].Style["text-align"] = "center";
            // Hiding the same header cells as the data cells keeps the columns aligned.
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HyperLink lnkINCount = new HyperLink();
            HyperLink lnkOutCount = new HyperLink();
            // The titles contain 'Todays' and 'Tommorow', the same words
            // GridBindForPunchesEmpNameCount tests with Contains when it picks the today or
            // tomorrow shift query; keep both spellings in step.
            lnkINCount.Attributes.Add("onclick",
                "DoDashboardPosback(this, 'For Todays - " + e.Row.Cells[0].Text + " " + e.Row.Cells[1].Text + "', '" +
                e.Row.Cells[0].Text + "')");
            lnkOutCount.Attributes.Add("onclick",
                "DoDashboardPosback(this, 'For Tommorow - " + e.Row.Cells[0].Text + e.Row.Cells[1].Text + "', '" +
                e.Row.Cells[0].Text + "')");
            

            // An empty cell renders as &nbsp;, so both forms count as no remark. The remark shown
            // is cut to 20 characters plus '...', so a 26-character remark shows its first 20
            // characters, while the full text goes into the cell tooltip.
            string descForToolTip = (e.Row.Cells[4].Text == "" || e.Row.Cells[4].Text == "&nbsp;") ? "" : e.Row.Cells[4].Text;
            e.Row.Cells[4].Text = GetTruncatedText(descForToolTip, 20);


            // Cell 0 becomes shift code, time text, a run of non-breaking spaces and the shortened
            // remark; with cells 1 and 4 hidden, this is what users see for the shift.
            e.Row.Cells[0].Text = e.Row.Cells[0].Text + " " + e.Row.Cells[1].Text + "&nbsp; &nbsp; &nbsp; &nbsp; &nbsp; &nbsp; " + e.Row.Cells[4].Text;
            if (descForToolTip != "")
            {
                e.Row.Cells[0].ToolTip = descForToolTip;
            }

            
            

            // The link is added to the cell and then takes the cell's count text. A count of 0
            // gets the no-pointer class and anything else the hand cursor; Convert.ToInt32 needs
            // the count cells to hold integers.
            e.Row.Cells[2].Controls.Add(lnkINCount);
            e.Row.Cells[3].Controls.Add(lnkOutCount);
            lnkINCount.Text = e.Row.Cells[2].Text;
            lnkOutCount.Text = e.Row.Cells[3].Text;

            lnkINCount.Style.Add("align", "center");
            lnkOutCount.Style.Add("align", "center");

            lnkINCount.CssClass = (Convert.ToInt32(e.Row.Cells[2].Text) == 0 ? "no-pointer" : "hand-cursor");
            lnkOutCount.CssClass = (Convert.ToInt32(e.Row.Cells[3].Text) == 0 ? "no-pointer" : "hand-cursor ");

            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Center;
            e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Center;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[4].Visible = false;
            e.Row.Cells[1].CssClass = "cShiftTime";
            e.Row.Cells[2].CssClass = "cTodayCnt";
            e.Row.Cells[3].CssClass = "cTommCnt";

        }

    }
    #endregion
    #region Emergency Team Start
    /// <summary>
    /// Only the header is renamed; data rows show the query's values as bound.
    /// </summary>
    protected void gvEmergencyTeam_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Group";
            e.Row.Cells[1].Text = "No. Of Employee";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
           
        }

    }
    #endregion
    #region Emergency Personnel Start
    protected void gvEmergencyPersonnel_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[1].Text = "Employee Name";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            
        }

    }
    #endregion
    #endregion

    /// <summary>
    /// Runs the count-analysis report. Only an empty date box reaches the IsDate test, and an empty
    /// string is never a date, so an empty box shows the format message and returns, while any
    /// non-empty text goes straight to DisplaycountAnalysisReport. Exceptions are ignored.
    /// </summary>
    protected void btnFilter11_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtDate.Text.Trim() == "")
            {
                if (!Information.IsDate(txtDate.Text.Trim()))
                {
                    lblMsgFilter11.Text = "Date Should be in DD-MMM-yy format.";
                    GridView5.DataSource = null;
                    return;
                }
            }

            DisplaycountAnalysisReport();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Reruns the report with the current grouping and date; nothing is cleared here.
    /// </summary>
    protected void btnReset11_Click(object sender, EventArgs e)
    {
        DisplaycountAnalysisReport();
    }

    /// <summary>
    /// Blanks the punch sub-filter value so btnFilter12_Click reloads the counts unfiltered, then
    /// queues RestFilter12.
    /// </summary>
    protected void btnReset12_Click(object sender, EventArgs e)
    {
        ddlFilter12.SelectedItem.Value = "";
        btnFilter12_Click(this, EventArgs.Empty);
        ScriptManager.RegisterStartupScript(this, this.GetType(), "resetFilter12", "RestFilter12();", true);
    }

    protected void GridView5_DataBound(object sender, EventArgs e)
    {
        if (GridView5.Rows.Count == 0)
        {
            lblFilter11NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter11NoData.Text = "";
        }
    }
    /// <summary>
    /// GridView5 cells are addressed through the cc constants. Data rows show the five attendance
    /// counts with two decimals via Conversion.Val, so '12' becomes 12.00 and an empty value 0.00.
    /// TotalEmp, NotAssigned and AttendancePercent keep their text and are only right-aligned.
    /// </summary>
    protected void GridView5_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[ccBasedOn].Text = "Based On";
            e.Row.Cells[ccBasedOn].Style.Add("text-align", "left");
            e.Row.Cells[ccTotalEmp].Text = "Total Employee";
            e.Row.Cells[ccTotalPresent].Text = "Total Present";
            e.Row.Cells[ccTotalLeaves].Text = "Total Leaves";
            e.Row.Cells[ccTotalAbsLwp].Text = "Total ABS LWP";
            e.Row.Cells[ccTotalOd].Text = "Total OD";
            e.Row.Cells[ccTotalWO].Text = "Total WO";
            e.Row.Cells[ccNotAssigned].Text = "Not Assigned";
            e.Row.Cells[ccAttendancePercent].Text = "Attendance Percent";

        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[ccTotalEmp].Style.Add("text-align", "right");
            e.Row.Cells[ccTotalPresent].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[ccTotalPresent].Text));
            e.Row.Cells[ccTotalLeaves].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[ccTotalLeaves].Text));
            e.Row.Cells[ccTotalAbsLwp].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[ccTotalAbsLwp].Text));
            e.Row.Cells[ccTotalOd].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[ccTotalOd].Text));
            e.Row.Cells[ccTotalWO].Text = string.Format("{0:0.00}", Conversion.Val(e.Row.Cells[ccTotalWO].Text));
            e.Row.Cells[ccTotalPresent].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccTotalLeaves].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccTotalAbsLwp].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccTotalOd].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccTotalWO].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccNotAssigned].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[ccAttendancePercent].HorizontalAlign = HorizontalAlign.Right;
        }
    }
    protected void GridView5_PageIndexChanged(object sender, EventArgs e)
    {
        FillddlMainFilter11();
    }
    /// <summary>
    /// Builds the count-analysis report for the date in txtDate, grouped by the attribute chosen in
    /// ddlMainFilter11. Each choice maps to a lookup table, a display column (strFld1), a key
    /// column (strFld) and the empinfo column joined to it, and the data layer receives these names
    /// along with the date text. Two derived columns are appended, the grid is bound and the
    /// heading shows the date; any exception leaves an empty grid.
    /// </summary>
    private void DisplaycountAnalysisReport()
    {
        try
        {
            DataTable dt = new DataTable();

            string strTable = "";
            string strFld = "";
            string strFld1 = "";
            string strJoin = "";
            double dblTotalEmp = 0;
            double dblTotalPresent = 0;
            double dblTotalLeaves = 0;
            double dblTotalAbsLwp = 0;
            double dblTotalOd = 0;
            double dblTotalWO = 0;

            DailyAttendance objCountAnalysis = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // No selection groups by grade and also resets the date box to today, replacing any
            // typed date.
            if (ddlMainFilter11.SelectedValue == "")
            {
                txtDate.Text = DateTime.Today.ToString("dd-MMM-yy");
                strTable = "empgrade";
                strFld1 = "empgrade.grade";
                strFld = "empgrade.grade";
                strJoin = "empinfo.gr_code";
            }
            else if (ddlMainFilter11.SelectedValue != "")
            {
                // Company shows com_name but keys on Compid. Grade, Branch and Department use the
                // same text column for display and key, while Division, Unit, Category, Group and
                // Designation key on an ID.
                if (ddlMainFilter11.SelectedValue == "Company")
                {
                    strTable = "User_info";
                    strFld1 = "User_info.com_name";
                    strFld = "User_info.Compid";
                    strJoin = "empinfo.Compid";

                }
                else if (ddlMainFilter11.SelectedValue == "Grade")
                {
                    strTable = "empgrade";
                    strFld1 = "empgrade.grade";
                    strFld = "empgrade.grade";
                    strJoin = "empinfo.gr_code";

                }
                else if (ddlMainFilter11.SelectedValue == "Branch")
                {
                    strTable = "empbranch";
                    strFld1 = "empbranch.branch";
                    strFld = "empbranch.branch";
                    strJoin = "empinfo.br_code";
                }
                else if (ddlMainFilter11.SelectedValue == "Department")
                {
                    strTable = "empdept";
                    strFld1 = "empdept.dept";
                    strFld = "empdept.dept";
                    strJoin = "empinfo.dept";
                }
                else if (ddlMainFilter11.SelectedValue == "Division")
                {
                    strTable = "DivisionMaster";
                    strFld1 = "DivisionMaster.DivisionName";
                    strFld = "DivisionMaster.DivisionId";
                    strJoin = "empinfo.divisionid";
                }
                else if (ddlMainFilter11.SelectedValue == "Unit")
                {
                    strTable = "EmpUnit";
                    strFld1 = "EmpUnit.UnitName";
                    strFld = "EmpUnit.UnitID";
                    strJoin = "empinfo.Unitid";
                }
                else if (ddlMainFilter11.SelectedValue == "Category")
                {
                    strTable = "EmpCategory";
                    strFld1 = "EmpCategory.CategoryName";
                    strFld = "EmpCategory.CategoryID";
                    strJoin = "empinfo.Categoryid";
                }
                else if (ddlMainFilter11.SelectedValue == "Group")
                {
                    strTable = "EmpGroup";
                    strFld1 = "EmpGroup.GroupName";
                    strFld = "EmpGroup.GroupID";
                    strJoin = "empinfo.Groupid";
                }
                else if (ddlMainFilter11.SelectedValue == "Designation")
                {
                    strTable = "DesigMaster";
                    strFld1 = "DesigMaster.DesigName";
                    strFld = "DesigMaster.DesigId";
                    strJoin = "empinfo.DesigId";
                }
            }

            // Only the HOD subquery narrows this report. Unlike the other loaders it does not add
            // GetGRBRFilter, and pFilter is assigned rather than appended to.
            string pFilter = "";
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter = getHODWorFlowEmp();
            }

            // The date goes to the data layer as the raw text of txtDate, with an empty final
            // argument.
            dt = objCountAnalysis.getEmpCountAnalysisReport(strTable, strFld, strJoin, strFld1, txtDate.Text, pFilter, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                // The columns are added after the query so they land at positions 7 and 8, where
                // GridView5_RowDataBound expects them.
                dt.Columns.Add(new DataColumn("NotAssigned", typeof(string)));
                dt.Columns.Add(new DataColumn("AttendancePercent", typeof(string)));
                for (int intRow = 0; intRow < dt.Rows.Count; intRow++)
                {
                    dblTotalEmp = 0;
                    dblTotalPresent = 0;
                    dblTotalLeaves = 0;
                    dblTotalAbsLwp = 0;
                    dblTotalOd = 0;
                    dblTotalWO = 0;
                    dblTotalEmp = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalEmp"]));
                    dblTotalPresent = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalPresent"]));
                    dblTotalLeaves = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalLeaves"]));
                    dblTotalAbsLwp = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalAbsLwp"]));
                    dblTotalOd = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalOd"]));
                    dblTotalWO = Conversion.Val(Convert.ToString(dt.Rows[intRow]["TotalWO"]));
                    // NotAssigned counts employees with no status: TotalEmp 50 with Present 40,
                    // Leaves 3, AbsLwp 2, Od 1 and WO 2 gives 50 - 48 = 2. Each value goes through
                    // Conversion.Val, so a null cell counts as 0.
                    dt.Rows[intRow]["NotAssigned"] = dblTotalEmp - (dblTotalPresent + dblTotalLeaves + dblTotalAbsLwp + dblTotalOd + dblTotalWO);
                    // The percentage is Present divided by TotalEmp, times 100, with two decimals
                    // and a ' %' suffix, so 40 of 50 gives '80.00 %'.
                    dt.Rows[intRow]["AttendancePercent"] = string.Format("{0:0.00}", ((dblTotalPresent / dblTotalEmp) * 100)) + " %";
                }
                GridView5.DataSource = dt;
                GridView5.DataBind();


            }
            else
            {
                GridView5.DataSource = null;
                GridView5.DataBind();

            }


            StringBuilder sbFilter = new StringBuilder();
            sbFilter.Append("<i class='fa fa-filter'></i> ");

            sbFilter.Append("<span class='filterHead'>");
            sbFilter.Append("Date : ");
            sbFilter.Append("</span>  <span class='filterBy'>");
            sbFilter.Append(txtDate.Text);
            sbFilter.Append("</span>");
            lblFilter11.Text = sbFilter.ToString();
        }
        catch (Exception)
        {
            GridView5.DataSource = null;
            GridView5.DataBind();
        }

    }

    /// <summary>
    /// Appends seven groupings, then inserts Grade and Company at the top. The result reads
    /// Company, Grade, any items already in the list, then Branch, Department, Division, Unit,
    /// Category, Group and Designation.
    /// </summary>
    private void FillddlMainFilter11()
    {
        ddlMainFilter11.Items.Add(new ListItem("Branch", "Branch"));
        ddlMainFilter11.Items.Add(new ListItem("Department", "Department"));
        ddlMainFilter11.Items.Add(new ListItem("Division", "Division"));
        ddlMainFilter11.Items.Add(new ListItem("Unit", "Unit"));
        ddlMainFilter11.Items.Add(new ListItem("Category", "Category"));
        ddlMainFilter11.Items.Add(new ListItem("Group", "Group"));
        ddlMainFilter11.Items.Add(new ListItem("Designation", "Designation"));
        ddlMainFilter11.Items.Insert(0, new ListItem("Grade", "Grade"));
        ddlMainFilter11.Items.Insert(0, new ListItem("Company", "Company"));
    }

    /// <summary>
    /// Appends to sbHOD a subquery listing employees whose attendance-module approver is the
    /// current employee, leaving out approval level 1, and closes the ' in ( ' the caller already
    /// put in sbHOD. The caller's prefix decides which table's emp_code is tested: ' and
    /// DailyAtten.emp_code in ( ' becomes ' and DailyAtten.emp_code in ( SELECT
    /// WorkFlowEmpInfo.emp_code ... &lt;&gt; 1 ) '. sbHOD must not be null.
    /// </summary>
    private string getHODWorFlowEmp()
    {
        sbHOD.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
        sbHOD.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
        sbHOD.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
        sbHOD.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
        // The module is written into the SQL as its integer value.
        sbHOD.Append((int)ModuleWorkFlow.Attendance);
        sbHOD.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
        sbHOD.Append(General.GetCurrentEmp());
        sbHOD.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) ");
        return sbHOD.ToString();
    }

    /// <summary>
    /// Sets the new page index, then reruns the early-going filter handler. Passing null sender and
    /// args works because that handler reads neither.
    /// </summary>
    protected void GridView2_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        btnFilter8_Click(null, null);
    }

    #region GRAPH RELATED CODE

    /// <summary>
    /// Static page method for the five-year chart. It has no page instance, so it reads the session
    /// through HttpContext and gets the filter, GRBR restriction and CallFrom from the caller. In
    /// HOD mode it builds one subquery and appends it to two prefixes, one on
    /// DailyAttenView.emp_code and one on DailyAtten.emp_code, because the statistics query takes
    /// two filters. Any failure returns false instead of chart data.
    /// </summary>
    [WebMethod]
    public static object LoadGraph1(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            string pFilter1 = " ";
            string pFilter2 = " ";
            string strFilter = "";
            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                pFilter1 += " and DailyAttenView.emp_code in ( ";
                pFilter2 += " and DailyAtten.emp_code in ( ";
                // The builder is empty here, so strFilter holds only the subquery and its closing
                // parenthesis, which closes the ' in ( ' already in each prefix.
                strFilter = getHODWorFlowEmp(ref sbHOD);
                pFilter1 += strFilter;
                pFilter2 += strFilter;
            }

            pFilter += GRBR;
            DailyAttendance DailyAtten =
           new DailyAttendance(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The range runs from 1 January four years before the current year to today, covering
            // five calendar years, so current year Y gives Y-4 through Y.
            DataTable Data_Days = DailyAtten.GetAttenStatisticsByYears(pFilter,Convert.ToDateTime(new DateTime(DateTime.Now.Year,1,1).AddYears(-4)).Date, DateTime.Now.Date,pFilter1,pFilter2);
            return getGraphData(Data_Days, "yr", "LeavePerc");
        }
        catch (Exception)
        {
            return false;
        }

    }

    /// <summary>
    /// Twelve-month version of the chart: monthly statistics labelled by MonthNm, with the same HOD
    /// and GRBR handling as LoadGraph1.
    /// </summary>
    [WebMethod]
    public static object LoadGraph2(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            string pFilter1 = " ";
            string pFilter2 = " ";
            string strFilter = "";
            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                pFilter1 += " and DailyAttenView.emp_code in ( ";
                pFilter2 += " and DailyAtten.emp_code in ( ";
                strFilter = getHODWorFlowEmp(ref sbHOD);
                pFilter1 += strFilter;
                pFilter2 += strFilter;
            }

            pFilter += GRBR;
            DailyAttendance DailyAtten =
            new DailyAttendance(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The start is the first day of the month eleven months back, so the range covers the
            // current month plus the eleven before it; from June it starts in July of the previous
            // year.
            DataTable Data_Days = DailyAtten.GetAttenStatisticsByMonths(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-11), DateTime.Now.Date, pFilter1, pFilter2);
            return getGraphData(Data_Days, "MonthNm", "LeavePerc");
        }
        catch (Exception)
        {
            return false;
        }

    }


    /// <summary>
    /// Worked hours against overtime for the current month, returned as HrsType labels with Hrs
    /// values. In HOD mode the prefix and subquery go straight onto pFilter, because this query
    /// takes a single filter.
    /// </summary>
    [WebMethod]
    public static object LoadGraph5(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }
            pFilter += GRBR;
            DailyAttendance DailyAtten =
            new DailyAttendance(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

            // The end date is the first of next month minus one day, which is the last day of the
            // current month, for example day 30 in a 30-day month.
            DataTable dt = DailyAtten.GetHRAndOTHoursForPeriod(pFilter, new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1));
            return getGraphData(dt, "HrsType", "Hrs");
        }
        catch (Exception)
        {
            return false;
        }

    }


    /// <summary>
    /// Same hours chart, covering the current month and the eleven before it and ending today.
    /// </summary>
    [WebMethod]
    public static object LoadGraph6(string pFilter, string GRBR, string CallFrom)
    {
        try
        {
            if (CallFrom == "HOD")
            {
                StringBuilder sbHOD = new StringBuilder();
                sbHOD = new StringBuilder();
                sbHOD.Append(" and DailyAtten.emp_code in ( ");
                pFilter += getHODWorFlowEmp(ref sbHOD);
            }
            pFilter += GRBR;
            DailyAttendance DailyAtten =
            new DailyAttendance(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            DataTable dt = DailyAtten.GetHRAndOTHoursForPeriod(pFilter, (new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1)).AddMonths(-11), DateTime.Now.Date);
            return getGraphData(dt, "HrsType", "Hrs");
        }
        catch (Exception)
        {
            return false;
        }

    }

    // This function can be used for multiple values like pie charts
    static object getGraphData(DataTable dt, string strLabel, string strValue, bool IsStacked = false)
    {
        try
        {
            String[] labelArr;
            String[] DataArr;
            // Turns the table into parallel string arrays: name from the label column and val1
            // from the value column, one entry per row in row order. Stacked charts also get val2
            // from a Rejected column. A null or empty table returns null and an exception returns
            // false, so callers receive chart data, null or false.
            if (dt != null && dt.Rows.Count > 0)
            {
                labelArr = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                DataArr = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();

                if (IsStacked)
                {
                    String[] stackArr = dt.AsEnumerable().Select(x => Convert.ToString(x["Rejected"])).ToArray(); // For Stacked bar Chart
                    return new { name = labelArr, val1 = DataArr, val2 = stackArr };
                }

                return new { name = labelArr, val1 = DataArr };
            }
            return null;
        }
        catch (Exception)
        {
            return false;
        }

    }


    /// <summary>
    /// Static counterpart of getHODWorFlowEmp for the web methods, which cannot use the instance
    /// sbHOD; it appends to the builder passed in. Unlike the instance version it filters on the
    /// Payroll workflow module.
    /// </summary>
    private static string getHODWorFlowEmp(ref StringBuilder sbHOD)
    {
        sbHOD.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
        sbHOD.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
        sbHOD.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
        sbHOD.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
        sbHOD.Append((int)ModuleWorkFlow.Payroll);
        sbHOD.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
        sbHOD.Append(General.GetCurrentEmp());
        // Payslip Code 1 and Attendance Code 4 both grid report 
        sbHOD.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) ");
        return sbHOD.ToString();
    }
    #endregion

    #region Punch IN/OUT and Available/Pending
    /// <summary>
    /// Fills the four punch-count links for today from 00:00 to 23:59. The punch-count table is
    /// read by row position: row 0 is the IN count and each later row overwrites the OUT count, so
    /// rows 15 and 9 show 15 IN and 9 OUT. The not-approved mobile IN count and the
    /// punch-out-not-done count come from the first row of their own tables, and a null or empty
    /// table leaves its count at 0.
    /// </summary>
    private void EmpIN_OUTCount(string pFilter = "")
    {
        DataTable dt = null;
        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        DataTable dtEmpInDtls = new DataTable();
        DataTable dtEmpPhoneInDtls = new DataTable();
        DateTime fromDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        DateTime toDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 0);
        int intINCount = 0;
        int intOUTCount = 0;
        int intActiveCount = 0;
        int intPendingCount = 0;
        pFilter += GetGRBRFilter();
        if (hdnCallFrom.Value == "HOD")
        {
            sbHOD = new StringBuilder();
            sbHOD.Append(" and empinfo.emp_code in ( ");
            pFilter += getHODWorFlowEmp();
        }

        dt = objDailyAtten.GetEmpPunchCount(fromDateTime, toDateTime, pFilter);
        if (dt != null)
        {
            if (dt.Rows.Count > 0)
            {
                for (int intRow = 0; intRow < dt.Rows.Count; intRow++)
                {
                    if (intRow == 0)
                    {
                        intINCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[intRow]["EmpCount"])));
                    }
                    else
                    {
                        intOUTCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[intRow]["EmpCount"])));
                    }
                }
            }
        }

        //Emp IN Not Approve By Mobile
        dtEmpInDtls = objDailyAtten.GetEmpCountINPunchNotApprove(fromDateTime, toDateTime, pFilter);
        //Emp Punch Out Not Done
        dtEmpPhoneInDtls = objDailyAtten.GetEmpPunchOutNotDoneCount(fromDateTime, toDateTime, pFilter);

        //Assign into Variable
        if (dtEmpInDtls != null)
        {
            if (dtEmpInDtls.Rows.Count > 0)
            {
                intPendingCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dtEmpInDtls.Rows[0]["EmpCount"])));
            }
        }
        if (dtEmpPhoneInDtls != null)
        {
            if (dtEmpPhoneInDtls.Rows.Count > 0)
            {
                intActiveCount = Convert.ToInt32(Conversion.Val(Convert.ToString(dtEmpPhoneInDtls.Rows[0]["EmpCount"])));
            }
        }


        //Assign data into Link Button
        lnkINCount.Text = Convert.ToString(intINCount);
        lnkOutCount.Text = Convert.ToString(intOUTCount);
        // lnkAvlCount shows the punch-out-not-done count, and lnkpendingINCount shows the
        // not-approved mobile IN count.
        lnkAvlCount.Text = Convert.ToString(intActiveCount);
        lnkpendingINCount.Text = Convert.ToString(intPendingCount);

        //Apply Attributes
        lnkINCount.CssClass = (intINCount == 0 ? "no-pointer custCount" : "hand-cursor custCount");
        // A zero count gets the no-pointer class and a disabled link, so it cannot be clicked.
        lnkOutCount.CssClass = (intOUTCount == 0 ? "no-pointer custCount" : "hand-cursor custCount");
        lnkAvlCount.CssClass = (intActiveCount == 0 ? "no-pointer custCount" : "hand-cursor custCount");
        lnkpendingINCount.CssClass = (intPendingCount == 0 ? "no-pointer custCount" : "hand-cursor custCount");

        //Enable/Disable Link Button
        lnkINCount.Enabled = (intINCount == 0 ? false : true);
        lnkOutCount.Enabled = (intOUTCount == 0 ? false : true);
        lnkAvlCount.Enabled = (intActiveCount == 0 ? false : true);
        lnkpendingINCount.Enabled = (intPendingCount == 0 ? false : true);
    }
    #endregion

    /// <summary>
    /// Opens the list behind a clicked count: paging goes back to the first page, the client popup
    /// script is queued, the title is copied from hdnForBindGrid, and the grid is bound from the
    /// same hidden value.
    /// </summary>
    protected void Lnkpunchescount_Click(object sender, EventArgs e)
    {
        try
        {
            gvemp.PageIndex = 0;
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ShowDashboardPopup", "ShowDashboardPopup();", true);
            lblTitle.Text = hdnForBindGrid.Value;
            GridBindForPunchesEmpNameCount();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }

    }
    #region Punch EmpName and Emp No
    /// <summary>
    /// Renames the two header cells and gives the code column 20 pixels and the name column 180.
    /// </summary>
    protected void gvemp_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "Employee Code";
            e.Row.Cells[0].Width = new Unit(20d, UnitType.Pixel);
            e.Row.Cells[1].Text = "Employee Name";
            e.Row.Cells[1].Width = new Unit(180, UnitType.Pixel);
        }
    }
    #endregion
    /// <summary>
    /// Binds the popup grid using the title in hdnForBindGrid. Two filters are prepared: a shift
    /// filter (hdnfilter3, HOD subquery on ShiftTrans.emp_code) for shift-count clicks and a punch
    /// filter (hdnfilter12, HOD subquery on empinfo.emp_code) for punch-count clicks. The four
    /// punch titles are matched exactly first, then titles containing 'Todays' or 'Tommorow' use
    /// the shift queries with hdnshiftcode. A title that matches none leaves dt as the new empty
    /// table, which binds an empty grid.
    /// </summary>
    public void GridBindForPunchesEmpNameCount()
    {
        DataTable dt = new DataTable();
        // Today from 00:00 to 23:59, the same window the count links use.
        DateTime fromDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
        DateTime toDateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 0);
        string strHdnBindGrid = Convert.ToString(hdnForBindGrid.Value ?? "");
        string strHdnShiftCode = Convert.ToString(hdnshiftcode.Value ?? "");
        string strHdnGP3Filter = Convert.ToString(hdnfilter3.Value ?? "");
        string strHdnGP12Filter = Convert.ToString(hdnfilter12.Value ?? "");

        objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
        try
        {
            strHdnGP3Filter += GetGRBRFilter();
            strHdnGP12Filter += GetGRBRFilter();

            sbHOD = new StringBuilder();
            if (hdnCallFrom.Value == "HOD")
            {
                sbHOD = new StringBuilder();
                sbHOD.Append(" and ShiftTrans.emp_code in ( ");
                strHdnGP3Filter += getHODWorFlowEmp();
                // Clearing is needed because the second subquery goes into the same builder;
                // without it the punch filter would also contain the shift-table subquery.
                sbHOD.Clear();
                sbHOD.Append(" and empinfo.emp_code in ( ");
                strHdnGP12Filter += getHODWorFlowEmp();
            }

            // Punch in Count For Todays click
            if (strHdnBindGrid == "Punch IN For Today")
            {
                // Punch titles must match exactly, case included, such as the lower-case 'for' in
                // 'Punch Out for Today'.
                dt = objDailyAtten.GetEmpNameINPunch(fromDateTime, toDateTime, strHdnGP12Filter);
            }
            // Punch Out Count for Todays Click
            else if (strHdnBindGrid == "Punch Out for Today")
            {
                dt = objDailyAtten.GetEmpNameOUTPunch(fromDateTime, toDateTime, strHdnGP12Filter);
            }
            //Emp Punch Out Not Done
            else if (strHdnBindGrid == "Punch Out not done")
            {
                dt = objDailyAtten.GetEmpNamePunchOutNotDone(fromDateTime, toDateTime, strHdnGP12Filter);
            }
            //Emp Whos IN Not Approve
            else if (strHdnBindGrid == "Mobile IN Punches For approval")
            {
                dt = objDailyAtten.GetEmpNameINPunchNotApprove(fromDateTime, toDateTime, strHdnGP12Filter);
            }
            else if (strHdnBindGrid.Contains("Todays"))
            {
                // Contains is case-sensitive. 'Punch IN For Today' contains 'Today' but not
                // 'Todays', so it cannot reach this branch.
                dt = objDailyAtten.GetShiftDetailsForTodaysDashBoard(strHdnGP3Filter, fromDateTime, strHdnShiftCode);
            }
            else if (strHdnBindGrid.Contains("Tommorow"))
            {
                dt = objDailyAtten.GetShiftDetailsForTmwDashBoard(strHdnGP3Filter, fromDateTime, strHdnShiftCode);
            }

            if (dt.Rows.Count > 0)
            {
                // Rows are sorted by emp_name through a DataView copy, so every query used above
                // must return an emp_name column.
                dt = new DataView(dt) { Sort = "emp_name asc" }.ToTable();
                gvemp.DataSource = dt;
                gvemp.DataBind();
            }
            else
            {
                gvemp.DataSource = null;
                gvemp.DataBind();
            }
            // The shift grid is reloaded with the shift filter on every popup bind, punch-count
            // clicks included.
            ShowShiftWiseEmpCount(strHdnGP3Filter);
            // If hdnfilter3 is empty, the shift grid's filter dropdowns have their selected values
            // blanked. The punch filter's dropdowns are blanked only when hdnfilter3 is set and
            // hdnfilter12 is empty.
            if (hdnfilter3.Value == "")
            {
                ddlFilter3.SelectedItem.Value = "";
                ddlMainFilter3.SelectedItem.Value = "";
            }
            else if (hdnfilter12.Value == "")
            {
                ddlFilter12.SelectedItem.Value = "";
                ddlMainFilter12.SelectedItem.Value = "";

            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Returns text unchanged when it has at most maxLength characters; otherwise it returns the
    /// first maxLength characters plus '...'. With maxLength 20, a 20-character text stays whole
    /// and a 21-character one becomes 23 characters. text must not be null.
    /// </summary>
    protected string GetTruncatedText(string text, int maxLength)
    {
        if (text.Length <= maxLength)
        {
            return text;
        }
        else
        {
            return text.Substring(0, maxLength) + "...";
        }
    }
    protected void GridView7_DataBound(object sender, EventArgs e)
    {
        if (GridView7.Rows.Count == 0)
        {
            lblFilter10NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter10NoData.Text = "";
        }
    }

    /// <summary>
    /// Gives cells 1 and 2 widths of 120 and 200 pixels and centres them in header and data rows.
    /// </summary>
    protected void GridView7_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Width = new Unit(120, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[1].Style["text-align"] = "center";
            e.Row.Cells[2].Style["text-align"] = "center";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Style["text-align"] = "center";
            e.Row.Cells[2].Style["text-align"] = "center";
        }
    }

    /// <summary>
    /// Rebinds from the hidden title after a page change, and restores the title label from the
    /// same hidden field.
    /// </summary>
    protected void gvemp_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        gvemp.PageIndex = e.NewPageIndex;
        lblTitle.Text = hdnForBindGrid.Value;
        GridBindForPunchesEmpNameCount();
    }

    /// <summary>
    /// The empty override lets btnexport_Click call gvemp.RenderControl outside the page's form,
    /// which the base method would reject with an exception.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        /* Tell .NET that it's  OK if we don't have a proper server form */
    }

    #region Export Excel
    /// <summary>
    /// Sends the popup grid as a download named Employee List.xls. The content is HTML, a centred
    /// heading with the popup title followed by the rendered grid, served with the Excel MIME type.
    /// Paging is switched off and the grid rebound first so all rows are exported, not just the
    /// current page. Response.End stops the request after the flush so no page markup follows, and
    /// exceptions are ignored.
    /// </summary>
    protected void btnexport_Click(object sender, EventArgs e)
    {
        // Clearing first removes any output already buffered, so the file holds only the export.
        Response.Clear();
        Response.Buffer = true;
        Response.AddHeader("content-disposition",
         "attachment;filename= Employee List.xls");
        Response.Charset = "";
        Response.ContentType = "application/vnd.ms-excel";
        try
        {
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);
                //To Hide Paging Control
                gvemp.AllowPaging = false;
                //To Render Datarows Based On Header Click
                GridBindForPunchesEmpNameCount();
                //To Apply Header Style
                gvemp.HeaderStyle.ForeColor = System.Drawing.Color.Black;
                gvemp.BorderColor = System.Drawing.Color.Black;
                //To Bind Data
                gvemp.DataBind();
                gvemp.RenderControl(hw);
                StringBuilder ss = new StringBuilder();
                ss.Append("<table align='center' style='text-align:center'");
                ss.Append("<tr>");
                ss.Append("<td colspan='2'>");
                ss.Append("<h4>" + lblTitle.Text + " </h4>");
                ss.Append("</td>");
                ss.Append("</tr>");
                ss.Append("</table>");
                ss.Append("<br/>");
                ss.Append(sw.ToString());
                Response.Output.Write(ss.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception)
        {
        }

    }
    #endregion
}
