/*
 * Lists leave, on-duty and CO+ applications for a user in the HOD role, lets them pick an
 * employee, filter and sort the rows, delete checked rows, and open a row or a new application in
 * EmpLeaveApp.aspx. On first load, Page_Load decodes the apptype query value into hdnLeaveAppType
 * and calls FillGrid, which has EmpLeaveApp set SqlDataSource1's query and then binds GridView1.
 * RowDataBound relabels headers and formats data cells by fixed positions, and DataBound then runs
 * CheckEditable to lock some rows. Page state is held in hidden fields rather than instance
 * fields, so most postback handlers re-run FillGrid and then filterData. Every redirect first
 * needs a transaction token in mTokenMsg.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Text;
using Microsoft.VisualBasic;


using HRLeave;
using HRUserSetup;
using SpineWorkFlow;

using SpineCommon;
using System.Web.Profile;
using System.Web.UI.Adapters;


public partial class LeaveList : System.Web.UI.Page
{
    /// <summary>
    /// A new EmpLeaveApp is created by each of FillGrid, btnDelete_Click and CheckEditable, so this
    /// field carries nothing from one of them to the next.
    /// </summary>
    EmpLeaveApp obj;
    PayslipUserSetUp objUserSetup;
    /// <summary>
    /// Set by GetTransactionToken. An empty string means no token was obtained, and every caller
    /// checks for that before redirecting.
    /// </summary>
    string mTokenMsg = "";

    /// <summary>
    /// Cell indexes into GridView1 data rows, used by RowDataBound, CheckEditable, the delete loop
    /// and the select handler. They must follow the column order of the bound query, so adding or
    /// reordering a column means changing these too.
    /// </summary>
    const int cChk = 0;
    const int cEdit = 1;
    const int cTransNo = 2;
    const int cEmp_Code = 3;
    const int cEmp_T_Code = 4;
    const int cEmp_Name = 5;
    const int cFrom_Date = 6;
    const int cTo_Date = 7;
    const int cApp_Days = 8;
    const int cRemarks = 9;
    const int cappstatus = 10;
    const int chalftype1 = 11;
    const int chalftype2 = 12;
    const int cLeaveType = 13;
    const int cadminfeedback = 14;
    const int cSandGrace = 15;

    /// <summary>
    /// PreInit fires before OnInit runs, so Page_PreInit has to be attached here in the constructor
    /// to run at all.
    /// </summary>
    public LeaveList()
    {
        PreInit += new EventHandler(Page_PreInit);
        this.Load += new EventHandler(Page_Load);
    }

    /// <summary>
    /// Control events are attached here, before ASP.NET raises postback events, so the handlers
    /// fire on the request that caused them.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        Menu1.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
        cboReports.SelectedIndexChanged += new EventHandler(cboReports_SelectedIndexChanged);
        cboFields.SelectedIndexChanged += new EventHandler(cboFields_SelectedIndexChanged);
        txtSearch.TextChanged += new EventHandler(txtSearch_TextChanged);
        ImageButton1.Click += new ImageClickEventHandler(ImageButton1_Click);
        MultiView1.ActiveViewChanged += new EventHandler(MultiView1_ActiveViewChanged);
        GridView1.SelectedIndexChanged += new EventHandler(GridView1_SelectedIndexChanged);
        GridView1.PageIndexChanged += new EventHandler(GridView1_PageIndexChanged);
        GridView1.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
        GridView1.DataBound += new EventHandler(GridView1_DataBound);
        SqlDataSource1.Selected += new SqlDataSourceStatusEventHandler(SqlDataSource1_Selected);
        HdnEmp.ValueChanged += new EventHandler(HdnEmp_ValueChanged);
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message only lasts for the request
        // that set it.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            // Appending "" turns a missing query value into an empty string instead of null,
            // before Convert and Trim run; the same pattern is used below.
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");
            // When access validation returns 0, setup stops here: the report list stays empty and
            // the grid is never bound.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            if (Convert.ToString(Request["mnusr"] + "").Trim() != String.Empty)
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] + "");

            // The decoded value is compared against "L", "OD" and "CO" everywhere else. For any
            // other value, FillGrid binds without setting a query.
            if (Convert.ToString(Request["apptype"] + "").Trim() != String.Empty)
                hdnLeaveAppType.Value = General.DecodeData(Convert.ToString(Request["apptype"] + ""));
            else
            {
                // Without apptype, nothing below runs, so the grid and the report list stay
                // unfilled.
                Message.ShowError_UP(this, "Invalid request !!", "Error");
                return;
            }
            GridView1.PageSize = General.GridPageSize;


            // The item text doubles as the report name, because FillGrid passes cboReports.Text to
            // GetEmpSqlForHOD. Renaming an item changes what is sent.
            cboReports.Items.Clear();
            cboReports.Items.Add("Recent Applications");
            cboReports.Items.Add("Approved Applications");
            cboReports.Items.Add("Rejected Applications");
            cboReports.Items.Add("Lapsed Applications");
            cboReports.Items.Add("Cancelled Applications");
            cboReports.Items.Add("History");
            cboReports.Text = "Recent Applications";

            // FillGrid binds only while this equals "HOD". It is set once here and kept in the
            // hidden field across postbacks.
            hdnCallFrom.Value = "HOD";
            ddlCalYear.Visible = false;
            lblYear.Visible = false;
            // Only leave applications show the period drop-down. FillLeavePeriod fills it once an
            // employee is picked.
            if (hdnLeaveAppType.Value == "L")
            {
                ddlCalYear.Visible = true;
                lblYear.Visible = true;
                lblNote.Text = "Leave once added, It can not be edited or deleted.";
            }
            else if (hdnLeaveAppType.Value == "OD") lblNote.Text = "OD once added, It can not be edited or deleted.";
            else if (hdnLeaveAppType.Value == "CO") lblNote.Text = "CO+ once added, It can not be edited or deleted.";
            pnlEmpSelection.Visible = true;
            // Empty means filterData adds no employee condition. GetTransactionToken then fails to
            // parse it and yields no token, so selecting a row needs a valid hdnEmpCode.
            hdnEmpCode.Value = "";
            FillGrid();

        }
    }


    /// <summary>
    /// The three application types differ only in the last three arguments: L sends "---" and "",
    /// OD sends "O" and "", and CO sends "O" and "CO+". DataBind then raises
    /// SqlDataSource1_Selected, RowDataBound for each row and finally DataBound. The
    /// FilterExpression is not set here; callers run filterData afterwards.
    /// </summary>
    private void FillGrid()
    {
        if (hdnCallFrom.Value == "HOD")
        {
            obj = new EmpLeaveApp();

            if (hdnLeaveAppType.Value == "L")
            {
                obj.GetEmpSqlForHOD(ref SqlDataSource1, cboReports.Text, "---", "", General.GetCurrentEmp());
            }
            else if (hdnLeaveAppType.Value == "OD")
            {
                obj.GetEmpSqlForHOD(ref SqlDataSource1, cboReports.Text, "O", "", General.GetCurrentEmp());
            }
            else if (hdnLeaveAppType.Value == "CO")
            {
                obj.GetEmpSqlForHOD(ref SqlDataSource1, cboReports.Text, "O", "CO+", General.GetCurrentEmp());
            }
            GridView1.DataBind();
        }
    }

    #region "GridEvents"
    /// <summary>
    /// This runs once after all rows are bound. CheckEditable is skipped on an empty grid, and the
    /// "No details available" text shows instead.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Text = "";
            CheckEditable();
        }
        else
        {
            lblMsg.Text = "No details available";
        }
    }

    /// <summary>
    /// Header cells still hold the raw column names from the query at this point. Both blocks below
    /// match on those names in lower case, while data rows are handled by fixed index.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int iCol;
        string mCaption;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(1, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(1, UnitType.Pixel);
        }
        // RowIndex is -1 for rows that are not data rows, such as the header, so this branch
        // handles header text.
        if (e.Row.RowIndex == -1)
        {
            // Stops when the second cell is blank. GridView renders an empty cell as "&nbsp;".
            if (e.Row.Cells.Count > 1 && e.Row.Cells[1].Text == "&nbsp;" | e.Row.Cells[1].Text == "")
            {
                return;
            }
            // The field list is built only while it is empty. Each match is inserted at position
            // 0, so the list comes out in reverse column order. For example, columns emp_t_code,
            // emp_name, from_date give From Date, Employee Name, Employee Code. Each item's Value
            // is the raw column name, which filterData and the sort in
            // cboFields_SelectedIndexChanged use directly.
            if (cboFields.Items.Count == 0)
            {
                for (iCol = 0; iCol <= e.Row.Cells.Count - 1; iCol++)
                {
                    if (e.Row.Cells[iCol].Text != "&nbsp;")
                    {
                        string strHeader = e.Row.Cells[iCol].Text.ToLower();
                        if (strHeader == "emp_t_code")
                        {
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_t_code";
                        }
                        else if (strHeader == "emp_name")
                        {
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                        }
                        else if (strHeader == "appdate")
                        {
                            cboFields.Items.Insert(0, "Apply Date");
                            cboFields.Items[0].Value = "appdate";
                        }
                        else if (strHeader == "from_date")
                        {
                            cboFields.Items.Insert(0, "From Date");
                            cboFields.Items[0].Value = "from_date";
                        }
                        else if (strHeader == "to_date")
                        {
                            cboFields.Items.Insert(0, "To Date");
                            cboFields.Items[0].Value = "to_date";
                        }
                        else if (strHeader == "app_days")
                        {
                            cboFields.Items.Insert(0, "Apply Days");
                            cboFields.Items[0].Value = "app_days";
                        }
                        else if (strHeader == "remarks")
                        {
                            cboFields.Items.Insert(0, "Remarks");
                            cboFields.Items[0].Value = "remarks";
                        }
                        else if (strHeader == "appstatus")
                        {
                            cboFields.Items.Insert(0, "Status");
                            cboFields.Items[0].Value = "appstatus";
                        }
                        else if (strHeader == "leavetype")
                        {
                            cboFields.Items.Insert(0, "Leave Type");
                            cboFields.Items[0].Value = "leavetype";
                        }
                    }
                }
            }
            // This relabels and sizes the header cells. The emp_code, sandgrace, halftype1,
            // halftype2 and adminfeedback headers are hidden here to match the data cells hidden
            // at the end of each data row, so the columns stay aligned.
            for (iCol = 0; iCol <= e.Row.Cells.Count - 1; iCol++)
            {
                string strHeader = e.Row.Cells[iCol].Text.ToLower();
                if (strHeader == "transno")
                {
                    e.Row.Cells[iCol].Text = "App. Id";
                    e.Row.Cells[iCol].Width = new Unit(10, UnitType.Percentage);
                }
                else if (strHeader == "emp_code")
                {
                    e.Row.Cells[iCol].Visible = false;
                }
                else if (strHeader == "sandgrace")
                {
                    e.Row.Cells[iCol].Visible = false;
                }
                else if (strHeader == "emp_t_code")
                {
                    e.Row.Cells[iCol].Text = "Employee Code";
                    e.Row.Cells[iCol].Width = new Unit(10, UnitType.Percentage);
                }
                else if (strHeader == "emp_name")
                {
                    e.Row.Cells[iCol].Text = "Employee Name";
                    e.Row.Cells[iCol].Width = new Unit(20, UnitType.Percentage);
                }
                else if (strHeader == "appdate")
                {
                    e.Row.Cells[iCol].Text = "Apply Date";
                }
                else if (strHeader == "from_date")
                {
                    e.Row.Cells[iCol].Text = "From Date";
                    e.Row.Cells[iCol].Width = new Unit(12, UnitType.Percentage);
                }
                else if (strHeader == "to_date")
                {
                    e.Row.Cells[iCol].Text = "To Date";
                    e.Row.Cells[iCol].Width = new Unit(12, UnitType.Percentage);
                }
                else if (strHeader == "days")
                {
                    // Both "days" and "app_days" get the same caption, so either column name from
                    // the query shows as Apply Days.
                    e.Row.Cells[iCol].Text = "Apply Days";
                    e.Row.Cells[iCol].Width = new Unit(8, UnitType.Percentage);
                }
                else if (strHeader == "app_days")
                {
                    e.Row.Cells[iCol].Text = "Apply Days";
                    e.Row.Cells[iCol].Width = new Unit(8, UnitType.Percentage);
                }
                else if (strHeader == "remarks")
                {
                    e.Row.Cells[iCol].Text = "Remarks";
                    e.Row.Cells[iCol].Width = new Unit(31, UnitType.Percentage);
                }
                else if (strHeader == "appstatus")
                {
                    e.Row.Cells[iCol].Text = "Status";
                    e.Row.Cells[iCol].Width = new Unit(12, UnitType.Percentage);
                }
                else if (strHeader == "halftype1" || strHeader == "halftype2" || strHeader == "adminfeedback")
                {
                    e.Row.Cells[iCol].Visible = false;
                }
                else if (strHeader == "leavetype")
                {
                    e.Row.Cells[iCol].Text = "Leave Type";
                    e.Row.Cells[iCol].Width = new Unit(6, UnitType.Percentage);
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data cells are rewritten in place by their fixed index, so cFrom_Date and cTo_Date
            // must point at the date columns.
            e.Row.Cells[cFrom_Date].Text =                SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFrom_Date].Text, 6);
            e.Row.Cells[cTo_Date].Text =                SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cTo_Date].Text, 6);
            
            // Conversion.Val reads the leading number and gives 0 when there is none, so "1.5"
            // becomes "1.50" and a blank "&nbsp;" becomes "0.00".
            e.Row.Cells[cApp_Days].Text =                 string.Format("{0:0.00}", Conversion.Val((e.Row.Cells[cApp_Days].Text) + ""));
            // When Remarks is not blank, the HOD caption and the adminfeedback text are appended
            // on a new line. A blank feedback cell contributes "&nbsp;", which renders as a space.
            if (e.Row.Cells[cRemarks].Text != "&nbsp;")
            {
                e.Row.Cells[cRemarks].Text = e.Row.Cells[cRemarks].Text + "<br/><b> " + General.HODCaption + " :</b> " + e.Row.Cells[cadminfeedback].Text;
            }
            // Each half-day flag adds a line under the day count: F gives "1st Half" and S gives
            // "2nd Half". For example, 1.00 with halftype1 = F becomes "1.00<br>1st Half". Both
            // flags are checked, so a row can show two such lines.
            if (e.Row.Cells[chalftype1].Text != "&nbsp;")
                if (e.Row.Cells[chalftype1].Text == "F")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>1st Half";
                else if (e.Row.Cells[chalftype1].Text == "S")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>2nd Half";
            if (e.Row.Cells[chalftype2].Text != "&nbsp;")
                if (e.Row.Cells[chalftype2].Text == "F")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>1st Half";
                else if (e.Row.Cells[chalftype2].Text == "S")
                    e.Row.Cells[cApp_Days].Text = e.Row.Cells[cApp_Days].Text + "<br>2nd Half";
            // Hidden cells keep their text. CheckEditable and the select handler read cEmp_Code
            // from them by index.
            e.Row.Cells[cEmp_Code].Visible = false;
            e.Row.Cells[chalftype1].Visible = false;
            e.Row.Cells[chalftype2].Visible = false;
            e.Row.Cells[cadminfeedback].Visible = false;
            e.Row.Cells[cSandGrace].Visible = false;
        }
    }
    /// <summary>
    /// Checking the header box ticks only rows whose first cell is still enabled, skipping those
    /// CheckEditable locked. Unchecking clears every row.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chkSel;
        int i;
        CheckBox chkAll = ((CheckBox)(GridView1.HeaderRow.FindControl("chkAll")));
        if (chkAll.Checked)
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkSel = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if (GridView1.Rows[i].Cells[0].Enabled) chkSel.Checked = true;
            }
        }
        else
        {
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkSel = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                chkSel.Checked = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Overwrites hdnEmpCode with the selected row's employee, replacing any employee picked
        // through HdnEmp, because the token and the redirect use it.
        hdnEmpCode.Value = Convert.ToString(GridView1.SelectedRow.Cells[cEmp_Code].Text);
        GetTransactionToken();
        if (mTokenMsg == "")
            Message.ShowError_UP(this, "* TransToken No is not generated.", "Error");
        else
        {
            // The ed flag sent to EmpLeaveApp.aspx is 1 when the row's first cell is enabled and 0
            // when CheckEditable disabled it.
            int Editable = 0;
            if (!GridView1.SelectedRow.Cells[cChk].Enabled) Editable = 0;
            else
            {
                Editable = 1;
            }
            if (hdnLeaveAppType.Value == "L")
            {
                // trno comes from SelectedValue, the row's data key. UnqId carries the token as it
                // is, while the other values go through General.EncodeData.
                Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("L")
                + "&trno=" + General.EncodeData(GridView1.SelectedValue.ToString())
                            + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData(Editable.ToString())
                            + "&callfrom=" + General.EncodeData("HOD")
                            + "&empcode=" + General.EncodeData(GridView1.SelectedRow.Cells[cEmp_Code].Text+"")
                            + "&" + hdnBackPageMnu.Value);
            }
            else if (hdnLeaveAppType.Value == "OD")
            {
                // OD and CO+ both send LeaveAppType O and are told apart by odtype, matching the
                // "O" argument FillGrid uses for them.
                Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("O") + "&odtype=" + General.EncodeData("OD")
                + "&trno=" + General.EncodeData(GridView1.SelectedValue.ToString())
                             + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData(Editable.ToString())
                             + "&callfrom=" + General.EncodeData("HOD")
                             + "&empcode=" + General.EncodeData(GridView1.SelectedRow.Cells[cEmp_Code].Text+"")
                             + "&" + hdnBackPageMnu.Value);

            }
            else if (hdnLeaveAppType.Value == "CO")
            {
                Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("O") + "&odtype=" + General.EncodeData("CO+")
                + "&trno=" + General.EncodeData(GridView1.SelectedValue.ToString())
                             + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData(Editable.ToString())
                             + "&callfrom=" + General.EncodeData("HOD")
                             + "&empcode=" + General.EncodeData(GridView1.SelectedRow.Cells[cEmp_Code].Text+"")
                             + "&" + hdnBackPageMnu.Value);

            }
        }
    }
    #endregion



    /// <summary>
    /// Re-queries with the newly chosen report name, then re-applies the current filter. Any
    /// exception is stored in GlobalFunctions.gException before the user is sent to the error page.
    /// </summary>
    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
            filterData();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Called only from Menu1_MenuItemClick. lEmp and hdnEmpCode are both set by
    /// HdnEmp_ValueChanged, so an employee must have been picked first. Three checks in order gate
    /// the redirect: the employee's workflow approvers, the workflow rule, then the token. A new
    /// application uses trno 0 and ed 1.
    /// </summary>
    protected void btnAddNew_Click()
    {
        if (lEmp.Text == "") Message.ShowError_UP(this, "Please select Employee", "Error");
        else
        {
            WorkFlowRules objWF = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            if (!objWF.ValidateWorkflow(1, Convert.ToInt32(hdnEmpCode.Value)))
                Message.ShowError_UP(this, "* Approvers are not defined for selected employee , Contact administrator.", "Error");
            else
            {
                if (!objWF.ValidateWorkflowRule(1))
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                else
                {
                    GetTransactionToken();
                    if (mTokenMsg == "")
                        Message.ShowError_UP(this, "* TransToken No is not generated.", "Error");
                    else
                    {
                        // Only leave applications pass ForPr, the period text chosen in ddlCalYear
                        // and filled by FillLeavePeriod.
                        if (hdnLeaveAppType.Value == "L")
                        {
                            Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("L")
                            + "&trno=" + General.EncodeData("0") + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData("1")
                            + "&callfrom=" + General.EncodeData("HOD") + "&empcode=" + General.EncodeData(hdnEmpCode.Value)
                            + "&ForPr=" + General.EncodeData(ddlCalYear.SelectedValue)
                            + "&" + hdnBackPageMnu.Value);
                        }
                        else if (hdnLeaveAppType.Value == "OD")
                        {
                            Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("O") + "&odtype=" + General.EncodeData("OD")
                        + "&trno=" + General.EncodeData("0") + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData("1")
                        + "&callfrom=" + General.EncodeData("HOD") + "&empcode=" + General.EncodeData(hdnEmpCode.Value)
                        + "&" + hdnBackPageMnu.Value);
                        }
                        else if (hdnLeaveAppType.Value == "CO")
                        {
                            Response.Redirect("EmpLeaveApp.aspx?LeaveAppType=" + General.EncodeData("O") + "&odtype=" + General.EncodeData("CO+")
                        + "&trno=" + General.EncodeData("0") + "&UnqId=" + mTokenMsg + "&ed=" + General.EncodeData("1")
                        + "&callfrom=" + General.EncodeData("HOD") + "&empcode=" + General.EncodeData(hdnEmpCode.Value)
                        + "&" + hdnBackPageMnu.Value);
                        }

                    }
                }
            }

        }
    }
    /// <summary>
    /// One EmpLeaveApp object is reused with a new TransNo for each checked row. A failed delete
    /// shows its mReturn message, and the loop still carries on with the remaining rows.
    /// </summary>
    protected void btnDelete_Click()
    {
        CheckBox chkSel;
        string mReturn = "";
        int i;
        bool IsDel = false;
        try
        {
            obj = new EmpLeaveApp(Convert.ToString(Session["Provider"]));
            for (i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                chkSel = ((CheckBox)(GridView1.Rows[i].FindControl("chkItem")));
                if (chkSel.Checked)
                {
                    obj.TransNo = Convert.ToInt32(GridView1.Rows[i].Cells[cTransNo].Text);
                    // TransNo is parsed from the cTransNo cell text, so that column must hold
                    // plain integers.
                    if (!obj.DeleteLeaveApp(ref mReturn)) Message.ShowError_UP(this, mReturn, "Error");
                    else
                    {
                        IsDel = true;
                    }

                }
            }
            // The grid is re-queried once, and only if at least one delete succeeded.
            if (IsDel) FillGrid();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    #region "Functions"

    /// <summary>
    /// This locks rows the back end reports as not editable. For each grid row, it asks
    /// DataEditable about that row's employee, then matches the first column of every returned row
    /// against the TransNo cell of every grid row. That is one data call per grid row, repeated for
    /// rows that share an employee: ten rows cost ten calls.
    /// </summary>
    private void CheckEditable()
    {
        DataRow obj_DataRow;
        DataSet obj_DataSet;

        string mReturn = "";
        int i, j;
        try
        {
            obj = new EmpLeaveApp();

            for (j = 0; j <= GridView1.Rows.Count - 1; j++)
            {
                obj.EmpCode = Convert.ToInt32(GridView1.Rows[j].Cells[cEmp_Code].Text);
                obj_DataSet = obj.DataEditable(ref mReturn, obj.EmpCode);
                foreach (DataRow obj_DataRow_loopVariable in obj_DataSet.Tables[0].Rows)
                {
                    obj_DataRow = obj_DataRow_loopVariable;
                    for (i = 0; i <= GridView1.Rows.Count - 1; i++)
                        if (obj_DataRow[0].ToString() == GridView1.Rows[i].Cells[cTransNo].Text)
                        {
                            GridView1.Rows[i].Cells[cChk].Enabled = false;
                            // A matched row gets a disabled first cell and a WhiteSmoke
                            // background. When its status text starts with R or L, its From Date
                            // cell is also shaded Goldenrod.
                            if (Strings.Left(GridView1.Rows[i].Cells[cappstatus].Text, 1) == "R" | Strings.Left(GridView1.Rows[i].Cells[cappstatus].Text, 1) == "L") GridView1.Rows[i].Cells[cFrom_Date].BackColor = System.Drawing.Color.Goldenrod;
                            GridView1.Rows[i].BackColor = System.Drawing.Color.WhiteSmoke;
                        }
                }
            }
            // mReturn is checked only once, after all the calls have finished.
            if (mReturn != "") Response.Redirect("~/ErrorPage.aspx");
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion


    /// <summary>
    /// Add New and Delete are matched on item text, while Filter Data is matched on item value.
    /// HiddenField1 holds 0 or 1 as a show/hide toggle, and Menu1.Items[2] is the item whose
    /// caption flips.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Text.Trim() == "Add New") btnAddNew_Click();
        else if (e.Item.Text.Trim() == "Delete") btnDelete_Click();
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // Showing the filter makes view 0 of MultiView1 active. Hiding it clears the search
            // text and re-applies filterData, so only the employee condition remains, and index -1
            // hides every view.
            if (Convert.ToDouble(HiddenField1.Value) == 0)
            {
                HiddenField1.Value = Convert.ToString(1);
                Menu1.Items[2].Text = " Hide Filter";
                MultiView1.ActiveViewIndex = 0;
            }
            else if (Convert.ToDouble(HiddenField1.Value) == 1)
            {
                txtSearch.Text = "";
                filterData();
                HiddenField1.Value = Convert.ToString(0);
                Menu1.Items[2].Text = " Filter Data";
                MultiView1.ActiveViewIndex = -1;
            }
        }
    }

    /// <summary>
    /// This empty override turns off the base Page check that throws when a server control is
    /// rendered outside a server form tag.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control Control) { }

    /// <summary>
    /// Unlike cboReports_SelectedIndexChanged, a failure here clears the filter instead of going to
    /// the error page.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            FillGrid();
            filterData();
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
            filterData();
        }
        catch (Exception ex)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }


    /// <summary>
    /// Changing the search field clears the search text, re-queries, and sorts ascending on the
    /// chosen item's raw column name. Because txtSearch is now empty, filterData leaves only the
    /// employee condition. Exceptions are ignored here.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtSearch.Text = "";
            FillGrid();
            GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
            filterData();
        }

        catch (Exception ex)
        {
        }
    }

    protected void MultiView1_ActiveViewChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Paging re-queries and re-applies the filter, so the new page is taken from the same filtered
    /// rows.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
        filterData();
    }

    /// <summary>
    /// ASP.NET only accepts a theme set no later than PreInit, which is why this is done here and
    /// not in Page_Load.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// This shows the row count reported by the select, written each time SqlDataSource1 runs its
    /// query.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblcount.Text = "Total : " + e.AffectedRows.ToString();
    }

    /// <summary>
    /// This builds a DataView row filter for SqlDataSource1, which ASP.NET applies only when the
    /// data source returns a DataSet. For example, employee 25, field emp_name and search "Ra" give
    /// " 1=1  AND Emp_Code=25 AND Convert( emp_name,'System.String') like 'Ra%'".
    /// </summary>
    private void filterData()
    {
        StringBuilder strRowFilter = new StringBuilder();

        // Starting with a condition that is always true lets each optional condition be appended
        // with a leading AND.
        strRowFilter.Append(" 1=1 ");
        if (hdnEmpCode.Value != "")
        {
            strRowFilter.Append(" AND Emp_Code=");
            // Parsing to int and back means a non-numeric hdnEmpCode throws here, which the
            // calling handlers catch.
            strRowFilter.Append(Convert.ToInt32(hdnEmpCode.Value).ToString());
        }

        if (txtSearch.Text != "")
        {
            // Date columns are compared with equality inside # delimiters, the DataView date
            // literal form. Search text that is not a date adds no condition at all.
            if (cboFields.SelectedValue == "from_date" | cboFields.SelectedValue == "to_date")
            {
                if (Information.IsDate(txtSearch.Text))
                {

                    strRowFilter.Append(" AND ");
                    strRowFilter.Append(cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#");
                }
            }
            else
            {

                strRowFilter.Append(" AND ");
                // Other columns are converted to text and prefix-matched with like. Quotes are
                // doubled so the search text stays inside the string literal.
                strRowFilter.Append("Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'");
            }
        }
 
        SqlDataSource1.FilterExpression = strRowFilter.ToString();
    }
    /// <summary>
    /// mTokenMsg is reset before the call, so a stale token is never reused. Any exception,
    /// including an empty or non-numeric hdnEmpCode, leaves it empty, and callers then report the
    /// missing token.
    /// </summary>
    public void GetTransactionToken()
    {
        try
        {
            mTokenMsg = string.Empty;
            General.GetTransactionToken(Convert.ToInt32(hdnEmpCode.Value), ref mTokenMsg);
        }
        catch (Exception ex)
        {
            mTokenMsg = "";
        }
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmp.Text =                           HdnEmp.Value;
        hdnEmpCode.Value =                string.Empty;
        if (lEmp.Text != "")
        {
            // One trailing comma and one leading comma are trimmed before splitting on '-'.
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",") lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            if (lEmp.Text.Substring(0, 1) == ",") lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            string[] strEMPValues;
            char[] splitter = { '-' };
            strEMPValues = lEmp.Text.Trim().Split(splitter);

            // The second part of the split becomes the employee code. For example, "A-25," loses
            // its comma to give "A-25", which splits to ["A","25"] and yields "25".
            hdnEmpCode.Value = strEMPValues[1];

        }
        else
        {
            hdnEmpCode.Value = "";
        }
        // Re-queries and filters to the newly picked employee, or to all rows when the selection
        // was cleared.
        FillGrid();
        filterData();

        if (hdnLeaveAppType.Value == "L") FillLeavePeriod();
    }
    /// <summary>
    /// This fills ddlCalYear with the employee's leave periods and pre-selects one that covers or
    /// follows the current month. Every exception is swallowed, leaving the drop-down as it was.
    /// </summary>
    private void FillLeavePeriod()
    {
        DataSet objDs;
        DataTable cDt;
        DataView cDv;
        int mlyear = 0;
        string strSQL, mValue;
        SqlDataSource ds = new SqlDataSource();
        DataTable oDt;
        DateTime nDt;
        DataView oDv;
        string strm1, strm2;
        try
        {
            strSQL = "";
            mlyear = 0;
            // When LeaveMnthYear is non-zero, its first four digits become mlyear. Otherwise
            // mlyear stays 0, so no period is excluded by year below.
            if ((BridaFen.ESSDataFilter.LeaveMnthYear != 0))
            {
                strSQL = Strings.Right(Convert.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 2) + "/01/" + Strings.Left(Convert.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 4);
                mlyear = Convert.ToInt32(Strings.Left(Convert.ToString(BridaFen.ESSDataFilter.LeaveMnthYear), 4));
            }

            int retValue = 0;
            // Conversion.Val turns an empty or non-numeric hdnEmpCode into 0 rather than throwing.
            // The result is read back through the new SqlDataSource ds.
            BridaFen.SearchData.LeaveStatusPeriod(ref retValue, ref ds, Convert.ToInt32(Conversion.Val(hdnEmpCode.Value + "")), Convert.ToString(Session["Provider"] + ""));

            // Select returns a DataView, which is sorted newest first and copied into a table.
            // Columns 0 and 1 are then read as text: the first four characters are a year and the
            // next two a month.
            cDv = ((DataView)(ds.Select(DataSourceSelectArguments.Empty)));
            cDv.Sort = "year1 Desc";
            cDt = cDv.ToTable();
            objDs = new DataSet();
            objDs.Tables.Add(cDt);

            // With no periods returned, the drop-down is left untouched.
            if (objDs.Tables[0].Rows.Count > 0)
            {


                // This builds the current year and month as six characters. A one-digit month
                // gives five characters, so the string is rebuilt with a leading zero, making
                // March become the year followed by 03.
                nDt = DateTime.Now;
                strm2 = Convert.ToString(nDt.Year) + "" + Convert.ToString(nDt.Month);
                if (strm2.Length == 5) strm2 = Convert.ToString(nDt.Year) + "0" + Convert.ToString(nDt.Month);

                oDv = cDt.DefaultView;
                // The view keeps periods that contain the current month or start at or after it.
                // oDv is cDt's DefaultView, and the loop below reads objDs.Tables[0].Rows, which
                // are the table's rows and ignore this filter.
                oDv.RowFilter = " ((year1 <= " + strm2 + " And year2 >= " + strm2 + ") OR Year1 >= " + strm2 + ")";
                oDt = oDv.ToTable();

                // Items are added with text only, so each value equals its label. That is why
                // FindByValue below can match on the label.
                ddlCalYear.Items.Clear();
                foreach (DataRow cur in objDs.Tables[0].Rows)
                {
                    // Periods starting in a year before mlyear are skipped.
                    if (mlyear <= Convert.ToInt32((Convert.ToString(cur[0])).Substring(0, 4)))
                    {
                        // The label has the form "<month name> , <year> - <month name> , <year>".
                        // MonthName with false gives the full month name.
                        strm1 = DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(cur[0])).Substring(4, 2)), false) + " , " + (Convert.ToString(cur[0])).Substring(0, 4);
                        strm1 = strm1 + " - " + DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(cur[1])).Substring(4, 2)), false) + " , " + (Convert.ToString(cur[1])).Substring(0, 4);
                        ddlCalYear.Items.Add(strm1);
                    }
                }
                // The current and future periods are walked newest first, and each one found in
                // the list becomes the selection. The last match wins, so the earliest such period
                // ends up selected.
                if (oDt.Rows.Count > 0)
                {
                    foreach (DataRow cur in oDt.Rows)
                    {
                        if (mlyear <= Convert.ToInt32((Convert.ToString(cur[0])).Substring(0, 4)))
                        {
                            mValue = DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(cur[0])).Substring(4, 2)), false) + " , " + (Convert.ToString(cur[0])).Substring(0, 4);
                            mValue = mValue + " - " + DateAndTime.MonthName(Convert.ToInt32((Convert.ToString(cur[1])).Substring(4, 2)), false) + " , " + (Convert.ToString(cur[1])).Substring(0, 4);
                            // A period that was skipped above by year has no item, so it is never
                            // selected.
                            if (ddlCalYear.Items.Count > 0)
                                if (ddlCalYear.Items.FindByValue(mValue) != null)
                                    ddlCalYear.SelectedValue = mValue;
                        }
                    }
                }
            }


        }
        catch (Exception ex)
        {

        }
    }
}
