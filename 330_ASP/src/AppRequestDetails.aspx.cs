/*
 * Shows a searchable, sortable grid of workflow requests for one module and one action status. On
 * first load the page decodes two "$"-separated query parameters into hidden fields, and those
 * fields carry the module, status, filter, date range, HOD flag and employee status across
 * postbacks. fillGrid reads the hidden fields and has WorkFlowRules configure SqlDataSource1. It
 * then applies an optional prefix search, binds GridView1 and rebuilds the heading label. The
 * row-bound handler hides key columns by position, relabels headers, fills the search-field list
 * from the header once and formats date and time cells. The menu, search and field-selection
 * events each re-run fillGrid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

using System.Xml.XPath;
using System.Xml.Xsl;

using SpineCommon;
using SynoDor;
using SpineWorkFlow;

public partial class WF_AppRequestDetails : System.Web.UI.Page
{
    /// <summary>
    /// Decoded query strings, read only during the first load; page fields reset on every request,
    /// so the parsed values survive through the hidden fields instead.
    /// </summary>
    String Paralist = "", Paralist2 = "";
    /// <summary>
    /// Created anew inside each fillGrid call, so nothing carries over between requests.
    /// </summary>
    WorkFlowRules objWrk = null;
    AppraisalTarget objAppraisalTarget = null;

    #region "Class Specific Constants"

    /// <summary>
    /// Cell positions in each grid row, matching the column order the data source returns; cells
    /// are addressed only by position, so a change in the query's column order hides or relabels
    /// the wrong cells.
    /// </summary>
    private const int cApp_ID = 0;
    private const int cAction_ID = 1;
    private const int cWorkModule_id = 2;
    private const int cemp_code = 3;
    private const int cECode = 4;
    private const int cEName = 5;
    private const int cApr_emp_code = 6;
    private const int cACode = 7;
    private const int cAName = 8;
    private const int cApp_Date = 9;
    private const int cWorkLogDate = 10;
    private const int cWorkLogTime = 11;
    private const int cFeedback_Apr = 12;

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip parsing and keep the hidden-field values posted back with the form.
        if (!IsPostBack)
        {
            this.hdnGridPageSize.Value = Convert.ToString(General.GridPageSize);
            String[] parameterList, valueList;
            String[] c1 = new String[] { "$" };
            this.hdnHODCaption.Value = General.HODCaption;

            // Get Page Parameter IDs
            if (Request.QueryString["paralist"] != null)
            {
                this.Paralist = General.DecodeData(Request.QueryString["paralist"]);

                if (this.Paralist != null)
                {
                    // The list alternates key and value, e.g. "actionid$2$moduleid$15" splits into
                    // ["actionid","2","moduleid","15"], so each key's value is the next element;
                    // every element is compared, and unknown keys are ignored.
                    parameterList = this.Paralist.Split(c1, StringSplitOptions.None);

                    for (int i = 0; i < parameterList.Length; i++)
                    {
                        if (parameterList[i] == "actionid")
                        {
                            hdnAction_ID.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "moduleid")
                        {
                            hdnModule_ID.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "modulename")
                        {
                            hdnModule_Name.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "count")
                        {
                            hdnCount.Value = parameterList[i + 1];
                        }
                    }
                    // Action id 0 shows Pending, 2 Approved, 3 Rejected and 4 Lapsed; any other
                    // value leaves the status blank. When fillGrid binds the grid, it replaces
                    // this label and the passed-in count with the bound row count.
                    this.lblModule.Text = "<b>Module :</b> " + this.hdnModule_Name.Value + " | <b>Status :</b> ";
                    if (this.hdnAction_ID.Value == "0")
                    {
                        this.lblModule.Text += "Pending";
                    }
                    if (this.hdnAction_ID.Value == "2")
                    {
                        this.lblModule.Text += "Approved";
                    }
                    if (this.hdnAction_ID.Value == "3")
                    {
                        this.lblModule.Text += "Rejected";
                    }
                    if (this.hdnAction_ID.Value == "4")
                    {
                        this.lblModule.Text += "Lapsed";
                    }
                    this.lblModule.Text += " | <b>Total :</b> " + this.hdnCount.Value;
                }
            }
            // Same key/value format as paralist; the key comparisons are case-sensitive, so
            // "isHod" and "EmpStatus" must match exactly.
            if (Request.QueryString["paralist2"] != null)
            {
                this.Paralist2 = General.DecodeData(Request.QueryString["paralist2"]);

                // Get Page Parameter IDs
                if (this.Paralist2 != null)
                {
                    parameterList = this.Paralist2.Split(c1, StringSplitOptions.None);

                    for (int i = 0; i < parameterList.Length; i++)
                    {
                        if (parameterList[i] == "filtercondition")
                        {
                            hdnFilter.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "fromdate")
                        {
                            hdnFromDate.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "todate")
                        {
                            hdnToDate.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "isHod")
                        {
                            hdnIsHod.Value = parameterList[i + 1];
                        }
                        else if (parameterList[i] == "EmpStatus")
                        {
                            hdnEmpStatus.Value = parameterList[i + 1];
                        }
                    }
                }
            }
            // Only this first bind happens during load; later binds come from the event handlers.
            this.fillGrid();
        }
    }
    private void fillGrid()
    {

        try
        {

            // Without both an action id and a module id, nothing is bound and the label keeps
            // whatever text it already had.
            if ((this.hdnAction_ID.Value != "") && (this.hdnModule_ID.Value != ""))
            {
                this.objAppraisalTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));

                String nonRestrictedAppIds = this.objAppraisalTarget.GetNonRestrictedAppraisalTargetIds();

                // For module 15 rows are limited to the appraisal target ids returned; an empty id
                // list yields "IN (0)", so the rows are still restricted to App_ID 0 rather than
                // left unrestricted. Since hdnFilter persists, each call appends the clause again
                // to the stored value.
                if (hdnModule_ID.Value == Convert.ToString(15))
                {
                    if (nonRestrictedAppIds.Trim() != String.Empty)
                    {
                        this.hdnFilter.Value = this.hdnFilter.Value + " AND WorkflowSummary.App_ID IN (" + nonRestrictedAppIds + ")";
                    }
                    else
                    {
                        this.hdnFilter.Value = this.hdnFilter.Value + " AND WorkflowSummary.App_ID IN (0)";
                    }
                }

                this.objWrk = new WorkFlowRules(Convert.ToString(Session["Provider"]));
                // In HOD mode the current employee's id is passed to getAppRequestDetails;
                // otherwise an empty string goes in that position.
                if (this.hdnIsHod.Value == "yes")
                {
                    this.objWrk.getAppRequestDetails(ref this.SqlDataSource1, this.hdnAction_ID.Value, this.hdnModule_ID.Value, this.hdnFilter.Value, this.hdnFromDate.Value, this.hdnToDate.Value, General.GetCurrentEmp().ToString(), this.hdnEmpStatus.Value);
                }
                else
                {
                    this.objWrk.getAppRequestDetails(ref this.SqlDataSource1, this.hdnAction_ID.Value, this.hdnModule_ID.Value, this.hdnFilter.Value, this.hdnFromDate.Value, this.hdnToDate.Value, "", this.hdnEmpStatus.Value);
                }
                if (txtSearch.Text != "")
                {
                    // The filter is applied to the data the source has already returned.
                    // Converting the column to string lets the prefix LIKE work on dates and
                    // numbers, and doubling single quotes keeps typed apostrophes literal: "O'Br"
                    // becomes like 'O''Br%'. The column name comes from the item selected in
                    // cboFields.
                    this.SqlDataSource1.FilterExpression = "Convert( " + this.cboFields.Items[this.cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
                }
                else
                {
                    this.SqlDataSource1.FilterExpression = "";
                }
                // Binding raises RowDataBound for each row and then DataBound.
                this.GridView1.DataBind();

                this.lblModule.Text = "<b>Module :</b> " + this.hdnModule_Name.Value + " | <b>Status :</b> ";
                if (this.hdnAction_ID.Value == "0")
                {
                    this.lblModule.Text += "Pending";
                }
                if (this.hdnAction_ID.Value == "2")
                {
                    this.lblModule.Text += "Approved";
                }
                if (this.hdnAction_ID.Value == "3")
                {
                    this.lblModule.Text += "Rejected";
                }
                if (this.hdnAction_ID.Value == "4")
                {
                    this.lblModule.Text += "Lapsed";
                }
                // GridView1.Rows holds only the rows rendered for the current page, so with paging
                // this shows the page's count rather than the full result count.
                this.lblModule.Text += " | <b>Total records :</b> " + this.GridView1.Rows.Count;
            }
        }
        catch (Exception ex)
        {
            // The exception is stored in the shared field for the error page. Passing false to
            // Redirect lets the request finish without aborting the thread.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Theme can only be set at PreInit, before the controls are built.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The list is built from the first header only; its items persist across postbacks, so
            // later binds skip this step. Header cells still hold the data field names here
            // because the relabeling happens below, after this loop. Inserting at index 0 reverses
            // the order, so with ECode, EName ... Feedback_Apr the last column, Feedback_Apr, ends
            // up first.
            if (this.cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "ecode":
                            this.cboFields.Items.Insert(0, "Employee Code");
                            this.cboFields.Items[0].Value = "ECode";
                            break;
                        case "ename":
                            this.cboFields.Items.Insert(0, "Employee Name");
                            this.cboFields.Items[0].Value = "EName";
                            break;
                        case "acode":
                            this.cboFields.Items.Insert(0, this.hdnHODCaption.Value + " Code");
                            this.cboFields.Items[0].Value = "ACode";
                            break;
                        case "aname":
                            this.cboFields.Items.Insert(0, this.hdnHODCaption.Value + " Name");
                            this.cboFields.Items[0].Value = "AName";
                            break;
                        case "app_date":
                            this.cboFields.Items.Insert(0, "App. receive date");
                            this.cboFields.Items[0].Value = "App_Date";
                            break;
                        case "worklogdate":
                            this.cboFields.Items.Insert(0, "Action completion date");
                            this.cboFields.Items[0].Value = "WorkLogDate";
                            break;
                        case "worklogtime":
                            this.cboFields.Items.Insert(0, "Action completion time");
                            this.cboFields.Items[0].Value = "WorkLogTime";
                            break;
                        case "feedback_apr":
                            this.cboFields.Items.Insert(0, this.hdnHODCaption.Value + " Feedback");
                            this.cboFields.Items[0].Value = "Feedback_Apr";
                            break;
                    }
                }
            }
            // The same columns are hidden in both header and data rows so that the visible cells
            // stay aligned.
            e.Row.Cells[cApp_ID].Visible = false;
            e.Row.Cells[cAction_ID].Visible = false;
            e.Row.Cells[cWorkModule_id].Visible = false;
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cApr_emp_code].Visible = false;

            e.Row.Cells[cECode].Text = "Employee Code";
            e.Row.Cells[cECode].Width = new System.Web.UI.WebControls.Unit(50, UnitType.Pixel);

            e.Row.Cells[cEName].Text = "Employee Name";
            e.Row.Cells[cEName].Width = new System.Web.UI.WebControls.Unit(135, UnitType.Pixel);

            e.Row.Cells[cACode].Text = this.hdnHODCaption.Value + " Code";
            e.Row.Cells[cACode].Width = new System.Web.UI.WebControls.Unit(50, UnitType.Pixel);

            e.Row.Cells[cAName].Text = this.hdnHODCaption.Value + " Name";
            e.Row.Cells[cAName].Width = new System.Web.UI.WebControls.Unit(135, UnitType.Pixel);

            e.Row.Cells[cApp_Date].Text = "App. receive date";
            e.Row.Cells[cApp_Date].Width = new System.Web.UI.WebControls.Unit(80, UnitType.Pixel);

            // The display texts here match the cboFields captions, so the dropdown names the same
            // columns the user sees.
            e.Row.Cells[cWorkLogDate].Text = "Action completion date";

            e.Row.Cells[cWorkLogDate].Width = new System.Web.UI.WebControls.Unit(80, UnitType.Pixel);

            e.Row.Cells[cWorkLogTime].Text = "Action completion time";
            e.Row.Cells[cWorkLogTime].Width = new System.Web.UI.WebControls.Unit(60, UnitType.Pixel);

            e.Row.Cells[cFeedback_Apr].Text = this.hdnHODCaption.Value + " Feedback";
            e.Row.Cells[cFeedback_Apr].Width = new System.Web.UI.WebControls.Unit(175, UnitType.Pixel);
        }
        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow)
        {
            e.Row.Cells[cApp_ID].Visible = false;
            e.Row.Cells[cAction_ID].Visible = false;
            e.Row.Cells[cWorkModule_id].Visible = false;
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cApr_emp_code].Visible = false;

            // GridView renders an empty value as "&nbsp;", which is left as it is rather than
            // passed to the formatters.
            if (e.Row.Cells[cApp_Date].Text != "&nbsp;")
            {
                // Cell text is replaced in place, so the format code passed to FormatDate decides
                // what the user sees.
                e.Row.Cells[cApp_Date].Text = GlobalFunctions.FormatDate(e.Row.Cells[cApp_Date].Text, 6);
            }

            if (e.Row.Cells[cWorkLogDate].Text != "&nbsp;")
            {
                e.Row.Cells[cWorkLogDate].Text = GlobalFunctions.FormatDate(e.Row.Cells[cWorkLogDate].Text, 6);
            }
            if (e.Row.Cells[cWorkLogTime].Text != "&nbsp;")
            {
                e.Row.Cells[cWorkLogTime].Text = GlobalFunctions.FormatTime(e.Row.Cells[cWorkLogTime].Text, 106);
            }
        }
    }
    /// <summary>
    /// One menu item toggles between showing and hiding the filter panel; its value carries a
    /// leading space, which the Trim comparisons ignore.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (e.Item.Value.Trim() == "Filter Data")
        {
            this.MultiView2.ActiveViewIndex = 0;
            this.Menu1.Items[0].Text = " Hide Filter";
            this.Menu1.Items[0].Value = " Hide Filter";
        }
        else if (e.Item.Value.Trim() == "Hide Filter")
        {
            // Index -1 shows no view. Clearing the search text before rebinding removes the prefix
            // filter along with the panel.
            this.MultiView2.ActiveViewIndex = -1;
            this.txtSearch.Text = "";
            this.fillGrid();
            this.Menu1.Items[0].Text = " Filter Data";
            this.Menu1.Items[0].Value = " Filter Data";
        }
    }
    /// <summary>
    /// The search text is cleared first so the old search doesn't apply to the newly chosen column.
    /// The grid is then rebound and sorted ascending by that column's field name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        try
        {

            this.txtSearch.Text = "";
            this.fillGrid();
            this.GridView1.Sort(this.cboFields.Items[this.cboFields.SelectedIndex].Value, System.Web.UI.WebControls.SortDirection.Ascending);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Both handlers rebind with whatever text and field are current; the filter itself is built
    /// inside fillGrid.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, System.EventArgs e)
    {
        this.fillGrid();
    }
    protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        this.fillGrid();
    }
    /// <summary>
    /// Runs after every bind, so the message always reflects the latest result.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        if (this.GridView1.Rows.Count == 0)
        {
            this.lblMsg.Text = "No record found.";
        }
        else
        {
            this.lblMsg.Text = "";
        }
    }
}
