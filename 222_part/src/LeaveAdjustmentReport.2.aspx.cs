/*
 * Lets a user filter leave adjustment records and renders them as a local RDLC report in
 * ReportViewer1. Filters include company, employee, request and approval date ranges, month/year,
 * leave type, status and sort order. Page_PreInit picks the master page from the CallFrom query
 * value. On first load, Page_Load keeps that value in hdnCall, resets the BLL_HR_Report flags and
 * raises the one for this caller, then fills the dropdowns through TextBox51_TextChanged and
 * BindStatus. btnView_Click validates the date pairs and resolves GroupID. It then calls
 * LoadLeaveDetails, which runs PrepareData_hr, reads ADM_EMPLOYEELEAVEADJ, builds label rows and
 * binds the report, and finally copies the chosen filters into BLL_HR_Report.
 */
#region

using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Linq;
using Microsoft.Reporting.WebForms;
using Microsoft.VisualBasic;
using Graphs;
using SpineUserSetupBiz;

using SpineBiz.Attendance.MonthEnd;
using SpineBiz.UserSetup;

#endregion

public partial class Leave_LeaveAdjustmentReport : System.Web.UI.Page
{
    #region Global Declarations
    //-----------------------------------------------------------
    //-- Step 1 ---------- Data Structures/Global Declarations
    //-----------------------------------------------------------
    private Boolean gbWorkHourLeave = false;
    /// <summary>
    /// Filled by BindStatus with the companies for the selected manager; only its Comp_Id column is
    /// read, to build the company CSV for the status lookup.
    /// </summary>
    private DataSet dsCompany = null;
    //-----------------------------------------------------------
    #endregion

    protected void Page_PreInit(object sender, EventArgs e)
    {
        // "hr" and "rpt" each get their own master page; any other value, including a missing one,
        // falls through to the default master. Master pages can only be switched this early,
        // before Init.
        string callFrom = Request.QueryString["CallFrom"];
        if (callFrom == "hr")
        {
            MasterPageFile = "~/HRMasterPg.master";
        }
        else if (callFrom == "rpt")
        {
            MasterPageFile = "~/Reports/ReportMpg.master";
        }
        else
        {
            MasterPageFile = "~/MasterPg.master";
        }
    }

