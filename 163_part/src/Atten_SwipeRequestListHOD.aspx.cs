/*
 * Lists the swipe requests visible to the current employee for a chosen status, and lets the user
 * add new requests for an employee, delete requests and open one for viewing or editing. Page_Load
 * checks module and page access, fills the status list and calls FillGrid. FillGrid has
 * SwipeRequest set up SqlDataSource1 for the current employee and status, then narrows the rows
 * with a filter expression built from the employee box and the search box. Binding GridView1 runs
 * RowDataBound on each row to hide, rename and format cells, then DataBound calls CheckEditable to
 * lock rows that can no longer be changed. Menu, row selection and the hidden employee field all
 * either call FillGrid again or redirect to AddSwipeRequest.aspx with encoded query parameters.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Text;

using System.Data.SqlClient;
using Microsoft.VisualBasic;

using SpineAttendance;
using SpineWorkFlow;
using SpineCommon;

public partial class Atten_SwipeRequestListHOD : System.Web.UI.Page
{
    /// <summary>
    /// Shared by several handlers; each one builds a new instance from Session["Provider"] before
    /// using it, so no state carries over between calls.
    /// </summary>
    private SwipeRequest objSwipe = null;
    private CheckBox chk = null;
    private WorkFlowRules objWorkFlow = null;

    /// <summary>
    /// Cell ordinals of GridView1 columns; they must match the column order of the data set up by
    /// GetEmpSqlForHODApply, or hiding, header text and formatting land on the wrong cells.
    /// </summary>
    private int gdvChk = 0;
    private int gdvEdit = 1;
    private int gdvTransNo = 2;
    private int gdvHODEmpCode = 3;
    private int gdvEmp_code = 4;
    private int gdvEmp_T_Code = 5;
    private int gdvEmp_name = 6;
    private int gdvFromDate = 7;
    private int gdvInOutMode = 8;
    private int gdvInTime = 9;
    private int gdvOutTime = 10;
    private int gdvRemark = 11;
    private int gdvAppr_Date = 12;
    private int gdvAppFlag = 13;
    private int gdvIsEditable = 14;
    private int gdvAppr_remark = 15;
    private int gdvSWIPETYPE = 16;
    private int gdvSwipeReqCategoryId = 17;
    private int gdvSwipeReqCategoryName = 18;
    private int gdvReqType = 19;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so a message shows only for the request
        // that set it.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            SpineEssData.SpineEssData objSpineEss = new SpineEssData.SpineEssData();
            // The module key from session decides whether swipe requests are enabled; if not, the
            // request is handed to the privilege page and nothing else loads.
            objSpineEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            if (objSpineEss.SwipeReqeust == false)
            {
                Server.Transfer("~/privilege.aspx", false);
                return;
            }

            GridView1.PageSize = General.GridPageSize;
            // PageSize is already set, but when the access check returns 0 the grid is never
            // filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }

            // Read only on first load, so the field holds the value it was given in the markup.
            if (HdnCallFrom.Value == "HOD")
            {
                this.pnlEmpSelection.Visible = true;
            }

            cboReports.Items.Add("In Process");
            cboReports.Items.Add("Rejected");
            cboReports.Items.Add("Approved");
            cboReports.Items.Add("Lapsed");
            cboReports.Items.Add("History");
            // The status text is passed as is to GetEmpSqlForHODApply, so these five strings must
            // be the values that method expects.
            cboReports.Text = "In Process";

            // An encoded employee from the query string is decoded into txtEmp; FillGrid then
            // splits it on "-" and uses its second piece as the employee code.
            string ed = Convert.ToString(Request.QueryString["ed"]);
            if (ed != null)
            {
                ed = General.DecodeData(ed);
                txtEmp.Text = ed;
            }
            FillGrid();

        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        bool DelStatus = false;
        string[] sDel;
        string hdeEmpcode = null;
        string[] arrsplit;


        if (e.Item.Text.Trim() == "Add New")
        {
            // The employee text must have the code after the first hyphen: "Name-1234" splits into
            // "Name" and "1234", so the code is 1234. With no hyphen, arrsplit has one element and
            // reading index 1 throws.
            sDel = new string[] { "-" };
            hdeEmpcode = null;
            if (txtEmp.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Employee can not be blank", "Error");
            }
            else
            {
                arrsplit = txtEmp.Text.Split(sDel, StringSplitOptions.RemoveEmptyEntries);
                hdeEmpcode = Convert.ToString(arrsplit[1]);

                objWorkFlow = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // Three workflow checks run in order and the first that fails shows its own
                // message; the redirect happens only when all three pass.
                if (!objWorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.SwipeRequest, Convert.ToInt32(hdeEmpcode)))
                {
                    Message.ShowError_UP(this, "* Approvers are not defined for selected employee, Contact administrator.", "Error");
                }
                else if (!objWorkFlow.ValidateApplicationApproverCheck(Convert.ToInt32(hdeEmpcode), Convert.ToInt32(WorkFlowRules.Modules.SwipeRequest), 1))
                {
                    Message.ShowError_UP(this, "Approvers are not properly defined for you, Contact your administrator.", "Error");
                }
                else if (!objWorkFlow.ValidateWorkflowRule(Convert.ToInt32(WorkFlowRules.Modules.SwipeRequest)))
                {
                    Message.ShowError_UP(this, "Workflow is not properly defined, Contact your administrator.", "Error");
                }
                else
                {
                    // trn and ed are both "0" here and the employee code goes along as empCode,
                    // with the menu query kept for the back link.
                    Response.Redirect("AddSwipeRequest.aspx?trn=" + General.EncodeData("0")
                                          + "&sr=" + General.EncodeData("user") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("0") + "&empCode=" + General.EncodeData(hdeEmpcode) + "&CallFrom=" + General.EncodeData("HOD") + "&" + hdnBackPageMnu.Value);
                }
            }
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
            // Only rows whose checkbox is enabled and checked are deleted, one call per row, using
            // the transaction number in cell 2 (the same cell as gdvTransNo).
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if ((chk.Enabled == true))
                {
                    if (chk.Checked == true)
                    {
                        objSwipe.Transno = Convert.ToInt32(GridView1.Rows[i].Cells[2].Text);
                        objSwipe.DeleteSwipeRequest(false);
                        DelStatus = true;
                    }
                }
            }

            // The grid is reloaded only if at least one row was deleted; otherwise the user is
            // asked to select a record.
            if (DelStatus == true)
            {
                FillGrid();
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // HiddenField1 tracks the filter panel: "0" means hidden and "1" means shown. Each
            // click swaps the view and the text of the third menu item. Any other value leaves
            // everything as it is.
            if (HiddenField1.Value == "0")
            {
                MultiView1.ActiveViewIndex = 0;
                HiddenField1.Value = "1";
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (HiddenField1.Value == "1")
            {
                MultiView1.ActiveViewIndex = -1;
                HiddenField1.Value = "0";
                Menu1.Items[2].Text = " Filter Data";
            }
        }
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        // Checking the header box selects only rows whose first cell is enabled, so rows locked by
        // CheckEditable stay unchecked; unchecking clears every row.
        chk = (CheckBox)(GridView1.HeaderRow).FindControl("chkAll");
        if (chk.Checked == true)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chk.Checked = true;
                }
            }
        }
        else if (chk.Checked == false)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                chk.Checked = false;
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        chk = (CheckBox)((GridView1.SelectedRow.Cells[0]).FindControl("chkItem"));

        // A locked row, or any status other than "In Process", opens the request with ed "1"; an
        // unlocked in-process row opens with ed "0". Both pass the transaction number from cell 2
        // and the hidden employee code cell.
        if ((GridView1.SelectedRow.Cells[0].Enabled == false) || (cboReports.Text != "In Process"))
        {
            Response.Redirect("AddSwipeRequest.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[2].Text)
                           + "&sr=" + General.EncodeData("HOD") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("1") + "&empCode=" + General.EncodeData(GridView1.SelectedRow.Cells[gdvEmp_code].Text) + "&CallFrom=" + General.EncodeData("HOD") + "&" + hdnBackPageMnu.Value);
        }
        else
        {
            Response.Redirect("AddSwipeRequest.aspx?trn=" + General.EncodeData(GridView1.SelectedRow.Cells[2].Text)
                          + "&sr=" + General.EncodeData("HOD") + "&si=" + General.EncodeData(Session.SessionID) + "&ed=" + General.EncodeData("0") + "&empCode=" + General.EncodeData(GridView1.SelectedRow.Cells[gdvEmp_code].Text) + "&CallFrom=" + General.EncodeData("HOD") + "&" + hdnBackPageMnu.Value);
        }
    }

    protected void cboReports_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the status reloads the grid with that status.
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
        else
        {
            // Editability is checked only after binding finishes, because CheckEditable reads
            // cells across all bound rows.
            CheckEditable();
            lblMsg.Text = "";
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            // Any exception while filling clears the filter expression so every row from the data
            // source shows.
            this.FillGrid();
        }
        catch (Exception)
        {
            this.SqlDataSource1.FilterExpression = "";
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
            // Rebuilds the data source and applies only the search box as a prefix match: choosing
            // field "remark" with text "ab" gives Convert(remark,'System.String') like 'ab%'. The
            // employee filter from FillGrid is not added here.
            objSwipe.GetEmpSqlForHODApply(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()), cboReports.Text);

            if (txtSearch.Text != "")
            {
                this.SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + EscapeFilterValue(txtSearch.Text) + "%'";
            }
            else
            {
                this.SqlDataSource1.FilterExpression = "";
            }
        }
        catch (Exception)
        {
            this.SqlDataSource1.FilterExpression = "";
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A new search field clears the old search text, reloads the grid and sorts ascending by
        // that field.
        txtSearch.Text = "";
        this.FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // The theme has to be set in PreInit; ASP.NET does not accept a theme set later in the
        // page life cycle.
        this.Page.Theme = General.LoadTheme();
    }

    private void CheckEditable()
    {
        DataSet ds = null;
        // For each grid row, DataEditable is called with that row's employee code. Each returned
        // row's first column is matched against the transaction numbers of all grid rows, so the
        // work grows with grid rows × returned rows × grid rows.
        objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            // The hidden employee code cell still holds its text; a non-numeric value makes
            // Convert.ToInt32 throw.
            objSwipe.EmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[gdvEmp_code].Text);
            ds = objSwipe.DataEditable();
            if (ds != null)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    for (int j = 0; j < GridView1.Rows.Count; j++)
                    {
                        // Rows whose status starts with "A" are locked and greyed, but only when
                        // DataEditable returns a row for some employee, because this check sits
                        // inside those loops.
                        if (Microsoft.VisualBasic.Strings.Left(GridView1.Rows[j].Cells[gdvAppFlag].Text, 1) == "A")
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                            GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;
                        }

                        // A transaction number returned by DataEditable also locks its row; when
                        // its status starts with "R" or "L", the status cell is also shaded
                        // goldenrod.
                        if (Convert.ToString(dr[0]) == GridView1.Rows[j].Cells[gdvTransNo].Text)
                        {
                            GridView1.Rows[j].Cells[0].Enabled = false;
                            GridView1.Rows[j].BackColor = System.Drawing.Color.WhiteSmoke;

                            if ((Microsoft.VisualBasic.Strings.Left(GridView1.Rows[j].Cells[gdvAppFlag].Text, 1) == "R") || (Microsoft.VisualBasic.Strings.Left(GridView1.Rows[j].Cells[gdvAppFlag].Text, 1) == "L"))
                            {
                                GridView1.Rows[j].Cells[gdvAppFlag].BackColor = System.Drawing.Color.Goldenrod;
                            }
                        }
                    }
                }

            }
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Reloading after a page change keeps the filter expression in place for the new page.
        FillGrid();
    }

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // HdnEmp carries the chosen employee; copying it into txtEmp lets FillGrid split it the
        // same way as typed text.
        txtEmp.Text = HdnEmp.Value;
        FillGrid();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Runs only while the search field list is empty, so it fills once from the first row it
        // sees that carries column names as cell text. Each match is inserted at index 0, so the
        // list ends up in reverse column order. "swipetype" is stored with the value "SWIPETYPE".
        if (cboFields.Items.Count == 0)
        {
            for (int ic = 0; ic < e.Row.Cells.Count; ic++)
            {
                switch (e.Row.Cells[ic].Text.ToLower())
                {
                    case "fromdate":
                        cboFields.Items.Insert(0, "For Date");
                        cboFields.Items[0].Value = "fromdate";
                        break;

                    case "inoutmode":
                        cboFields.Items.Insert(0, "Mode");
                        cboFields.Items[0].Value = "inoutmode";
                        break;

                    case "intime":
                        cboFields.Items.Insert(0, "In Time");
                        cboFields.Items[0].Value = "intime";
                        break;

                    case "outtime":
                        cboFields.Items.Insert(0, "Out Time");
                        cboFields.Items[0].Value = "outtime";
                        break;
                    case "remark":
                        cboFields.Items.Insert(0, "Remark");
                        cboFields.Items[0].Value = "remark";
                        break;

                    case "appr_date":
                        cboFields.Items.Insert(0, "Approve Date");
                        cboFields.Items[0].Value = "appr_date";
                        break;

                    case "appflag":
                        cboFields.Items.Insert(0, "Status");
                        cboFields.Items[0].Value = "appflag";
                        break;

                    case "swipetype":
                        cboFields.Items.Insert(0, "Type");
                        cboFields.Items[0].Value = "SWIPETYPE";
                        break;
                }
            }
        }

        // Columns are hidden only in header and data rows, so pager and footer rows, which may
        // have fewer cells, are never indexed.
        if ((e.Row.RowType == DataControlRowType.DataRow) || (e.Row.RowType == DataControlRowType.Header))
        {
            e.Row.Cells[gdvTransNo].Visible = false;
            e.Row.Cells[gdvHODEmpCode].Visible = false;
            e.Row.Cells[gdvEmp_code].Visible = false;
            e.Row.Cells[gdvIsEditable].Visible = false;
            e.Row.Cells[gdvAppr_remark].Visible = false;
            e.Row.Cells[gdvSwipeReqCategoryId].Visible = false;
            e.Row.Cells[gdvReqType].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gdvEmp_T_Code].Text = "Employee Code";
            e.Row.Cells[gdvEmp_name].Text = "Employee Name";
            e.Row.Cells[gdvFromDate].Text = "For Date";
            e.Row.Cells[gdvFromDate].Attributes.Add("style", "white-space: nowrap;");
            e.Row.Cells[gdvInOutMode].Text = "Mode";
            e.Row.Cells[gdvInTime].Text = "In Time";
            e.Row.Cells[gdvOutTime].Text = "Out Time";
            e.Row.Cells[gdvAppr_Date].Text = "Approve Date";
            e.Row.Cells[gdvAppFlag].Text = "Status";
            e.Row.Cells[gdvSWIPETYPE].Text = "Type";
            e.Row.Cells[gdvSwipeReqCategoryName].Text = "Swipe Category ";
            e.Row.Cells[gdvRemark].Text = "Remark";
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The date becomes day-month-year text, a line break, then the weekday name in bold.
            // Cells[7] is the same cell as gdvFromDate. Text that is not a date makes
            // Convert.ToDateTime throw.
            e.Row.Cells[gdvFromDate].Text = Convert.ToString(Convert.ToDateTime(e.Row.Cells[gdvFromDate].Text).ToString("dd-MMM-yy") + "<br> <b>" + Convert.ToString(Convert.ToDateTime(e.Row.Cells[7].Text).ToString("ddd")));

            // Mode codes I, O and B become In, Out and Both; any other text is left as it is.
            if (e.Row.Cells[gdvInOutMode].Text == "I")
            {
                e.Row.Cells[gdvInOutMode].Text = "In";
            }
            else if (e.Row.Cells[gdvInOutMode].Text == "O")
            {
                e.Row.Cells[gdvInOutMode].Text = "Out";
            }
            else if (e.Row.Cells[gdvInOutMode].Text == "B")
            {
                e.Row.Cells[gdvInOutMode].Text = "Both";
            }

            e.Row.Cells[gdvInTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[gdvInTime].Text, 106);

            e.Row.Cells[gdvOutTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[gdvOutTime].Text, 106);

            e.Row.Cells[gdvAppr_Date].Text = GlobalFunctions.FormatDate(e.Row.Cells[gdvAppr_Date].Text, 6);

            // The comparison runs on the formatted text, so a midnight value shows blank only if
            // FormatTime returns exactly "12:00 AM".
            if (e.Row.Cells[gdvInTime].Text == "12:00 AM")
            {
                e.Row.Cells[gdvInTime].Text = "";
            }

            if (e.Row.Cells[gdvOutTime].Text == "12:00 AM")
            {
                e.Row.Cells[gdvOutTime].Text = "";
            }
        }
    }

    private void FillGrid()
    {
        // Any exception from here on is swallowed, so the filter expression stays whatever it was
        // before.
        try
        {
            objSwipe = new SwipeRequest(Convert.ToString(Session["Provider"]));
            objSwipe.GetEmpSqlForHODApply(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()), cboReports.Text);
            StringBuilder sb = new StringBuilder();
            // Starting with "1=1" lets each later condition be appended with AND without checking
            // whether it is the first.
            sb.Append("1=1");

            if (txtEmp.Text.Trim() != "")
            {
                string[] sDel = new string[] { "-" };
                string[] Resarr = txtEmp.Text.Split(sDel, StringSplitOptions.RemoveEmptyEntries);

                // The employee code is the second non-empty piece of txtEmp split on "-"; it is
                // kept in hdnEmpCode and matched as a string against emp_code.
                hdnEmpCode.Value = Convert.ToString(Resarr[1]);
                sb.Append("AND Convert(  emp_code ,'System.String') = '" + EscapeFilterValue(hdnEmpCode.Value) + "'");
            }


            // The search clause is added only when a field is chosen and the search text is not
            // empty; it matches rows whose field text starts with that text.
            if (cboFields.SelectedValue != "" && txtSearch.Text != string.Empty)
            {
                sb.Append(" AND Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + EscapeFilterValue(txtSearch.Text) + "%'");
            }

            this.SqlDataSource1.FilterExpression = sb.ToString();
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside its quotes in the filter: a'b becomes
    /// a''b. Null becomes an empty string.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
}
