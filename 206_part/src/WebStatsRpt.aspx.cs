/*
 * Runs a web statistics report page: the user picks a report type, a date range, a module and
 * organisational filters, and the page turns them into a SQL condition fragment, fetches visit or
 * employee data, and shows the result in a local RDLC report. Client-side pickers write
 * comma-separated codes into hidden fields. Their ValueChanged postbacks copy these codes into
 * visible text boxes and rebuild hdnFilterCond through GetFilterCondition. btnView_Click reads the
 * text boxes again, loads data through ESSDataFilter, turns visited URLs into menu breadcrumbs,
 * reduces rows per report type and binds the ReportViewer. MultiView1 switches between the
 * selection view (index 0) and the report view (index 1), and all state between requests lives in
 * controls rather than fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Configuration;
using SpineCommon;
using BridaFen;

public class ADM_WebStatsRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected DropDownList drpReportType;
    protected Label lblFromDate;
    protected TextBox txtFromDt;
    protected AjaxControlToolkit.CalendarExtender FromDt_CalendarExtender;
    protected Label lblToDate;
    protected TextBox txtToDt;
    protected AjaxControlToolkit.CalendarExtender ToDt_CalendarExtender;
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
    protected RadioButtonList rdoEmp;
    protected Label Label10;
    protected TextBox lEmployee;
    protected Label lblHOD;
    protected TextBox txtHOD;
    protected ImageButton imgHOD;
    protected Label lblModule;
    protected DropDownList drpModule;
    protected CheckBox chkGetReportFromArchiveData;
    protected Button btnView;
    protected Button btnClear;
    protected View SelectionView;
    protected Label lblTotalRecords;
    protected Button btnBack;
    protected ReportViewer ReportViewer1;
    protected View ReportView;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnEmp;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdndbtype;
    protected HiddenField hdnCallFrm;
    protected HiddenField hdnChkHODLogin;
    protected HiddenField hdnHOD;
    protected HiddenField hdnHODCaption;
    protected HiddenField hdnEmpStatus;
    protected HiddenField hdnMngStatus;
    protected HiddenField HdnCompany;
    protected HiddenField hdnFilterCond0;
    protected HtmlTable table1;
    protected UpdatePanel UpdatePanel1;
    protected UpdateProgress UpdateProgress1;

    /// <summary>
    /// Both helpers are created fresh in Page_Load (first request only) and in btnView_Click. A new
    /// page instance serves each request, so they are null on any postback until one of those
    /// methods assigns them.
    /// </summary>
    private ESSDataFilter objESSDataFilter = null;
    private HomePageComp objHpcomp = null;

    #endregion
    #region Protected Properties

    /// <summary>
    /// Gives typed access to the request's profile by casting Context.Profile. The cast throws if
    /// the configured profile is of another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Gives typed access to the running application object by casting Context.ApplicationInstance.
    /// </summary>
    protected new AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return (AlreRex.MvcApplication)this.Context.ApplicationInstance;
        }
    }
    #endregion
    #region Events Handlers

    /// <summary>
    /// Clears both message labels on every request. On the first request it checks the current
    /// employee, roles and page access, fills the report-type and module lists, and sets HOD
    /// visibility, the default dates and the employee status. Any exception is stored in
    /// GlobalFunctions.gException and the user is redirected to the error page with endResponse
    /// false, so the rest of the page lifecycle still runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        try
        {
            if (!IsPostBack)
            {
                General.GetCurrentEmp();
                General.ValidateRoleEmp("2,3,18");
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

                // A "hr" marker here makes GetFilterCondition append the session AllowALL and
                // RestrictALL clauses to every filter it builds.
                if (General.ApplyGRBR_Restriction())
                {
                    hdnCallFrm.Value = "hr";
                }
                
                // A result of 0 returns from Page_Load entirely, so the report types, module list,
                // default dates and HOD caption are not set for this request.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                // The values L, A, I, AM and IM are compared throughout btnView_Click and
                // drpReportType_SelectedIndexChanged to choose the data source, the RDLC file and
                // the report parameters.
                drpReportType.Items.Clear();
                drpReportType.Items.Add(new ListItem("Web Statistics List Report", "L"));
                drpReportType.Items.Add(new ListItem("Active Employees Report", "A"));
                drpReportType.Items.Add(new ListItem("Non Active Employees Report", "I"));
                drpReportType.Items.Add(new ListItem("Active Mobile Login List", "AM"));
                drpReportType.Items.Add(new ListItem("Non Active Mobile Login List", "IM"));
                objHpcomp = new HomePageComp();
                hdndbtype.Value = objHpcomp.dbType.ToString();
                objESSDataFilter = new ESSDataFilter(Convert.ToString(Session["Provider"]));
                DataTable dtTopMenu = objESSDataFilter.getMenu_Info("");
                if (dtTopMenu != null)
                {
                    // Keeps only rows with a non-empty TopMenuId, so the module list is bound only
                    // from those rows.
                    dtTopMenu.DefaultView.RowFilter = "TopMenuId<>''";
                    if (dtTopMenu.DefaultView.Count > 0)
                    {
                        drpModule.DataSource = dtTopMenu.DefaultView;
                        drpModule.DataTextField = "menu_title";
                        drpModule.DataValueField = "TopMenuId";
                        drpModule.DataBind();
                    }
                }
                // The blank entry at index 0 means no module is chosen. It is inserted even when
                // nothing was bound, so the list always has at least this item. For A, I, AM and
                // IM reports, a blank module sends btnView_Click down the employee-list path.
                drpModule.Items.Insert(0, "");

                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                // Kept as the strings "true" and "false" because later code compares the string
                // and passes it unchanged as the ShowHOD report parameter.
                hdnChkHODLogin.Value = (objEssData.ChkHODLogin ? "true" : "false");
                if (hdnChkHODLogin.Value == "true")
                {
                    lblHOD.Visible = true;
                    txtHOD.Visible = true;
                    imgHOD.Visible = true;
                }
                else
                {
                    lblHOD.Visible = false;
                    txtHOD.Visible = false;
                    imgHOD.Visible = false;
                }                

                lblFromDate.Text = "From Date *";
                lblToDate.Text = "To Date *";

                // Both dates default to today, formatted with the same FormatDate code 6 used
                // wherever this page writes a date.
                txtFromDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);
                txtToDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);

                // To set current employee status.
                rdoEmp.Items[1].Selected = true;
                // Both status hidden fields start at "1", the same value btnClear_Click later
                // restores through rdoEmp.
                hdnMngStatus.Value = hdnEmpStatus.Value = "1";

                // Index 0 is SelectionView, where filters are chosen. btnView_Click switches to
                // index 1 only when there are rows to show.
                MultiView1.ActiveViewIndex = 0;
            }
            // Runs on postbacks too, so lblHOD always shows the current General.HODCaption, and
            // hdnHODCaption is available for the report column headers.
            hdnHODCaption.Value = General.HODCaption;
            lblHOD.Text = hdnHODCaption.Value;
        }
        catch
            (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Sets the theme in PreInit because ASP.NET only accepts a change to Page.Theme up to this
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// SetEmpStatusRDB receives HdnEmp, rdoEmp and hdnEmpStatus by reference to match the status
    /// radio to the chosen employees. The comma list is then copied into lEmployee, with one
    /// trailing comma and one leading comma removed. For example, ",E01,E02," becomes "E01,E02". A
    /// value of just "," becomes empty and returns before hdnFilterCond is rebuilt.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmployee.Text = HdnEmp.Value;
        if (lEmployee.Text != "")
        {
            if (lEmployee.Text.Substring(lEmployee.Text.Length - 1, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(0, lEmployee.Text.Length - 1);
                if (lEmployee.Text == "")
                {
                    return;
                }
            }

            if (lEmployee.Text.Substring(0, 1) == ",")
            {
                lEmployee.Text = lEmployee.Text.Substring(1, lEmployee.Text.Length - 1);
            }
        }

        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void hdnHOD_ValueChanged(object sender, EventArgs e)
    {
        // The picker's value can carry a "_$_" separator, and only the part before the first one
        // is kept. For example, "M01,M02,_$_Names" keeps "M01,M02,". hdnHOD keeps its trailing
        // comma; only txtHOD is trimmed. hdnFilterCond is not rebuilt here because btnView_Click
        // reads txtHOD directly.
        string[] splitWord = new string[] { "_$_" };
        string[] strManager = hdnHOD.Value.Split(splitWord, StringSplitOptions.None);

        hdnHOD.Value = strManager[0];
        txtHOD.Text = hdnHOD.Value;
        if (txtHOD.Text != "")
        {
            if (txtHOD.Text.Substring(txtHOD.Text.Length - 1, 1) == ",")
            {
                txtHOD.Text = txtHOD.Text.Substring(0, txtHOD.Text.Length - 1);
                if (txtHOD.Text == "")
                {
                    return;
                }
            }

            if (txtHOD.Text.Substring(0, 1) == ",")
            {
                txtHOD.Text = txtHOD.Text.Substring(1, txtHOD.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Builds the report data in one of two ways. An employee list comes straight from
    /// getActiveInActiveEmpForWebstatRpt when an A, I, AM or IM report has no module. Otherwise,
    /// raw visit rows from getWebStats are mapped to menu breadcrumbs in dtcomp and then reduced by
    /// report type. The resulting dtVMenus picks the RDLC file and parameters. Failures go to the
    /// error page the same way as in Page_Load.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            DataTable dtAuditTrial = null;
            DataTable dtVMenus = null;
            DataTable dltot = null;
            string menu_id = "";
            string Title = "";
            string ParentTitle = "";
            int intTotVal = 0;
            StringBuilder oSb = null;
            SqlDataSource objSqldata = null;
            // dtcomp holds the rows produced from the visit data. VisitTime is typed DateTime only
            // for A and AM reports with a module, because only those rows store real DateTime
            // values. In every other case it holds the formatted time string.
            DataTable dtcomp = new DataTable();
            dtcomp.Columns.Add("Emp_Code");
            dtcomp.Columns.Add("Emp_T_Code");
            dtcomp.Columns.Add("Emp_Name");
            dtcomp.Columns.Add("Dt");
            if ((drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "AM") && drpModule.SelectedValue != "")
            {
                dtcomp.Columns.Add("VisitTime", typeof(DateTime));
            }
            else
            {
                dtcomp.Columns.Add("VisitTime");
            }
            dtcomp.Columns.Add("VisitedPage");
            dtcomp.Columns.Add("Desc");
            dtcomp.Columns.Add("HODCode");
            dtcomp.Columns.Add("HODName");
            // UserIP exists only in the list report (L), matching the rows that fill it.
            if (drpReportType.SelectedValue == "L")
            {
                dtcomp.Columns.Add("UserIP");
            }

            objESSDataFilter = new ESSDataFilter(Convert.ToString(Session["Provider"]));

            // The condition is rebuilt from the visible text boxes rather than taken from
            // hdnFilterCond, so it reflects what is shown at the moment of the click.
            string filtercond = GetFilterCondition();
            // The HOD restriction applies only to the L report. Its table prefix follows the
            // archive checkbox because the query reads either WebStats or WebStatsArchiveList. For
            // example, txtHOD "M01,M02" adds " AND WebStats.HODEmpCode IN ('M01','M02')".
            if (drpReportType.SelectedValue == "L" && txtHOD.Text != "")
            {
                if (chkGetReportFromArchiveData.Checked == false)
                {
                    filtercond += " AND WebStats.HODEmpCode IN (" + BuiltSqlString(txtHOD.Text) + ")";
                }
                else
                {
                    filtercond += " AND WebStatsArchiveList.HODEmpCode IN (" + BuiltSqlString(txtHOD.Text) + ")";
                }
            }

            if ((drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "I" || drpReportType.SelectedValue == "AM" || drpReportType.SelectedValue == "IM")
                && drpModule.SelectedValue == "")
            {
                // The report type chooses "Active" or "InActive". The boolean is true only for the
                // mobile variants AM and IM. The archive flag is passed through, and the result
                // goes straight into dtVMenus with no URL mapping.
                if (drpReportType.SelectedValue == "I")
                {
                    dtVMenus = objESSDataFilter.getActiveInActiveEmpForWebstatRpt(txtFromDt.Text, txtToDt.Text, filtercond, "InActive",
                                                                   hdnEmpStatus.Value, false, chkGetReportFromArchiveData.Checked);
                }
                else if (drpReportType.SelectedValue == "A")
                {
                    dtVMenus = objESSDataFilter.getActiveInActiveEmpForWebstatRpt(txtFromDt.Text, txtToDt.Text, filtercond, "Active",
                                                                   hdnEmpStatus.Value, false, chkGetReportFromArchiveData.Checked);
                }
                else if (drpReportType.SelectedValue == "IM")
                {
                    dtVMenus = objESSDataFilter.getActiveInActiveEmpForWebstatRpt(txtFromDt.Text, txtToDt.Text, filtercond, "InActive",
                                                                   hdnEmpStatus.Value, true, chkGetReportFromArchiveData.Checked);
                }
                else if (drpReportType.SelectedValue == "AM")
                {
                    dtVMenus = objESSDataFilter.getActiveInActiveEmpForWebstatRpt(txtFromDt.Text, txtToDt.Text, filtercond, "Active",
                                                                   hdnEmpStatus.Value, true, chkGetReportFromArchiveData.Checked);
                }
            }
            else
            {
                // getWebStats returns one row per recorded visit. The menu table from
                // getMenu_Info, filtered by the chosen module, is what turns each visited URL into
                // a readable breadcrumb.
                dltot = objESSDataFilter.getWebStats(txtFromDt.Text, txtToDt.Text, filtercond, Convert.ToString(hdnEmpStatus.Value ?? ""),
                                                     chkGetReportFromArchiveData.Checked);

                dtAuditTrial = objESSDataFilter.getMenu_Info(drpModule.SelectedValue);
                if (dtAuditTrial != null && dltot != null)
                {
                    // Breadcrumb prefixes for manager-desk visits, chosen by which query key the
                    // visited URL carries.
                    Dictionary<string, string> keyValues = new Dictionary<string, string>();
                    keyValues.Add("MgrDeskConfirmation", "Self Service --> Confirmation --> Approve --> Manager Desk --> ");
                    keyValues.Add("MgrDeskMyWorkFlow", "Self Service --> Workflow --> My Workflows --> Manager Desk --> ");
                    keyValues.Add("MgrDeskPMSHOD", "PMS --> Appraisal --> By Manager --> Manager Desk --> ");
                    keyValues.Add("MgrDeskPMSHR", "PMS --> Appraisal --> By HR --> Manager Desk --> ");
                    keyValues.Add("MgrDeskEmpTrack", "Admin --> HR Activities --> Employee Track --> Manager Desk --> ");

                    // Maps the page file name found in a manager-desk URL to the label appended
                    // after the prefix. "MonthlyCompSummRpt.aspx?ReqPMS" is a separate key built
                    // when the URL has a ReqPMS parameter.
                    Dictionary<string, string> keyReqValues = new Dictionary<string, string>();
                    keyReqValues.Add("EmpMastInfo.aspx", "Employment Info");
                    keyReqValues.Add("ContactInfo.aspx", "Contact Info");
                    keyReqValues.Add("DailyAttenEntryMonthly.aspx", "Attendance");
                    keyReqValues.Add("LeaveBalanceDetail.aspx", "Leave");
                    keyReqValues.Add("qualiDetails.aspx", "Qualifications");
                    keyReqValues.Add("skillsInfo.aspx", "Skills");
                    keyReqValues.Add("LanguageInfo.aspx", "Languages");
                    keyReqValues.Add("CTCReport.aspx", "CTC Report");
                    keyReqValues.Add("OffenceList.aspx", "Offence");
                    keyReqValues.Add("AchievementList.aspx", "Achivements");
                    keyReqValues.Add("SicknessList.aspx", "Sickness");
                    keyReqValues.Add("CommentsList.aspx", "Comments");
                    keyReqValues.Add("MonthlyCompSummRpt.aspx?ReqPMS", "PMS Indicators");
                    keyReqValues.Add("MonthlyCompSummRpt.aspx", "Monthly Comparision Report");
                    keyReqValues.Add("AppraisalReports.aspx", "Previous Years Score");
                    keyReqValues.Add("ViewCandidateInfo.aspx", "Candidate Information");
                    keyReqValues.Add("driveLicInfo.aspx", "Driving Licenses");
                    keyReqValues.Add("PassportInfo.aspx", "Passport and Visa");
                    keyReqValues.Add("EmpTrainingList.aspx", "Training List");

                    // Each visit row goes to exactly one of these cases. URLs containing '%' are
                    // ignored. URLs matching a sub-menu entry get a menu breadcrumb. Other URLs
                    // containing "MgrDesk" get a breadcrumb built from their query string. Any
                    // remaining row adds nothing to dtcomp.
                    for (int iCnt = 0; iCnt < dltot.Rows.Count; iCnt++)
                    {
                        menu_id = ""; Title = "";
                        // The same DefaultView is filtered several times per row, so it is reset
                        // at the start of each row to stop the previous row's filter from carrying
                        // over.
                        dtAuditTrial.DefaultView.RowFilter = "";
                        string strUrl = "";
                        if (Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Trim().Contains('%'))
                        {
                            // Record addition or modification through admin user - not using now to check history.
                        }
                        #region Part 1
                        else
                        {
                            if (Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Contains("mnusr="))
                            {
                                // Cuts the URL just before "mnusr=", dropping the preceding '?' or
                                // '&' as well. For example, "~/Emp/Page.aspx?mnusr=5" becomes
                                // "~/Emp/Page.aspx".
                                strUrl = Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Remove(
                                    Convert.ToString(dltot.Rows[iCnt]["UrlName"]).IndexOf("mnusr=") - 1);
                            }
                            else
                            {
                                strUrl = Convert.ToString(dltot.Rows[iCnt]["UrlName"]);
                            }

                            // This is a prefix match on menu_asp, limited to rows with a sub-menu
                            // id, and the first matching row is used.
                            dtAuditTrial.DefaultView.RowFilter = "menu_asp like '" + strUrl + "%' and Sub_Menu_Id<>''";
                            if (dtAuditTrial.DefaultView.Count > 0)
                            {
                                // The breadcrumb is built from the leaf upward. It starts as the
                                // matched row's title, then gets the title of the row whose
                                // menu_id equals that sub_menu_id prepended, then the title of the
                                // top menu whose TopMenuId is the first two characters of the same
                                // id. For example, "Leave Balance" becomes "Leave --> Leave
                                // Balance" and then "Self Service --> Leave --> Leave Balance".
                                menu_id = Convert.ToString(dtAuditTrial.DefaultView[0]["sub_menu_id"]);
                                Title = Convert.ToString(dtAuditTrial.DefaultView[0]["menu_title"]);
                                dtAuditTrial.DefaultView.RowFilter = "";
                                dtAuditTrial.DefaultView.RowFilter = "menu_id='" + menu_id + "'";
                                if (dtAuditTrial.DefaultView.Count > 0)
                                {
                                    ParentTitle = Title;
                                    Title = "";
                                    Title = Convert.ToString(dtAuditTrial.DefaultView[0]["menu_title"]) + " --> ";
                                    Title = Title + ParentTitle;
                                }
                                dtAuditTrial.DefaultView.RowFilter = "";
                                dtAuditTrial.DefaultView.RowFilter = "TopMenuId='" + menu_id.Substring(0, 2) + "'";
                                if (dtAuditTrial.DefaultView.Count > 0)
                                {
                                    ParentTitle = "";
                                    ParentTitle = Title;
                                    Title = "";
                                    Title = Convert.ToString(dtAuditTrial.DefaultView[0]["menu_title"]) + " --> ";
                                    Title = Title + ParentTitle;
                                }

                                DataRow row = dtcomp.NewRow();

                                row["Emp_Name"] = Convert.ToString(dltot.Rows[iCnt]["emp_name"]);
                                // Blank date or time values leave the cell as DBNull instead of
                                // storing an empty formatted string.
                                if (Convert.ToString(dltot.Rows[iCnt]["dt"]).Trim() != "")
                                {
                                    row["Dt"] = GlobalFunctions.FormatDate(Convert.ToString(dltot.Rows[iCnt]["dt"]), 6);
                                }
                                if (Convert.ToString(dltot.Rows[iCnt]["VisitTime"]).Trim() != "")
                                {
                                    row["VisitTime"] = GlobalFunctions.FormatTime(Convert.ToString(dltot.Rows[iCnt]["VisitTime"]), 106);
                                }
                                // For A and AM reports with a module, the typed DateTime column
                                // receives the raw DateTime, so the later per-employee Max
                                // compares real times.
                                if ((drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "AM") && drpModule.SelectedValue != "")
                                {
                                    if (Convert.ToString(dltot.Rows[iCnt]["VisitTime"]).Trim() != "")
                                    {
                                        row["VisitTime"] = Convert.ToDateTime(dltot.Rows[iCnt]["VisitTime"]);
                                    }
                                }
                                row["Emp_Code"] = Convert.ToString(dltot.Rows[iCnt]["emp_code"]);
                                row["Emp_T_Code"] = Convert.ToString(dltot.Rows[iCnt]["emp_t_code"]);
                                row["VisitedPage"] = Title;
                                // Desc is always written as empty; no case in this method fills
                                // it.
                                row["Desc"] = "";
                                row["HODCode"] = Convert.ToString(dltot.Rows[iCnt]["HODCode"]);
                                row["HODName"] = Convert.ToString(dltot.Rows[iCnt]["HODName"]);
                                if (drpReportType.SelectedValue == "L")
                                {
                                    row["UserIP"] = Convert.ToString(dltot.Rows[iCnt]["UserIP"]);
                                }

                                dtcomp.Rows.Add(row);
                            }
                            #endregion
                            // Checking URL contains MgrDesk or not
                            else if (Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Contains("MgrDesk"))
                            {
                                try
                                {
                                    Uri myUri = null;
                                    if (Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Substring(0, 2) == "~/")
                                    {
                                        myUri = new Uri("http://" + Convert.ToString(dltot.Rows[iCnt]["UrlName"]).Replace("~/", ""));
                                    }
                                    else
                                    {
                                        myUri = new Uri("http://" + Convert.ToString(dltot.Rows[iCnt]["UrlName"]));
                                    }
                                    // The first "name.aspx" in the URL becomes the lookup key into
                                    // keyReqValues.
                                    string matchFileName = System.Text.RegularExpressions.Regex.Match(Convert.ToString(dltot.Rows[iCnt]["UrlName"]),
                                                                      @"\w+\.aspx").Value;
                                    System.Collections.Specialized.NameValueCollection mynq = HttpUtility.ParseQueryString(myUri.Query);
                                    // Only one prefix is added, checked in this order: myworkflow,
                                    // empdata, then req values hod_confirm, hod and hr. If none
                                    // matches, the title is just the page label.
                                    if (mynq["myworkflow"] != null)
                                    {
                                        Title = Title + keyValues["MgrDeskMyWorkFlow"];
                                    }
                                    else if (mynq["empdata"] != null)
                                    {
                                        Title = Title + keyValues["MgrDeskEmpTrack"];
                                    }
                                    else if (Convert.ToString(mynq["req"] ?? "") == "hod_confirm")
                                    {
                                        Title = Title + keyValues["MgrDeskConfirmation"];
                                    }
                                    else if (Convert.ToString(mynq["req"] ?? "") == "hod")
                                    {
                                        Title = Title + keyValues["MgrDeskPMSHOD"];
                                    }
                                    else if (Convert.ToString(mynq["req"] ?? "") == "hr")
                                    {
                                        Title = Title + keyValues["MgrDeskPMSHR"];
                                    }
                                    if (mynq["ReqPMS"] != null)
                                    {
                                        // Turns "MonthlyCompSummRpt.aspx" into
                                        // "MonthlyCompSummRpt.aspx?ReqPMS", so PMS indicator
                                        // visits get their own label instead of the
                                        // comparison-report label.
                                        matchFileName += "?ReqPMS";
                                        Title = Title + keyReqValues[matchFileName];
                                    }
                                    else
                                    {
                                        Title = Title + keyReqValues[matchFileName];
                                    }

                                    DataRow row = dtcomp.NewRow();

                                    row["Emp_Name"] = Convert.ToString(dltot.Rows[iCnt]["emp_name"]);
                                    if (Convert.ToString(dltot.Rows[iCnt]["dt"]).Trim() != "")
                                    {
                                        row["Dt"] = GlobalFunctions.FormatDate(Convert.ToString(dltot.Rows[iCnt]["dt"]), 6);
                                    }
                                    if (Convert.ToString(dltot.Rows[iCnt]["VisitTime"]).Trim() != "")
                                    {
                                        row["VisitTime"] = GlobalFunctions.FormatTime(Convert.ToString(dltot.Rows[iCnt]["VisitTime"]), 106);
                                    }
                                    if ((drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "AM") && drpModule.SelectedValue != "")
                                    {
                                        if (Convert.ToString(dltot.Rows[iCnt]["VisitTime"]).Trim() != "")
                                        {
                                            row["VisitTime"] = Convert.ToDateTime(dltot.Rows[iCnt]["VisitTime"]);
                                        }
                                    }
                                    row["Emp_Code"] = Convert.ToString(dltot.Rows[iCnt]["emp_code"]);
                                    row["Emp_T_Code"] = Convert.ToString(dltot.Rows[iCnt]["emp_t_code"]);
                                    row["VisitedPage"] = Title;
                                    row["Desc"] = "";
                                    row["HODCode"] = Convert.ToString(dltot.Rows[iCnt]["HODCode"]);
                                    row["HODName"] = Convert.ToString(dltot.Rows[iCnt]["HODName"]);
                                    if (drpReportType.SelectedValue == "L")
                                    {
                                        row["UserIP"] = Convert.ToString(dltot.Rows[iCnt]["UserIP"]);
                                    }

                                    dtcomp.Rows.Add(row);
                                }
                                catch (Exception ex)
                                {
                                    // Rows whose URL cannot be resolved are skipped
                                }
                            }
                        }
                    }
                }

                //to get unique records
                if (dtcomp != null)
                {
                    if (drpReportType.SelectedValue == "L")
                    {
                        dtVMenus = dtcomp;
                    }
                    else if (drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "I")
                    {

                        // First takes distinct employee and visit-time combinations. The grouping
                        // then keeps the latest VisitTime per employee; for example, visits at
                        // 09:00 and 10:30 for E01 leave one row at 10:30. The lower-case column
                        // names still resolve because DataTable column lookup ignores case when no
                        // other column differs only by case.
                        dtVMenus = dtcomp.DefaultView.ToTable(true, "emp_code", "emp_t_code", "emp_name", "VisitTime");
                        var lastVisits = dtVMenus.AsEnumerable()
                                       .GroupBy(rec => new { emp_code = rec["emp_code"], emp_t_code = rec["emp_t_code"], emp_name = rec["emp_name"] })
                                   .Select(grec => new { emp_code = grec.Key.emp_code, emp_t_code = grec.Key.emp_t_code, emp_name = grec.Key.emp_name, VisitTime = grec.Max(a => a["VisitTime"]) });
                        DataTable dtLastVisit = new DataTable();
                        dtLastVisit.Columns.Add("emp_code", typeof(string));
                        dtLastVisit.Columns.Add("emp_t_code", typeof(string));
                        dtLastVisit.Columns.Add("emp_name", typeof(string));
                        dtLastVisit.Columns.Add("VisitTime", typeof(DateTime));
                        foreach (var visit in lastVisits)
                        {
                            dtLastVisit.Rows.Add(visit.emp_code, visit.emp_t_code, visit.emp_name, visit.VisitTime);
                        }
                        dtVMenus = dtLastVisit;
                        if (drpReportType.SelectedValue == "I")
                        {
                            //To get Inactive employees, filter should be there to remove active employees from list.
                            string strEmpCodes = string.Join(",", (from x in dtVMenus.AsEnumerable()
                                                                   select x.Field<string>("emp_code").ToString()).ToArray());

                            // The condition starts from GetFilterCondition without the HOD clause.
                            // For example, visitors "E01,E02" add " and empinfo.emp_code not in
                            // ('E01','E02')". When nobody visited, nothing is excluded and every
                            // employee matching the filters is listed.
                            oSb = new StringBuilder();
                            oSb.Append(GetFilterCondition());
                            if (strEmpCodes.Trim() != "")
                            {
                                oSb.Append(" and empinfo.emp_code not in (");
                                oSb.Append(BuiltSqlString(strEmpCodes));
                                oSb.Append(")");
                            }

                            objSqldata = new SqlDataSource();
                            // The status argument is the literal "1", and intTotVal and objSqldata
                            // are filled by reference.
                            SearchData.EmpMastFilterWithStatus(ref intTotVal, ref objSqldata, "1", oSb.ToString(), Convert.ToString(Session["Provider"]));

                            dtVMenus = null;
                            if (objSqldata != null)
                            {
                                // Select returns a DataView here, which is copied into a
                                // standalone table for the report.
                                dtVMenus = ((DataView)objSqldata.Select(DataSourceSelectArguments.Empty)).ToTable();
                                // Change column name to match with report template.
                                if (dtVMenus.Columns.Contains("Code") && dtVMenus.Columns.Contains("Employee_Name") && dtVMenus.Columns.Contains("Employee_Code"))
                                {
                                    // Renamed only when all three source columns exist, so that
                                    // the report can find emp_code, emp_name and emp_t_code
                                    // whichever query produced the rows.
                                    dtVMenus.Columns["Code"].ColumnName = "emp_code";
                                    dtVMenus.Columns["Employee_Name"].ColumnName = "emp_name";
                                    dtVMenus.Columns["Employee_Code"].ColumnName = "emp_t_code";
                                }                                
                            }
                        }
                    }
                }
            }

            // A null result and an empty result show the same text through two different Message
            // methods.
            if (dtVMenus != null)
            {
                if (dtVMenus.Rows.Count == 0)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                }
                else
                {
                    lblTotalRecords.Text = "Total records : " + dtVMenus.Rows.Count.ToString();

                    ReportViewer1.Visible = true;
                    // The same viewer serves both RDLC files, so Reset clears the previous report
                    // definition before a new path and parameters are set.
                    ReportViewer1.Reset();
                    if (drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "I" || 
                        drpReportType.SelectedValue == "AM" || drpReportType.SelectedValue == "IM")
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/WebStatsActiveInActiveEmpRpt.rdlc");
                    }
                    else
                    {
                        ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/WebStatsRpt.rdlc");
                    }

                    // The name "WebStatistic" must equal the dataset name defined in both RDLC
                    // files, or the report finds no data.
                    ReportDataSource rds = new ReportDataSource("WebStatistic", dtVMenus);

                    // The array size follows the report's parameters. The employee-list reports
                    // take CompanyName, ReportTitle and ShowLastLogin; the list report takes
                    // CompanyName, ShowHOD, HODCode and HODName.
                    ReportParameter[] arrayParameter = null;
                    if (drpReportType.SelectedValue == "A" || drpReportType.SelectedValue == "I" ||
                        drpReportType.SelectedValue == "AM" || drpReportType.SelectedValue == "IM")
                    {
                        arrayParameter = new ReportParameter[3];
                    }
                    else
                    {
                        arrayParameter = new ReportParameter[4];
                    }

                    arrayParameter[0] = new ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(txtCompanyName.Text.Trim()) ?? ""));
                    if (drpReportType.SelectedValue == "A")
                    {
                        arrayParameter[1] = new ReportParameter("ReportTitle", "Web Statistics List of Active Employees");
                        arrayParameter[2] = new ReportParameter("ShowLastLogin", "YES");
                    }
                    else if (drpReportType.SelectedValue == "I")
                    {
                        arrayParameter[1] = new ReportParameter("ReportTitle", "Web Statistics List of Non Active Employees");
                        arrayParameter[2] = new ReportParameter("ShowLastLogin", "NO");
                    }
                    else if (drpReportType.SelectedValue == "AM")
                    {
                        arrayParameter[1] = new ReportParameter("ReportTitle", "Web Statistics List of Active Mobile Login");
                        arrayParameter[2] = new ReportParameter("ShowLastLogin", "YES");
                    }
                    else if (drpReportType.SelectedValue == "IM")
                    {
                        arrayParameter[1] = new ReportParameter("ReportTitle", "Web Statistics List of Non Active Mobile Login");
                        arrayParameter[2] = new ReportParameter("ShowLastLogin", "NO");
                    }
                    else
                    {
                        arrayParameter[1] = new ReportParameter("ShowHOD", hdnChkHODLogin.Value);
                        // The column headers follow the configured caption; for example, "Manager"
                        // gives "Manager Code" and "Manager Name".
                        arrayParameter[2] = new ReportParameter("HODCode", Convert.ToString(hdnHODCaption.Value) + " Code");
                        arrayParameter[3] = new ReportParameter("HODName", Convert.ToString(hdnHODCaption.Value) + " Name");
                    }

                    ReportViewer1.LocalReport.SetParameters(arrayParameter);
                    ReportViewer1.LocalReport.DataSources.Clear();
                    ReportViewer1.LocalReport.DataSources.Add(rds);
                    ReportViewer1.LocalReport.Refresh();

                    // Increased size of report viewer
                    ReportViewer1.Width = new Unit(99, UnitType.Percentage);
                    table1.Width = "98%";

                    // The report view is shown only after the data source and parameters are in
                    // place; btnBack_Click returns to index 0.
                    MultiView1.ActiveViewIndex = 1;
                }
            }
            else
            {
                Message.ShowInfo(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets every filter hidden field and text box, both dates, the company, the HOD choice, the
    /// module and report type (index 0, which is "L"), and the employee status.
    /// drpReportType_SelectedIndexChanged is then called with nulls, which it ignores, to reapply
    /// control visibility and date labels for the reset report type.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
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
        hdnFilterCond0.Value = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmployee.Text = "";

        txtHFld.Value = "";
        hdnHOD.Value = "";
        txtHOD.Text = "";

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;

        txtFromDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);
        txtToDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);

        if (drpReportType.Items.Count > 0)
        {
            drpReportType.SelectedIndex = 0;
        }
        if (drpModule.Items.Count > 0)
        {
            drpModule.SelectedIndex = 0;
        }

        // The status hidden field is taken from the radio list, so both always agree after a
        // reset.
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        drpReportType_SelectedIndexChanged(null, null);
        chkGetReportFromArchiveData.Checked = false;
    }

    /// <summary>
    /// Returns to the selection view and gives the filter table back its fixed width.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Restore size of report viewer
        table1.Width = "750px";

        MultiView1.ActiveViewIndex = 0;
    }

    #endregion
    #region Methods

    //To built the where condition for query for grade,branch
    private string BuiltSqlString(string mStr)
    {
        string StrItemList = "";
        string[] arrList = mStr.Split(new String[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string strItem in arrList)
        {
            StrItemList = StrItemList + "'" + strItem.Replace("'", "''") + "',";
        }
        if (StrItemList != "")
        {
            if (StrItemList.Substring(StrItemList.Length - 1, 1) == ",")
            {
                StrItemList = StrItemList.Substring(0, StrItemList.Length - 1);
            }
        }
        return StrItemList;
    }

    /// <summary>
    /// Returns clauses that each begin with " and ", so the caller appends the result to an
    /// existing WHERE condition. An empty string means no filter.
    /// </summary>
    private string GetFilterCondition(string reqFor = "")
    {
        StringBuilder oSb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' is used as the company id; for example, "Head
            // Office - C01" gives "C01".
            oSb.Append(" and empinfo.CompId ='" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1].Trim().Replace("'", "''") + "'");
        }

        if (lGrade.Text != "")
        {
            oSb.Append(" and empinfo.gr_code in (");
            oSb.Append(BuiltSqlString(lGrade.Text));
            oSb.Append(")");
        }

        if (lBranch.Text != "")
        {
            oSb.Append(" and empinfo.br_code in (");
            oSb.Append(BuiltSqlString(lBranch.Text));
            oSb.Append(")");
        }

        if (lDept.Text != "")
        {
            oSb.Append(" and empinfo.dept in (");
            oSb.Append(BuiltSqlString(lDept.Text));
            oSb.Append(")");
        }

        if (lDivision.Text != "")
        {
            oSb.Append(" and empinfo.divisionid in (");
            oSb.Append(BuiltSqlString(lDivision.Text));
            oSb.Append(")");
        }

        if (lGroup.Text != "")
        {
            oSb.Append(" and empinfo.Groupid in (");
            oSb.Append(BuiltSqlString(lGroup.Text));
            oSb.Append(")");
        }

        if (lCategory.Text != "")
        {
            oSb.Append(" and empinfo.Categoryid in (");
            oSb.Append(BuiltSqlString(lCategory.Text));
            oSb.Append(")");
        }

        if (lUnit.Text != "")
        {
            oSb.Append(" and empinfo.Unitid in (");
            oSb.Append(BuiltSqlString(lUnit.Text));
            oSb.Append(")");
        }

        // With "manager", the emp_code clause comes from the HOD text box instead of the chosen
        // employees. HdnCompany_ValueChanged stores that variant in hdnFilterCond0.
        if (reqFor == "manager")
        {
            if (txtHOD.Text != "")
            {
                oSb.Append(" and empinfo.emp_code in (" + BuiltSqlString(txtHOD.Text) + ")");
            }
        }
        else
        {
            if (lEmployee.Text != "")
            {
                oSb.Append(" and empinfo.emp_code in (");
                oSb.Append(BuiltSqlString(lEmployee.Text));
                oSb.Append(")");
            }
        }

        // Both session values must be present; each is appended as a raw clause joined with " AND
        // ".
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                oSb.Append(" AND ");
                oSb.Append(Convert.ToString(Session["AllowALL"]));

                oSb.Append(" AND ");
                oSb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }
        
        return oSb.ToString();
    }

    /// <summary>
    /// Copies the chosen grades and clears any individually chosen employees, so the filter works
    /// on the group rather than on a mix of both. One trailing comma and one leading comma are
    /// trimmed. hdnFilterCond is rebuilt even when the list is empty.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmployee.Text = "";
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
        hdnFilterCond.Value = GetFilterCondition();
    }
        
    /// <summary>
    /// Same steps as the grade handler, for branches, but hdnFilterCond is rebuilt only when the
    /// branch list is non-empty.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmployee.Text = "";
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
    /// Same steps as the branch handler, for departments; hdnFilterCond is rebuilt only for a
    /// non-empty list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmployee.Text = "";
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
    /// Same steps as the branch handler, for divisions; hdnFilterCond is rebuilt only for a
    /// non-empty list.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmployee.Text = "";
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
    /// Same steps as the branch handler, for units; hdnFilterCond is rebuilt only for a non-empty
    /// list.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmployee.Text = "";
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
    /// Same steps as the branch handler, for categories; hdnFilterCond is rebuilt only for a
    /// non-empty list.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmployee.Text = "";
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
    /// Same steps as the branch handler, for groups; hdnFilterCond is rebuilt only for a non-empty
    /// list.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmployee.Text = "";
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
    /// The HOD picker and required dates (defaulted to today) appear only for the list report when
    /// HOD login is enabled. Every other case hides the HOD picker, blanks both dates and drops the
    /// '*' from their labels. The archive checkbox is always cleared.
    /// </summary>
    protected void drpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpReportType.SelectedValue == "L"
            && hdnChkHODLogin.Value == "true")
        {
            lblHOD.Visible = true;
            txtHOD.Visible = true;
            imgHOD.Visible = true;
            lblModule.Visible = true;
            drpModule.Visible = true;

            txtFromDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);
            txtToDt.Text = GlobalFunctions.FormatDate(DateTime.Today.ToString(), 6);

            lblFromDate.Text = "From Date *";
            lblToDate.Text = "To Date *";
        }
        else
        {
            lblHOD.Visible = false;
            txtHOD.Visible = false;
            imgHOD.Visible = false;
            lblModule.Visible = true;
            drpModule.Visible = true;
            if (drpReportType.SelectedValue == "AM" || drpReportType.SelectedValue == "IM")
            {
                // Mobile reports hide the module list and force a blank module, which makes
                // btnView_Click take the employee-list path for AM and IM.
                lblModule.Visible = false;
                drpModule.Visible = false;
                drpModule.SelectedValue = "";
            }

            txtFromDt.Text = "";
            txtToDt.Text = "";

            lblFromDate.Text = "From Date ";
            lblToDate.Text = "To Date ";
        }

        chkGetReportFromArchiveData.Checked = false;
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Passes HdnEmp and lEmployee to GlobalFunctions.ResetEmpFilter before the condition is
        // rebuilt. Both status hidden fields then take the radio value, such as "1".
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmployee);

        hdnFilterCond.Value = GetFilterCondition();
        hdnMngStatus.Value = hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // Copies the chosen company and clears individual employees when a company is set. Both
        // conditions are then rebuilt: hdnFilterCond uses the employee list and hdnFilterCond0
        // uses the HOD list.
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmployee.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();
        hdnFilterCond0.Value = GetFilterCondition("manager");
    }

    #endregion
}