    /// <summary>
    /// Runs on every request; the dropdown binding and flag setup inside the IsPostBack check
    /// happen only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        DBConn clsdbconnObj = new DBConn();
        try
        {
            // Read outside the IsPostBack check so that LoadLeaveDetails, run during a postback,
            // sees the current entitlement mode.
            gbWorkHourLeave = clsdbconnObj.CheckLeaveEntitlementBased();
            if (!IsPostBack)
            {
                // Starts on the filter form with the viewer hidden; btnBack_Click returns to this
                // same state.
                vwReportForm.Visible = true;
                vwReportViewer.Visible = false;
                // Later checks compare hdnCall rather than the query string; a missing CallFrom is
                // stored as "me".
                if (Request.QueryString["CallFrom"] != null)
                {
                    hdnCall.Value = Request.QueryString["CallFrom"].ToString();
                }
                else
                {
                    hdnCall.Value = "me";
                }

                // Every flag is cleared first, so after this block only the flags raised for the
                // current caller are true.
                BLL_HR_Report.FromHRSideLeaveRequestReport = false;
                BLL_HR_Report.FromHRHomeLeaveRequestReport = false;
                BLL_HR_Report.FromHRHomeLeaveAdjustmentReport = false;
                BLL_HR_Report.FromHRSideLeaveAdjustmentReport = false;
                BLL_HR_Report.FromHRHomeLeaveBalanceReport = false;
                BLL_HR_Report.FromHRSideLeaveBalanceReport = false;
                BLL_HR_Report.FromHRHomeLeaveNegativeReport = false;
                BLL_HR_Report.FromHRSideLeaveNegativeReport = false;
                BLL_HR_Report.FromHRHomeLeaveDeductReport = false;
                BLL_HR_Report.FromHRSideLeaveDeductReport = false;
                BLL_HR_Report.FromHRHomeLeaveMatrixPrintFormat = false;
                BLL_HR_Report.FromHRSideLeaveMatrixPrintFormat = false;
                BLL_HR_Report.FromHRHomeLeavePreviousBalanceNegative = false;
                BLL_HR_Report.FromHRSideLeavePreviousBalanceNegative = false;
                BLL_HR_Report.FromHRHomeLeaveAccural = false;
                BLL_HR_Report.FromHRSideLeaveAccural = false;
                BLL_HR_Report.FromHRHomeLeavePreviousBalanceNegativeDet = false;
                BLL_HR_Report.FromHRSideLeavePreviousBalanceNegativeDet = false;
                BLL_HR_Report.FromHRHomeLeaveLieuOffDetailReport = false;
                BLL_HR_Report.FromHRSideLeaveLieuOffDetailReport = false;
                BLL_HR_Report.FromHRHomeLeaveLieuOffSummaryReport = false;
                BLL_HR_Report.FromHRSideLeaveLieuOffSummaryReport = false;
                BLL_HR_Report.FromHRHomeLeaveLieuOffMatrix = false;
                BLL_HR_Report.FromHRSideLeaveLieuOffMatrix = false;
                BLL_HR_Report.FromHREmpMasterReport = false;
                BLL_HR_Report.FromEmpLeaveMasterReport = false;
                // An "hr" caller gets the month/year filter unchecked and the HR-side flag. An
                // "rpt" caller gets it unchecked and both master-report flags. Anyone else gets it
                // checked and the home-side flag.
                if (hdnCall.Value == "hr")
                {
                    chkEnableMonthYear.Checked = false;
                    BLL_HR_Report.FromHRSideLeaveAdjustmentReport = true;
                }
                else
                    if (hdnCall.Value == "rpt")
                    {
                        chkEnableMonthYear.Checked = false;
                        BLL_HR_Report.FromHREmpMasterReport = true;
                        BLL_HR_Report.FromEmpLeaveMasterReport = true;
                    }
                    else
                    {
                        chkEnableMonthYear.Checked = true;
                        BLL_HR_Report.FromHRHomeLeaveAdjustmentReport = true;
                    }

                // Report server credentials are set only when all three config values are
                // non-empty and the program mode is "N"; otherwise the viewer keeps its default
                // credentials.
                string UserName, Password, Domain;
                UserName = clsAdminTasks.GetExeConfigValue("UId");
                Password = clsAdminTasks.GetExeConfigValue("Pwd");
                Domain = clsAdminTasks.GetExeConfigValue("Domain");
                if ((UserName != "" && Password != "" && Domain != "") && gmsIni.GetProgramMode() == "N")
                {
                    ReportViewer1.ServerReport.ReportServerCredentials = new LeaveSpineLib.SpineCrystalReport(UserName, Password, Domain);
                }

                // Binds the dropdowns; BindStatus is called from inside it after the company list
                // exists, because BindStatus reads ddlAssignedCompany's selection.
                TextBox51_TextChanged();
                Page.Title = clsCommon.GetPageTitle();
                // Falls back to "0" when the session holds no status filter value.
                hdnEmpStatus.Value = Session["EmpStatusFilterValue"] == null ? "0" : Session["EmpStatusFilterValue"].ToString();
            }

            // Assigned on every request, postbacks included, not only on first load.
            ExtraGroupFilter1.scriptManager_ctrl = ScriptManager1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// When ddlAssignedCompany is on "All" (-1), the session EmpId is passed to
    /// GetUserCompanies_hr; otherwise the selected company id is passed. For example, selecting
    /// company 5 passes 5.
    /// </summary>
    private void BindStatus()
    {
        clsRequestLeaveWeb clsReqLeaveObj = new clsRequestLeaveWeb();
        clsUserCompany clsUserCompObj = new clsUserCompany();
        String CompIds;

        // Only show the assigned companies
        dsCompany = clsUserCompObj.GetUserCompanies_hr(
            ddlAssignedCompany.SelectedValue == "-1"
                ? Convert.ToInt32(Session["EmpId"].ToString())
                : Convert.ToInt32(ddlAssignedCompany.SelectedValue), "ADM_LeaveAdjustment");

        // Turns the Comp_Id column of dsCompany into a comma-separated list that filters the
        // status list.
        CompIds = clsRequestLeaveWeb.GetCompanyCSVFromDataSetcols(dsCompany, "Comp_Id");
        cboStatus.DataValueField = "Status_Id";
        cboStatus.DataTextField = "Status_Desc";
        cboStatus.DataSource = clsReqLeaveObj.GetLeaveAdjustmentStatusCompWise(compids: CompIds);
        cboStatus.DataBind();
    }

    /// <summary>
    /// Returns the result of GetAllUserCompanies(0) without binding it to any control.
    /// </summary>
    public DataSet BindCompanyList()
    {
        DataSet ds = null;
        clsUserCompany clsUserCompObj = new clsUserCompany();
        ds = clsUserCompObj.GetAllUserCompanies(0);
        return ds;
    }

    /// <summary>
    /// Does all its work only on the first GET; on postbacks it creates a DBConn and returns.
    /// </summary>
    private void TextBox51_TextChanged()
    {
        DBConn clsdbconnObj = new DBConn();
        if (!IsPostBack)
        {
            DBEngine DBObj = new DBEngine();
            // The union puts a -1/"All" row next to the companies with comp_left=0 that the
            // session employee manages. The session EmpId is converted to int before it is
            // concatenated into the SQL.
            ddlAssignedCompany.DataSource = DBObj.GetDataset("select -1 as comp_id,'All' as comp_desc union select comp_id,comp_desc from comp_mstr where comp_left=0 and comp_id in (select comp_Id from user_comp where mgr_id =" + Convert.ToInt32(Session["EmpId"]).ToString() + ")");
            ddlAssignedCompany.DataTextField = "comp_desc";
            ddlAssignedCompany.DataValueField = "comp_id";
            ddlAssignedCompany.DataBind();
            // The default company is preselected only if it is in the bound list; otherwise the
            // list keeps its first item.
            if (Session["DefaultCompany"] != null)
            {
                if (ddlAssignedCompany.Items.FindByValue(Session["DefaultCompany"].ToString()) != null)
                {
                    ddlAssignedCompany.SelectedValue = Session["DefaultCompany"].ToString();
                }
            }

            clsUserControl clsUserObj = new clsUserControl();
            clsUserObj.GetMonthList(ddlMonth);
            string sYear;
            sYear = "2007";
            clsUserObj.GetYears(ddlYear, Convert.ToInt32(sYear));
            string prev_month;
            // Selects the previous month: a current month of 1 becomes "12", and any other month m
            // becomes m-1, so 7 gives "6".
            if (Convert.ToInt32(clsdbconnObj.GetCurrentMonth()) == 1)
            {
                prev_month = Convert.ToString(12);
            }
            else
            {
                prev_month = Convert.ToString(Convert.ToInt32(clsdbconnObj.GetCurrentMonth()) - 1);
            }

            ddlMonth.SelectedValue = prev_month;
            // Must come after ddlAssignedCompany is bound, since BindStatus reads its
            // SelectedValue.
            BindStatus();
            // Leave types come from the session DefaultCompany, not from the company picked in
            // ddlAssignedCompany.
            cboUserAppType.DataSource = LeaveMstrInfo.GetLeaveTypes(Session["DefaultCompany"].ToString(), true);
            cboUserAppType.DataValueField = "LV_TYPE";
            cboUserAppType.DataTextField = "LV_DESC";
            cboUserAppType.DataBind();
            cboGetRepType.SelectedIndex = 0;
            // In hour-based mode the hours row replaces the days row.
            if (gbWorkHourLeave)
            {
                trLeaveDays.Visible = false;
                trLeaveHours.Visible = true;
            }
        }
    }

    /// <summary>
    /// Collects the filters, has AdjustLeaveFacade prepare the data, reads ADM_EMPLOYEELEAVEADJ,
    /// builds one EmpBalance per row and binds the result to the report viewer.
    /// </summary>
    public void LoadLeaveDetails()
    {
        int row;
        DataSet ds1 = null;
        DataSet dsrptcols = null;
        String fromdate;
        String todate;
        String fromapprdate;
        String toapprdate;
        String Yearmonth;
        String Status;
        String SortBy;
        string sEmpId = "";
        string sCols;
        string strRptTitle;
        string strMonthYear = "";
        string strDateRange = "";
        // An empty HdnEmp is passed as an empty employee id.
        if (HdnEmp.Value == "")
        {
            sEmpId = "";
        }
        else
        {
            sEmpId = HdnEmp.Value;
        }

        clsRequestLeaveWeb clsReqLeaveObj = new clsRequestLeaveWeb();
        // A date box holding only spaces counts as empty; non-blank text is passed as typed,
        // without trimming.
        if (txtFromDate.Text.Trim() == "")
        {
            fromdate = "";
        }
        else
        {
            fromdate = txtFromDate.Text;
        }

        if (txtToDate.Text.Trim() == "")
        {
            todate = "";
        }
        else
        {
            todate = txtToDate.Text;
        }

        if (txtFromApprDate.Text.Trim() == "")
        {
            fromapprdate = "";
        }
        else
        {
            fromapprdate = txtFromApprDate.Text;
        }

        if (txtToApprDate.Text.Trim() == "")
        {
            toapprdate = "";
        }
        else
        {
            toapprdate = txtToApprDate.Text;
        }

        // Month/year mode overrides any typed request dates. For month "2" and year "2024",
        // fromdate becomes "01-2-2024" and todate "29-2-2024", since DaysInMonth(2024, 2) is 29.
        // Yearmonth is the year and month values joined with no separator.
        if (Convert.ToBoolean(chkEnableMonthYear.Checked))
        {
            Yearmonth = ddlYear.SelectedValue + ddlMonth.SelectedValue;
            strMonthYear = ddlMonth.SelectedItem.Text + " " + ddlYear.SelectedValue;
            fromdate = string.Format("01-{0}-{1}", ddlMonth.SelectedValue, ddlYear.SelectedValue);
            todate = string.Format("{0}-{1}-{2}", DateTime.DaysInMonth(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue)), ddlMonth.SelectedValue, ddlYear.SelectedValue);
        }
        else
        {
            // Outside month/year mode Yearmonth is empty, and the range label is built only when
            // at least one date is given. With only a from date of 01-03-2024 it reads "01-03-2024
            // to ".
            Yearmonth = "";
            if (fromdate == "" && todate == "")
            {
            }
            else
            {
                strDateRange = fromdate + " to " + todate;
            }
        }

        Status = cboStatus.SelectedValue;
        SortBy = cboGetRepType.SelectedValue;
        // PrepareData_hr receives every filter plus the session emp_id, and runs before the
        // ADM_EMPLOYEELEAVEADJ read below.
        i_AdjustLeaveFacade objAdjustLeaveFacade = new AdjustLeaveFacade();
        row = objAdjustLeaveFacade.PrepareData_hr(
            ddlAssignedCompany.SelectedValue,
            txtCompanyId.Value,
            sEmpId,
            fromdate,
            todate,
            fromapprdate,
            toapprdate,
            Yearmonth,
            cboUserAppType.SelectedValue,
            Status,
            SortBy,
            Session["emp_id"].ToString());
        // Falls back to the single column "Comp_Desc" when the header lookup returns no tables.
        dsrptcols = DBInterface.Process_rpt_Insert("ADM_HREmpLVAdjust", "rpt_headertblLeaveAdj");
        if (dsrptcols.Tables.Count == 0)
        {
            sCols = "Comp_Desc";
        }
        else
        {
            sCols = DBInterface.GenerateColListFromDataSet(dsrptcols);
        }

        strRptTitle = "Leave Adjustment List Report";
        DBEngine objDBEngine = new DBEngine();
        String LeaveBal;
        // Unit text appended to each balance label, matching the entitlement mode read in
        // Page_Load.
        if (gbWorkHourLeave)
        {
            LeaveBal = "hrs";
        }
        else
        {
            LeaveBal = "days";
        }

        // Rows whose empid equals the session emp_id show LEAVEBALANCE unchanged. Other rows take
        // the balance for the same YRMO and leave type and subtract the values of three optional
        // REQ_CONDI_OFF_INFO matches on status 39 or 38. CO1 is matched on the from date, CO2 on
        // both dates, CO3 on the to date. Companies are joined by description, not id, and any
        // quote in emp_id is doubled.
        ds1 = objDBEngine.GetDataset(string.Format("SELECT ADM_EMPLOYEELEAVEADJ.*,COMP_DFLT_BUSINESSHRS,CTGRY_FULLDESC,case when empid='" + Session["emp_id"].ToString().Replace("'", "''") + "' then LEAVEBALANCE else(select LEAVEBALANCE-(isnull(CO1.REQ_CONDI_OFF_VALUE,0) + isnull(CO2.REQ_CONDI_OFF_VALUE,0) + isnull(CO3.REQ_CONDI_OFF_VALUE,0)/8) from LV_BAL_INFO BAL,EMP_OFFC_INFO EMP where BAL.EMP_ID=EMP.EMP_ID AND convert(nvarchar(20),BAL.YRMO)=CONVERT(nvarchar(20),YRMO)   AND CONVERT(NVARCHAR(20),LV_TYPE)=CONVERT(NVARCHAR(20),LVTYPEID)  AND ADM_EMPLOYEELEAVEADJ.EMPID=EMP.EMP_NO) end as leavebal FROM ADM_EMPLOYEELEAVEADJ INNER JOIN COMP_MSTR ON ADM_EMPLOYEELEAVEADJ.COMPNAME=COMP_MSTR.COMP_DESC INNER JOIN LV_MSTR ON ADM_EMPLOYEELEAVEADJ.LVTYPEID = LV_MSTR.LV_TYPE LEFT OUTER JOIN REQ_CONDI_OFF_INFO CO1 ON ADM_EMPLOYEELEAVEADJ.EMPID=CO1.EMP_ID and ADM_EMPLOYEELEAVEADJ.FROMDATE=CO1.REQ_TO_DATE AND REQ_FROM_DATE =REQ_TO_DATE AND REQ_LEAVE_DAYS=REQ_TO_HALF AND CO1.REQ_LEAVE_STATUS IN (39, 38) LEFT OUTER JOIN REQ_CONDI_OFF_INFO CO2 ON ADM_EMPLOYEELEAVEADJ.EMPID=CO2.EMP_ID and ADM_EMPLOYEELEAVEADJ.FROMDATE=CO2.REQ_FROM_DATE AND ADM_EMPLOYEELEAVEADJ.TODATE=CO2.REQ_TO_DATE AND REQ_FROM_HALF=0 AND REQ_TO_HALF=1 AND CO2.REQ_LEAVE_STATUS IN (39, 38) LEFT OUTER JOIN REQ_CONDI_OFF_INFO CO3 ON ADM_EMPLOYEELEAVEADJ.EMPID=CO3.EMP_ID and ADM_EMPLOYEELEAVEADJ.TODATE=CO3.REQ_FROM_DATE AND REQ_FROM_HALF=0 AND REQ_TO_HALF=1 AND CO3.REQ_LEAVE_STATUS IN (39, 38)"));
        i_Graphs objGraphsBLL = new Graphs();
        objGraphsBLL.collEmpBalance = new Graphs.Colls_EmpBalance();
        int i;
        // Each result row becomes one EmpBalance carrying six text labels.
        for (i = 0; i < ds1.Tables[0].Rows.Count; i++)
        {
            Graphs.EmpBalance objEmpBalance = new Graphs.EmpBalance();
            objEmpBalance.FindexID = clsCore.NZ(ds1.Tables[0].Rows[i]["sno"], 0);
            objEmpBalance.FLabel1 = ds1.Tables[0].Rows[i]["fempno"].ToString() + " - " + ds1.Tables[0].Rows[i]["ftitle"].ToString() + " " + ds1.Tables[0].Rows[i]["fname"].ToString() + " - DOJ: " + ds1.Tables[0].Rows[i]["fdoj"].ToString();
            // The balance is formatted with ".00", so 1.5 shows as "1.50" and 0 shows as ".00".
            objEmpBalance.FLabel2 = "LTYPE: " + ds1.Tables[0].Rows[i]["LVTYPENAME"].ToString() + " Balance:" + Convert.ToDecimal(clsCore.NZ(ds1.Tables[0].Rows[i]["leavebal"], 0)).ToString(".00") + " " + LeaveBal;
            string leaveAdjDays = "";
            // A DBNull field is not null, so it reaches the switch; NZ gives 0 and it prints as
            // empty text. Positive totals get a "+" prefix, so 2 becomes "+2", while zero or
            // negative values print as stored, such as "-1.5".
            if (ds1.Tables[0].Rows[i]["TotLvAdjust"] != null)
            {
                switch (Convert.ToDecimal(clsCore.NZ(ds1.Tables[0].Rows[i]["TotLvAdjust"], 0)) > 0)
                {
                    case true:
                        {
                            leaveAdjDays = "+" + ds1.Tables[0].Rows[i]["TotLvAdjust"].ToString();
                            break;
                        }

                    default:
                        {
                            leaveAdjDays = ds1.Tables[0].Rows[i]["TotLvAdjust"].ToString();
                            break;
                        }
                }
            }

            objEmpBalance.FLabel3 = "Adj Days: " + leaveAdjDays;
            objEmpBalance.FLabel4 = "Remarks: " + ds1.Tables[0].Rows[i]["LEAVEREMARKS"].ToString();
            string AppRej;
            // Status is chosen in a fixed order: approved wins over rejected, rejected over
            // postponed, and only when none is 1 is the FStatus text shown.
            if (clsCore.NZ(ds1.Tables[0].Rows[i]["FApprove"], 0) == 1)
            {
                AppRej = "Approved";
            }
            else
                if (clsCore.NZ(ds1.Tables[0].Rows[i]["FSendBack"], 0) == 1)
                {
                    AppRej = "Rejected";
                }
                else
                    if (clsCore.NZ(ds1.Tables[0].Rows[i]["FPostpone"], 0) == 1)
                    {
                        AppRej = "Postponed";
                    }
                    else
                    {
                        AppRej = ds1.Tables[0].Rows[i]["FStatus"].ToString();
                    }

            objEmpBalance.FLabel5 = "Status:  " + AppRej;
            objEmpBalance.FLabel6 = "On: " + ds1.Tables[0].Rows[i]["Fdate"].ToString();
            objGraphsBLL.collEmpBalance.Add(objEmpBalance);
        }

        // Called before the data source is built from ds1.Tables[0], so anything it writes into
        // ds1 reaches the report.
        DBInterface.ConvertListToTable(ref objGraphsBLL, ds1);
        // The name "dsLeaveAdjust" has to match the dataset name defined in the RDLC file.
        ReportDataSource datasource = new ReportDataSource("dsLeaveAdjust", ds1.Tables[0]);
        // Clears the previous report state so the path, parameters and data source below start
        // fresh.
        ReportViewer1.Reset();
        // HR callers use the copy of the RDLC under HRRPT; every other caller uses the common
        // folder.
        if (hdnCall.Value == "hr")
        {
            ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/HRRPT/ReportsRDLC/LeaveAdjust.rdlc");
        }
        else
        {
            ReportViewer1.LocalReport.ReportPath = Server.MapPath("~/ReportsRDLC/LeaveAdjust.rdlc");
        }

        ReportParameter[] rptParam;
        // prmAsOnDate is empty unless month/year mode is on, and prmEmpType shows "-" when the
        // session has no status filter name.
        rptParam = new ReportParameter[]
                   {
                       new ReportParameter("prmAsOnDate", strMonthYear, false),
                       new ReportParameter("prmDateRange", strDateRange, false),
                       new ReportParameter("prmEmpType", Session["EmpStatusFilterName"] == null ? "-" : Session["EmpStatusFilterName"].ToString(), false),
                       new ReportParameter("prmEmp", hdnEmpDesc.Value.ToString(), false),
                       new ReportParameter("prmGroup", GroupDesc, false),
                       new ReportParameter("prmrptTitle", strRptTitle, false),
                       new ReportParameter("prmCompName", ddlAssignedCompany.SelectedItem.Text, false)
                   };
        // Parameters are set after ReportPath, because the viewer needs the loaded report
        // definition to accept them. Data sources are cleared so only this one is bound.
        ReportViewer1.LocalReport.SetParameters(rptParam);
        ReportViewer1.LocalReport.DataSources.Clear();
        ReportViewer1.LocalReport.DataSources.Add(datasource);
        ReportViewer1.LocalReport.Refresh();
    }

