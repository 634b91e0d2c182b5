/*
 * Lets an HR user approve or reject, in bulk, workflow applications that are still pending with
 * other approvers, one work module at a time. The user picks a module and optional employee,
 * approver, date and organisation filters. FillGrid then points SqlDataSource2 at the pending list
 * through WorkFlowRules.GetPendingAppsForHR, and GridView1 shows it. On save, btnSave_Click maps
 * the module to one ProcessData handler, and InitializeProcessObject creates the business object
 * that handler uses. Each checked row is then processed in grid order until one fails. Filter
 * choices are kept between postbacks in hidden fields and labels, and getFilterCondition turns
 * them into an SQL fragment.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using Microsoft.VisualBasic;


public partial class WF_ApproveAppHR : System.Web.UI.Page
{
    /// <summary>
    /// Business objects for each module's approval. Before a save, InitializeProcessObject creates
    /// only the one that matches drpWFModule, so the others stay null on that request. Each Process
    /// handler reads and writes only its own object and calls ResetFields before loading each row.
    /// </summary>
    private SpineWorkFlow.WorkFlowRules objWorkFlowRules = null;
    private HRLeave.EmpLeaveApp objLeave = null;
    private BrasaRo.TrainingRequest objTrainingRequest = null;
    private RenlaFen.ExpenseEntry objExpenseEntry = null;
    private RenlaFen.ReimVoucher objReimVoucher = null;
    private SpineAttendance.SwipeRequest objSwipeRequest = null;
    private CyleZa.VacancyMaster objVacancyMaster = null;
    private RenlaFen.TravelRequest objTravelRequest;
    private BrasaRo.HelpDeskQuery objHelpDeskQuery = null;
    private SynoDor.AppraisalTarget objAppraisalTarget = null;
    private SpineAttendance.OT objOT = null;
    private RenlaFen.FlexiBasket objFlexiBasket = null;
    private BrasaRo.ConfirmationRequest objConfirmationRequest = null;
    private BrasaRo.LoanAdjustment objLoanAdjustment = null;
    private HRLeave.LeaveAdjustment objLeaveAdjustment;
    private SpineAttendance.DailyAttendance objDailyAttendance = null;
    private SpineAttendance.ShortLeaves objShortLeaves = null;

    /// <summary>
    /// Cell indexes of GridView1 columns, which must match the column order of the
    /// pending-application query. btnSave_Click reads the application id from cell capp_id and the
    /// employee code from cell cemp_code. GridView1_RowDataBound renames and hides cells by these
    /// numbers, and CheckEditable reads dates from cFromDate and cToDate.
    /// </summary>
    private const int cchk = 0;
    private const int capp_id = 1;
    private const int cemp_code = 2;
    private const int cEmp_T_Code = 3;
    private const int cEmp_Name = 4;
    private const int cdept = 5;
    private const int cDesigName = 6;
    private const int cApprover_Code = 7;
    private const int cApprover_T_Code = 8;
    private const int capprover_Name = 9;
    private const int cRequestMadeDate = 10;
    private const int cRequestPassOnDate = 11;
    private const int cCurrentApproverViewed = 12;
    private const int cMaxStage = 13;
    private const int cworkmodule_id = 14;
    private const int cApp_Details = 15;
    private const int cFromDate = 16;
    private const int cToDate = 17;
    private int mCol = 0;
    /// <summary>
    /// Result holder shared by ProcessConfirmationReq, ProcessAppraisalTarget and ProcessExpense.
    /// Each of them sets it to false on entry, so a row never inherits the previous row's result.
    /// </summary>
    private bool isSaved = false;

    /// <summary>
    /// Signature that every module handler shares, so btnSave_Click can run the same row loop for
    /// any module. A false return stops the loop. mMsg lets the handler pass back text that
    /// btnSave_Click shows instead of its generic error.
    /// </summary>
    private delegate bool ProcessData(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus, ref string mMsg);

    /// <summary>
    /// Work module ids as strings, compared with drpWFModule.SelectedValue, whose values come from
    /// WorkModule_ID in FillDropDown. Only some of these ids have a branch in btnSave_Click and
    /// InitializeProcessObject.
    /// </summary>
    private const string CM_LEAVEAPPLICATION = "1";
    private const string CM_TRAINING = "2";
    private const string CM_EXPENSE = "3";
    private const string CM_ATTENDANCE = "4";
    private const string CM_REIMBURSEMENT = "5";
    private const string CM_MISHR = "6";
    private const string CM_EXITROUTE = "7";
    private const string CM_QUERYHR = "8";
    private const string CM_PMS = "9";
    private const string CM_SWIPEREQUEST = "10";
    private const string CM_RECRUITMENT = "11";
    private const string CM_TIMESHEET = "12";
    private const string CM_TRAVELDESK = "13";
    private const string CM_REQUESTDESK = "14";
    private const string CM_APPRAISALTARGET = "15";
    private const string CM_HODLOGIN = "16";
    private const string CM_OTAPPROVAL = "17";
    private const string CM_FLEXIBASKET = "18";
    private const string CM_CONFIRMATIONREQUEST = "19";
    private const string CM_LOANADJUSTMENT = "20";
    private const string CM_LEAVEENCASHMENT = "21";

    private const string CM_SHORTLEAVE = "26";

    /// <summary>
    /// Further module values that btnSave_Click and InitializeProcessObject both route to
    /// ProcessRequestDesk and BrasaRo.HelpDeskQuery, the same as CM_REQUESTDESK. A new value of
    /// this kind has to be added to both chains.
    /// </summary>
    private const string CM_REQUESTDESK_0001 = "5001";
    private const string CM_REQUESTDESK_0002 = "5002";
    private const string CM_REQUESTDESK_0003 = "5003";
    private const string CM_REQUESTDESK_0004 = "5004";
    private const string CM_REQUESTDESK_0005 = "5005";
    private const string CM_REQUESTDESK_0006 = "5006";
    private const string CM_REQUESTDESK_0007 = "5007";
    private const string CM_REQUESTDESK_0008 = "5008";
    private const string CM_REQUESTDESK_0009 = "5009";
    private const string CM_REQUESTDESK_0010 = "5010";
    private const string CM_REQUESTDESK_0011 = "5011";
    private const string CM_REQUESTDESK_0012 = "5012";
    private const string CM_REQUESTDESK_0013 = "5013";
    private const string CM_REQUESTDESK_0014 = "5014";
    private const string CM_REQUESTDESK_0015 = "5015";

    /// <summary>
    /// The page theme is assigned in PreInit because ASP.NET accepts a Theme change only before
    /// Init.
    /// </summary>
    private void Page_PreInit(System.Object sender, System.EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Runs on every request. It blanks the two message labels and sets hdnNoDetailMsgShow to Y,
    /// which lets btnView_Click and GridView1_DataBound show their no-details message. The set-up
    /// below happens only on the first, non-postback request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        hdnNoDetailMsgShow.Value = "Y";

        if (!IsPostBack)
        {
            // A result of 0 means the page access check failed, and the rest of the first-load
            // set-up is skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            // The menu title comes from the mnusr request value; a missing value is passed as an
            // empty string.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            // When the GRBR restriction applies, hdnCallFrm becomes hr. getFilterCondition then
            // returns a filter only if both RestrictALL and AllowALL are present in session.
            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }

            GridView1.PageSize = General.GridPageSize;

            FillDropDown();

            // View 0 holds the search criteria. btnView_Click switches to view 1, the grid, once
            // rows come back.
            MultiView1.ActiveViewIndex = 0;
            // SetEmployeeStatusPage fills hdnEmpStatus, and the radio list copies it, so rdoEmp
            // and the hidden status start in step.
            SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            rdoEmp.SelectedValue = hdnEmpStatus.Value;

            // The application type list stays hidden until btnView_Click shows it for the leave or
            // swipe module.
            DrpAppType.Visible = false;                        //Added Date 03/10/2022 Task Id - 29152
            lblAppType.Visible = false;
        }
    }

    /// <summary>
    /// Fills the fixed action list and the module list. The drpAction values A and R become
    /// mAppStatus in every handler. The blank first module item gives an empty SelectedValue, which
    /// Conversion.Val turns into 0 wherever a module id is needed.
    /// </summary>
    private void FillDropDown()
    {
        try
        {
            drpAction.Items.Clear();
            drpAction.Items.Add(new ListItem("Approve", "A"));
            drpAction.Items.Add(new ListItem("Reject", "R"));

            drpVacnacyVisible.Items.Clear();
            drpVacnacyVisible.Items.Add(new ListItem("Yes", "1"));
            drpVacnacyVisible.Items.Add(new ListItem("No", "0"));

            DataTable objTab = new DataTable();

            objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
            // The extra clause passed to FillModules leaves modules 7, 12, 22, 23 and 24 out of
            // the list.
            objTab = objWorkFlowRules.FillModules(" AND WorkModule_Mast.WorkModule_ID NOT IN(7,12,22,23,24)");

            drpWFModule.DataSource = objTab;
            drpWFModule.DataTextField = "WorkModule_Name";
            drpWFModule.DataValueField = "WorkModule_ID";
            drpWFModule.DataBind();
            drpWFModule.Items.Insert(0, new ListItem("", ""));
        }
        catch (Exception ex)
        {
            // The exception is stored in the shared gException field before the user is sent to
            // ErrorPage.aspx.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Rebinds GridView1 for the current criteria. GetPendingAppsForHR receives SqlDataSource2 by
    /// ref and builds its query from several inputs: the module id, the approver list in lAppr, the
    /// employee list in lEmp, both date ranges, the employee status, the fragment from
    /// getFilterCondition and the application type. The quick-search box then adds an in-memory
    /// FilterExpression on top. FillGrid runs after every criteria or search change and after a
    /// successful save, so processed applications drop out of the list.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            DataTable objTab = new DataTable();
            objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

            // Conversion.Val turns a blank module selection into 0.
            objWorkFlowRules.GetPendingAppsForHR(ref SqlDataSource2, Convert.ToInt32(Conversion.Val(drpWFModule.SelectedValue)),
                                                 lAppr.Text, lEmp.Text, txtFromDate.Text, txtToDate.Text, rdoEmp.SelectedValue, getFilterCondition(), txtAppFromDate.Text, txtAppToDate.Text , DrpAppType.SelectedValue);     //Modified Date 03/10/2022 Task ID - 29152

            string strText = string.Empty;                                                    // start

            // A quick search needs both text and a chosen field. Without either, any earlier
            // FilterExpression is cleared.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue.Trim() != string.Empty)
            {
                // The grid shows this column as Yes or No (see GridView1_RowDataBound), but the
                // data holds Y or N. The whole words yes and no, in any letter case, are therefore
                // mapped back; any other text is matched as typed.
                if (cboFields.SelectedValue == "CurrentApproverViewed")
                {
                    if (txtSearch.Text.Trim().ToLower() == "yes")
                    {
                        strText = "Y";
                    }
                    else if (txtSearch.Text.Trim().ToLower() == "no")
                    {
                        strText = "N";
                    }
                    else
                    {
                        strText = txtSearch.Text;
                    }
                    // Converting to System.String lets the like pattern work on columns that are
                    // not text. Single quotes are doubled so the typed text stays inside the
                    // literal. Example: typing no gives Convert(
                    // CurrentApproverViewed,'System.String') like 'N%'.
                    SqlDataSource2.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + strText.Replace("'", "''") + "%'";
                }
                else if (cboFields.SelectedValue == "RequestMadeDate" || cboFields.SelectedValue == "RequestPassOnDate")
                {
                    DateTime dtCheckDate;

                    // A parsable date gives a whole-day range. A typed day D produces >= #D# and
                    // <= #D 23:59:00#, with D written in dd-MMM-yy form and # marking the date
                    // literals. Text that does not parse as a date clears the filter, so all rows
                    // show.
                    if (DateTime.TryParse(txtSearch.Text, out dtCheckDate))
                    {
                        SqlDataSource2.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + dtCheckDate.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + dtCheckDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        SqlDataSource2.FilterExpression = "";
                    }
                }
                else
                {
                    // Other fields use a starts-with match on the text form of the column. For
                    // example, Emp_Name with the text ra keeps rows whose name begins with ra.
                    SqlDataSource2.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource2.FilterExpression = "";
            }                                                                                 // end

            // DataBind runs the select, which fires SqlDataSource2_Selected, then
            // GridView1_RowDataBound for each row, then GridView1_DataBound at the end.
            GridView1.DataBind();

            // Shows the confirmation or recruitment panel when the new result has rows.
            ShowHidePnl();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds an SQL fragment of extra employee conditions from the organisation filter labels,
    /// each condition starting with and. Text values go through BuiltSqlString and numeric ones
    /// through BuiltIdList. The result feeds FillGrid, and the selection handlers also cache it in
    /// hdnFilterCond. Any exception gives an empty string, meaning no extra conditions.
    /// </summary>
    private string getFilterCondition()
    {
        string strFilter = "";
        System.Text.StringBuilder strBFilter = new System.Text.StringBuilder();
        try
        {
            if (txtCompanyName.Text != string.Empty)
            {
                // Only the part after the last hyphen of the company text is used, and only if it
                // is numeric. Head Office-12 gives and empinfo.CompId =12.
                strBFilter.Append(" and empinfo.CompId =" + BuiltIdList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }

            if (lGrade.Text != "")
            {
                // Grade, branch and department codes become quoted strings, so G1,G2 turns into in
                // ('G1','G2').
                strBFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strBFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                strBFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                // Division, group, category, unit and employee ids are numeric lists. BuiltIdList
                // drops any entry that is not a number.
                strBFilter.Append(" and empinfo.divisionid in (" + BuiltIdList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                strBFilter.Append(" and empinfo.Groupid in (" + BuiltIdList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                strBFilter.Append(" and empinfo.Categoryid in (" + BuiltIdList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                strBFilter.Append(" and empinfo.Unitid in (" + BuiltIdList(lUnit.Text) + ")");
            }
            if (lEmp.Text != "")
            {
                strBFilter.Append(" and empinfo.emp_code in (" + BuiltIdList(lEmp.Text) + ")");
            }

            // For an HR caller, the fragment gains the two session restriction clauses and is
            // returned only if both exist. When either is absent, the whole fragment, label
            // filters included, is dropped and an empty string is returned.
            if (hdnCallFrm.Value.ToLower() == "hr")
            {
                if (Session["RestrictALL"] != null && Session["AllowALL"] != null)
                {
                    strBFilter.Append(" AND ");
                    strBFilter.Append(Convert.ToString(Session["RestrictALL"]));
                    strBFilter.Append(" AND ");
                    strBFilter.Append(Convert.ToString(Session["AllowALL"]));

                    strFilter = strBFilter.ToString();
                }
            }
            else
            {
                strFilter = strBFilter.ToString();
            }
        }
        catch (Exception ex)
        {
            strFilter = "";
        }

        return strFilter;
    }

    /// <summary>
    /// Changing the employee status clears the chosen employees and approvers and rebuilds the
    /// cached filter without the employee condition. It then copies the new status into both hidden
    /// status fields.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp0, lAppr);
        hdnFilterCond.Value = getFilterCondition();

        // Set Filter According to MEss or ESS 
        hdnMngStatus.Value = hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Copies the picked employee list from HdnEmp into lEmp. Before that, SetEmpStatusRDB brings
    /// rdoEmp and hdnEmpStatus in line with the picked value.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;

        // One trailing and one leading comma are trimmed, so ,101,102, becomes 101,102. A value
        // that is only a comma ends up empty and returns before the cached filter is rebuilt.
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
        }
        hdnFilterCond.Value = getFilterCondition();
    }

    /// <summary>
    /// Copies the picked approver list into lAppr, keeping only the part before the first _$_
    /// separator, so A_$_B leaves A. The approver list goes to GetPendingAppsForHR directly, so
    /// hdnFilterCond is not rebuilt here.
    /// </summary>
    protected void HdnEmp0_ValueChanged(object sender, EventArgs e)
    {
        string[] strSplitArr;
        strSplitArr = HdnEmp0.Value.Split(new string[] { "_$_" }, StringSplitOptions.None);
        HdnEmp0.Value = strSplitArr[0];


        lAppr.Text = HdnEmp0.Value;

        // Same comma trimming as for employees: ,7,8, becomes 7,8, and a lone comma returns early.
        if (lAppr.Text != "")
        {
            if (lAppr.Text.Substring(lAppr.Text.Length - 1, 1) == ",")
            {
                lAppr.Text = lAppr.Text.Substring(0, lAppr.Text.Length - 1);
                if (lAppr.Text == "")
                {
                    return;
                }
            }
            if (lAppr.Text.Substring(0, 1) == ",")
            {
                lAppr.Text = lAppr.Text.Substring(1, lAppr.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Turns a comma list into quoted SQL literals for an in clause. Empty entries are dropped and
    /// single quotes are doubled, so A,,O'K becomes 'A','O''K'.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            String[] Chrs = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (string Chr in Chrs)
            {
                strBuilder.Append("'" + Chr.Replace("'", "''") + "',");
            }

            if (strBuilder.ToString() != "")
            {
                if (strBuilder.ToString().Substring(strBuilder.ToString().Length - 1, 1) == "")
                {
                    strBuilder.Remove(strBuilder.Length - 1, 1);
                }
            }

            // Drops the comma after the last literal. If no entries remained, the builder is empty
            // and Length-1 is -1, so Substring throws and the catch sends the user to the error
            // page.
            string strChr = strBuilder.ToString().Substring(0, strBuilder.ToString().Length - 1);

            return strChr;


        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Keeps only entries that, once trimmed, are whole or decimal numbers with an optional leading
    /// minus, and joins them with commas. For example, ' 12, ab,-3,4.5' gives 12,-3,4.5. An input
    /// with no numeric entry gives an empty string.
    /// </summary>
    private string BuiltIdList(string mStr)
    {
        string[] Ids = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        return string.Join(",", Ids.Select(s => s.Trim()).Where(s => Regex.IsMatch(s, @"^-?\d+(\.\d+)?$")));
    }

    /// <summary>
    /// Stores the exception in the shared gException field and redirects to ErrorPage.aspx. The
    /// other catch blocks that redirect do the same two steps inline.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Resets all search criteria: the module goes back to the blank item, and the employee and
    /// approver picks, both date ranges, the organisation hidden fields with their labels, and the
    /// cached filter are cleared. rdoEmp goes to its second item and hdnEmpStatus follows it. The
    /// grid is not rebound here.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (drpWFModule.Items.Count > 0)
            drpWFModule.SelectedIndex = 0;

        lEmp.Text = string.Empty;
        HdnEmp.Value = string.Empty;
        lAppr.Text = string.Empty;
        HdnEmp0.Value = string.Empty;

        rdoEmp.SelectedIndex = 1;
        hdnEmpStatus.Value = rdoEmp.SelectedValue;

        txtFromDate.Text = string.Empty;
        txtToDate.Text = string.Empty;
        txtAppFromDate.Text = string.Empty;
        txtAppToDate.Text = string.Empty;

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        //Handle In Case Of Search
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        txtCompanyName.Text = "";

    }

    /// <summary>
    /// Applies the chosen action to every checked row for the selected module. The module picks a
    /// ProcessData handler, InitializeProcessObject creates the object that handler uses, and rows
    /// are processed from top to bottom. Processing stops at the first row whose handler returns
    /// false; rows before it stay processed and rows after it are not tried. Example: if rows 1, 3
    /// and 4 are checked and row 3 fails, row 1 is saved, row 4 is untouched, and row 3's error is
    /// shown without refilling the grid.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {

        try
        {
            string mProvider = string.Empty;
            string mFeedback = string.Empty;
            string mAppStatus = string.Empty;
            string mChkAccMsg = string.Empty;
            int mAppId = 0;
            int mEmp_Code = 0;
            int mAppr_Code = 0;
            int mcnt = 0;
            DateTime curDateTime = DateTime.Now.Date;

            bool blnProcessed = false;
            bool blnSaved = false;
            CheckBox chkSelect = null;

            // Cleared first, so the body temperature popup appears only if a swipe row in this
            // save sets the flag again.
            hdnShowPopup.Value = "";

            mProvider = Convert.ToString(Session["Provider"]);
            mAppStatus = drpAction.SelectedValue;

            // The feedback text written to each application records that HR acted. drpAction
            // offers only A and R.
            if (mAppStatus == "A")
            {
                mFeedback = "[Approved by HR]";
            }
            else if (mAppStatus == "R")
            {
                mFeedback = "[Rejected by HR]";
            }

            // The current employee is recorded as the approver on every row processed in this
            // save.
            mAppr_Code = General.GetCurrentEmp();

            ProcessData pData = null;

            // Module-to-handler mapping. It must list the same modules as InitializeProcessObject,
            // because each handler works on the object created there.
            if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION)
            {
                pData = new ProcessData(ProcessLeave);
            }
            else if (drpWFModule.SelectedValue == CM_TRAINING)
            {
                pData = new ProcessData(ProcessTraining);
            }
            else if (drpWFModule.SelectedValue == CM_EXPENSE)
            {
                pData = new ProcessData(ProcessExpense);
            }
            else if (drpWFModule.SelectedValue == CM_REIMBURSEMENT)
            {
                pData = new ProcessData(ProcessReimbursement);
            }
            else if (drpWFModule.SelectedValue == CM_SWIPEREQUEST)
            {
                pData = new ProcessData(ProcessSwipe);
            }
            else if (drpWFModule.SelectedValue == CM_SHORTLEAVE)
            {
                pData = new ProcessData(ProcessShortLeaves);
            }
            else if (drpWFModule.SelectedValue == CM_RECRUITMENT)
            {
                pData = new ProcessData(ProcessRecruitment);
            }
            else if (drpWFModule.SelectedValue == CM_TRAVELDESK)
            {
                pData = new ProcessData(ProcessTravelDesk);
            }
            else if (drpWFModule.SelectedValue == CM_REQUESTDESK || drpWFModule.SelectedValue == CM_REQUESTDESK_0001
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0002 || drpWFModule.SelectedValue == CM_REQUESTDESK_0003
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0004 || drpWFModule.SelectedValue == CM_REQUESTDESK_0005
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0006 || drpWFModule.SelectedValue == CM_REQUESTDESK_0007
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0008 || drpWFModule.SelectedValue == CM_REQUESTDESK_0009
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0010 || drpWFModule.SelectedValue == CM_REQUESTDESK_0011
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0012 || drpWFModule.SelectedValue == CM_REQUESTDESK_0013
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0014 || drpWFModule.SelectedValue == CM_REQUESTDESK_0015)
            {
                pData = new ProcessData(ProcessRequestDesk);
            }
            else if (drpWFModule.SelectedValue == CM_APPRAISALTARGET)
            {
                pData = new ProcessData(ProcessAppraisalTarget);
            }
            else if (drpWFModule.SelectedValue == CM_OTAPPROVAL)
            {
                pData = new ProcessData(ProcessOTApproval);
            }
            else if (drpWFModule.SelectedValue == CM_FLEXIBASKET)
            {
                pData = new ProcessData(ProcessFlexiBasket);
            }
            else if (drpWFModule.SelectedValue == CM_CONFIRMATIONREQUEST)
            {
                pData = new ProcessData(ProcessConfirmationReq);
            }
            else if (drpWFModule.SelectedValue == CM_LOANADJUSTMENT)
            {
                pData = new ProcessData(ProcessLoanAdj);
            }
            else if (drpWFModule.SelectedValue == CM_LEAVEENCASHMENT)
            {
                pData = new ProcessData(ProcessLeaveEncash);
            }

            // Must run before the loop, since the handlers use the object it creates, and all rows
            // of this save share that object.
            InitializeProcessObject(mProvider);

            // Shared day-lock checker used by ProcessLeave, ProcessOTApproval and ProcessSwipe.
            objDailyAttendance = new SpineAttendance.DailyAttendance(mProvider);

            for (mcnt = 0; mcnt < GridView1.Rows.Count; mcnt++)
            {
                // Rows without the chkItem control are skipped. blnSaved records that at least one
                // row was checked, whatever that row's outcome.
                chkSelect = (CheckBox)GridView1.Rows[mcnt].FindControl("chkItem");
                if (chkSelect != null)
                {
                    if (chkSelect.Checked)
                    {
                        blnSaved = true;
                        // The id and employee code come from the hidden cells. Conversion.Val
                        // reads the leading number, so text without one gives 0.
                        mAppId = Convert.ToInt32(Conversion.Val(GridView1.Rows[mcnt].Cells[capp_id].Text ?? ""));
                        mEmp_Code = Convert.ToInt32(Conversion.Val(GridView1.Rows[mcnt].Cells[cemp_code].Text ?? ""));
                        // hdnEmpName ends up holding the name from the last row tried.
                        hdnEmpName.Value = GridView1.Rows[mcnt].Cells[cEmp_Name].Text;
                        blnProcessed = pData(mAppId, mEmp_Code, mAppr_Code, mFeedback, mAppStatus, ref mChkAccMsg);

                        if (blnProcessed == false)
                        {
                            break;
                        }
                    }
                }
            }

            // With no checked row, only an information message is shown and nothing is saved.
            if (blnSaved == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            // A handler's own message takes priority; otherwise a generic error is shown.
            if (blnProcessed == false)
            {
                if (mChkAccMsg.Trim() != string.Empty)
                {
                    Message.ShowError_UP(this, mChkAccMsg, "Error");
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
            else
            {
                // Refilling removes the processed applications from the list before the success
                // message appears. The popup script uses the same type and key as the one
                // ProcessSwipe registers, so ASP.NET emits it only once.
                FillGrid();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                if (hdnShowPopup.Value == "1")
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Loads the leave application by TransNo, stamps HR's decision, approver, feedback and
    /// employee code, then saves. Approval is refused, with mMsg set, in two cases. The first is
    /// when attendance for any day from LeaveFromDate to LeaveToDate is locked. The second is when
    /// the setup flag RestrictleavemusterasmarkDP is Y, the leave type is not ---, and
    /// RestrictleaveforDP reports DP marked for that range and half-day split. Rejections skip both
    /// checks. Any exception returns false and keeps whatever mMsg the load left.
    /// </summary>
    private bool ProcessLeave(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus, ref string mMsg)
    {
        try
        {
            objLeave.ResetFields();
            objLeave.TransNo = mAppId;
            objLeave.CallFill_LeaveApp(ref mMsg);

            objLeave.AppStatus = mAppStatus;
            objLeave.FinalApproverEmpCode = mAppr_Code;
            objLeave.AdminFeedback = mFeedback;
            objLeave.EmpCode = mEmp_Code;

            if (mAppStatus == "A")
            {
                if (objDailyAttendance.chkIsDayLock(mEmp_Code, objLeave.LeaveFromDate, objLeave.LeaveToDate))
                {
                    mMsg = "Can not approve request as selected record is locked by admin.";
                    return false;
                }
            }


            if (mAppStatus == "A")
            {
                //Check Restict Markes as DP
                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                // WebUserSetup loads the setup values before RestrictleavemusterasmarkDP is read.
                objUserSetup.WebUserSetup();

                if (objUserSetup.RestrictleavemusterasmarkDP == "Y" && objLeave.LeaveType != "---")
                {
                    if (objLeave.RestrictleaveforDP(objLeave.EmpCode, objLeave.LeaveFromDate, objLeave.LeaveToDate,
                        objLeave.Type1, objLeave.Type2, objLeave.HalfType1, objLeave.HalfType2))
                    {
                        mMsg = "As 'DP' has been marked in the muster, the leave application cannot be approved For Employee : " + objLeave.EmpName + "-" + objLeave.EmpTcode + " (From " + SpineCommon.GlobalFunctions.FormatDate(objLeave.LeaveFromDate, conDateFormat.frm_dd_MMM_yyyy) + " To " + SpineCommon.GlobalFunctions.FormatDate(objLeave.LeaveToDate, conDateFormat.frm_dd_MMM_yyyy) + ").";
                        return false;
                    }
                }
            }


            // SaveFill's own result decides the row's outcome and may fill mMsg.
            return objLeave.SaveFill( false, ref mMsg, true, true);
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the encashment by TransNo, marks it as no longer editable, and stamps the decision,
    /// approver, current time and feedback before saving. mMsg is not filled here, so a failure
    /// shows the generic error.
    /// </summary>
    private bool ProcessLeaveEncash(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                    ref string mMsg)
    {
        try
        {
            objLeaveAdjustment.ResetFields();
            objLeaveAdjustment.TransNo = mAppId;
            objLeaveAdjustment.FillLeaveEncashmentValues(true, 0);

            objLeaveAdjustment.AppStatus = mAppStatus;
            objLeaveAdjustment.IsEditable = "N";
            objLeaveAdjustment.Appr_emp_code = mAppr_Code;
            objLeaveAdjustment.Appr_Date = General.getDateTimeNow();
            objLeaveAdjustment.Appr_Remark = mFeedback;
            objLeaveAdjustment.emp_code = mEmp_Code;

            return objLeaveAdjustment.SaveLeaveAdjustment(false, true, true, true);
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the loan adjustment for mAppId, stamps the decision, approver, current time and
    /// feedback, and saves it under the same id. mMsg is not filled, so a failure shows the generic
    /// error.
    /// </summary>
    private bool ProcessLoanAdj(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
        ref string mMsg)
    {
        try
        {
            objLoanAdjustment.ResetFields();
            objLoanAdjustment.FillEmpLoanAdjustment(mAppId, 0);

            objLoanAdjustment.AppStatus = mAppStatus;
            objLoanAdjustment.Appr_emp_code = mAppr_Code;
            objLoanAdjustment.Appr_Date = General.getDateTimeNow();
            objLoanAdjustment.Appr_Remark = mFeedback;
            objLoanAdjustment.emp_code = mEmp_Code;

            return objLoanAdjustment.SaveLoanAdjustment(mAppId, false, true, true);
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    /// <summary>
    /// Clears mMsg, loads the confirmation request, validates the decision, and reports the save
    /// through the shared isSaved field. A rejection carries the extended confirmation date from
    /// txtExtConfDate, while an approval sets that date to null. The approver's email, mobile, code
    /// and name come from session values.
    /// </summary>
    private bool ProcessConfirmationReq(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus, ref string mMsg)
    {
        isSaved = false;
        try
        {
            mMsg = string.Empty;
            objConfirmationRequest.ResetFields();
            objConfirmationRequest.FillConfRequestTransDetails(mAppId, "",0);

            if (ValidateConfirmationReq(mAppStatus, ref mMsg))
            {
                objConfirmationRequest.AppStatus = mAppStatus;
                objConfirmationRequest.Appr_emp_code = mAppr_Code;
                objConfirmationRequest.Appr_Remark = mFeedback;
                objConfirmationRequest.Appr_Date = General.getDateTimeNow();

                if (mAppStatus == "R")
                {
                    // The text converts here because ValidateConfirmationReq has already required
                    // a valid date for rejections.
                    objConfirmationRequest.ExtConfDate = Convert.ToDateTime(txtExtConfDate.Text);
                }
                else
                {
                    objConfirmationRequest.ExtConfDate = null;
                }

                objConfirmationRequest.ApproverEmail = Convert.ToString(Session["EmpEmail"]);
                objConfirmationRequest.ApproverMobile = Convert.ToString(Session["EmpMobile"]);
                objConfirmationRequest.ApproverTCode = Convert.ToString(Session["EmpTCode"]);
                objConfirmationRequest.ApproverName = Convert.ToString(Session["EmpName"]);

                objConfirmationRequest.emp_code = mEmp_Code;

                isSaved = objConfirmationRequest.SaveConfRequestTrans(true, true);
            }
            else
            {
                isSaved = false;
            }
        }
        catch (Exception ex)
        {
            isSaved = false;
        }

        return isSaved;
    }

    /// <summary>
    /// Approvals always pass. A rejection needs a non-blank, valid extended date that is strictly
    /// later than the request's ConfReqDate: with ConfReqDate on day 10, day 10 fails and day 11
    /// passes. The one text box serves every checked row in the save, so each row is checked
    /// against the same date.
    /// </summary>
    private bool ValidateConfirmationReq(string mAppStatus, ref string mMsg)
    {
        bool blnValidate = true;

        if (mAppStatus == "R")
        {
            if (txtExtConfDate.Text.Trim() == string.Empty)
            {
                mMsg = "* Extended confirmation date can not be blank in case of Rejection.";
                blnValidate = false;
            }
            else if (!SpineCommon.GlobalFunctions.ValidateDate(txtExtConfDate.Text))
            {
                mMsg = "* Please enter valid extended confirmation date";
                blnValidate = false;
            }
            else if (Convert.ToDateTime(txtExtConfDate.Text) <= Convert.ToDateTime(objConfirmationRequest.ConfReqDate))
            {
                mMsg = "* Extended confirmation date should be greater than confirmation date";
                blnValidate = false;
            }
        }

        return blnValidate;
    }

    /// <summary>
    /// Loads the flexi basket entry by id, stamps the decision, approver, feedback and employee
    /// code, and returns the save result.
    /// </summary>
    private bool ProcessFlexiBasket(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                ref string mMsg)
    {
        try
        {
            objFlexiBasket.ResetFields();
            objFlexiBasket.FillFlexiBasketDetails(mAppId);
            objFlexiBasket.AppStatus = mAppStatus;
            objFlexiBasket.Apr_emp_code = mAppr_Code;
            objFlexiBasket.feedback_apr = mFeedback;
            objFlexiBasket.Emp_code = mEmp_Code;

            return objFlexiBasket.saveFlexiBasketMast(true, true);
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the OT entry and stamps the decision, feedback, employee and approver. For an
    /// approval, a locked attendance day on ReqDt stops the row; that path shows its own error and
    /// leaves mMsg empty, so btnSave_Click falls back to its generic text. Approval also copies the
    /// employee's CO+ and OT hours into the HOD fields, so HR approves the hours as claimed.
    /// </summary>
    private bool ProcessOTApproval(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                   ref string mMsg)
    {
        try
        {
            objOT.ResetFields();
            objOT.FillOTApproval(mAppId);

            objOT.AppStatus = mAppStatus;
            objOT.Appr_Remark = mFeedback;
            objOT.EmpCode = mEmp_Code;
            objOT.FinalApproverEmpCode = mAppr_Code;

            if (mAppStatus == "A")
            {
                if (objDailyAttendance.chkIsDayLock(mEmp_Code, objOT.ReqDt, objOT.ReqDt))
                {
                    Message.ShowError_UP(this, "* Can not approve request as selected record is locked by admin.", "Error");
                    return false;
                }

                objOT.COPlusHrsHOD = objOT.COPlusHrsEmp;
                objOT.OtHrsByHOD = objOT.OTHrsByEMP;
            }

            // The audit fields record this page name with the menu title, the acting employee,
            // role HR, the current time and action U.
            objOT.AccessPageName = "ApproveApprHR.aspx - " + Label1.Text;
            objOT.ActionEmpcode = General.GetCurrentEmp();
            objOT.ActionEmpRole = "HR";
            objOT.ActionDateTime = General.getDateTimeNow();
            objOT.Action = "U";

            return objOT.SaveOTApproval(true, true, false);
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the appraisal target by id and validates it. Only after that does it stamp the
    /// decision, the HR user as hod_empCode, the feedback and the employee code, then save. The
    /// outcome is reported through the shared isSaved field.
    /// </summary>
    private bool ProcessAppraisalTarget(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus, ref string mMsg)
    {
        isSaved = false;
        try
        {
            objAppraisalTarget.ResetFields();
            objAppraisalTarget.FillAppraisalTargetMast(mAppId);

            if (VaildateAppraisalTarget(ref mMsg))
            {
                objAppraisalTarget.AppStatus = mAppStatus;
                objAppraisalTarget.hod_empCode = mAppr_Code;
                objAppraisalTarget.Appr_feedback = mFeedback;
                objAppraisalTarget.emp_code = mEmp_Code;

                isSaved = objAppraisalTarget.saveAppraisalMast(mAppId, "", true, true);
            }
            else
            {
                isSaved = false;
            }
        }
        catch (Exception ex)
        {
            isSaved = false;
        }
        return isSaved;
    }

    /// <summary>
    /// Runs every check even after one fails, so mMsg holds the message of the last failing check.
    /// For example, an active period together with a missing PMS category reports the PMS message.
    /// The checks use the employee and period loaded from the record, not the grid row. Any
    /// exception returns false and leaves mMsg unchanged.
    /// </summary>
    private bool VaildateAppraisalTarget(ref string mMsg)
    {
        try
        {
            bool blnValidate = true;
            int mPeriodId = 0;
            SqlDataSource srcData = null;
            DataTable objTab = null;

            srcData = new SqlDataSource();
            BridaFen.SearchData.AppraisalPeriod(ref mPeriodId, ref srcData, "1", Convert.ToString(Session["Provider"]), "");

            // The data source rows are copied into a table so a row filter can look for the
            // target's period.
            if (srcData != null)
                objTab = ((DataView)srcData.Select(new DataSourceSelectArguments())).ToTable();

            if (objTab != null)
            {
                // If the target's PeriodId is among the periods returned by AppraisalPeriod,
                // saving is refused.
                objTab.DefaultView.RowFilter = "Period_Id=" + Convert.ToString(objAppraisalTarget.PeriodId);
                if (objTab.DefaultView.Count > 0)
                {
                    mMsg = "* Can not save data as selected period is Active for Appraisal.";
                    blnValidate = false;
                }
            }

            // A completed self appraisal for the same employee and period blocks the change.
            if (objAppraisalTarget.CheckSelfAppraisalDone(objAppraisalTarget.emp_code, objAppraisalTarget.PeriodId))
            {
                mMsg = "* Can not Save, Self Appraisal for this period already done.";
                blnValidate = false;
            }

            // An employee code of 0 means none was loaded. Otherwise, the PMS category must be
            // present and must not be numerically 0.
            if (objAppraisalTarget.emp_code != 0)
            {
                string strPMS = string.Empty;
                strPMS = objAppraisalTarget.GetPMSCategory(objAppraisalTarget.emp_code).Trim();
                if (strPMS == string.Empty || Conversion.Val(strPMS) == 0)
                {
                    mMsg = "* Cannot save, PMS category not defined for employee.";
                    blnValidate = false;
                }
            }
            else
            {
                mMsg = "* Cannot save, employee code not found.";
                blnValidate = false;
            }

            return blnValidate;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the request desk query by TransNo and saves HR's decision and remark, recording the HR
    /// user as both the final and the actual approver.
    /// </summary>
    private bool ProcessRequestDesk(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
        ref string mMsg)
    {
        try
        {
            objHelpDeskQuery.ResetFields();
            objHelpDeskQuery.TransNo = mAppId;
            objHelpDeskQuery.FillHelpDeskQuery();

            objHelpDeskQuery.AppStatus = mAppStatus;
            objHelpDeskQuery.AppRemark = mFeedback;
            objHelpDeskQuery.Emp_code = mEmp_Code;
            objHelpDeskQuery.FinalApproverEmpCode = mAppr_Code;
            objHelpDeskQuery.ActualApproverCode = mAppr_Code;

            return objHelpDeskQuery.SaveHelpDeskQuery(true, true);

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the travel request by id and saves HR's decision with feedback and employee code. No
    /// approver code is set on this object here.
    /// </summary>
    private bool ProcessTravelDesk(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                ref string mMsg)
    {
        try
        {
            objTravelRequest.ResetFields();
            objTravelRequest.TravelReqId = mAppId;
            objTravelRequest.FillTravelRequest(objTravelRequest.TravelReqId);

            objTravelRequest.AppStatus = mAppStatus;
            objTravelRequest.AdminFeedback = mFeedback;
            objTravelRequest.emp_code = mEmp_Code;

            return objTravelRequest.SaveTravelRequest(true, true);

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the vacancy and saves it with IsApproved set to 1 for an approval and 2 for any other
    /// action, along with the approver, remark and requester code. isVacancyAppr is set to true and
    /// VisibleOnDesk to 0.
    /// </summary>
    private bool ProcessRecruitment(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                ref string mMsg)
    {
        try
        {
            objVacancyMaster.ResetFields();
            objVacancyMaster.VacancyId = mAppId;
            objVacancyMaster.CallFillVacancyMaster(objVacancyMaster.VacancyId);

            objVacancyMaster.IsApproved = (mAppStatus == "A" ? 1 : 2);
            objVacancyMaster.Apr_emp_code = mAppr_Code;
            objVacancyMaster.Apr_remark = mFeedback;
            objVacancyMaster.isVacancyAppr = true;
            objVacancyMaster.ReqEmp_code = mEmp_Code;
            objVacancyMaster.VisibleOnDesk = 0;


            return objVacancyMaster.SaveVacancyMaster(true, true);

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the swipe request and stamps the decision, approver, remark and employee. Attendance
    /// settings from GetAttenSett drive three approval checks: a locked day on FromDate, the body
    /// temperature rule, and the monthly request cap for the swipe category. Rejections skip all
    /// three and go straight to the save.
    /// </summary>
    private bool ProcessSwipe(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus, ref string mMsg)
    {
        try
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            int i = 0;
            string mSendMsg = "";

            objSwipeRequest.ResetFields();
            objSwipeRequest.Transno = mAppId;
            objSwipeRequest.FillSwipeRequest();
            objSwipeRequest.AppStatus = mAppStatus;
            objSwipeRequest.FinalApproverEmpCode = mAppr_Code;
            objSwipeRequest.Appr_Remark = mFeedback;
            objSwipeRequest.EmpCode = mEmp_Code;

            HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetAttenSett();

            if (mAppStatus == "A")
            {
                if (objDailyAttendance.chkIsDayLock(mEmp_Code, objSwipeRequest.FromDate, objSwipeRequest.FromDate))
                {
                    mMsg = "Can not approve request as selected record is locked by admin.";
                    return false;
                }

                // When temperature capture is on, ValidateBodyTemp compares the recorded
                // temperature with CaptureMaxTemp. A failure flagged as exceeding the maximum does
                // not stop the approval; it sets hdnShowPopup and adds a line to sb for the popup.
                // Any other failure stops the row with the employee text it returned.
                if (Convert.ToString(objUserSetup.CaptureTemp) == "Y")
                {
                    string strEmployee = "";
                    bool mExceed = false;
                    if ((General.ValidateBodyTemp(Convert.ToString(objSwipeRequest.BodyTemp), Convert.ToDecimal(Conversion.Val(objUserSetup.CaptureMaxTemp ?? "")), ref strEmployee, ref mExceed)) == false)
                    {
                        if (mExceed == true)
                        {
                            hdnShowPopup.Value = "1";
                            mSendMsg = SpineCommon.GlobalFunctions.CreateBodyTempMessage(Convert.ToString(objSwipeRequest.EmpName_WF), Convert.ToString(objSwipeRequest.EmpTcode_WF), Convert.ToString(objSwipeRequest.BodyTemp), Convert.ToString(SpineCommon.GlobalFunctions.FormatDate(objSwipeRequest.FromDate, conDateFormat.frm_dd_MMM_yyyy)), i, false, ref sb, true);
                            i = i + 1;
                        }
                        else
                        {
                            mMsg = "* For Employee " + strEmployee;
                            return false;
                        }
                    }
                }

                //Code Added on 26/12/16 to handale Maximum Request allow for Swipe Category Starts
                int mMaxReq = objSwipeRequest.GetMaxReqAllow(Convert.ToInt32(objSwipeRequest.SwipeReqCatId));

                // A cap of 0 or less means no limit for the category. Otherwise the requests
                // counted in the month window must stay below the cap, so with a cap of 3 and 3
                // already counted, approval is refused.
                if (mMaxReq > 0)
                {

                    DateTime mFromDt = new DateTime();
                    DateTime mToDt = new DateTime();
                    int mMnthYr = 0;
                    string mAttMonth = "";
                    int mCnt = 0;


                    // With AttenCycleSwipeCat set to Y, the window is the attendance month that
                    // contains FromDate. If both dates come back as MinValue, no such month is
                    // defined and the row fails.
                    if (objUserSetup.AttenCycleSwipeCat == "Y")
                    {
                        BridaFen.EmpLeave objLeaveEss = new BridaFen.EmpLeave(Convert.ToString(Session["Provider"]));
                        objLeaveEss.GetAttenMonthDates(objSwipeRequest.FromDate, ref mFromDt, ref mToDt, ref mMnthYr, ref mAttMonth);

                        if (mFromDt == DateTime.MinValue && mToDt == DateTime.MinValue)
                        {
                            mMsg = "* Can not approve as for Requested Date month is not defined.";
                            return false;
                        }

                    }
                    else
                    {
                        // Otherwise the window is the calendar month, so a FromDate on the 17th of
                        // a 30-day month gives the 1st through the 30th.
                        mFromDt = new DateTime(Convert.ToDateTime(objSwipeRequest.FromDate).Year, Convert.ToDateTime(objSwipeRequest.FromDate).Month, 1);
                        mToDt = ((mFromDt.AddMonths(1)).AddDays(-1)).Date;
                    }
                    // The count covers this employee and category inside the window, with mAppId
                    // and the admin mode passed along.
                    mCnt = objSwipeRequest.ValidateSwipeMaxReqAllow(mEmp_Code, mAppId, Convert.ToInt32(objSwipeRequest.SwipeReqCatId), mFromDt, mToDt, "admin");

                    if (mCnt >= mMaxReq)
                    {
                        mMsg = "* Can not approve as Request for Swipe Category - " + objSwipeRequest.SwipeReqCatName + " in current month exceeded. Maximum allowed Request for Swipe Category - " + objSwipeRequest.SwipeReqCatName + " in a month is " + mMaxReq;

                        return false;
                    }

                }
                //Code Added on 26/12/16 to handle Maximum Request allow for Swipe Category Ends.

                if (hdnShowPopup.Value == "1")
                {
                    // The final call closes the message built in sb, puts it in lblBodyTempMsg and
                    // registers the popup script.
                    mSendMsg = SpineCommon.GlobalFunctions.CreateBodyTempMessage("", "", "", "", 0, true, ref sb, true);
                    lblBodyTempMsg.Text = mSendMsg;
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "ShowPoup", "ShowRestorePopup();", true);
                }
            }

            return objSwipeRequest.SaveSwipeRequest(true, true);

        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the short leave and stamps the decision, approver, remark and employee. It then checks
    /// the day type recorded for the request before saving with forApproval set. mMsg is pre-filled
    /// with the employee, request date and request type, and the reason is appended when a check or
    /// the save fails. btnSave_Click shows it only on failure.
    /// </summary>
    private bool ProcessShortLeaves(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
        ref string mMsg)
    {
        try
        {
            objShortLeaves.ResetFields();
            objShortLeaves.TransNo = mAppId;
            objShortLeaves.GetShortLeaveTransDetails(mAppId);
            objShortLeaves.AppStatus = mAppStatus;
            objShortLeaves.FinalApproverEmpCode = mAppr_Code;
            objShortLeaves.ApprRemark = mFeedback;
            objShortLeaves.EmpCode = mEmp_Code;

            Boolean isValid = true;
            BridaFen.EmpInfo objempInfo =
                new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
            objempInfo.CallFill_EmpInfo(mEmp_Code);

            // Maps LeaveReqType values 1 to 3 to display names. Any other value makes the lookup
            // throw, and the catch returns false.
            Dictionary<int, string> dicLateComingCategory = new Dictionary<int, string>
                                                            {
                                                                { 1 , "Late Coming" },
                                                                { 2 , "Early Going"},
                                                                {3 ,"Break Between Working Hours"},                 
                                                            };
            mMsg = "Can not approve record for " + objempInfo.EmpName + " - "
                   + objempInfo.EmpTCode + " for Request date : " + SpineCommon.GlobalFunctions.FormatDate(objShortLeaves.ReqDate,
                                                                                               conDateFormat.
                                                                                                   frm_dd_MMM_yyyy) +
                   "  for Request type : " + dicLateComingCategory[(int)objShortLeaves.LeaveReqType]
                   + " <br/> as ";

            // The day type is read from columns 2 and 3 of the first row returned by getUDAType. A
            // second value that is blank or --- is ignored, so ABS with --- gives ABS, while DP
            // with WOP gives DP,WOP.
            DataTable objTable = objShortLeaves.getUDAType();
            if (objTable != null && objTable.Rows.Count > 0)
            {
                hdnDAType.Value = Convert.ToString(objTable.Rows[0][2]);
                if (Convert.ToString(objTable.Rows[0][3]) != "" && Convert.ToString(objTable.Rows[0][3]) != "---")
                    hdnDAType.Value += "," + Convert.ToString(objTable.Rows[0][3]);
            }
            else
            {
                hdnDAType.Value = "";
            }
            // Approving a request dated before today needs some day type to be recorded.
            if (DateTime.Today.Date > Convert.ToDateTime(objShortLeaves.ReqDate) && hdnDAType.Value.Trim() == "" && mAppStatus != "R")
            {
                mMsg = mMsg + " <b>Day type should be marked with any of the following DP, ABS, WOP, PHP, CO+ <b><br/> ";
                isValid = false;
                return false;
            }

            // When day types exist, approval needs at least one of them to be DP, ABS, WOP, PHP or
            // CO+, ignoring case, so P alone fails and dp passes.
            if (hdnDAType.Value.Trim() != "" && mAppStatus != "R")
            {
                string[] strSplitArr;
                strSplitArr = hdnDAType.Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                var doesContain = strSplitArr.ToList();

                List<string> strList = new List<string>();
                strList.Add("DP");
                strList.Add("ABS");
                strList.Add("WOP");
                strList.Add("PHP");
                strList.Add("CO+");

                var isFound = false;
                foreach (var filter in doesContain)
                {
                    if (strList.Contains(filter, StringComparer.OrdinalIgnoreCase))
                    {
                        isFound = true;
                        break;
                    }
                }

                if (isFound == false)
                {
                    mMsg = mMsg + " <b>Day type should be marked with any of the following DP, ABS, WOP, PHP, CO+ <b><br/> ";
                    isValid = false;
                    return false;
                }
            }

            if (isValid == true)
            {
                objShortLeaves.forApproval = true;
                // The save result replaces isValid, and on failure the object's ErrorMsg is
                // appended to mMsg.
                isValid = objShortLeaves.SaveShortLeaveTrans(true, true);

                if (isValid == false && objShortLeaves.ErrorMsg != "")
                    mMsg = mMsg + objShortLeaves.ErrorMsg;
            }

            return isValid;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the voucher by SrNo, stamps the decision, feedback, approver and employee, and saves
    /// under the same number. The local isSaved hides the page-level field. Any ErrorMsg from the
    /// voucher is copied into mMsg, which btnSave_Click shows only when the save fails.
    /// </summary>
    private bool ProcessReimbursement(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                  ref string mMsg)
    {
        try
        {
            bool isSaved = false;

            objReimVoucher.ResetFields();
            objReimVoucher.SrNo = mAppId;
            objReimVoucher.FillReimVoucherDetails(objReimVoucher.SrNo, 0, false);

            objReimVoucher.AppStatus = mAppStatus;
            objReimVoucher.ApproverFeedback = mFeedback;
            objReimVoucher.Apr_Emp_Code = mAppr_Code;
            objReimVoucher.Emp_Code = mEmp_Code;

            isSaved = objReimVoucher.SaveReimMaster(objReimVoucher.SrNo, true, true);

            if (objReimVoucher.ErrorMsg != "")
            {
                mMsg = objReimVoucher.ErrorMsg;
            }

            return isSaved;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Loads the expense voucher, writes HR's feedback into Narrration, and saves with the HR user
    /// as final approver.
    /// </summary>
    private bool ProcessExpense(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
    ref string mMsg)
    {
        isSaved = false;
        try
        {
            mMsg = string.Empty;
            objExpenseEntry.ResetFields();
            objExpenseEntry.VouchNo = mAppId;
            objExpenseEntry.Callfill_TRavelExpenseEntry(objExpenseEntry.VouchNo);

            objExpenseEntry.AppStatus = mAppStatus;
            objExpenseEntry.Narrration = mFeedback;
            objExpenseEntry.FinalApproverEmpCode = mAppr_Code;
            // Mnth_year is the current four-digit year followed by the two-digit month, so March
            // gives yyyy03 as a number.
            objExpenseEntry.Mnth_year = Convert.ToInt32(string.Format("{0:0000}", System.DateTime.Now.Year) + string.Format("{0:00}", System.DateTime.Now.Month));
            objExpenseEntry.EmpCode = mEmp_Code;

            isSaved = objExpenseEntry.SaveTravelExpense(objExpenseEntry.VouchNo, "Yes", true, true);
        }
        catch (Exception ex)
        {
            isSaved = false;
        }

        return isSaved;
    }

    /// <summary>
    /// Loads the training request by ReqNo and saves HR's decision, remark and employee code.
    /// </summary>
    private bool ProcessTraining(int mAppId, int mEmp_Code, int mAppr_Code, string mFeedback, string mAppStatus,
                                 ref string mMsg)
    {
        try
        {


            objTrainingRequest.ResetFields();
            objTrainingRequest.ReqNo = mAppId;
            objTrainingRequest.FillTrainingRequest();

            objTrainingRequest.AppStatus = mAppStatus;
            objTrainingRequest.AppRemark = mFeedback;
            objTrainingRequest.Emp_code = mEmp_Code;

            return objTrainingRequest.SaveTrainingRequest(true, true, true);
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Creates the business object for the selected module with the session's provider, using the
    /// same module chain as btnSave_Click. A fresh object is made on each save and reused for all
    /// rows. A module with no branch here creates nothing.
    /// </summary>
    private void InitializeProcessObject(string mProvider)
    {
        if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION)
        {
            objLeave = new HRLeave.EmpLeaveApp(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_TRAINING)
        {
            objTrainingRequest = new BrasaRo.TrainingRequest(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_EXPENSE)
        {
            objExpenseEntry = new RenlaFen.ExpenseEntry(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_REIMBURSEMENT)
        {
            objReimVoucher = new RenlaFen.ReimVoucher(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_SWIPEREQUEST)
        {
            objSwipeRequest = new SpineAttendance.SwipeRequest(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_SHORTLEAVE)
        {
            objShortLeaves = new SpineAttendance.ShortLeaves(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_RECRUITMENT)
        {
            objVacancyMaster = new CyleZa.VacancyMaster(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_TRAVELDESK)
        {
            objTravelRequest = new RenlaFen.TravelRequest(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_REQUESTDESK || drpWFModule.SelectedValue == CM_REQUESTDESK_0001
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0002 || drpWFModule.SelectedValue == CM_REQUESTDESK_0003
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0004 || drpWFModule.SelectedValue == CM_REQUESTDESK_0005
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0006 || drpWFModule.SelectedValue == CM_REQUESTDESK_0007
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0008 || drpWFModule.SelectedValue == CM_REQUESTDESK_0009
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0010 || drpWFModule.SelectedValue == CM_REQUESTDESK_0011
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0012 || drpWFModule.SelectedValue == CM_REQUESTDESK_0013
                || drpWFModule.SelectedValue == CM_REQUESTDESK_0014 || drpWFModule.SelectedValue == CM_REQUESTDESK_0015)
        {
            objHelpDeskQuery = new BrasaRo.HelpDeskQuery(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_APPRAISALTARGET)
        {
            objAppraisalTarget = new SynoDor.AppraisalTarget(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_OTAPPROVAL)
        {
            objOT = new SpineAttendance.OT(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_FLEXIBASKET)
        {
            objFlexiBasket = new RenlaFen.FlexiBasket(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_CONFIRMATIONREQUEST)
        {
            objConfirmationRequest = new BrasaRo.ConfirmationRequest(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_LOANADJUSTMENT)
        {
            objLoanAdjustment = new BrasaRo.LoanAdjustment(mProvider);
        }
        else if (drpWFModule.SelectedValue == CM_LEAVEENCASHMENT)
        {
            objLeaveAdjustment = new HRLeave.LeaveAdjustment(mProvider);
        }
    }

    /// <summary>
    /// Toggles the quick-search area, using the menu text, including its leading space, as the
    /// state. Showing it sets view 0; hiding it clears the search text and refills the grid without
    /// a filter.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            if (Menu1.Items[0].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[0].Text = " Hide Filter";
            }
            else if (Menu1.Items[0].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[0].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }
    /// <summary>
    /// Returns to the criteria view; the grid keeps its data.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Each search change refills the grid so FillGrid can rebuild FilterExpression from the new
    /// text.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }
    /// <summary>
    /// Choosing a new search field clears the old text, refills the grid, then sorts ascending on
    /// that column. The blank first item passes an empty sort expression.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Returns false and shows the blocked period when CheckProcessModeAccess reports that the
    /// selected module is in process mode. Frm_dt and To_dt come back filled in for the message.
    /// </summary>
    private bool ValidateProcessMode()
    {
        bool blnResult = true;
        SpineWorkFlow.WorkFlowRules objChkProcess = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));
        string Frm_dt = string.Empty;
        string To_dt = string.Empty;

        if (!objChkProcess.CheckProcessModeAccess(Convert.ToInt32(Conversion.Val(drpWFModule.SelectedValue ?? "")), ref Frm_dt, ref To_dt))
        {
            blnResult = false;
            Message.ShowInfo_UP(this, "This application is in Process mode for Period " + Frm_dt + " to " + To_dt + "<br/>Try again after " + To_dt, "Info");
        }

        return blnResult;
    }

    /// <summary>
    /// Shows pending applications for the selected module unless it is in process mode. It resets
    /// the details checkbox, fills the grid, and switches to the grid view only when rows came
    /// back. The application type list is shown only for leave and swipe, the two modules that
    /// FillAppTypeDrpDown fills.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        if (ValidateProcessMode() == false)
            return;

        lblDispModule.Text = "<b>Module :</b> " + drpWFModule.SelectedItem.Text;

        if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION || drpWFModule.SelectedValue == CM_SWIPEREQUEST)       //Added Date 03/10/2022 Task Id - 29152
        {
            DrpAppType.Visible = true;
            lblAppType.Visible = true;
        }
        else
        {
            DrpAppType.Visible = false;
            lblAppType.Visible = false;
        }

        chkApp_Details.Checked = false;
        chkApp_Details.Text = "Expand All Application Details";

        FillGrid();

        if (GridView1.Rows.Count > 0)
        {
            ShowHidePnl();

            MultiView1.ActiveViewIndex = 1;
        }
        else
        {
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }

        // Sets the extended confirmation date controls to match the current action.
        CONFIRMATIONREQUESTControls();
    }

    /// <summary>
    /// Rebinds after a page change so the new page uses the current query and filter.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// For header rows, fills the search field list once and sets captions and widths. For data
    /// rows, reformats dates and the viewed flag and makes the employee code open the application
    /// details. Both row kinds then hide the id and helper columns.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (cboFields.Items.Count == 0)
            {
                // The values are column names, used as they are in FillGrid's FilterExpression and
                // in the sort. The blank item means no search field.
                cboFields.Items.Add(new ListItem("", ""));
                cboFields.Items.Add(new ListItem("Emp Code", "Emp_T_Code"));
                cboFields.Items.Add(new ListItem("Emp Name", "Emp_Name"));
                cboFields.Items.Add(new ListItem("Approver Code", "Approver_T_Code"));
                cboFields.Items.Add(new ListItem("Approver Name", "approver_Name"));
                cboFields.Items.Add(new ListItem("App Date", "RequestMadeDate"));
                cboFields.Items.Add(new ListItem("Pass On Date", "RequestPassOnDate"));
                cboFields.Items.Add(new ListItem("Viewed by Approver", "CurrentApproverViewed"));
                cboFields.Items.Add(new ListItem("At Stage", "MaxStage"));
            }

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);

            e.Row.Cells[cEmp_T_Code].Text = "Employee Code";
            e.Row.Cells[cEmp_T_Code].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[cEmp_Name].Text = "Employee Name";
            e.Row.Cells[cEmp_Name].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[cApprover_T_Code].Text = "Approver Code";
            e.Row.Cells[cApprover_T_Code].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[capprover_Name].Text = "Approver Name";
            e.Row.Cells[capprover_Name].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[cRequestMadeDate].Text = "App Date";
            e.Row.Cells[cRequestMadeDate].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cRequestPassOnDate].Text = "Pass On Date";
            e.Row.Cells[cRequestPassOnDate].Width = new Unit(80, UnitType.Pixel);
            e.Row.Cells[cCurrentApproverViewed].Text = "Viewed by Approver";
            e.Row.Cells[cCurrentApproverViewed].Width = new Unit(50, UnitType.Pixel);
            e.Row.Cells[cMaxStage].Text = "At Stage";
            e.Row.Cells[cMaxStage].Width = new Unit(50, UnitType.Pixel);

            e.Row.Cells[cdept].Text = "Department";
            e.Row.Cells[cDesigName].Text = "Designation";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // When details exist, the employee code is wrapped in a span whose data-appdetails
            // attribute carries the raw details text, and the client-side showAppDetails reads it
            // on click. Server.HtmlDecode turns the &nbsp; written for empty bound cells into a
            // space, so Trim can detect empty cells.
            if (Server.HtmlDecode(e.Row.Cells[cApp_Details].Text).Trim() != string.Empty)
            {
                e.Row.Cells[cEmp_T_Code].Text = "<span data-displayed='N' data-appdetails='" + e.Row.Cells[cApp_Details].Text + "' class='wfApp_detailsLink' onclick='showAppDetails(this);'>" + e.Row.Cells[cEmp_T_Code].Text + "</span>";
            }

            if (Server.HtmlDecode(e.Row.Cells[cRequestMadeDate].Text).Trim() != string.Empty)
            {
                // Both date columns are rewritten with the frm_dd_MMM_yyyy format through
                // FormatDate.
                e.Row.Cells[cRequestMadeDate].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cRequestMadeDate].Text).Trim(), conDateFormat.frm_dd_MMM_yyyy);
            }

            if (Server.HtmlDecode(e.Row.Cells[cRequestPassOnDate].Text).Trim() != string.Empty)
            {
                e.Row.Cells[cRequestPassOnDate].Text = SpineCommon.GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[cRequestPassOnDate].Text).Trim(), conDateFormat.frm_dd_MMM_yyyy);
            }

            // Y and N become Yes and No, which is why FillGrid maps typed yes and no back.
            if (Server.HtmlDecode(e.Row.Cells[cCurrentApproverViewed].Text).Trim() == "Y")
            {
                e.Row.Cells[cCurrentApproverViewed].Text = "Yes";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cCurrentApproverViewed].Text).Trim() == "N")
            {
                e.Row.Cells[cCurrentApproverViewed].Text = "No";
            }
        }

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cells 1, 2 and 7 are the application id, employee code and approver code (capp_id,
            // cemp_code, cApprover_Code). They are hidden along with the module id and details
            // cells, but btnSave_Click and CheckEditable still read the id and code cells on the
            // server.
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[cworkmodule_id].Visible = false;
            e.Row.Cells[cApp_Details].Visible = false;

            // For leave, swipe and OT the from and to date cells are hidden as well; CheckEditable
            // still reads them.
            if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION || drpWFModule.SelectedValue == CM_SWIPEREQUEST || drpWFModule.SelectedValue == CM_OTAPPROVAL)    //Modified Date 03/10/2022 Task ID - 29256 
            {
                e.Row.Cells[cFromDate].Visible = false;
                e.Row.Cells[cToDate].Visible = false;
            }
        }

    }

    /// <summary>
    /// Runs after each bind. With no rows, it shows the no-details message when allowed and hides
    /// the save panel. With rows, it shows the save panel and, for leave, swipe and OT, calls
    /// CheckEditable to grey out rows whose attendance is locked.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            if (hdnNoDetailMsgShow.Value == "Y")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
            pnlSave.Visible = false;
        }
        else
        {
            pnlSave.Visible = true;

            SqlDataSource2.DataBind();

            if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION || drpWFModule.SelectedValue == CM_SWIPEREQUEST || drpWFModule.SelectedValue == CM_OTAPPROVAL)        //Modified Date 03/10/2022 Task ID - 29256
            {
                CheckEditable();
            }
        }
    }

    /// <summary>
    /// For each row, checks whether attendance is locked across the row's from and to dates; if so,
    /// it disables the checkbox cell and shades the row grey. The three module branches run the
    /// same test. Save handlers repeat the lock check for approvals.
    /// </summary>
    private void CheckEditable()
    {
        int mAppId = 0;
        int mEmp_Code = 0;
        string ErrMsg = "";
        objDailyAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            mAppId = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[capp_id].Text ?? ""));
            mEmp_Code = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cemp_code].Text ?? ""));

            try
            {
                if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION)
                {
                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, Convert.ToDateTime(GridView1.Rows[i].Cells[cFromDate].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[cToDate].Text)))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
                else if (drpWFModule.SelectedValue == CM_SWIPEREQUEST)
                {
                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, Convert.ToDateTime(GridView1.Rows[i].Cells[cFromDate].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[cToDate].Text)))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
                else if (drpWFModule.SelectedValue == CM_OTAPPROVAL)
                {
                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, Convert.ToDateTime(GridView1.Rows[i].Cells[cFromDate].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[cToDate].Text)))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }
            catch (Exception ex)
            {
                if (drpWFModule.SelectedValue == CM_LEAVEAPPLICATION)
                {
                    // When a date cell does not convert, such as an empty cell, the record is
                    // loaded instead. Leave checks its from and to dates, while swipe and OT each
                    // check a single day.
                    HRLeave.EmpLeaveApp objLeaveApp = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                    objLeaveApp.TransNo = mAppId;
                    objLeaveApp.CallFill_LeaveApp(ref ErrMsg);

                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, objLeaveApp.LeaveFromDate, objLeaveApp.LeaveToDate))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
                else if (drpWFModule.SelectedValue == CM_SWIPEREQUEST)
                {
                    SpineAttendance.SwipeRequest objSwipeLocal = new SpineAttendance.SwipeRequest(Convert.ToString(Session["Provider"]));
                    objSwipeLocal.Transno = mAppId;
                    objSwipeLocal.FillSwipeRequest();

                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, objSwipeLocal.FromDate, objSwipeLocal.FromDate))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
                else if (drpWFModule.SelectedValue == CM_OTAPPROVAL)
                {
                    SpineAttendance.OT objOTLocal = new SpineAttendance.OT(Convert.ToString(Session["Provider"]));
                    objOTLocal.FillOTApproval(mAppId);

                    if (objDailyAttendance.chkIsDayLock(mEmp_Code, objOTLocal.ReqDt, objOTLocal.ReqDt))
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].BackColor = System.Drawing.Color.LightGray;
                    }
                }
            }

        }


    }

    /// <summary>
    /// Shows the row count that the select returned.
    /// </summary>
    protected void SqlDataSource2_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblTotalRows.Text = "Total Records : " + e.AffectedRows;
    }

    //Code Added on 11/07/2015, For controls visibility as per the grid wise
    private void ShowHidePnl()
    {
        // Both panels are hidden first; then, when the grid has rows, the confirmation panel is
        // shown for confirmation requests and the recruitment panel for recruitment.
        pnlConfirmation.Visible = false;
        pnlRecruitment.Visible = false;
        if (GridView1.Rows.Count > 0)
        {
            if (drpWFModule.SelectedValue == CM_CONFIRMATIONREQUEST)
            {
                pnlConfirmation.Visible = true;
            }

            if (drpWFModule.SelectedValue == CM_RECRUITMENT)
            {
                pnlRecruitment.Visible = true;
            }
        }
    }

    /// <summary>
    /// A new module starts the grid on its first page and reloads the application type choices.
    /// </summary>
    protected void drpWFModule_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView1.PageIndex = 0;
        FillAppTypeDrpDown();                               //Added Date 03/10/2022 Task Id - 29152
    }

    /// <summary>
    /// Date    -   04-07-2015
    /// Des     -   Handle from date to date according to action(Approve or Reject)
    /// </summary>
    protected void drpAction_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the confirmation module reacts to a change of action.
        CONFIRMATIONREQUESTControls();
    }

    /// <summary>
    /// For confirmation requests, rejecting enables the extended date box and its calendar image,
    /// while approving disables them and clears the date. Other modules leave these controls as
    /// they are.
    /// </summary>
    private void CONFIRMATIONREQUESTControls()
    {
        if (drpWFModule.SelectedValue == CM_CONFIRMATIONREQUEST)
        {
            if (drpAction.SelectedValue == "R")
            {
                image1.Disabled = false;
                txtExtConfDate.Enabled = true;
            }
            else
            {
                image1.Disabled = true;
                txtExtConfDate.Enabled = false;
                txtExtConfDate.Text = "";
            }
        }
    }

    /// <summary>
    /// Sends the pending rows as an HTML table, downloaded as UpdatePendingApp.xls with the
    /// vnd.ms-excel content type. Paging is turned off and btnView_Click rebinds, so every row is
    /// rendered rather than just the current page.
    /// </summary>
    protected void lnkExportToExcel_Click(object sender, EventArgs e)
    {
        try
        {

            string str = "style='background-color: #638618;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            // The attachment disposition makes the browser save the response as a file instead of
            // showing it.
            Response.AddHeader("content-disposition",
             "attachment;filename=UpdatePendingApp.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                //To Export all pages
                GridView1.AllowPaging = false;
                // btnView_Click stops before rebinding when the module is in process mode.
                this.btnView_Click(this, System.EventArgs.Empty);
                GridView1.RenderControl(hw);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(sw.ToString());
                // Every SpineTDLight class attribute is swapped for the inline style in str, so
                // the file carries its colours itself.
                sb.Replace("class=\"SpineTDLight\"", str);

                Response.Output.Write(sb.ToString());
                Response.Flush();
                // Response.End stops the rest of the page from running, so only the table is sent.
                Response.End();
            }
        }
        catch (Exception ex)
        {

        }

    }

    /// <summary>
    /// Same as the spreadsheet export, except the file is UpdatePendingApp.doc with the msword
    /// content type.
    /// </summary>
    protected void lnkExportToWord_Click(object sender, EventArgs e)
    {
        try
        {

            string str = "style='background-color: #638618;color:White;font-weight:bold;height:25px;'";
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition",
             "attachment;filename=UpdatePendingApp.doc");
            Response.Charset = "";
            Response.ContentType = "application/msword";

            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                //To Export all pages
                GridView1.AllowPaging = false;
                // As in the spreadsheet export, paging is off so this rebind renders all rows.
                this.btnView_Click(this, System.EventArgs.Empty);
                GridView1.RenderControl(hw);

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(sw.ToString());
                sb.Replace("class=\"SpineTDLight\"", str);

                Response.Output.Write(sb.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {

        }

    }


    //Override to prevent ViewState Error if GridView renders Images.
    public override void VerifyRenderingInServerForm(Control control)
    {

    }

    /// <summary>
    /// Picking a company clears lEmp, so the employee condition drops out of getFilterCondition,
    /// and the cached filter is rebuilt.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;

        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }

        hdnFilterCond.Value = getFilterCondition();
    }

    /// <summary>
    /// Grade follows the same trimming rules as employees, so ,G1,G2, becomes G1,G2, and a
    /// non-empty grade clears lEmp. The filter is rebuilt even when the grade was cleared, except
    /// when the value was only a comma.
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
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = getFilterCondition();
    }

    /// <summary>
    /// Branch follows the grade pattern, but hdnFilterCond is rebuilt only when a branch value is
    /// present. Clearing the branch leaves the cached filter as it was. Department, division, unit,
    /// category and group below behave the same way.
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
            hdnFilterCond.Value = getFilterCondition();
        }
    }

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
            hdnFilterCond.Value = getFilterCondition();
        }
    }

    /// <summary>
    /// Division ids are numeric and pass through BuiltIdList when the filter is built.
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
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = getFilterCondition();
        }
    }

    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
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
            hdnFilterCond.Value = getFilterCondition();
        }
    }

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
            hdnFilterCond.Value = getFilterCondition();
        }
    }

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
            hdnFilterCond.Value = getFilterCondition();
        }
    }

    /// <summary>
    /// Refilling applies the chosen application type, and the details toggle is collapsed as in
    /// btnView_Click.
    /// </summary>
    protected void DrpAppType_SelectedIndexChanged(object sender, EventArgs e)       //Added Date 03/10/2022 Task Id - 29152
    {
        try
        {
            FillGrid();

            chkApp_Details.Checked = false;
            chkApp_Details.Text = "Expand All Application Details";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Fills the application type choices for leave (1) and swipe (10); FillGrid passes the chosen
    /// value to GetPendingAppsForHR. For any other module the old items stay, but btnView_Click
    /// hides the list for those modules.
    /// </summary>
    public void FillAppTypeDrpDown()                                                //Added Date 03/10/2022 Task ID - 29152
    {
        try
        {
            if(drpWFModule.SelectedValue == "1")
            {
                 
                DrpAppType.Items.Clear();
                DrpAppType.Items.Add(new ListItem("All", "All"));
                DrpAppType.Items.Add(new ListItem("OD", "OD"));
                DrpAppType.Items.Add(new ListItem("Leave", "Leave"));
                DrpAppType.Width = 100;
            }
            else if (drpWFModule.SelectedValue == "10")
            {
                DrpAppType.Items.Clear();
                DrpAppType.Items.Add(new ListItem("All", "All"));
                DrpAppType.Items.Add(new ListItem("Swipe Request", "Swipe Request"));
                DrpAppType.Items.Add(new ListItem("Shift Change Request", "Shift Change Request"));
                DrpAppType.Width = 180;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
}
