/*
 * Serves a multi-select lookup page: the CallFrom request value picks which query builder, mostly
 * on BridaFen.SearchData, configures SqlDataSource1 and which grid cell index, ColPosition, holds
 * the value a user picks. Page_Load redoes that setup on every request, applies a quick prefix
 * filter, and on first load records each result column's data type. The checkbox handlers keep
 * txtStr as a comma-delimited list of chosen values, and GridView1_DataBound re-ticks the rows
 * found in it after each bind. The search controls turn a column, its type and an operator into a
 * DataView filter expression through SetDataType and getFilterExpression, which btnSearch_Click
 * applies before rebinding.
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
using System.Text;
using SpineWorkFlow;
using Microsoft.VisualBasic;

public partial class GenericMultiSearch : System.Web.UI.Page
{
    /// <summary>
    /// Index of the grid cell whose text becomes a row's entry in txtStr; the GenericHR handling
    /// also reads the cell just before it. Page_Load sets it in each matching CallFrom branch,
    /// either by passing it by ref to a builder or by assigning it, and the checkbox and DataBound
    /// handlers read it afterwards. It is static, so its value belongs to the class rather than to
    /// one page instance.
    /// </summary>
    public static int ColPosition;

    /// <summary>
    /// Created on each load from the session's Provider value; in this page it is used only to read
    /// the configured search-window page size.
    /// </summary>
    private HRUserSetup.WebSetUp objHRUserSetup = null;

    /// <summary>
    /// Runs on every request, postbacks included, so SqlDataSource1 is configured again before any
    /// control event handler binds or filters the grid.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Cleared first so an error message from an earlier postback does not stay on screen.
            lblErrMsg.Text = "";
            // The CallFrom value is kept in a hidden field so the checkbox and DataBound handlers
            // can choose how to build a row's value; when the parameter is absent it holds an
            // empty string.
            hdnCallFrm.Value = Convert.ToString(Request["CallFrom"] == null ? "" : Request["CallFrom"]);
            // ReturnWebSetup has to run before SerachWinPagerSize is read, because the setting is
            // read off the loaded setup object.
            objHRUserSetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objHRUserSetup.ReturnWebSetup();
            // Conversion.Val takes the leading number of the text and gives 0 for empty or
            // non-numeric text, so the grid keeps its existing page size unless a positive size is
            // configured; "25" gives 25, "abc" gives 0.
            if (Conversion.Val(objHRUserSetup.SerachWinPagerSize == null ? "" : objHRUserSetup.SerachWinPagerSize) > 0)
            {
                GridView1.PageSize = Convert.ToInt32(Conversion.Val(objHRUserSetup.SerachWinPagerSize == null ? "" : objHRUserSetup.SerachWinPagerSize));
            }
            // The isEmployee flag is set before any branch runs so every builder called below sees
            // it: reqfor=HR gives 0, and any other or missing reqfor gives 1.
            if (Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) == "HR")
            {
                BridaFen.SearchData.isEmployee = 0;
            }
            else
            {
                BridaFen.SearchData.isEmployee = 1;
            }
            // The status items are added only on first load; their values A, C, L and All are the
            // ones EmployeeStatus and the EmpStatus branch select from mStatus, so those
            // selections need these items to exist.
            if (!IsPostBack)
            {
                drpEmpStatus.Items.Add(new ListItem("Web Active", "A"));
                drpEmpStatus.Items.Add(new ListItem("Current", "C"));
                drpEmpStatus.Items.Add(new ListItem("Left", "L"));
                drpEmpStatus.Items.Add(new ListItem("All", "All"));
                // Hidden by default; only the employee-list branches below, or
                // DisplayEmpStatusFilter, make the status drop-down and its label visible again.
                drpEmpStatus.Visible = false;
                Label11.Visible = false;
                // With mStatus present, the status is stored in hdnStatus and the reset buttons
                // are shown. When FilterCond also mentions empinfo.emp_code, checked
                // case-insensitively through ToLower, txtStr starts out holding F_EmpCode so those
                // rows come up ticked.
                if (Request["mStatus"] != null)
                {
                    hdnStatus.Value = Convert.ToString(Request["mStatus"] == null ? "" : Request["mStatus"]);
                    if (Request["F_EmpCode"] != null)
                    {
                        if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]).ToLower().Contains("empinfo.emp_code"))
                        {
                            txtStr.Text = Convert.ToString(Request["F_EmpCode"] == null ? "" : Request["F_EmpCode"]);
                        }
                    }
                    btnResetTop.Visible = btnResetBottom.Visible = true;
                }  
            }
            // Dispatch on CallFrom: each branch hands SqlDataSource1 by ref to one builder, which
            // configures it, and most then add one to ColPosition to reach the value column. If no
            // branch matches, nothing in this chain changes SqlDataSource1 or ColPosition.
            if (Request["CallFrom"] == "Grade")
            {
                // FilterCond is stored on SearchData before the builder call, so the builder reads
                // it from there rather than from a parameter. A missing or empty FilterCond sets
                // an empty string, which replaces any earlier condition.
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.GradeMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.GradeMasterFilterCond = "";
                }
                BridaFen.SearchData.GradeMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["CheckUserGrade"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Branch")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.BranchMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.BranchMasterFilterCond = "";
                }
                BridaFen.SearchData.BranchMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["CheckUserBranch"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "MacName")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.BranchMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.BranchMasterFilterCond = "";
                }
                BridaFen.SearchData.MacName(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["CheckUserBranch"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ExpenseHead")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.BranchMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.BranchMasterFilterCond = "";
                }
                BridaFen.SearchData.GetExpenseHead(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "AppraisalYear")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.BranchMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.BranchMasterFilterCond = "";
                }
                // Unlike the branches around it, AppraisalYear does not add one to ColPosition
                // after the builder call, so the value column is whatever index the builder
                // leaves.
                BridaFen.SearchData.AppraisalYear(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
            }
            else if (Request["CallFrom"] == "Department")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.DepartmentMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.DepartmentMasterFilterCond = "";
                }
                BridaFen.SearchData.DepartmentMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "DepartmentId")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.DepartmentMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.DepartmentMasterFilterCond = "";
                }
                BridaFen.SearchData.DepartmentMasterWithId(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Division")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.DivisionMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.DivisionMasterFilterCond = "";
                }
                BridaFen.SearchData.DivisionMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Category")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.CategoryMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.CategoryMasterFilterCond = "";
                }
                BridaFen.SearchData.CategoryMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Batch")
            {
                // Batch passes FilterCond straight to the builder as an argument instead of
                // storing it on SearchData first.
                BridaFen.SearchData.BatchMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Group")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.GroupMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.GroupMasterFilterCond = "";
                }
                BridaFen.SearchData.GroupMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ExpenseProject")
            {
                // Both reqfor paths make the same call. This builder takes no column index, so
                // ColPosition is fixed at 1 afterwards; the same pattern holds for BIK_ItemMaster
                // and OnboardHr.
                if (Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) == "HR")
                {
                    BridaFen.SearchData.GetProjectListReport(ref SqlDataSource1, Convert.ToString(Session["Provider"]), 0);
                }
                else
                {
                    BridaFen.SearchData.GetProjectListReport(ref SqlDataSource1, Convert.ToString(Session["Provider"]), 0);
                }
                ColPosition = 1;
            }
            else if (Request["CallFrom"] == "BIK_ItemMaster")
            {
                if (Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) == "HR")
                {
                    BridaFen.SearchData.getBIK_ItemMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]), 0);                   
                }
                else
                {
                    BridaFen.SearchData.getBIK_ItemMaster(ref SqlDataSource1, Convert.ToString(Session["Provider"]), 0);
                }
                ColPosition = 1;
            }
            else if (Request["CallFrom"] == "GroupAcc")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.GroupMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.GroupMasterFilterCond = "";
                }
                BridaFen.SearchData.GroupMasterWithGroupAcc(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Unit")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.UnitMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.UnitMasterFilterCond = "";
                }
                BridaFen.SearchData.UnitMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Desig")
            {
                BridaFen.SearchData.DesigMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Employee")
            {
                // EmployeeStatus runs before the builder so that, on first load, the status chosen
                // through mStatus is already selected when drpEmpStatus.SelectedValue is passed
                // in.
                EmployeeStatus();
                BridaFen.SearchData.EmployeeMaster(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, "", "", "");
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "EmployeeForAutoPunch")
            {
                EmployeeStatus();
                BridaFen.SearchData.GetEmployeeForAutoPunch(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, "", "");
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "ExpenseEmpMaster")
            {
                // No EmployeeStatus call here, so on first load SelectedValue is the list's first
                // item, A, whatever mStatus says.
                BridaFen.SearchData.ExpSelectedPeriodEmpMaster(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "Employee_Users")
            {
                EmployeeStatus();
                BridaFen.SearchData.Employee_Users_Master(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "AllModules")
            {
                BridaFen.SearchData.HODEmployeeListAllModules(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), Request["mStatus"]);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GenericHR")
            {
                // The first and last characters of Selected are removed before it is passed on;
                // for example ",12,15," becomes "12,15". An empty string is left as it is.
                string strSel = Request["Selected"];
                if (strSel != "") { strSel = strSel.Remove(0, 1); }
                if (strSel != "") { strSel = strSel.Remove(strSel.Length - 1, 1); }
                BridaFen.SearchData.GetHREmployees(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), strSel, false);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Timesheet_Employee")
            {
                EmployeeStatus();
                // For HR callers, rptType "2" turns on the day-wise flag, and the raw mStatus text
                // is passed rather than the drop-down value. Other callers get the HOD list for
                // the Timesheet module, limited through the session EmpCode.
                if (Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) == "HR")
                {
                    bool hrDaywise = false;
                    if (Convert.ToString(Request["rptType"] == null ? "" : Request["rptType"]) == "2")
                        hrDaywise = true;
                    BridaFen.SearchData.EmployeeMasterTimesheet(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), Convert.ToString(Request["mStatus"] == null ? "" : Request["mStatus"]), hrDaywise);
                    ColPosition++;
                    drpEmpStatus.Visible = true;
                    Label11.Visible = true;
                }
                else
                {
                    // The module enum is cast to its integer and sent as text; the HOD-list calls
                    // below follow the same pattern, each with its own module.
                    BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Timesheet).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                    ColPosition++;
                    DisplayEmpStatusFilter();
                }
            }
            else if (Request["CallFrom"] == "AttendanceEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.SwipeAlteration).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "SwipeRequestEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.SwipeRequest).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "ShortLeaveEmployee")
            {
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.WorkFromHome).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "CompensationRequestEmployee")
            {
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Compensation).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "ReqEmployee")
            {
                // Builds the comma-separated list of 16 request-module ids. The first id is
                // appended without a comma and each later one with a leading comma, so the string
                // has no leading or trailing comma.
                StringBuilder mWfid = new StringBuilder();
                mWfid.Append((int)WorkFlowRules.Modules.MissedPunchDesk);
                mWfid.Append("," + (int)WorkFlowRules.Modules.WorkFromHomeRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.CompensationRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.WithDrawalRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.CoffRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.ResignationRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.SalaryChangeRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.UpdationRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.TravelItenaryRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.AccessCardRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.MaintenanceDesk);
                mWfid.Append("," + (int)WorkFlowRules.Modules.BulkRosterRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.BulkShiftRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.DownloadDeskRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.TravelFormRequest);
                mWfid.Append("," + (int)WorkFlowRules.Modules.LoanRequest);
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeListForRequestDesk(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], mWfid.ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "AttenBasketEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.AttendenceBasket).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "PMSScoreCardEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Appraisal).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "ReinitializeAppraisal")
            {
                EmployeeStatus();
                BridaFen.SearchData.Apr_EmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Appraisal).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, false, Request["PeriodID"], Request["Approver"]);
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "OTRequestEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.OTRequest).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "OTEntryRequestEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.OTRequest).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "LeaveEnCashEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.LeaveEncash).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "LeaveEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.LeaveApp).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "TEEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.TourExpense).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "EmpStatus")
            {
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                // On first load, mStatus 1, 2 and 3 select C, L and A, and anything else, or no
                // mStatus, selects All. Later postbacks skip this, so a status the user picks is
                // kept and passed to the builder.
                if (!Page.IsPostBack)
                {
                    string Sts = Convert.ToString(Request["mStatus"] == null ? "" : Request["mStatus"]);                    
                    if (Sts == "1")
                    {
                        drpEmpStatus.SelectedValue = "C";
                    }
                    else if (Sts == "2")
                    {
                        drpEmpStatus.SelectedValue = "L";
                    }
                    else if (Sts == "3")
                    {
                        drpEmpStatus.SelectedValue = "A";
                    }
                    else
                    {
                        drpEmpStatus.SelectedValue = "All";
                    }
                }
                BridaFen.SearchData.EmpMastFilterWithStatus(ref ColPosition, ref SqlDataSource1, drpEmpStatus.SelectedValue, Request["FilterCond"], Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "WorkModule_Mast")
            {
                // This builder comes from SpineWorkFlow.WorkFlowRules rather than SearchData, but
                // it follows the same ref ColPosition and SqlDataSource1 pattern.
                SpineWorkFlow.WorkFlowRules.WorkModule_Mast(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GoalMaster")
            {
                BridaFen.SearchData.GoalMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GoalCategory")
            {
                BridaFen.SearchData.GoalCategoryMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "AppraisalPeriodFltrCond")
            {
                // Takes two separate conditions, FilterCond1 and FilterCond2, plus the current
                // employee from General.GetCurrentEmp, instead of a single FilterCond.
                BridaFen.SearchData.AppraisalPeriod(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond1"]==null?"":Request["FilterCond1"]), Convert.ToString(Request["FilterCond2"]==null?"":Request["FilterCond2"]), Convert.ToString(Session["Provider"]), General.GetCurrentEmp(), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "HREmployeeList")
            {
                EmployeeStatus();
                BridaFen.SearchData.EmployeeMaster(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, "", "", "");
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "EmpLoan")
            {
                BridaFen.SearchData.EmpLoanMasterList(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Request["FilterCond"]);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "VacancyCodeList")
            {
                CyleZa.VacancyMaster.FillVacancyCodelist(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "", Request["Emp_CodeHR"]);
                // Two is added here instead of one, so the value column sits two cells past the
                // index the vacancy builder leaves.
                ColPosition += 2;
            }
            else if (Request["CallFrom"] == "EmpWithoutShiftAllocation")
            {
                BridaFen.SearchData.EmpWithoutShiftAllocation(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GradeId")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.GradeMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.GradeMasterFilterCond = "";
                }
                BridaFen.SearchData.GradeMasterWithId(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["CheckUserGrade"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "BranchId")
            {
                if (Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]) != "")
                {
                    BridaFen.SearchData.BranchMasterFilterCond = Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]);
                }
                else
                {
                    BridaFen.SearchData.BranchMasterFilterCond = "";
                }
                BridaFen.SearchData.BranchMasterWithId(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Session["CheckUserBranch"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "EmployeeContactList")
            {
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.AttendenceBasket).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "EmpRetirementRptList")
            {
                EmployeeStatus();
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Reports).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "QueryRequestGroup")
            {
                BridaFen.SearchData.QueryRequestGroupMast(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "TraReqGrps")
            {
                BridaFen.SearchData.TravelRequestGroupMast(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Request["TraGrpFor"] == null ? "" : Request["TraGrpFor"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "TraCategories")
            {
                BridaFen.SearchData.TravelCategory(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), Convert.ToString(Request["grpids"] == null ? "" : Request["grpids"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "DiscussGroup")
            {
                // The index is set to 1 before the call because this builder, like the other
                // object-based ones below, does not take ColPosition; the increment then makes the
                // value column 2.
                ColPosition = 1;
                BrasaRo.DiscussGroup objDice = new BrasaRo.DiscussGroup();
                objDice.FillDiscussGroupMastListForGenericSearch(ref SqlDataSource1);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "PMSApprReportHOD")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.Appraisal).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "AprPeriodEmpListWithoutGoal")
            {
                ColPosition = 1;
                SynoDor.GoalMaster GoalMast = new SynoDor.GoalMaster();
                GoalMast.AprPeriodEmpListWithoutGoal(ref SqlDataSource1, Convert.ToString(Request["AprPeriod"] == null ? "" : Request["AprPeriod"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ConfirmReqAppliedByApr")
            {
                ColPosition = 1;
                BrasaRo.ConfirmationRequest objConf = new BrasaRo.ConfirmationRequest();
                objConf.ConfirmReqAppliedByApr(ref SqlDataSource1);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "PMSCategoryIds")
            {
                ColPosition = 1;
                SynoDor.AppraisalPeriod objapp = new SynoDor.AppraisalPeriod(Convert.ToString(Session["Provider"]));
                objapp.FillPMSCategoryIds(ref SqlDataSource1, "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "Users")
            {
                ColPosition = 1;
                DraroTro.Users users = new DraroTro.Users(Convert.ToString(Session["Provider"]));
                users.FillUsers(ref SqlDataSource1);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ShiftMaster")
            {
                ColPosition = 1;
                BridaFen.SearchData.ShiftMaster(ref ColPosition, ref SqlDataSource1, "", Convert.ToString(Session["Provider"]), 0, false);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ShiftMasterInPunch")
            {
                ColPosition = 1;
                BridaFen.SearchData.GetIsPunchesThoughUtiliyShift(ref ColPosition, ref SqlDataSource1, "", Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "SkillMaster")
            {
                BridaFen.SearchData.ShowSkillMaster(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "MISHR_EMP")
            {
                // Builds a condition that starts with " and ", so it reads as an extra clause:
                // employees for whom the session's empcode is an approver on a rule of the
                // AttendenceBasket work module. The condition is passed to EmployeeMaster in place
                // of FilterCond.
                StringBuilder strWorkflow = new StringBuilder();
                strWorkflow.Remove(0, strWorkflow.Length);
                strWorkflow.Append(" and empinfo.emp_code in ( ");
                strWorkflow.Append(" Select WorkFlow_EmpInfo.Emp_Code FROM WorkFlow_EmpInfo, WorkFlow_Rule ");
                strWorkflow.Append(" Where WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                strWorkflow.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=");
                strWorkflow.Append(Session["empcode"]);
                strWorkflow.Append(" And WorkFlow_Rule.WorkModule_ID=");
                strWorkflow.Append((int)SpineWorkFlow.WorkFlowRules.Modules.AttendenceBasket);
                strWorkflow.Append(")");

                drpEmpStatus.Visible = true;
                Label11.Visible = true;
                BridaFen.SearchData.EmployeeMaster(ref ColPosition, ref SqlDataSource1, strWorkflow.ToString(), Convert.ToString(Session["Provider"]), Convert.ToString(drpEmpStatus.SelectedValue), "", "", "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "RequestDeskEmp")
            {
                // Builds the same 16-id module list as the ReqEmployee branch, held in mWfid
                // before the call.
                string mWfid="";
                StringBuilder sb = new StringBuilder();
                sb.Append((int)WorkFlowRules.Modules.MissedPunchDesk);
                sb.Append("," + (int)WorkFlowRules.Modules.WorkFromHomeRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.CompensationRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.WithDrawalRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.CoffRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.ResignationRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.SalaryChangeRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.UpdationRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.TravelItenaryRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.AccessCardRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.MaintenanceDesk);
                sb.Append("," + (int)WorkFlowRules.Modules.BulkRosterRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.BulkShiftRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.DownloadDeskRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.TravelFormRequest);
                sb.Append("," + (int)WorkFlowRules.Modules.LoanRequest);
                mWfid = sb.ToString();
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeListForRequestDesk(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], mWfid, Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                ColPosition++;
                DisplayEmpStatusFilter();
            }
            else if (Request["CallFrom"] == "PMS_HODEmployeeList")
            {
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]), Convert.ToInt32(WorkFlowRules.Modules.Appraisal).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GetAllAppraisalPeriod")
            {
                ColPosition = 1;
                // Reset to 1 before the call, which may change it by ref; three is then added, so
                // the value column sits three cells past the index the builder leaves.
                BridaFen.SearchData.GetAllAppraisalPeriod(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond1"] == null ? "" : Request["FilterCond1"]), Convert.ToString(Session["Provider"]));
                ColPosition += 3;
            }
            else if (Request["CallFrom"] == "OnboardHr")
            {
                BridaFen.SearchData.getOnboardHr(ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                // Index 1 is the cell GridView1_RowDataBound hides for OnboardHr; hidden cells
                // keep their text, so values can still be read from it.
                ColPosition = 1;
            }
            else if (Request["CallFrom"] == "TrainingTrGroup")
            {
                BridaFen.SearchData.TrainingGroupListReports(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ExpenseReqEmployee")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Request["FilterCond"], Convert.ToInt32(WorkFlowRules.Modules.TourExpense).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
            }            
            else if (Request["CallFrom"] == "TravelHODEmployeeList")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]), Convert.ToInt32(WorkFlowRules.Modules.TravelForm).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "AltSwipeHODEmployeeList")
            {
                EmployeeStatus();
                BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]), Convert.ToInt32(WorkFlowRules.Modules.SwipeAlteration).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue, true, "");
                ColPosition++;
                drpEmpStatus.Visible = true;
                Label11.Visible = true;
            }
            else if (Request["CallFrom"] == "Assets")
            {
                BridaFen.SearchData.GetAssetList(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));              
                ColPosition++;
            }
            else if (Request["CallFrom"] == "FundExport")
            {
                string ctcId = Convert.ToString(Request["F_EmpCode"] == null ? "" : Request["F_EmpCode"]);
                BridaFen.SearchData.GetFundGroupDetails(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), ctcId);
                ColPosition++;
            }
            else if (Request["CallFrom"] == "GoalAchvSumAppPeriod")
            {
                BridaFen.SearchData.AppraisalPeriod(ref ColPosition, ref SqlDataSource1, "", "", Convert.ToString(Session["Provider"]), General.GetCurrentEmp(), "");
                // Fixed at 4 after the call, whatever value the builder left in ColPosition.
                ColPosition = 4;
            }
            else if (Request["CallFrom"] == "GoalAchvSumAppEmp")
            {
                // isEmployee is forced to 0 here whatever reqfor said. The employee codes for
                // PeriodId are wrapped as an EmpInfo.Emp_code IN (...) condition; when no codes
                // come back, no builder is called and the data source is not reconfigured, but
                // ColPosition is still incremented.
                BridaFen.SearchData.isEmployee = 0;
                string strApprEmp = BridaFen.SearchData.GetEmpCodeFromPeriod(Convert.ToString(Request["PeriodId"] == null ? "" : Request["PeriodId"]), Convert.ToString(Session["Provider"]));
                if (strApprEmp != "") 
                {
                    strApprEmp = " and EmpInfo.Emp_code in ( " + strApprEmp+ ")";
                    BridaFen.SearchData.EmployeeMaster(ref ColPosition, ref SqlDataSource1, strApprEmp, Convert.ToString(Session["Provider"]), "", "", "", "");
                }
                ColPosition++;
            }
            else if (Request["CallFrom"] == "HOD_GoalAchvSumAppEmp")
            {
                string strApprEmp = BridaFen.SearchData.GetEmpCodeFromPeriod(Convert.ToString(Request["PeriodId"] == null ? "" : Request["PeriodId"]), Convert.ToString(Session["Provider"]));
                if (strApprEmp != "")
                {
                    strApprEmp = " and EmpInfo.Emp_code in ( " + strApprEmp + ")";
                    BridaFen.SearchData.HODEmployeeList(ref ColPosition, ref SqlDataSource1, strApprEmp, Convert.ToInt32(WorkFlowRules.Modules.Appraisal).ToString(), Convert.ToString(Session["EmpCode"]), Convert.ToString(Session["Provider"]), "", true, "");
                }
                ColPosition++;
            }
            else if (Request["CallFrom"] == "JDName")
            {
                BridaFen.SearchData.GetJDNameMultiSelect(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "JobRoleMasterlist")
            {
                // jdfilter is decoded and then stripped of commas at both ends before use, so
                // ",3,4," becomes "3,4".
                string jd = Convert.ToString(SpineCommon.General.DecodeData(Request["jdfilter"] == null ? "" : Request["jdfilter"]));
                BridaFen.SearchData.GetRolesMultiSelect(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), jd.Trim(','));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "SkillsMasterlist")
            {
                string jd = Convert.ToString(General.DecodeData(Request["jdfilter"] == null ? "" : Request["jdfilter"]));
                BridaFen.SearchData.GetSkillsMultiSelect(ref ColPosition, ref SqlDataSource1, Convert.ToString(Session["Provider"]), jd.Trim(','));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "SurveyEmpStatus")
            {
                // The status drop-down stays hidden for survey lookups, and the builder is always
                // given "1" as its status instead of the drop-down value.
                drpEmpStatus.Visible = false;
                Label11.Visible = false;
                BridaFen.SearchData.EmpMastFilterForSurveyEmp(ref ColPosition, ref SqlDataSource1, "1", Request["FilterCond"], Convert.ToString(Session["Provider"]));
                ColPosition++;
            }
            else if (Request["CallFrom"] == "ECQASEmployeeList")
            {
                EmployeeStatus();
                // The status drop-down is made visible through DisplayEmpStatusFilter but then
                // disabled, so the status passed here cannot be changed on later postbacks.
                BridaFen.SearchData.ECQASEmployee(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]), Convert.ToInt32(WorkFlowRules.Modules.ECQAS), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                DisplayEmpStatusFilter();
                drpEmpStatus.Enabled = false;
                ColPosition++;
            }
            else if (Request["CallFrom"] == "EmpQASTrainingSheet")
            {
                if (Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) == "HR")
                {
                    BridaFen.SearchData.isEmployee = 0;
                }
                EmployeeStatus();
                // mWfid is parsed with Conversion.Val, so a missing or non-numeric value becomes
                // module 0.
                BridaFen.SearchData.QASEmployee(ref ColPosition, ref SqlDataSource1, Convert.ToString(Request["FilterCond"] == null ? "" : Request["FilterCond"]), Convert.ToInt32(Conversion.Val(Request["mWfid"] == null ? "" : Request["mWfid"])), Convert.ToString(Session["Provider"]), drpEmpStatus.SelectedValue);
                DisplayEmpStatusFilter();
                ColPosition++;
            }
            // Quick filter rebuilt on every load so paging and sorting postbacks keep it: the
            // chosen column is converted to text and matched as a prefix, with single quotes
            // doubled. For example, column Name and text O'Ne give Convert( Name,'System.String')
            // like 'O''Ne%'. btnSearch_Click, which runs after Page_Load, can replace it with the
            // operator-based expression.
            if (txtSearch.Text != "" && cboFields.Text != "")
            {
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Text
                                                  + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") +
                                                  "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            // Column types are read only on first load; postbacks do not rebuild drpDataType.
            if (!IsPostBack) { FilterSetting(); }

            // Asks the browser to call setScrolledPos after each response, including postbacks.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "setScrolledPos();", true);
        }
        catch (Exception ex)
        {
            // Any failure above ends the setup early and shows only its message; the grid then
            // uses whatever state SqlDataSource1 had reached.
            lblErrMsg.Text = ex.Message;
        }
    }
    /// <summary>
    /// Ticks or clears every row on the current page and updates txtStr to match. txtStr is kept in
    /// the form ",a,b,"; a leading comma is seeded first so every entry can be matched and added as
    /// ",value,". Entries from rows on other pages are left alone.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int intI = 0;
        CheckBox chkAll = null;
        CheckBox chkRow = null;
        string combinedNameVal = "";
        chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

        if (txtStr.Text == "")
        {
            txtStr.Text = ",";
        }

        for (intI = 0; intI < GridView1.Rows.Count; intI++)
        {
            chkRow = (CheckBox)GridView1.Rows[intI].FindControl("chkItem");
            chkRow.Checked = chkAll.Checked;

            // GoalMaster and OnboardHr values are HTML-decoded, trimmed, and have commas replaced
            // by "@@" so they never contain the list's separator. GenericHR joins the cell before
            // ColPosition and the ColPosition cell with "-", e.g. "101" and "Ann" give "101-Ann".
            // Other callers use the raw cell text.
            if (hdnCallFrm.Value == "GoalMaster" || hdnCallFrm.Value == "OnboardHr")
            {
                combinedNameVal = Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@");
            }
            else if (hdnCallFrm.Value == "GenericHR")
            {
                combinedNameVal = Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@");
            }
            else
            {
                combinedNameVal = GridView1.Rows[intI].Cells[ColPosition].Text;
            }

            // Matching with commas on both sides keeps "1" from matching inside ",11,"; a ticked
            // value is appended only if absent, and an unticked one is replaced by a single comma,
            // so ",1,2," minus 1 becomes ",2,".
            if (chkAll.Checked == true && !txtStr.Text.Contains("," + combinedNameVal + ","))
            {   txtStr.Text = txtStr.Text + combinedNameVal + ",";  }
            else
            {
                if (chkAll.Checked == false)
                {  txtStr.Text = txtStr.Text.Replace("," + combinedNameVal + ",", ","); }
            }
        }
        // If every entry was removed, only the seeded comma remains, and it is cleared so an empty
        // selection reads as an empty string.
        if (txtStr.Text == ",")
        {  txtStr.Text = ""; }
    }
    /// <summary>
    /// Scans the page's rows and acts on the first row whose checkbox disagrees with txtStr: a
    /// ticked row whose value is missing is appended, and an unticked row whose value is present is
    /// removed. The loop then stops, and rows that already agree are skipped. Values are built the
    /// same way as in chkAll_CheckedChanged.
    /// </summary>
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chk = null;
        for (int intI = 0; intI < GridView1.Rows.Count; intI++)
        {
            chk = (CheckBox)GridView1.Rows[intI].FindControl("chkItem");
            string str = null;

            if (chk.Checked == true)
            {
                if (hdnCallFrm.Value == "GoalMaster" || hdnCallFrm.Value == "OnboardHr")
                {
                    // An empty list is started with the leading and trailing commas, e.g. ",X,",
                    // so later Contains and Replace checks can use the comma-wrapped form.
                    if (txtStr.Text == "")
                    {
                        txtStr.Text = "," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",";
                        break;
                    }
                    else
                    {
                        if (!txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@")
                                        + ","))
                        {
                            txtStr.Text = txtStr.Text + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",";
                            break;
                        }
                    }
                }
                else if (hdnCallFrm.Value == "GenericHR")
                {
                    if (txtStr.Text == "")
                    {
                        txtStr.Text = "," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",";
                        break;
                    }
                    else
                    {
                        if (!txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text) + ","))
                        {
                            txtStr.Text = txtStr.Text + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text) + ",";
                            break;
                        }
                    }
                }
                else
                {
                    if (txtStr.Text == "")
                    {
                        txtStr.Text = "," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",";
                        break;
                    }
                    else
                    {
                        if (!txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ","))
                        {
                            txtStr.Text = txtStr.Text + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",";
                            break;
                        }
                    }
                }
            }
            else
            {
                if (chk.Checked == false)
                {
                    if (hdnCallFrm.Value == "GoalMaster" || hdnCallFrm.Value == "OnboardHr")
                    {
                        if (txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ","))
                        {
                            if (txtStr.Text != "")
                            {
                                // After the removal, a list left holding only "," is cleared; for
                                // example ",X," minus X leaves ",", which becomes "".
                                txtStr.Text = txtStr.Text.Replace("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",", ",");
                                if (txtStr.Text.Length == 1)
                                {
                                    if (txtStr.Text.Substring(0, 1) == ",")
                                    { txtStr.Text = ""; }
                                }
                                break;
                            }
                        }
                    }
                    else if (hdnCallFrm.Value == "GenericHR")
                    {
                        if (txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ","))
                        {
                            if (txtStr.Text != "")
                            {
                                txtStr.Text = txtStr.Text.Replace("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",", ",");
                                if (txtStr.Text.Length == 1) { if (txtStr.Text.Substring(0, 1) == ",") { txtStr.Text = ""; } }
                                break;
                            }
                        }
                    }
                    else
                    {
                        if (txtStr.Text.Contains("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ","))
                        {
                            if (txtStr.Text != "")
                            {
                                txtStr.Text = txtStr.Text.Replace("," + Server.HtmlDecode(GridView1.Rows[intI].Cells[ColPosition].Text).Trim().Replace(",", "@@") + ",", ",");
                                if (txtStr.Text.Length == 1) { if (txtStr.Text.Substring(0, 1) == ",") { txtStr.Text = ""; } }
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Sorts the data by the column chosen in cboFields, in the direction set by chkSortDesc, and
    /// clears the search text.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.Sort(cboFields.Text, chkSortDesc.Checked == true ? System.Web.UI.WebControls.SortDirection.Descending : System.Web.UI.WebControls.SortDirection.Ascending);
        txtSearch.Text = "";
    }
    /// <summary>
    /// Runs after every bind. txtStr is split on commas with empty entries dropped, so ",A,B,"
    /// gives A and B, and each row whose value matches an entry is ticked. The header checkbox is
    /// ticked only when the number of matches equals the number of rows on the page.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        string[] strSplit1 = new string[] { "," };
        string[] SelectedIndex = txtStr.Text.Split(strSplit1, StringSplitOptions.RemoveEmptyEntries);
        int intChkCount = 0;
        string combinedNameVal = "";

        #region NoData
        // With no rows there is no data to re-tick, so only the "Details not available." message
        // is shown.
        if (GridView1.Rows.Count == 0)
        {
            Label1.Visible = true;
            Label1.Text = "Details not available.";
        }
        #endregion NoData
        else
        {
            Label1.Visible = false;
            Label1.Text = "";
            #region PageLoad
            // The field list is filled here, on first load, because GridView1.HeaderRow and its
            // captions exist only once the grid has been bound.
            if (!IsPostBack)
            {
                FillCombo();
            }
            #endregion PageLoad

            #region SelectedRow
            // This region is used to make displayed values default as checked
            if (txtStr.Text != "")
            {
                if (SelectedIndex.Length > 0)
                {
                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        for (int j = 0; j < SelectedIndex.Length; j++)
                        {
                            // Row values are built exactly as the checkbox handlers build them, so
                            // a row matches the entry it added to txtStr.
                            if (hdnCallFrm.Value == "GoalMaster" || hdnCallFrm.Value == "OnboardHr")
                            {
                                combinedNameVal = Server.HtmlDecode(GridView1.Rows[i].Cells[ColPosition].Text).Trim().Replace(",", "@@");
                            }
                            else if (hdnCallFrm.Value == "GenericHR")
                            {
                                combinedNameVal = Server.HtmlDecode(GridView1.Rows[i].Cells[ColPosition - 1].Text + "-" + GridView1.Rows[i].Cells[ColPosition].Text).Trim().Replace(",", "@@");
                            }
                            else
                            {
                                combinedNameVal = GridView1.Rows[i].Cells[ColPosition].Text;
                            }

                            if (SelectedIndex[j] == combinedNameVal)
                            {
                                CheckBox chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                                intChkCount = intChkCount + 1;
                                chk.Checked = true;
                            }
                        }
                    }
                    CheckBox chkAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
                    if (intChkCount == GridView1.Rows.Count)
                    { chkAll.Checked = true; }
                    else
                    { chkAll.Checked = false; }
                }
            }
            #endregion SelectedRow
        }

    }
    #region SearchData

    /// <summary>
    /// Replaces the data source filter with the typed expression from getFilterExpression, or
    /// clears it when the search box is empty, then rebinds. If building or applying the filter
    /// throws, the filter is cleared and the rebind is skipped.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            #region Search

            if (txtSearch.Text != "")
            {
                SqlDataSource1.FilterExpression = getFilterExpression();
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            #endregion Search

            GridView1.DataBind();
        }
        catch (Exception)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
    //Fill Combo box
    private void FillCombo()
    {
        int intI = 0;

        cboFields.Items.Clear();

        if (GridView1.HeaderRow.Cells.Count > 0)
        {
            for (intI = 0; intI < GridView1.HeaderRow.Cells.Count; intI++)
            {
                if (GridView1.HeaderRow.Cells[intI].Text != "" && Convert.ToBoolean(GridView1.HeaderRow.Cells[intI].Visible))
                {
                    if (Request["CallFrom"] == "OnboardHr")
                    {
                        if (GridView1.HeaderRow.Cells[intI].Text == "Employee Code")
                        {
                            cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "emp_T_code"));
                        }
                        if (GridView1.HeaderRow.Cells[intI].Text == "Employee Name")
                        {
                            cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "Emp_name"));
                        }
                        // For OnboardHr, header cell 1 is tried as the default selection and the
                        // operator list is refreshed on every matching header cell.
                        cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
                        SetDataType();
                    }
                    else if (Request["CallFrom"] == "Assets")
                    {
                        if (GridView1.HeaderRow.Cells[intI].Text == "Asset Name")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "ArticleName"));
                            }
                            if (GridView1.HeaderRow.Cells[intI].Text == "Asset Code")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "AssetCode"));
                            }
                            if (GridView1.HeaderRow.Cells[intI].Text == "Serial Number")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "AssetSrNo"));
                            }
                            if (GridView1.HeaderRow.Cells[intI].Text == "Purchase Date")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "AssetPurchaseDt"));
                            }
                            if (GridView1.HeaderRow.Cells[intI].Text == "Cost")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "AssetCost"));
                            }
                            if (GridView1.HeaderRow.Cells[intI].Text == "Market Value")
                            {
                                cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[intI].Text, "AssetMktVal"));
                            }
                    }
                    else
                    {
                        cboFields.Items.Add(GridView1.HeaderRow.Cells[intI].Text);
                        cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
                    }
                }
            }
            // When header cell 1 has visible text, it becomes the final default search field.
            if (GridView1.HeaderRow.Cells[1].Text != "" && Convert.ToBoolean(GridView1.HeaderRow.Cells[1].Visible))
            {
                cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
            }
        }
    }
    #endregion

    //It handle the Paging Event
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging re-runs the search so the typed filter is rebuilt before the new page is bound.
        btnSearch_Click(null, null);
    }

    //Row Data Bound Event
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int intI = 0;

        if (Request["CallFrom"] == "Employee")
        {
            if (e.Row.RowIndex == -1)
            {
                for (intI = 0; intI < e.Row.Cells.Count; intI++)
                {
                    // Employee hides the header whose caption is "code" and then hides cell 2 of
                    // every data row, so the code column is expected at index 2; Batch does the
                    // same for "batchid".
                    switch (e.Row.Cells[intI].Text.ToLower())
                    {
                        case "code":
                            e.Row.Cells[intI].Visible = false;
                            break;
                    }
                }
            }
            else
            {
                if ((e.Row.RowIndex > -1))
                {
                    e.Row.Cells[2].Visible = false;
                }
            }
        }

        if (Request["CallFrom"] == "Batch")
        {
            if (e.Row.RowIndex == -1)
            {
                for (intI = 0; intI < e.Row.Cells.Count; intI++)
                {
                    switch (e.Row.Cells[intI].Text.ToLower())
                    {
                        case "batchid":
                            e.Row.Cells[intI].Visible = false;
                            break;
                    }
                }
            }
            else
            {
                if ((e.Row.RowIndex > -1))
                {
                    e.Row.Cells[2].Visible = false;
                }
            }
        }
        if (Request["CallFrom"] == "OnboardHr")
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // OnboardHr hides cell 1 in header and data rows and renames headers 2 and 3 to
                // the captions FillCombo maps to emp_T_code and Emp_name.
                e.Row.Cells[1].Visible = false;

            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[2].Text = "Employee Code";
                e.Row.Cells[3].Text = "Employee Name";
            }
        }
        if (Request["CallFrom"] == "GoalAchvSumAppPeriod")
        {            
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Width = 70;
                e.Row.Cells[2].Width = 70;                 
            }
        }
        if (Request["CallFrom"] == "Assets")
        {
           if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                // Assets hides cell 2 and gives the header cells the captions FillCombo maps to
                // the asset column names.
                e.Row.Cells[2].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[1].Text = "Asset Name";
                e.Row.Cells[3].Text = "Asset Code";
                e.Row.Cells[4].Text = "Serial Number";
                e.Row.Cells[5].Text = "Purchase Date";
                e.Row.Cells[6].Text = "Cost";
                e.Row.Cells[7].Text = "Market Value";
            }
        }
        else
        {
            if (e.Row.RowIndex == -1)
            {
                for (intI = 0; intI < e.Row.Cells.Count; intI++)
                {
                    try
                    {
                        // Headers whose caption ends in "_id", ignoring case, are hidden; a
                        // caption shorter than three characters throws in Substring, and the
                        // exception is swallowed, so that column stays visible.
                        if (e.Row.Cells[intI].Text.ToLower().Substring(e.Row.Cells[intI].Text.Length - 3, 3) == "_id")
                        {
                            e.Row.Cells[intI].Visible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else
            {
                if ((e.Row.RowIndex > -1))
                {
                    for (intI = 0; intI < e.Row.Cells.Count; intI++)
                    {
                        // Cells holding a midnight time such as "12:00:00 AM" are reformatted with
                        // FormatDate format 6; cells that fail to format keep their text.
                        if (e.Row.Cells[intI].Text.Contains("12:00:00 AM"))
                        {
                            try
                            {
                                e.Row.Cells[intI].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[intI].Text, 6);
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    // Data cells are hidden by their header's caption, read from
                    // GridView1.HeaderRow, so they line up with the header cells hidden above.
                    for (intI = 0; intI < GridView1.HeaderRow.Cells.Count; intI++)
                    {
                        try
                        {
                            if (GridView1.HeaderRow.Cells[intI].Text.ToLower().Substring(GridView1.HeaderRow.Cells[intI].Text.Length - 3, 3) == "_id")
                            {
                                e.Row.Cells[intI].Visible = false;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // For GetAllAppraisalPeriod, header cells 1 and 2 are given a width of 70.
            if (Request["CallFrom"] == "GetAllAppraisalPeriod")
            {
                e.Row.Cells[1].Width = 70;
                e.Row.Cells[2].Width = 70;
            }
        }        
    }

    /// <summary>
    /// A new field clears the search text and filter, sorts by that field, and rebuilds the
    /// operator list for its data type.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        SqlDataSource1.FilterExpression = "";
        GridView1.Sort(cboFields.Text, chkSortDesc.Checked == true ? System.Web.UI.WebControls.SortDirection.Descending : System.Web.UI.WebControls.SortDirection.Ascending);
        SetDataType();
    }
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The theme is set in PreInit because ASP.NET accepts Page.Theme changes only up to this
        // stage.
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Shows every row at once, or turns paging back on with five rows per page. Page_Load sets
    /// PageSize again on each request when a positive search-window size is configured.
    /// </summary>
    protected void chkPages_CheckedChanged(object sender, EventArgs e)
    {
        if (chkPages.Checked)
        {
            GridView1.AllowPaging = false;
        }
        else
        {
            GridView1.AllowPaging = true;
            GridView1.PageSize = 5;
        }

        GridView1.DataBind();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Changing the search text runs the same search as the button.
        btnSearch_Click(null, null);
    }
    protected void chkSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        // Re-sorts only when the grid has rows, using the field chosen in cboFields.
        if (GridView1.Rows.Count > 0)
        {
            GridView1.Sort(cboFields.Text, chkSortDesc.Checked == true ? System.Web.UI.WebControls.SortDirection.Descending : System.Web.UI.WebControls.SortDirection.Ascending);
        }
    }

    /// <summary>
    /// Reads the column types without showing data: the "1=2" filter matches no row, so the table
    /// keeps only the columns. Each column becomes an item whose text is the type name and whose
    /// value is the column name. The filter is then cleared, and any exception leaves the list as
    /// it was.
    /// </summary>
    private void FilterSetting()
    {
        //Fill Oprator
        try
        {
            SqlDataSource1.FilterExpression = "1=2";
            // Casting the Select result to a DataView relies on the source returning a DataView,
            // which is what lets FilterExpression apply.
            DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            DataTable dtData = dv.ToTable();

            DataTable dtDatatype = new DataTable();
            dtDatatype.Columns.Add("ColName");
            dtDatatype.Columns.Add("DataType");
            if (dtData != null)
            {
                for (int i = 0; i < dtData.Columns.Count; i++)
                {
                    DataRow dr = dtDatatype.NewRow();
                    dr["ColName"] = dtData.Columns[i].ColumnName;
                    // The Type is stored in a string column, so it is kept as its full name, such
                    // as System.Int32, which SetDataType compares against.
                    dr["DataType"] = dtData.Columns[i].DataType;
                    dtDatatype.Rows.Add(dr);
                }
            }

            SqlDataSource1.FilterExpression = "";
            drpDataType.DataSource = dtDatatype;
            drpDataType.DataTextField = "DataType";
            drpDataType.DataValueField = "ColName";
            drpDataType.DataBind();
            SetDataType();
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Selects the type entry whose value is the column chosen in cboFields, then fills the
    /// operator list by its type name. Every "System.Int..." type gets =, &lt;, &lt;=, &gt;, &gt;=
    /// plus Multi Select; Decimal and DateTime get only the comparisons; String gets the pattern
    /// operators plus Multi Select; any other type, such as System.Double, gets only "=".
    /// </summary>
    private void SetDataType()
    {
        drpDataType.SelectedValue = cboFields.SelectedValue;
        drpOperator.Items.Clear();
        if (drpDataType.SelectedItem.Text.Contains("System.Int") || drpDataType.SelectedItem.Text == "System.Decimal" || drpDataType.SelectedItem.Text == "System.DateTime")
        {
            drpOperator.Items.Add("=");
            drpOperator.Items.Add("<");
            drpOperator.Items.Add("<=");
            drpOperator.Items.Add(">");
            drpOperator.Items.Add(">=");
            if (drpDataType.SelectedItem.Text.Contains("System.Int"))
            {
                drpOperator.Items.Add("Multi Select");
            }
        }
        else if (drpDataType.SelectedItem.Text == "System.String")
        {
            drpOperator.Items.Add("Like");
            drpOperator.Items.Add("Starts With");
            drpOperator.Items.Add("Ends With");
            drpOperator.Items.Add("Not Like");
            drpOperator.Items.Add("Multi Select");
        }
        else
        {
            drpOperator.Items.Add("=");
        }
    }

    /// <summary>
    /// Builds a DataView filter from the chosen column, operator and search text, following the
    /// type name in drpDataType. Any type or text that no branch handles, such as a DateTime with
    /// text that is not a date, yields an empty string, which leaves the data unfiltered.
    /// </summary>
    private string getFilterExpression()
    {
        string strExpression = "";
        if (drpDataType.SelectedItem.Text.Contains("System.Int") || drpDataType.SelectedItem.Text == "System.Decimal")
        {
            if (drpOperator.SelectedValue == "Multi Select")
            {
                string strIds = string.Empty;
                string[] arrId;
                // Multi Select splits on commas when any are present, otherwise on spaces,
                // dropping empty entries; "1, 2,3" gives Col IN (1,2,3). With no entries,
                // LastIndexOf returns -1 and Remove throws, which btnSearch_Click catches by
                // clearing the filter.
                if (txtSearch.Text.Trim().Contains(","))
                    arrId = txtSearch.Text.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                else
                    arrId = txtSearch.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < arrId.Length; i++)
                {
                    strIds += arrId[i].Trim() + ",";
                }
                strIds = strIds.Remove(strIds.LastIndexOf(','), 1);
                strExpression = cboFields.SelectedValue + " IN (" + strIds + ")";
            }
            else
            {
                // A numeric comparison places the text as typed after the operator, e.g. Col >=
                // 10.
                strExpression = cboFields.SelectedValue + " " + drpOperator.SelectedValue + " " + txtSearch.Text.Trim();
            }
        }
        else if (drpDataType.SelectedItem.Text == "System.DateTime" && Information.IsDate(txtSearch.Text.Trim()))
        {
            // Dates are enclosed in # marks, the DataView filter syntax for date literals, and run
            // only when Information.IsDate accepts the trimmed text.
            strExpression = cboFields.SelectedValue + " " + drpOperator.SelectedValue + " #" + txtSearch.Text + "#";
        }
        else if (drpDataType.SelectedItem.Text == "System.String")
        {
            // Single quotes are doubled so the text stays inside its quoted literal. Like and Not
            // Like wrap the text in % on both sides, Starts With adds % after, and Ends With adds
            // % before.
            string searchText = txtSearch.Text.Trim().Replace("'", "''");
            if (drpOperator.SelectedValue == "Like")
            {
                strExpression = cboFields.SelectedValue + " Like '%" + searchText + "%'";
            }
            else if (drpOperator.SelectedValue == "Not Like")
            {
                strExpression = cboFields.SelectedValue + " Not Like '%" + searchText + "%'";
            }
            else if (drpOperator.SelectedValue == "Starts With")
            {
                strExpression = cboFields.SelectedValue + " Like '" + searchText + "%'";
            }
            else if (drpOperator.SelectedValue == "Ends With")
            {
                strExpression = cboFields.SelectedValue + " Like '%" + searchText + "'";
            }
            else if (drpOperator.SelectedValue == "Multi Select")
            {
                string strIds = string.Empty;
                string[] arrId;
                if (txtSearch.Text.Trim().Contains(","))
                    arrId = txtSearch.Text.Trim().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                else
                    arrId = txtSearch.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < arrId.Length; i++)
                {
                    // Each string entry is quoted and has its quotes doubled, so "a b" gives Col
                    // IN ('a','b').
                    strIds += "'" + arrId[i].Trim().Replace("'", "''") + "',";
                }
                strIds = strIds.Remove(strIds.LastIndexOf(','), 1);
                strExpression = cboFields.SelectedValue + " IN (" + strIds + ")";
            }
        }
        return strExpression;
    }

    protected void drpOperator_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the operator re-runs the search with the current text.
        btnSearch_Click(null, null);
    }

    protected void drpEmpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the status re-runs the search; Page_Load has already rebuilt the data source
        // with the new SelectedValue before this handler runs.
        btnSearch_Click(null, null);
    }

    /// <summary>
    /// Shows the status drop-down only for the callers named here. Callers such as ReqEmployee and
    /// RequestDeskEmp call it without being named, so for them it leaves the drop-down hidden.
    /// </summary>
    private void DisplayEmpStatusFilter()
    {
        if ((Request["CallFrom"] == "Timesheet_Employee" && Convert.ToString(Request["reqfor"] == null ? "" : Request["reqfor"]) != "HR")
                        || (Request["CallFrom"] == "LeaveEmployee") || (Request["CallFrom"] == "EmployeeContactList")
                        || (Request["CallFrom"] == "LeaveEnCashEmployee") || (Request["CallFrom"] == "AttendanceEmployee")
                        || (Request["CallFrom"] == "SwipeRequestEmployee") || (Request["CallFrom"] == "Timesheet_Employee")
                        || (Request["CallFrom"] == "OTEntryRequestEmployee") || (Request["CallFrom"] == "OTRequestEmployee")
                        || (Request["CallFrom"] == "TEEmployee") || (Request["CallFrom"] == "PMSApprReportHOD")
                        || (Request["CallFrom"] == "PMSScoreCardEmployee") || (Request["CallFrom"] == "CompensationRequestEmployee") || (Request["CallFrom"] == "AttenBasketEmployee") || (Request["CallFrom"] == "ReinitializeAppraisal")
                        || (Request["CallFrom"] == "ECQASEmployeeList")
                        || (Request["CallFrom"] == "EmpQASTrainingSheet")
                        )
        {
            drpEmpStatus.Visible = true;
            Label11.Visible = true;
        }
    }

    //drp filter status while loading
    private void EmployeeStatus()
    {
        if (!Page.IsPostBack)
        {
            if (Request["mStatus"] != null)
            {
                string Sts = Convert.ToString(Request["mStatus"] == null ? "" : Request["mStatus"]);
                hdnStatus.Value = Sts;
                if (Sts == "1")
                {
                    drpEmpStatus.SelectedValue = "C";
                }
                else if (Sts == "2")
                {
                    drpEmpStatus.SelectedValue = "L";
                }
                else if (Sts == "3")
                {
                    drpEmpStatus.SelectedValue = "A";
                }
                else
                {
                    drpEmpStatus.SelectedValue = "All";
                }
            } 
        }
    }
}