    /// <summary>
    /// Blanks the seven group labels and hdnGroupID, then calls GetAllEmployeeID with that empty id
    /// and "Group".
    /// </summary>
    public void BindGroup()
    {
        DataSet ds = new DataSet();
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        hdnGroupID.Value = "";
        ds = EmployeeManager.GetAllEmployeeID(hdnGroupID.Value, "Group");
    }

    /// <summary>
    /// Each date pair is checked only when both of its boxes are filled; a failed check shows an
    /// error and returns before any report work.
    /// </summary>
    protected void btnView_Click(object sender, System.EventArgs e)
    {
        if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
        {
            if (clsLeaveMstr.ValidateFromdateTodate(txtFromDate.Text, txtToDate.Text) == false)
            {
                messageMgr.ShowError("Request from date can not be greater than to date.");
                return;
            }
        }

        if (txtFromApprDate.Text.Trim() != "" && txtToApprDate.Text.Trim() != "")
        {
            if (clsLeaveMstr.ValidateFromdateTodate(txtFromApprDate.Text, txtToApprDate.Text) == false)
            {
                messageMgr.ShowError("Approve from date can not be greater than to date.");
                return;
            }
        }

        // GroupID is the selected employee's group, or 0 when no employee is chosen or the lookup
        // returns 0.
        if (HdnEmp.Value != "")
        {
            if (clsLeaveMstr.GetGroupIDFromEmpID(Convert.ToInt32(HdnEmp.Value)) != 0)
            {
                GroupID = clsLeaveMstr.GetGroupIDFromEmpID(Convert.ToInt32(HdnEmp.Value));
            }
            else
            {
                GroupID = 0;
            }
        }
        else
        {
            GroupID = 0;
        }

        // Runs before the filters are stored, so the BLL_HR_Report values below describe the
        // report just rendered.
        LoadLeaveDetails();

        if (Convert.ToBoolean(chkEnableMonthYear.Checked))
        {
            // RecalculateAll follows whether btnGetAttendanceRecordForRptMonth is visible.
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_RecalculateAll = btnGetAttendanceRecordForRptMonth.Visible == true ? true : false;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_GroupId = GroupID.ToString();
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_EmpId = HdnEmp.Value == "" ? "" : HdnEmp.Value;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_UserAppType = cboUserAppType.SelectedValue;
            // A non-empty hdnFilterCond takes precedence over the cboStatus selection.
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_Status = hdnFilterCond.Value == "" ? cboStatus.SelectedValue : hdnFilterCond.Value;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_FromDate = txtFromDate.Text == "" ? "" : txtFromDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ToDate = txtToDate.Text == "" ? "" : txtToDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ApprFromDate = txtFromApprDate.Text == "" ? "" : txtFromApprDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ApprToDate = txtToApprDate.Text == "" ? "" : txtToApprDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_SortBy = cboGetRepType.SelectedValue;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_Month = ddlMonth.SelectedValue;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_Year = ddlYear.SelectedValue;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_MonthYear = "Y";

            DBConn objdbconnObj = new DBConn();
            // Only the Day part of the returned month-end value is stored.
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_MonthEndDateStatus = objdbconnObj.ReturnMonthendstatus(Convert.ToInt32(ddlMonth.SelectedValue.ToString()), Convert.ToInt32(ddlYear.SelectedValue.ToString())).Day;


        }
        else
        {
            // Without month/year mode, month and year are not stored and MonthYear is set to "N".
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_RecalculateAll = btnGetAttendanceRecordForRptMonth.Visible == true ? true : false;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_GroupId = GroupID.ToString();
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_EmpId = HdnEmp.Value == "" ? "" : HdnEmp.Value;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_UserAppType = cboUserAppType.SelectedValue;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_Status = hdnFilterCond.Value=="" ? cboStatus.SelectedValue : hdnFilterCond.Value;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_FromDate = txtFromDate.Text == "" ? "" : txtFromDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ToDate = txtToDate.Text == "" ? "" : txtToDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ApprFromDate = txtFromApprDate.Text == "" ? "" : txtFromApprDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ApprToDate = txtToApprDate.Text == "" ? "" : txtToApprDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_SortBy = cboGetRepType.SelectedValue;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_FromDate = txtFromDate.Text == "" ? "" : txtFromDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_ToDate = txtToDate.Text == "" ? "" : txtToDate.Text;
            BLL_HR_Report.FromHRHomeLeaveAdjustmentReport_MonthYear = "N";
        }
        //-------------------------------------------
    }

    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
    }

    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Redirects to the same URL as a fresh GET, so IsPostBack is false and Page_Load rebinds all
    /// defaults. Passing false lets the current response finish instead of ending it.
    /// </summary>
    protected void btnClear_Click(object sender, System.EventArgs e)
    {
        Response.Redirect(HttpContext.Current.Request.Url.ToString(), false);
    }

    /// <summary>
    /// UserNo is 0 without a session EmpId. ds is then replaced by BindCompany's result, and an
    /// empty table gets a 0/"N/A" row inserted at the top.
    /// </summary>
    public void BindUserCompany()
    {
        int UserNo = 0;
        if (Session["EmpId"] == null)
        {
            UserNo = 0;
        }
        else
        {
            UserNo = Convert.ToInt32(Session["EmpId"]);
        }

        DataSet ds = null;
        clsUserCompany objUserCompany = new clsUserCompany();
        ds = objUserCompany.GetUserCompanies(UserNo);
        clsEmpMstr objEmpMstr = new clsEmpMstr();
        ds = objEmpMstr.BindCompany();
        if (ds.Tables[0].Rows.Count <= 0)
        {
            DataRow dr = default(DataRow);
            dr = ds.Tables[0].NewRow();
            dr[0] = 0;
            dr[1] = "N/A";
            ds.Tables[0].Rows.InsertAt(dr, 0);
        }
    }

    /// <summary>
    /// Returns from the report viewer to the filter form without reloading any data.
    /// </summary>
    protected void btnBack_Click(object sender, System.EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }
}
