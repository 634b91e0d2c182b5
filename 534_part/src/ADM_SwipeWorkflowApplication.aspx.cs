/*
 * Backs an admin page that lists swipe, OD and regularization applications with their approval
 * stages, and lets the user approve them, reset them to in process (Repair) or delete them. On
 * first load, Page_Load fills the status and type lists and reads a web setup flag that can hide
 * the delete button. The hidden-field change handlers copy comma-separated selections into text
 * boxes and rebuild an SQL filter fragment in hdnFilterCond. btnView_Click checks the dates and
 * calls FillGrid, which binds GridView1 with each application row followed by a detail row holding
 * an HTML table of its later stages. The action buttons walk the checked rows, act on each
 * transaction number and call FillGrid again.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Data;
using SpineAttendance;
using System.Text;
using SpineCommon;
using System.Web.UI.WebControls.Expressions;


public partial class ADM_SwipeWorkflowApplication : System.Web.UI.Page
{

    /// <summary>
    /// Cell indexes into GridView1 rows, in the grid's column order; RowDataBound, the expand logic
    /// and Approve_Repair read cells through these, while the header code also uses positions 1 to
    /// 9 as plain numbers. Column 2 and columns 13 to 21 are hidden on every header and data row,
    /// yet gtransno and gemp_Code are still read back from their cells when acting on selected
    /// rows.
    /// </summary>
    const int gchk = 0, expand = 1, gtransno = 2, emp_t_Code = 3, EmpName = 4, Appdate = 5, fromDate = 6,
        InOutMode = 7, InTime = 8, OutTime = 9, Remark = 10, ReqType = 11, Appstatus = 12, stage = 13, Apr_Emp_T_Code = 14,
        Apr_Emp_Name = 15, App_date = 16, Action_ID = 17, Feedback_apr = 18, WorkLogDate = 19, WorkLogTime = 20, gemp_Code = 21;

    protected ScriptManager ScriptManager1;
    protected Label lblContentName;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblSwipeFromDt;
    protected TextBox txtSwipeFromDate;
    protected AjaxControlToolkit.CalendarExtender txtSwipeFromDate_CalendarExtender;
    protected Label lblSwipeToDt;
    protected TextBox txtSwipeToDate;
    protected AjaxControlToolkit.CalendarExtender txtSwipeToDate_CalendarExtender;
    protected HtmlTableRow trSwipeDate;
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
    protected Label Label11;
    protected TextBox lEmp;
    protected ImageButton imgEmp;
    protected Label Label10;
    protected DropDownList cboSwipeType;
    protected CheckBoxList chkblSwipetype;
    protected CheckBox chkHahflymodeSL;
    protected Label Label6;
    protected DropDownList cboStatus;
    protected HtmlTableRow trStatus;
    protected Button btnView;
    protected Button btnReset;
    protected UpdateProgress UpdateProgress1;
    protected View View1;
    protected Button btnApprove;
    protected Button btnRepair;
    protected Button btnBack;
    protected CheckBox chkExpand;
    protected GridView GridView1;
    protected DropDownList ddlAction;
    protected TextBox txtHrRemark;
    protected Button btnApprove1;
    protected Button btnRepair1;
    protected Button btnDelete;
    protected View View2;
    protected MultiView Multiview1;
    protected HiddenField txtHFld;
    /// <summary>
    /// Holds the latest GetFilterCondition result; every selection handler refreshes it, btnReset
    /// clears it, and its id is passed to openEmployeeSearch.
    /// </summary>
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField hdnRequestType;
    /// <summary>
    /// Caller mode: "hod" picks the SwipeEmployee search and skips the role check on first load,
    /// and "HR" makes GetFilterCondition append the session's AllowALL and RestrictALL conditions.
    /// </summary>
    protected HiddenField hdnCall;
    protected HiddenField HdnEmp;
    /// <summary>
    /// Holds the web setup delete flag read on first load; "N" hides btnDelete.
    /// </summary>
    protected HiddenField hdnHRDeleteSwipeapp_Wrkflw;
    protected Panel pnlApplicationform;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// Created when needed from the session's Provider value in FillGrid, Approve_Repair and
    /// btnDelete_Click; a new page instance serves each request, so nothing here survives between
    /// postbacks.
    /// </summary>
    SwipeRequest objSwipeRequest = null;
    DailyAttendance objAtten = null;
    HRUserSetup.WebSetUp objWebsetup = null;
    DailyAttendance objDailyAttendance = null;
    System.Data.DataView dv = new System.Data.DataView();
    /// <summary>
    /// Views over the same workflow table in FillGrid: dvSwipeTrans keeps the stage 0 application
    /// rows, while dvWorkFlow is refiltered for each transaction to show its later stages.
    /// </summary>
    System.Data.DataView dvWorkFlow = new System.Data.DataView();
    System.Data.DataView dvSwipeTrans = new System.Data.DataView();

    int i = 0;
    /// <summary>
    /// Transaction number of the application that FillGrid is currently expanding, used to build
    /// the dvWorkFlow filter.
    /// </summary>
    int trans = 0;
    string ErrorMsg = "";
    /// <summary>
    /// Set by the approve and repair buttons to the mode passed to Approve_Repair.
    /// </summary>
    string CallForAction = "";
    /// <summary>
    /// Scratch state for GetSwipeApplicationworkFlowListToDisplay; both are reset on each call.
    /// </summary>
    StringBuilder sbHTMLTable =null;
    int TableRowCount=0;
    /// <summary>
    /// Clears both message labels on every request so a message from an earlier action is not shown
    /// again. The list setup, role check, search script and delete button setup run only on the
    /// first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
           
            lblErrMsg.Text = string.Empty;
            lblMsg.Text = string.Empty;

            if (!IsPostBack)
            {
                GridView1.PageSize = General.GridPageSize;
                Multiview1.ActiveViewIndex = 0;
                chkHahflymodeSL.Visible = false;

                // The empty first entry stands for no status choice, and "I" (In Process) is
                // selected by default. btnReset selects index 1 from this order, which is
                // Approved.
                cboStatus.Items.Clear();
                cboStatus.Items.Add(new ListItem("", ""));
                cboStatus.Items.Add(new ListItem("Approved", "A"));
                cboStatus.Items.Add(new ListItem("In Process", "I"));
                cboStatus.Items.Add(new ListItem("Rejected", "R"));
                cboStatus.Items.Add(new ListItem("Lapsed", "L"));
                cboStatus.Items.Add(new ListItem("Cancelled", "C"));
                cboStatus.SelectedValue = "I";

                // The values match the request type codes that RowDataBound turns back into
                // labels: 0 is Swipe, 3 is OD and 1 is Regularization.
                cboSwipeType.Items.Clear();
                cboSwipeType.Items.Add(new ListItem("", ""));
                cboSwipeType.Items.Add(new ListItem("Swipe", "0"));
                cboSwipeType.Items.Add(new ListItem("OD", "3"));
                cboSwipeType.Items.Add(new ListItem("Regularization", "1"));

                // A "hod" caller gets the SwipeEmployee search list without a role check; any
                // other caller first goes through General.ValidateRoleEmp with roles "3,5".
                if ((Convert.ToString(hdnCall.Value) == "hod"))
                {
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','SwipeEmployee','hdnFilterCond')");
                }
                else
                {
                    General.ValidateRoleEmp("3,5");
                    imgEmp.Attributes.Add("onclick", "openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')");
                }
                // Reads the leave-application delete flag from web setup and applies it to swipe
                // applications; "N" hides the delete button.
                objWebsetup = new HRUserSetup.WebSetUp(Session["Provider"].ToString());
                objWebsetup.ReturnWebSetup();
                hdnHRDeleteSwipeapp_Wrkflw.Value = Convert.ToString(objWebsetup.HRDeleteLeaveapp_Wrkflw);
                if (hdnHRDeleteSwipeapp_Wrkflw.Value == "N")
                {
                    btnDelete.Visible = false;
                }

            }
        }
        catch (System.Exception ex)
        {
            // The exception is stored in GlobalFunctions.gException before the redirect to the
            // error page; the other handlers that redirect follow the same pattern.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// ASP.NET accepts a page theme only up to PreInit, so the theme from General.LoadTheme is
    /// applied here rather than in Page_Load.
    /// </summary>
    protected void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region HANDLER

    /// <summary>
    /// Runs on postback when the grade selection changes, copies it into lGrade and rebuilds the
    /// filter. A non-empty selection clears lEmp, so a group filter is not combined with an earlier
    /// employee pick. One trailing and one leading comma are stripped, so ",G1,G2," becomes
    /// "G1,G2". The branch, department, division, unit, category, group and employee handlers
    /// follow the same steps.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {

        lGrade.Text = HdnGrade.Value;
        if ((lGrade.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lGrade.Text != ""))
        {
            if ((lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ","))
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if ((lGrade.Text == ""))
                {

                }
            }
            if ((lGrade.Text.Substring(0, 1) == ","))
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        // Runs even when the selection is empty, so clearing it removes the grade clause from
        // hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if ((lBranch.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lBranch.Text != ""))
        {
            if ((lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ","))
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if ((lBranch.Text == ""))
                {

                }
            }
            if ((lBranch.Text.Substring(0, 1) == ","))
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds an SQL fragment of clauses from the selection boxes, each beginning with " and".
    /// Grade, branch and department codes are quoted by BuiltSqlString; division, group, category,
    /// unit and employee values go through BuiltNumberString. For example, lGrade "G1,G2" and lUnit
    /// "4" give " and empinfo.gr_code in ('G1','G2') and empinfo.Unitid in (4)". With nothing
    /// selected and a non-HR caller, the result is empty.
    /// </summary>
    private string GetFilterCondition()
    {
        System.Text.StringBuilder sb = new StringBuilder();

        if ((lGrade.Text != ""))
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if ((lBranch.Text != ""))
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if ((lDept.Text != ""))
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if ((lDivision.Text != ""))
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        }
        if ((lGroup.Text != ""))
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        }
        if ((lCategory.Text != ""))
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        }
        if ((lUnit.Text != ""))
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
        }
        if ((lEmp.Text != ""))
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltNumberString(lEmp.Text) + ")");
        }
        // HR callers also get the session's AllowALL and RestrictALL strings, joined as SQL text
        // with " And ". A missing session value becomes an empty string through Convert.ToString.
        if ((hdnCall.Value == "HR"))
        {
            sb.Append(" And ");
            sb.Append(System.Convert.ToString(Session["AllowALL"]));
            sb.Append(" And ");
            sb.Append(System.Convert.ToString(Session["RestrictALL"]));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Turns a comma list into a quoted SQL list. Empty entries are dropped, each entry is wrapped
    /// in single quotes with inner apostrophes doubled, and a comma follows each one. The final
    /// Substring cuts that last comma, so "A,B'C," becomes "'A','B''C'". If no entries remain, sb
    /// is empty and that Substring, given length -1, throws ArgumentOutOfRangeException.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string temp;
        System.Text.StringBuilder sb = new StringBuilder();

        string[] lststr;
        string[] Splitter = { "," };

        lststr = mStr.Split(Splitter, System.StringSplitOptions.RemoveEmptyEntries);

        foreach (String s in lststr)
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
        temp = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return temp;
    }

    /// <summary>
    /// Keeps only the entries that parse as a long after trimming and rejoins them from the parsed
    /// numbers, so " 12, x ,7" becomes "12,7". If nothing parses, the result is an empty string.
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        System.Text.StringBuilder sb = new StringBuilder();
        string[] Splitter = { "," };

        foreach (String s in mStr.Split(Splitter, System.StringSplitOptions.RemoveEmptyEntries))
        {
            long number;
            if (long.TryParse(s.Trim(), out number))
            {
                // Commas go only between kept numbers, so skipped entries leave no empty slots.
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(number);
            }
        }
        return sb.ToString();
    }


    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, for the department selection.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if ((lDept.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lDept.Text != ""))
        {
            if ((lDept.Text.Substring(lDept.Text.Length - 1, 1) == ","))
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if ((lDept.Text == ""))
                {

                }
            }
            if ((lDept.Text.Substring(0, 1) == ","))
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, for the division selection; its values are later
    /// filtered to numbers.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if ((lDivision.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lDivision.Text != ""))
        {
            if ((lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ","))
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if ((lDivision.Text == ""))
                {

                }
            }
            if ((lDivision.Text.Substring(0, 1) == ","))
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, for the unit selection.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {

        lUnit.Text = HdnUnit.Value;
        if ((lUnit.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lUnit.Text != ""))
        {
            if ((lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ","))
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if ((lUnit.Text == ""))
                {

                }
            }
            if ((lUnit.Text.Substring(0, 1) == ","))
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as HdnGrade_ValueChanged, for the category selection.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if ((lCategory.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lCategory.Text != ""))
        {
            if ((lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ","))
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if ((lCategory.Text == ""))
                {

                }
            }
            if ((lCategory.Text.Substring(0, 1) == ","))
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the other selection handlers, except that hdnFilterCond is rebuilt only when
    /// the group selection is non-empty.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if ((lGroup.Text != ""))
        {
            lEmp.Text = "";
        }
        if ((lGroup.Text != ""))
        {
            if ((lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ","))
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if ((lGroup.Text == ""))
                {

                }
            }
            if ((lGroup.Text.Substring(0, 1) == ","))
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();

        }

    }
    /// <summary>
    /// Picking employees does not clear any other selection; the employee codes join the filter as
    /// numbers through BuiltNumberString.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text = HdnEmp.Value;
        if ((lEmp.Text != ""))
        {
            if ((lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ","))
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if ((lEmp.Text == ""))
                {

                }
            }
            if ((lEmp.Text.Substring(0, 1) == ","))
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void cboSwipeType_SelectedIndexChanged(object sender, EventArgs e)
    {
    }
    #endregion
    /// <summary>
    /// Clears every selection, hidden value and the stored filter, empties both dates, blanks the
    /// type and selects status index 1, which is Approved in the list built by Page_Load. The grid
    /// and the active view are left as they are.
    /// </summary>
    protected void btnReset_Click(object sender, EventArgs e)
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

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        if (cboSwipeType.Items.Count > 0)
            cboSwipeType.SelectedIndex = 0;

        txtSwipeFromDate.Text = "";
        txtSwipeToDate.Text = "";

        if (cboStatus.Items.Count > 0)
            cboStatus.SelectedIndex = 1;
    }
    /// <summary>
    /// Both dates are required before any query runs; FillGrid then queries and binds the grid.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtSwipeFromDate.Text.Trim() == "" || txtSwipeToDate.Text.Trim() == "")
            {
                lblErrMsg.Text = "* From Date and To Date Mandatory";
                return;
            }
            FillGrid();

        }
        catch (System.Exception)
        {
            lblErrMsg.Text = "* Unable to process Data please Contact administrator";
        }

    }
    /// <summary>
    /// Queries workflow rows for the chosen status, dates, filter and type, and builds the table
    /// bound to GridView1. Each Stage 0 row is an application; it is copied in and followed by a
    /// new detail row whose emp_Name holds an HTML table of that transaction's later stages. The
    /// grid therefore alternates application and detail rows, and Gridview1_RowCommand and the
    /// expand checkbox rely on that order. Results switch to the second view; an empty result keeps
    /// the search view and shows a no-records message.
    /// </summary>
    private void FillGrid()
    {
        System.Data.DataTable dtblSwipe = new System.Data.DataTable();
        System.Data.DataTable dtblWorkFlow = new System.Data.DataTable();

        try
        {
            objSwipeRequest = new SwipeRequest(Convert.ToString (Session["Provider"]));
            DataRow dr;
            string FromDate = txtSwipeFromDate.Text;
            string ToDate = txtSwipeToDate.Text;
            string FilterCondition = GetFilterCondition();
            string StatusIndi = (cboStatus.SelectedValue);
            string RequestType = cboSwipeType.SelectedValue;


            //FECTH STAGEWISE DATA
            System.Data.DataSet SearchResultWorkFlow = new System.Data.DataSet();
            SearchResultWorkFlow = objSwipeRequest.SwipeApplicationworkFlow(StatusIndi, FromDate, ToDate, FilterCondition, RequestType);



            dtblWorkFlow = SearchResultWorkFlow.Tables[0];

            System.Data.DataTable dtblWorkflowList;

            if (dtblWorkFlow.Rows.Count > 0)
            {

                dvSwipeTrans = System.Data.DataTableExtensions.AsDataView(dtblWorkFlow);
                // Stage 0 rows are the applications; every other stage is an approval step for one
                // of them.
                dvSwipeTrans.RowFilter = "Stage=0";
                dvWorkFlow = System.Data.DataTableExtensions.AsDataView(dtblWorkFlow);

                dtblWorkflowList = new System.Data.DataTable();
                // Clone copies only the schema, so ImportRow and NewRow fit the same columns as
                // the query result.
                dtblWorkflowList = dvSwipeTrans.Table.Clone();


                foreach (System.Data.DataRowView drv in dvSwipeTrans)
                {
                    trans = Convert.ToInt32((drv.Row["transno"]));


                    // trans is an int, so the filter text holds only a number; for transaction 57
                    // it reads "Stage<>0 and transno =57".
                    dvWorkFlow.RowFilter = "Stage<>0 and transno =" + trans;

                    dtblWorkflowList.ImportRow(drv.Row);


                    // The detail row sets only emp_Name here, plus Emp_t_Code below; its other
                    // columns stay null.
                    dr = dtblWorkflowList.NewRow();
                    dr["emp_Name"] = GetSwipeApplicationworkFlowListToDisplay(dvWorkFlow);
                    dtblWorkflowList.Rows.Add(dr);
                    // A detail row holding a stage table is marked "-" in Emp_t_Code, which
                    // RowDataBound treats as collapsed and hides. A row with no stages keeps an
                    // empty name and is hidden by RowDataBound's blank-name check.
                    if (Convert.ToString(dr["emp_Name"]).StartsWith("<table"))
                    {
                        dtblWorkflowList.Rows[dtblWorkflowList.Rows.Count - 1]["Emp_t_Code"] = "-";
                    }
                }

                // The table is rebuilt from the database on each call rather than kept, so paging
                // and the refreshes after each action call FillGrid again.
                GridView1.DataSource = dtblWorkflowList;
                GridView1.DataBind();
                Multiview1.ActiveViewIndex = 1;
            }
            else
            {
                lblMsg.Text = "* No Records Found";
                return;
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Returns to the search view and resets the expand checkbox and its label to the collapsed
    /// state.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Multiview1.ActiveViewIndex = 0;
        chkExpand.Checked = false;
        chkExpand.Text = "Expand All";
    }
    /// <summary>
    /// Checking the header box ticks only rows whose selection cell is enabled, which RowDataBound
    /// limits to In Process applications; detail rows are disabled as well. Unchecking clears every
    /// row, enabled or not.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chk = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        CheckBox chkItem;

        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkItem.Checked = true;
                }
            }
        }
        else
        {
            if (chk.Checked == false)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    chkItem.Checked = false;
                }
            }
        }
    }
    /// <summary>
    /// Renders the stages in the view as an HTML table, one row per stage: stage, approver code and
    /// name, request date, action, approver remark, and the work log date and time. Text from the
    /// data is HtmlEncoded because RowDataBound later inserts this string through a raw Literal. An
    /// empty view, or any exception, gives an empty string, and the detail row is then hidden.
    /// </summary>
    private string GetSwipeApplicationworkFlowListToDisplay(System.Data.DataView dvWorkFlowCount)
    {
        try
        {
            sbHTMLTable = new StringBuilder();

            TableRowCount = dvWorkFlowCount.Count;
            if (TableRowCount > 0)
            {
                sbHTMLTable.Append("<table class='lvDetailTable'>");
                sbHTMLTable.Append("<tr>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Stage");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Approver Code");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Approver Name");
                sbHTMLTable.Append("</th>");

                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Request Date");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Action");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("Remark");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("<th>");
                sbHTMLTable.Append("View On");
                sbHTMLTable.Append("</th>");
                sbHTMLTable.Append("</tr>");

                for (int i = 0; i < TableRowCount; i++)
                {

                    int Action_ID = Convert.ToInt32((dvWorkFlowCount[i]["Action_ID"]));

                    string Action = "";  

                    sbHTMLTable.Append("<tr>");
                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(HttpUtility.HtmlEncode(Convert.ToString(dvWorkFlowCount[i]["Stage"])));
                    sbHTMLTable.Append("</td>");
                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(HttpUtility.HtmlEncode(Convert.ToString(dvWorkFlowCount[i]["Apr_Emp_T_Code"])));
                    sbHTMLTable.Append("</td>");
                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(HttpUtility.HtmlEncode(Convert.ToString(dvWorkFlowCount[i]["Apr_Emp_Name"])));
                    sbHTMLTable.Append("</td>");


                    sbHTMLTable.Append("<td>");

                    sbHTMLTable.Append(GlobalFunctions.FormatDate(Convert.ToString(dvWorkFlowCount[i]["App_date"]), 6));


                    sbHTMLTable.Append("</td>");
                    sbHTMLTable.Append("<td>");
                    // Action_ID values 0, 2, 3 and 4 map to In Process, Approved, Rejected and
                    // Lapsed; any other ID leaves the cell blank.
                    if (Action_ID == 0)
                    {
                        Action = "In Process";
                    }
                    else if (Action_ID == 2)
                    {
                        Action = "Approved";
                    }
                    else if (Action_ID == 3)
                    {
                        Action = "Rejected";
                    }
                    else if (Action_ID == 4)
                    {
                        Action = "Lapsed";
                    }

                    sbHTMLTable.Append(Action);
                    sbHTMLTable.Append("</td>");
                    sbHTMLTable.Append("<td>");
                    sbHTMLTable.Append(HttpUtility.HtmlEncode(Convert.ToString(dvWorkFlowCount[i]["Feedback_apr"])));
                    sbHTMLTable.Append("</td>");

                    sbHTMLTable.Append("<td>");

                    // Both the date and the time come from the WorkLogTime column, joined with a
                    // space.
                    sbHTMLTable.Append(GlobalFunctions.FormatDate(Convert.ToString(dvWorkFlowCount[i]["WorkLogTime"]), 133) + " " + GlobalFunctions.FormatTime(Convert.ToString(dvWorkFlowCount[i]["WorkLogTime"]), 110));



                    sbHTMLTable.Append("</td>");
                    sbHTMLTable.Append("</tr>");
                }

                sbHTMLTable.Append("</table>");

            }
            return sbHTMLTable.ToString();
        }
        catch (System.Exception)
        {

            return  string.Empty;
        }
    }
    /// <summary>
    /// Shapes each grid row after binding. The header gets titles and widths. Data rows get encoded
    /// names, formatted dates and times, labels in place of codes, and a selection cell that stays
    /// enabled only for In Process rows. FillGrid's detail rows become one wide cell holding the
    /// stage table, and rows marked "-" or with a blank name start hidden. The helper columns are
    /// hidden on header and data rows alike.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Text = "+/-";
            e.Row.Cells[3].Text = "Emp Code";
            e.Row.Cells[4].Text = "Emp Name";
            e.Row.Cells[5].Text = "Apply Date";
            e.Row.Cells[6].Text = "For Date";
            e.Row.Cells[7].Text = "In Out Mode";
            e.Row.Cells[8].Text = "In Time";
            e.Row.Cells[9].Text = "Out Time";
            e.Row.Cells[Appstatus].Text = "Application status";
            e.Row.Cells[ReqType].Text = "Type";
            e.Row.Cells[1].Width = Unit.Pixel(5);
            e.Row.Cells[3].Width = Unit.Pixel(23);
            e.Row.Cells[4].Width = Unit.Pixel(230);

            e.Row.Cells[5].Width = Unit.Pixel(100);
            e.Row.Cells[6].Width = Unit.Pixel(100);
            e.Row.Cells[Appstatus].Width = Unit.Pixel(80);

        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Decoding before encoding keeps text that the bound field already encoded from being
            // encoded twice; for a detail row, the cell ends up holding the stage table as encoded
            // text.
            e.Row.Cells[4].Text = Server.HtmlEncode(Server.HtmlDecode(e.Row.Cells[4].Text));

            e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(e.Row.Cells[5].Text), 6);
            e.Row.Cells[6].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(e.Row.Cells[6].Text), 6);


            e.Row.Cells[8].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
            e.Row.Cells[9].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[9].Text, 106);

            // Enabled first, then disabled below unless the status label is In Process; chkAll
            // honours this flag.
            e.Row.Cells[0].Enabled = true;

            // The mode codes I, O and B become In, Out and Both; other values are shown unchanged,
            // and the type codes below work the same way.
            if (e.Row.Cells[7].Text == "I")
            {
                e.Row.Cells[7].Text = "In";
            }
            else if (e.Row.Cells[7].Text == "O")
            {
                e.Row.Cells[7].Text = "Out";
            }
            else if (e.Row.Cells[7].Text == "B")
            {
                e.Row.Cells[7].Text = "Both";
            }

            if (e.Row.Cells[ReqType].Text == "0")
            {
                e.Row.Cells[ReqType].Text = "Swipe";
            }
            else if (e.Row.Cells[ReqType].Text == "3")
            {
                e.Row.Cells[ReqType].Text = "OD";
            }
            else if (e.Row.Cells[ReqType].Text == "1")
            {
                e.Row.Cells[ReqType].Text = "Regularization";
            }

            // Detail rows marked "-" by FillGrid start collapsed; the expand controls later switch
            // the marker to "+" and show the row.
            if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() == "-")
            {
                e.Row.Visible = false;
            }
            if (e.Row.Cells[Appstatus].Text == "R")
            {
                e.Row.Cells[Appstatus].Text = "Rejected";
            }
            else if (e.Row.Cells[Appstatus].Text == "A")
            {
                e.Row.Cells[Appstatus].Text = "Approved";
            }
            else if (e.Row.Cells[Appstatus].Text == "I")
            {
                e.Row.Cells[Appstatus].Text = "In Process";
            }
            else if (e.Row.Cells[Appstatus].Text == "L")
            {
                e.Row.Cells[Appstatus].Text = "Lapsed";
            }
            else if (e.Row.Cells[Appstatus].Text == "C")
            {
                e.Row.Cells[Appstatus].Text = "Cancelled";
            }

            // Detail rows carry no status, so they are disabled here too and cannot be selected.
            if (e.Row.Cells[Appstatus].Text != "In Process")
            {
                e.Row.Cells[0].Enabled = false;
            }

            // After the encode at the top of this block, a detail row's cell decodes to text
            // starting with "<table". The Literal then renders the markup from the data item,
            // whose values were already encoded when it was built, and the other visible cells are
            // hidden so the table spans the row.
            if (Server.HtmlDecode(e.Row.Cells[4].Text).StartsWith("<table"))
            {
                Literal lit;
                lit = new Literal();
                lit.Text = Convert.ToString(DataBinder.Eval(e.Row.DataItem, "emp_Name"));
                e.Row.Cells[4].ColumnSpan = 11;
                e.Row.Cells[4].Controls.Add(lit);
                e.Row.Cells[4].CssClass = "lvNoLeftPad ";

                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Visible = false;
                e.Row.Cells[3].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[9].Visible = false;
                e.Row.Cells[Remark].Visible = false;
                e.Row.Cells[ReqType].Visible = false;
                e.Row.Cells[Appstatus].Visible = false;
                e.Row.Cells[WorkLogDate].Visible = false;
                e.Row.Cells[WorkLogTime].Visible = false;
            }

            // A blank name cell, as in a detail row for an application with no later stages, hides
            // the row.
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim() == "")
            {
                e.Row.Visible = false;
            }

        }

        // Hidden on header and data rows alike so that the columns stay aligned. The cells still
        // exist, and Approve_Repair and btnDelete_Click read the transaction and employee numbers
        // from the gtransno and gemp_Code cells.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {


            e.Row.Cells[2].Visible = false;
            e.Row.Cells[stage].Visible = false;
            e.Row.Cells[Apr_Emp_T_Code].Visible = false;
            e.Row.Cells[Apr_Emp_Name].Visible = false;
            e.Row.Cells[App_date].Visible = false;
            e.Row.Cells[Action_ID].Visible = false;
            e.Row.Cells[Feedback_apr].Visible = false;
            e.Row.Cells[WorkLogDate].Visible = false;
            e.Row.Cells[WorkLogTime].Visible = false;
            e.Row.Cells[gemp_Code].Visible = false;

        }

    }
    /// <summary>
    /// Handles the "-" command from an application row's toggle, treating CommandArgument as that
    /// row's index. Its detail row comes right after it, so a click on row 4 targets row 5. Cell 3
    /// of the detail row records its state: "-" means hidden, so the row is shown and marked "+",
    /// while "+" hides it again and restores "-".
    /// </summary>
    protected void Gridview1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        try
        {

            if (e.CommandName == "-")
            {


                int index = Convert.ToInt32(e.CommandArgument) + 1;
                string sign = GridView1.Rows[index].Cells[3].Text;



                if (sign == "-")
                {
                    GridView1.Rows[index].Visible = true;
                    GridView1.Rows[index].Cells[3].Text = "+";
                }
                else if (sign == "+")
                {
                    GridView1.Rows[index].Visible = false;
                    GridView1.Rows[index].Cells[3].Text = "-";
                }
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// The source table is not kept between requests, so changing the page re-runs the query with
    /// the current search fields.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        FillGrid();
    }
    /// <summary>
    /// Runs Approve_Repair in approve mode and refreshes the grid with a success message only when
    /// it reports a handled row. The remark and the action choice are cleared afterwards in every
    /// case.
    /// </summary>
    protected void btnApprove_Click(object sender, EventArgs e)
    {
        try
        {
            CallForAction = "Approve";


            if (Approve_Repair(CallForAction))
            {
                FillGrid();
                lblMsg.Text =("Approve process completed successfully");
            }


            txtHrRemark.Text = string.Empty;
            ddlAction.SelectedIndex = -1;
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }
    /// <summary>
    /// Same as btnApprove_Click but in repair mode; here the message is set before FillGrid runs.
    /// </summary>
    protected void btnRepair_Click(object sender, EventArgs e)
    {
        try
        {
            CallForAction = "Repair";
            if (Approve_Repair(CallForAction))
            {
                lblMsg.Text =("Repair Process Completed Successfully");
                FillGrid();
            }


            txtHrRemark.Text = string.Empty;
            ddlAction.SelectedIndex = -1;
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Walks every grid row, and for each checked one loads the request by its transaction number,
    /// stamps the current user as final approver with the HR remark and the row's employee code,
    /// and saves it. Approve mode saves with the ddlAction status; Repair mode saves with status
    /// "I" and both flags false. Returns true once any checked row is handled, even if its save
    /// failed, and false when nothing is checked. An exception ends the loop, keeps the rows
    /// already saved and returns the result so far.
    /// </summary>
    private bool Approve_Repair(string callFor)
    {
        bool RecordCount = false;
        bool Collect = false;
        int Transno = 0;
        try
        {

            objSwipeRequest = new SwipeRequest(Convert.ToString (Session["Provider"]));
            objDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkItem.Checked == true)
                {
                    RecordCount = true;
                    // A blank cell hands Convert.ToInt32 an empty string, which throws and ends
                    // the loop through the catch below.
                    Transno = Convert.ToInt32(GridView1.Rows[i].Cells[gtransno].Text == "" ? "" : GridView1.Rows[i].Cells[gtransno].Text);


                    // One SwipeRequest object serves the whole loop, so it is reset and reloaded
                    // for each checked row before the approver fields are set over the loaded
                    // values.
                    objSwipeRequest.ResetFields();
                    objSwipeRequest.Transno = Transno;
                    objSwipeRequest.FillSwipeRequest();
                    objSwipeRequest.FinalApproverEmpCode = General.GetCurrentEmp();
                    objSwipeRequest.Appr_Remark = txtHrRemark.Text;
                    objSwipeRequest.EmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[gemp_Code].Text);

                    if (ddlAction.SelectedValue == "A")
                    {
                        // When ddlAction is "A", approval is refused if the employee's day at the
                        // request's FromDate is locked. The method returns false at once, so rows
                        // handled earlier in this loop stay saved and the grid is not refreshed.
                        if (objDailyAttendance.chkIsDayLock(Convert.ToInt32(GridView1.Rows[i].Cells[gemp_Code].Text), objSwipeRequest.FromDate, objSwipeRequest.FromDate) == true)
                        {
                            lblMsg.Text = "Can not approve request as selected record is locked by admin.";
                            return false;
                        }
                    }



                    // callFor comes from CallForAction; any value other than Approve or Repair
                    // saves nothing but still counts the row as handled.
                    if (callFor == "Approve")
                    {
                        objSwipeRequest.AppStatus = ddlAction.SelectedValue;
                        if (!(objSwipeRequest.SaveSwipeRequest(true, true)))
                        {
                            lblMsg.Text = ErrorMsg;

                          
                        }
                    }
                    else if (callFor == "Repair")
                    {
                        objSwipeRequest.AppStatus ="I";
                        if (!(objSwipeRequest.SaveSwipeRequest(false,false)))
                        {
                            lblMsg.Text = ErrorMsg;
                        }
                    }
                    Collect = true;
                }
            }
            if (!(RecordCount == true))
            {
                lblMsg.Text =("* Please Select Atleast one Record ");
                return Collect;
            }
            return Collect;

        }
        catch (System.Exception)
        {

            return Collect;
        }
    }
    /// <summary>
    /// Deletes each checked application by transaction number, reusing one SwipeRequest object,
    /// then re-queries the grid. If nothing was checked, the grid is still refreshed before the
    /// selection message is set. The button is hidden on first load when web setup says "N".
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            objSwipeRequest = new SwipeRequest(Convert.ToString(Session["Provider"]));

            bool RecordCount = false;
            int Transno = 0;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkItem.Checked == true)
                {
                    RecordCount = true;
                    Transno = Convert.ToInt32(GridView1.Rows[i].Cells[gtransno].Text);

                    objSwipeRequest.Transno = Transno;

                    objSwipeRequest.DeleteSwipeRequest(false);
                }
            }

            FillGrid();
            if (!(RecordCount == true))
            {
                lblMsg.Text = ("* Please Select Atleast one Record ");
                return;
            }
        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkAExpand_CheckedChanged(object sender, EventArgs e)
    {

        try
        {
            //Expand/Collapse child grid views

            if (chkExpand.Checked == true)
            {
                chkExpand.Text = "Collapse All";
            }
            else
            {
                chkExpand.Text = "Expand All";
            }

            // Flips each detail row on its own rather than forcing all rows open or closed: rows
            // marked "-" are shown and marked "+", and rows marked "+" are hidden and marked "-".
            // Application rows hold an employee code here, so they are left unchanged.
            foreach (GridViewRow gv in GridView1.Rows)
            {
                if (gv.Cells[emp_t_Code].Text == "-")
                {
                    gv.Visible = true;
                    gv.Cells[emp_t_Code].Text = "+";
                }
                else if (gv.Cells[emp_t_Code].Text == "+")
                {
                    gv.Visible = false;
                    gv.Cells[emp_t_Code].Text = "-";
                }
            }

        }
        catch (System.Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


}
