/*
 * The page runs in one of two modes, chosen once on first load from the decoded CallFrom query
 * value and kept in hdnCallFrom for every later postback. With no CallFrom, it lists CO- leave
 * applications in GridView1 and saves a CO+ adjustment date for each checked row. With "colapsed",
 * it lists CO+ entries in GridView2 and records each checked one as an approved, lapsed leave
 * adjustment. Filter picks arrive through hidden fields, whose change handlers copy them into text
 * boxes and rebuild a SQL condition fragment. FillGirdView passes that fragment, the date range
 * and the employee status to EmpLeaveApp to set up a data source, then binds the grid, and the
 * grid's DataBound handler switches the MultiView between the filter and result views.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Drawing;
using HRLeave;
using SpineAttendance;

public partial class Leave_UpdateCOToCOPlusAdjDate : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region "Variables"

    /// <summary>
    /// Created again in FillGirdView and btnUpdate_Click on each request that needs it, since a
    /// page instance lasts only one request.
    /// </summary>
    EmpLeaveApp objLeave = null;
    DataSet ds = null;

    /// <summary>
    /// Cell indexes into GridView1 rows. The hidden mTransno cell is parsed as the transaction
    /// number in btnUpdate_Click, and ValidateData reads the mFromDate cell text back as a date.
    /// </summary>
    private const int mChk = 0;
    private const int mTransno = 1;
    private const int memp_name = 2;
    private const int memp_T_code = 3;
    private const int mFromDate = 4;
    private const int mToDate = 5;
    private const int mAppDay = 6;
    private const int mRemarks = 7;

    //Second GridView
    private const int mEmpCode = 1;
    /// <summary>
    /// Cell indexes into GridView2 rows. mEmpCode (1) is a hidden cell parsed as emp_code in
    /// btnLapsed_Click. These values overlap with the GridView1 indexes, and GridView2_RowDataBound
    /// sets its header text with the matching literals 2 to 6.
    /// </summary>
    private const int mEmpTCode = 2;
    private const int mEmpName = 3;
    private const int mDate = 4;
    private const int mPortion = 5;
    private const int mRemark = 6;

    #endregion "Variables"

    #region "Controls"

    protected ScriptManager ScriptManager1;
    protected Label lblHeader;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblNote;
    protected HtmlTableRow trNote;
    protected Label Label1;
    protected TextBox txtFromDate;
    protected AjaxControlToolkit.CalendarExtender txtFromDate_CalendarExtender;
    protected Label Label2;
    protected TextBox txtToDate;
    protected AjaxControlToolkit.CalendarExtender txtToDate_CalendarExtender;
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
    protected Label lblEmployeeStatus;
    protected RadioButtonList rdoEmp;
    protected Label Label11;
    protected TextBox lEmp;
    protected Button btnView;
    protected Button btnReset;
    protected Button btnBackToutilities;
    protected View lstFilter;
    protected Button Button1;
    protected Button btnBack;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected SqlDataSource SqlDataSource2;
    protected Button btnUpdate;
    protected Button Button2;
    protected Label lblMsg1;
    protected Label lblErrMsg1;
    protected View lstView;
    protected GridView GridView2;
    protected Panel Panel1;
    protected Label lblRemark;
    protected TextBox txtRemark;
    protected Button btnLapsed;
    protected Button btnBack2;
    protected View View2;
    protected MultiView MultiView1;
    protected HiddenField txtHFld;
    protected HiddenField hdnFilterCond;
    protected HiddenField HdnGrade;
    protected HiddenField HdnBranch;
    protected HiddenField HdnDept;
    protected HiddenField HdnDivision;
    protected HiddenField HdnUnit;
    protected HiddenField HdnCategory;
    protected HiddenField HdnGroup;
    protected HiddenField HdnEmp;
    protected HiddenField hdnEmpStatus;
    protected HiddenField hdnCallFrom;
    protected HiddenField hdnBackPageMnu;
    protected UpdatePanel UpdatePanel1;

    #endregion "Controls"

    #region "Properties"

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected AlreRex.MvcApplication ApplicationInstance
    {
        get { return (AlreRex.MvcApplication)this.Context.ApplicationInstance; }
    }

    #endregion "Properties"

    #region "Events"

    /// <summary>
    /// The four message labels are cleared on every request, so text from an earlier postback does
    /// not linger. The mode, back link, header, roles and starting view are set only on the first
    /// load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            lblMsg1.Text = "";
            lblErrMsg1.Text = "";

            if (!IsPostBack)
            {
                // A missing CallFrom value becomes "" before decoding; that empty value selects
                // the CO adjustment mode below.
                hdnCallFrom.Value = General.DecodeData(Convert.ToString(Request.QueryString["CallFrom"] == null ? "" : Request.QueryString["CallFrom"]));
                // Stored as a ready-made query fragment, which btnBackToutilities_Click appends to
                // its redirect URL.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]);

                lblHeader.Text = string.Empty;
                General.GetCurrentEmp();
                GridView1.PageSize = General.GridPageSize;

                // The default employee status goes into the hidden field first and is then
                // mirrored to the radio list, so both agree before any filtering.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
                
                // CO adjustment mode: role list "3,4" is validated and the filter view is shown
                // with its note row.
                if (hdnCallFrom.Value == "")
                {
                    lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), " > Update CO+ Adjustment date for CO- Leave Application");
                    General.ValidateRoleEmp("3,4");

                    MultiView1.SetActiveView(lstFilter);
                }
                else if (hdnCallFrom.Value.ToLower() == "colapsed")
                {
                    // Lapsed-utility mode checks a different role list, "3,1", and hides the note
                    // row that belongs to the adjustment mode.
                    General.ValidateRoleEmp("3,1");
                    lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), " > Compensatory Leave Accrued (CO+) Lapsed Utility");
                    
                    trNote.Visible = false;
                    MultiView1.SetActiveView(lstFilter);
                }
                else
                {
                    lblErrMsg.Text = "Invalid Request";
                    // An index of -1 leaves no view active, so only the error label renders.
                    MultiView1.ActiveViewIndex = -1;
                }
            }
        
    }

    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only up to PreInit, which is why the theme is loaded
    /// here and not in Page_Load.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #endregion "Events"

    #region "Functions"

    /// <summary>
    /// The data source and grid are picked by mode. EmpLeaveApp sets up the SqlDataSource passed by
    /// ref from the filter fragment, the trimmed date texts and the status, and DataBind then fires
    /// the grid's RowDataBound and DataBound handlers. On any exception, the exception is stored in
    /// gException and the page redirects with endResponse false, so the current request is not
    /// aborted.
    /// </summary>
    private void FillGirdView()
    {
        try
        {
            objLeave = new EmpLeaveApp();
        
            if (hdnCallFrom.Value.Trim() == "")
            {
                objLeave.GetCOAdjDateList(ref SqlDataSource1, GetFilterCondition(), txtFromDate.Text.Trim(), txtToDate.Text.Trim(), hdnEmpStatus.Value);
                GridView1.DataBind();
            }
            else if (hdnCallFrom.Value.ToLower() == "colapsed")
            {
                objLeave.GetCOAdjDateForUtility(ref SqlDataSource2, GetFilterCondition(), txtFromDate.Text.Trim(), txtToDate.Text.Trim(), hdnEmpStatus.Value);
                GridView2.DataBind();
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Date rules are checked in order, and the first failure shows its message and returns: each
    /// given date must pass the VB IsDate check, both dates must be given or both left blank, and
    /// From must not be after To. With both blank, empty strings go to FillGirdView and no date
    /// range is applied by this page.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtFromDate.Text.Trim() != "" && Microsoft.VisualBasic.Information.IsDate(txtFromDate.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* From Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtToDate.Text.Trim() != "" && Microsoft.VisualBasic.Information.IsDate(txtToDate.Text.Trim()) == false)
            {
                Message.ShowError_UP(this, "* To Date should be in dd-MMM-yy format.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* To Date can not be blank.", "Error");
                return;
            }

            if (txtToDate.Text.Trim() != "" && txtFromDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* From Date can not be blank.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "" && Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From Date should not be greater than To Date.", "Error");
                return;
            }
        
            FillGirdView();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        EmptyFields();
    }

    /// <summary>
    /// Both the display text boxes and the hidden fields are cleared, because GetFilterCondition
    /// reads the text boxes while the change handlers read the hidden values. The employee status
    /// then goes back to its default.
    /// </summary>
    private void EmptyFields()
    {
        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = "";
        lDivision.Text = ""; lDivision.Text = ""; lUnit.Text = "";
        lCategory.Text = ""; lGroup.Text = "";
        lEmp.Text = "";
        txtFromDate.Text = ""; txtToDate.Text = "";

        HdnGrade.Value = ""; HdnBranch.Value = ""; HdnDept.Value = "";
        HdnDivision.Value = ""; HdnUnit.Value = ""; HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        hdnFilterCond.Value = "";

        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
    }

    /// <summary>
    /// Header cells are relabeled and the transaction-number cell is hidden in header and data
    /// rows, so it is not shown but stays in the row for btnUpdate_Click. In CO mode, column widths
    /// add up to 100 percent over the five visible sized columns.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
                e.Row.Cells[memp_name].Text = "Employee Name";
                e.Row.Cells[memp_T_code].Text = "Employee Code";

                if (hdnCallFrom.Value.Trim() == "")
                {
                    e.Row.Cells[mFromDate].Text = "From Date";
                    e.Row.Cells[mToDate].Text = "To Date";
                    e.Row.Cells[mAppDay].Text = "Total Day(s)";
                    e.Row.Cells[mRemarks].Text = "Reason";


                    e.Row.Cells[mTransno].Visible = false;
                    e.Row.Cells[memp_name].Width = new Unit(20, UnitType.Percentage);
                    e.Row.Cells[memp_T_code].Width = new Unit(10, UnitType.Percentage);
                    e.Row.Cells[mFromDate].Width = new Unit(15, UnitType.Percentage);
                    e.Row.Cells[mToDate].Width = new Unit(15, UnitType.Percentage);
                    e.Row.Cells[mRemarks].Width = new Unit(40, UnitType.Percentage);
                }
                else
                {
                    e.Row.Cells[mTransno].Visible = false;
                    e.Row.Cells[mFromDate].Text = "CO+ Date";

                }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {

                if (hdnCallFrom.Value.Trim() == "")
                {

                    // The dates are reformatted with FormatDate mode 6. ValidateData later turns
                    // the From Date cell text back into a DateTime with Convert.ToDateTime, so
                    // this format has to stay parseable.
                    e.Row.Cells[mFromDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mFromDate].Text, 6);
                    e.Row.Cells[mToDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mToDate].Text, 6);
                    // VB Val reads the leading number and yields 0 for non-numeric text, so "1.5"
                    // shows as "1.50" and "abc" shows as "0.00".
                    e.Row.Cells[mAppDay].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[mAppDay].Text));


                    e.Row.Cells[mAppDay].HorizontalAlign = HorizontalAlign.Right;

                    e.Row.Cells[mTransno].Visible = false;
                }
                else
                {
                    // In lapsed mode, the mFromDate column holds the CO+ date and gets only date
                    // formatting.
                    e.Row.Cells[mFromDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mFromDate].Text, 6);
                    e.Row.Cells[mTransno].Visible = false;
                }
        }
    }

    /// <summary>
    /// Runs after every bind, including the rebind after a save. When no rows come back, the user
    /// is sent back to the filter view with an info message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details found.", "Info");
            MultiView1.SetActiveView(lstFilter);
        }
        else
        {
            MultiView1.SetActiveView(lstView);
        }
    }

    /// <summary>
    /// Rebinding rebuilds the data source from the current filter text boxes and dates, so the new
    /// page reflects the present filter values.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGirdView();
    }

    /// <summary>
    /// A status change clears the employee selection through ResetEmpFilter and rebuilds the stored
    /// condition from the remaining filters.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Splits on commas, drops empty entries and wraps each entry in single quotes, doubling any
    /// quote inside it. For example, "A,B'C" becomes "'A','B''C'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder BuiltString = new StringBuilder();
        String[] mSplit = new String[] { "," };

        string[] arrData = mStr.Split(mSplit, StringSplitOptions.RemoveEmptyEntries);

        foreach (string str in arrData)
        {
            BuiltString.Append("'" + str.Replace("'", "''") + "',");
        }

        if (BuiltString.ToString() != "")
        {
            if (BuiltString.ToString().Substring(BuiltString.ToString().Length - 1, 1) == "")
            {
                BuiltString.Remove(BuiltString.Length - 1, 1);
            }
        }
        // Each entry was appended with a trailing comma, so cutting the last character leaves a
        // comma-separated list with no trailing comma.
        string finalstr = BuiltString.ToString().Substring(0, BuiltString.ToString().Length - 1);

        return finalstr;
    }

    /// <summary>
    /// Keeps only entries that parse as a long after trimming and joins them with commas, so " 12,
    /// x,7" becomes "12,7". If nothing parses, it returns "NULL", and "in (NULL)" matches no rows
    /// in SQL.
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        StringBuilder BuiltString = new StringBuilder();

        foreach (string str in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long value;
            if (long.TryParse(str.Trim(), out value))
            {
                if (BuiltString.Length > 0)
                {
                    BuiltString.Append(",");
                }
                BuiltString.Append(value);
            }
        }

        return BuiltString.Length > 0 ? BuiltString.ToString() : "NULL";
    }

    /// <summary>
    /// Copies the hidden grade selection into its text box and clears the employee text whenever a
    /// grade is chosen. It strips one trailing and one leading comma, so ",G1,G2," becomes "G1,G2".
    /// The final rebuild also runs when the selection is empty, so removing all grades drops the
    /// grade clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler; branch values become a quoted br_code list in
    /// GetFilterCondition.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
        }
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler; department values become a quoted dept list.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler; division values pass through BuiltNumberString, so
    /// non-numeric entries are dropped.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
        }
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler for units, which are filtered as numbers on Unitid.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
        }
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler for categories, which are filtered as numbers on
    /// Categoryid.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
        }
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Group selection follows the grade pattern, but the condition is rebuilt here only inside the
    /// non-empty branch.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
        }
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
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
    /// SetEmpStatusRDB gets the employee selection, the radio list and the status field before the
    /// text is copied. Unlike the other handlers, this one clears no other filter text.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds a string of " and ..." clauses from the display text boxes. Grade, branch and
    /// department are quoted lists, and the other filters are numeric lists. For example, grade
    /// "G1" and unit "5" give " and empinfo.gr_code in ('G1') and empinfo.Unitid in (5)". The
    /// result is empty when nothing is selected.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltNumberString(lEmp.Text) + ")");
        }

        // The session restrictions are added only when both keys are present, each after its own
        // AND.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Only switches the view; the filter fields keep their values.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(lstFilter);
    }

    /// <summary>
    /// Every row is checked by ValidateData before any update is made, so one bad row blocks the
    /// whole save. Each checked row is then updated on its own, using its txtCOAdjDate text and the
    /// transaction number from the hidden cell.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            bool isSaved = false;

            objLeave = new EmpLeaveApp();

            if (this.ValidateData())
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    CheckBox b = null;

                    b = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                  
                    if (b != null)
                    {
                        if (b.Checked)
                        {
                            isSaved = true;

                            TextBox txt = (TextBox)(GridView1.Rows[i].FindControl("txtCOAdjDate"));

                            // Rows are written one call at a time. If an exception occurs midway,
                            // rows already updated stay updated and the page redirects to the
                            // error page.
                            objLeave.UpdateCOAdjDateDate(Convert.ToDateTime(txt.Text), Convert.ToInt32(GridView1.Rows[i].Cells[mTransno].Text));
                        }
                    }
                }

                if (!isSaved)
                {
                    lblMsg.Text = "* Please select a record.";
                }
                else
                {
                    lblMsg.Text = "Details saved successfully.";
                    // Rebinding shows the refreshed list, or moves back to the filter view through
                    // GridView1_DataBound when it comes back empty.
                    FillGirdView();
                }

                // With no rows left, the success text is cleared, since the filter view already
                // shows the "No details found" info.
                if (GridView1.Rows.Count == 0)
                {
                    lblMsg.Text = "";
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// The border is reset for each visited row that has a checkbox, and only checked rows are
    /// tested. The adjustment date must be non-blank, pass IsDate and be strictly earlier than the
    /// row's From Date, so a date equal to From Date fails. The loop stops at the first failing
    /// row, so one row is highlighted and the labels describe that row. Any exception returns false
    /// and sets no message.
    /// </summary>
    private bool ValidateData()
    {
        try
        {
            bool ok = true;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox b = null;

                b = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (b != null)
                {
                    TextBox txt = (TextBox)(GridView1.Rows[i].FindControl("txtCOAdjDate"));

                    txt.BorderColor = System.Drawing.Color.Empty;

                    if (b.Checked)
                    {
                        if (txt.Text.Trim() == "")
                        {
                            ok = false;
                            // Written to both labels because the filter view and the list view
                            // each show their own error label.
                            lblErrMsg.Text = "* CO+ Adjustment Date can not be blank.";
                            lblErrMsg1.Text = "* CO+ Adjustment Date can not be blank.";
                            txt.BorderColor = System.Drawing.Color.Red;
                        }
                        else if (Microsoft.VisualBasic.Information.IsDate(txt.Text.Trim()) == false)
                        {
                            ok = false;
                            lblErrMsg.Text = "* CO+ Adjustment Date should be in dd-MMM-yy format.";
                            lblErrMsg1.Text = "* CO+ Adjustment Date should be in dd-MMM-yy format.";
                            txt.BorderColor = System.Drawing.Color.Red;
                        }
                        else if (Convert.ToDateTime(txt.Text) >= Convert.ToDateTime(GridView1.Rows[i].Cells[mFromDate].Text))
                        {
                            ok = false;
                            lblErrMsg.Text = "* CO+ Adjustment Date should be less than CO- applied Date(From Date).";
                            lblErrMsg1.Text = "* CO+ Adjustment Date should be less than CO- applied Date(From Date).";
                            txt.BorderColor = System.Drawing.Color.Red;
                        }
                    }
                }

                if (ok == false)
                {
                    break;
                }

            }

            return ok;
        }
        catch (Exception)
        {
            return false;
        }
    }

    protected void btnBackToutilities_Click(object sender, EventArgs e)
    {
        // The mnusr value saved on first load keeps the menu context on the utilities page.
        Response.Redirect("../Atten/AttendanceUtilityExtn.aspx?" + hdnBackPageMnu.Value, false);
    }

    #region  "COLapsed Utility"

    /// <summary>
    /// The employee code cell is hidden in header and data rows but stays in the row, where
    /// btnLapsed_Click reads it.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[mEmpCode].Visible = false;
        }
        
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[3].Text = "Employee Name";
            e.Row.Cells[2].Text = "Employee Code";
            e.Row.Cells[4].Text = "CO+ Date";
            e.Row.Cells[6].Text = "Remark";
            e.Row.Cells[5].Text = "Apply Days";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
                // btnLapsed_Click converts the mDate text with Convert.ToDateTime and the mPortion
                // text with Convert.ToDecimal, so both formatted values must stay parseable. Val
                // turns non-numeric text into "0.00".
                e.Row.Cells[mDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[mDate].Text, 6);
                e.Row.Cells[mPortion].Text = String.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(e.Row.Cells[mPortion].Text));
            
        }
    }

    /// <summary>
    /// Works like GridView1_DataBound, but shows View2 and clears the remark box whenever rows are
    /// shown.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details found.", "Info");
            MultiView1.SetActiveView(lstFilter);
        }
        else
        {
            ClearRemark();
            MultiView1.SetActiveView(View2);
        }
    }

    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        FillGirdView();
    }

    /// <summary>
    /// The remark length is checked before any save. Attendance types are loaded once, and one
    /// LeaveAdjustment object is filled and saved for each checked GridView2 row. On the first
    /// failed save the loop stops; records saved earlier in the loop are not undone here. On
    /// success the remark is cleared and the grid rebinds, which can take the processed rows out of
    /// the list.
    /// </summary>
    protected void btnLapsed_Click(object sender, EventArgs e)
    {
        try
        {
            bool isSaved = false;
            bool isSucess = true;

            HRLeave.LeaveAdjustment objLeaveAdj = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
            SpineAttendance.DailyAttendance objAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

            // The limit counts the untrimmed text, so 250 characters plus trailing spaces can
            // exceed 255.
            if (txtRemark.Text.Trim() != "" && txtRemark.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Remark should not be greater than 255 characters.", "Error");
                return;
            }

            DataTable dt = objAtten.FillAttenType(true).Tables[0];

            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                CheckBox b = null;

                b = (CheckBox)GridView2.Rows[i].FindControl("chkItem");

                if (b != null)
                {
                    if (b.Checked)
                    {
                        isSaved = true;

                        bool isNew = true;

                        // The same object is reused for every row, so TransNo is reset to 0 and
                        // every field is set again each time. Together with isNew true, this makes
                        // each save a new record.
                        objLeaveAdj.TransNo = 0;
                        objLeaveAdj.emp_code = Convert.ToInt32(GridView2.Rows[i].Cells[mEmpCode].Text);
                        
                        objLeaveAdj.EnchDays = Convert.ToDecimal(GridView2.Rows[i].Cells[mPortion].Text);

                        // Picks the UserAttenType of the first attendance type whose SpineType is
                        // "co-", ignoring case. FirstOrDefault yields null when there is none.
                        objLeaveAdj.UserAppType = dt.AsEnumerable().Where(x => Convert.ToString(x["SpineType"]).ToLower() == "co-").Select(x => Convert.ToString(x["UserAttenType"])).FirstOrDefault();

                        objLeaveAdj.AppType = "CO";
                        // The remark carries the "[#Lapsed.CO+#]" tag and the row's formatted CO+
                        // date.
                        objLeaveAdj.Remark = "[#Lapsed.CO+#] For Date : " + GridView2.Rows[i].Cells[mDate].Text;
                        objLeaveAdj.AdjType = 2;
                        objLeaveAdj.AppStatus = "A";
                        objLeaveAdj.IsEditable = "N";

                        // Recorded as already approved ("A") and not editable, with the current
                        // employee as approver, the typed remark and today's date.
                        objLeaveAdj.Appr_emp_code = Convert.ToInt32(General.GetCurrentEmp());
                        objLeaveAdj.Appr_Remark = txtRemark.Text;
                        objLeaveAdj.Appr_Date = System.DateTime.Now.Date;
                        objLeaveAdj.COPlusOriDate = Convert.ToDateTime(GridView2.Rows[i].Cells[mDate].Text);

                        objLeaveAdj.IsAdjustmentByHR = true;

                        // The four flags are passed as literals. A false return marks the run as
                        // failed and stops processing of later rows.
                        if (objLeaveAdj.SaveLeaveAdjustment(isNew, false, false, true) == false)
                        {
                            isSucess = false;
                            break;
                        }
                    }
                }
            }

            // Checked before the failure flag, so the run reports "Please select a record." only
            // when no row was checked.
            if (isSaved == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            if (isSucess == false)
            {
                Message.ShowError_UP(this, "* Failed to process CO+ lapsed utility for some records.", "Error");
                return;
            }

            ClearRemark();
            FillGirdView();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Called after a successful lapse run and whenever GridView2 binds with rows.
    /// </summary>
    private void ClearRemark()
    {
        txtRemark.Text = string.Empty;
    }

    #endregion "COLapsed Utility"

    #endregion "Functions"
}
