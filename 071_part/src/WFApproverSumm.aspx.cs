/*
 * Shows how employees are spread across approval levels for a chosen workflow module. The summary
 * grid GridView1 is filled from a DataSet. The assigned-employee grid GridView2 and the unassigned
 * grid GridView3 are fed through SqlDataSource2 and SqlDataSource3, keyed on the selected level's
 * id. Page_Load does the one-time set-up and saves the restriction filter in ViewState, and
 * cmdDisplay_Click loads the summary. Nearly every other handler then funnels into
 * GridView1_SelectedIndexChanged, which rebuilds both data sources and rebinds the detail grids. A
 * "pg" query value of "lfse" limits the data to the current employee and hides several columns and
 * panels.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineCommon;
using AjaxControlToolkit;
using SpineWorkFlow;
using System.Drawing;
using System.Web.Script.Serialization;
using BridaFen;
using HRUserSetup;
using Microsoft.VisualBasic;

public class WFApproverSumm : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Column positions in the summary grid. They match the literal cell indexes used below, where
    /// cell 3 is read as the approval level id and cell 4 is the employee count.
    /// </summary>
    const int cTempl = 0;
    const int cApprLevelName = 1;
    const int cAssignPrimary = 2;
    const int cApprLevelId = 3;
    const int cEmpCount = 4;
    const int cUnAssignPrimary = 5;
    const int cAssignSecondary = 6;
    const int cUnAssignSecondary = 7;

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected Label Label8;
    protected Label lblMsg;
    protected Label Label7;
    protected DropDownList drpModuleId;
    protected Button cmdDisplay;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected Label Label6;
    protected Label lblEmp;
    protected Panel Panel2;
    protected Menu Menu1;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label3;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Panel pnlFilter;
    protected GridView GridView2;
    protected Panel Panel3;
    protected TabPanel tabPanel1;
    protected GridView GridView3;
    protected Panel Panel4;
    protected TabPanel tabPanel2;
    protected TabContainer TabContainer1;
    protected SqlDataSource SqlDataSource1;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource3;
    protected SqlDataSource SqlDataSource4;
    protected HiddenField hdnType;
    protected HiddenField txtHFld;
    protected HiddenField hdnEmp;
    protected HiddenField HiddenField1;
    protected Panel Panel1;
    protected HiddenField hdnFilter;
    protected HiddenField hdnFilter_Emp;
    protected HiddenField hdnShowEmpInfoToApprover;
    protected HiddenField hdnShowEmpInfoToApprover_Options;
    protected HiddenField hdnHODCaption;

    /// <summary>
    /// A new page instance is built on every request, so objApp and objEmpInfo are recreated inside
    /// each handler rather than carried across postbacks.
    /// </summary>
    ApproverWorkFlow objApp;
    EmpInfo objEmpInfo = null;
    WebSetUp objWebsetup = null;
    int mCol = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request so a message shows only on the response that set it.
        lblMsg.Text = "";
        if (!IsPostBack)
        {
            Label8.Text = General.GetMenuTitle(Convert.ToString((Request["mnusr"] ?? "")), "");
            // When access validation returns 0, the rest of the first-load set-up is skipped, so
            // the restriction filter is never stored and RestrictionFilter returns an empty
            // string.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            GridView1.PageSize = General.GridPageSize;
            GridView2.PageSize = General.GridPageSize;
            GridView3.PageSize = General.GridPageSize;
            hdnHODCaption.Value = General.HODCaption;
            // The mode is read once and kept in a hidden field, so every later postback checks
            // hdnType instead of the query string.
            hdnType.Value = Convert.ToString((Request.QueryString["pg"] ?? ""));
            if (hdnType.Value == "lfse")
            {
                // In "lfse" mode the unassigned-employee list is not shown: GridView3 and the
                // second tab are hidden along with Panel2.
                Panel2.Visible = false;
                GridView3.Visible = false;
                TabContainer1.Tabs[1].Visible = false;
            }
            else
            {
                General.ValidateRoleEmp("2,3");
                if (General.ApplyGRBR_Restriction())
                {
                    // Both session values must exist. Each is appended after " AND ", so an empty
                    // filter becomes " AND <allow> AND <restrict>" and reads as extra conditions
                    // that follow another clause.
                    if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                    {
                        hdnFilter.Value += " AND ";
                        hdnFilter.Value += Convert.ToString((Session["AllowALL"]));
                        hdnFilter.Value += " AND ";
                        hdnFilter.Value += Convert.ToString((Session["RestrictALL"]));
                    }
                }
            }

            // Later postbacks read the filter back from ViewState through RestrictionFilter, not
            // from the hidden field.
            ViewState["RestrictionFilter"] = hdnFilter.Value;

            // mCol and SqlDataSource4 are passed by reference so the workflow rules can set up the
            // module source using the session's provider.
            SpineWorkFlow.WorkFlowRules.WorkModule_Mast(ref mCol, ref SqlDataSource4, Convert.ToString((Session["Provider"])));
            // The results area stays hidden until cmdDisplay_Click finds at least one summary row.
            Panel1.Visible = false;

            objWebsetup = new WebSetUp();
            objWebsetup.ReturnWebSetup();
            // Conversion.Val turns an empty or non-numeric value into 0, so the field holds
            // numeric text. GridView2 only builds employee links when it is "1".
            hdnShowEmpInfoToApprover.Value = Convert.ToString(Conversion.Val(objWebsetup.ShowEmpInfoToApprover + ""));
            // A null options value is stored as an empty string.
            hdnShowEmpInfoToApprover_Options.Value = Convert.ToString(objWebsetup.ShowEmpInfoToApprover_Options == null ?
                "" : objWebsetup.ShowEmpInfoToApprover_Options);
        }

    }

    /// <summary>
    /// Clearing the search text first means the refresh drops any text filter, and GridView2 is
    /// then sorted ascending on the newly chosen column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = string.Empty;
        GridView1_SelectedIndexChanged(sender, e);
        this.GridView2.Sort(this.cboFields.Items[this.cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        GridView1_SelectedIndexChanged(sender, e);
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        GridView1_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// Central refresh that every other handler calls. It rebuilds SqlDataSource2 with either the
    /// current employee (in "lfse" mode) or 0, and sets both of its select parameters to the chosen
    /// level id. It rebuilds SqlDataSource3 for the same level, applies the search filter, and
    /// rebinds both detail grids.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
        if (hdnType.Value == "lfse")
        {
            objApp.ApproverDetails(ref SqlDataSource2,
                General.GetCurrentEmp(), RestrictionFilter());
        }
        else
        {
            objApp.ApproverDetails(ref SqlDataSource2, 0, RestrictionFilter());
            // lblEmp holds the value copied from hdnEmp. It is split on the shared split
            // characters and its second part is taken as the approver id; for example, text
            // "X<sep>42" gives the filter "ApproverId=42". A non-numeric second part makes
            // Convert.ToInt32 throw.
            if (lblEmp.Text != "")
            {
                string[] splitcharrec;
                splitcharrec = SpineCommon.GlobalFunctions.getSplitChar();
                string[] hfd_val = lblEmp.Text.Split(splitcharrec, StringSplitOptions.None);
                SqlDataSource2.FilterExpression = "ApproverId=" + Convert.ToInt32(hfd_val[1]);
            }
            else
            {
                SqlDataSource2.FilterExpression = "";
            }

        }

        try
        {
            // When no summary row is selected, SelectedRow is null and reading its cells throws
            // NullReferenceException. The catch below handles that case by falling back to the
            // first row.
            if (GridView1.SelectedRow.Cells[3].Text == null)
            {
                objApp.ApproverNotAssignedDetails(
                    Convert.ToInt32(GridView1.Rows[0].Cells[3].Text),
                    ref SqlDataSource3, RestrictionFilter());
                // Both select parameters of the assigned-employee query receive the same level id.
                SqlDataSource2.SelectParameters[0].DefaultValue = GridView1.Rows[0].Cells[3].Text;
                SqlDataSource2.SelectParameters[1].DefaultValue = GridView1.Rows[0].Cells[3].Text;
                // The first row is coloured by hand because it is used without being the grid's
                // selected row.
                GridView1.Rows[0].BackColor = Color.FromName("#C8D7EA");
            }
            else
            {
                objApp.ApproverNotAssignedDetails(
                    Convert.ToInt32(GridView1.SelectedRow.Cells[3].Text), ref
                    SqlDataSource3, RestrictionFilter());
                SqlDataSource2.SelectParameters[0].DefaultValue = GridView1.SelectedRow.Cells[3].Text;
                SqlDataSource2.SelectParameters[1].DefaultValue = GridView1.SelectedRow.Cells[3].Text;
            }
            // A prefix match on the chosen column converted to text, with single quotes doubled.
            // For example, searching O'Neil gives the condition like 'O''Neil%'.
            if (txtSearch.Text.Trim() != string.Empty && cboFields.SelectedValue != string.Empty)
            {
                this.SqlDataSource2.FilterExpression = "Convert( " + this.cboFields.Items[this.cboFields.SelectedIndex].Value + ",'System.String') like '" + this.txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource2.FilterExpression = "";
            }
        }
        catch (NullReferenceException)
        {
            // Fallback for the no-selection case: the first summary row supplies the level id and
            // gets the highlight colour.
            objApp.ApproverNotAssignedDetails(Convert.ToInt32(GridView1.Rows[0].Cells[3].Text), ref SqlDataSource3, RestrictionFilter());
            SqlDataSource2.SelectParameters[0].DefaultValue = GridView1.Rows[0].Cells[3].Text;
            SqlDataSource2.SelectParameters[1].DefaultValue = GridView1.Rows[0].Cells[3].Text;
            GridView1.Rows[0].BackColor = Color.FromName("#C8D7EA");
        }
        // Bound only after both data sources are fully configured, so the grids query with the new
        // parameters and filter.
        GridView2.DataBind();
        GridView3.DataBind();

    }

    /// <summary>
    /// Header rows have RowIndex -1 and carry the column names, which are swapped for captions and
    /// widths. Data rows have an index of 0 or more and hide the same columns by position, keeping
    /// header and body aligned.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        if (e.Row.RowIndex == -1)
        {
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "assigned":
                        e.Row.Cells[i].Text = "No of Assigned Employees - Primary   ";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "apr_level_name":
                        e.Row.Cells[i].Text = "Approver Level";
                        if (hdnType.Value == "lfse")
                        {
                            e.Row.Cells[i].Width = new Unit(60, UnitType.Percentage);
                        }
                        else
                        {
                            e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        }
                        break;
                    case "empcount":
                        e.Row.Cells[i].Text = "Total Emp";
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "unassignemp":
                        e.Row.Cells[i].Text = "No of Unassigned Employees - Primary";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        if (hdnType.Value == "lfse")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "assignedsecondary":
                        e.Row.Cells[i].Text = "No of Assigned Employees - Secondary";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        break;
                    case "unassignsecondary":
                        e.Row.Cells[i].Text = "No of Unassigned Employees - Secondary";
                        e.Row.Cells[i].Width = new Unit(20, UnitType.Percentage);
                        if (hdnType.Value == "lfse")
                        {
                            e.Row.Cells[i].Visible = false;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Cells 3 and 4 are the level id and the employee count, matching the header cases
            // that hide apr_level_id and empcount.
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[4].Visible = false;
            if (hdnType.Value == "lfse")
            {
                // In "lfse" mode the unassigned primary and secondary columns (positions 5 and 7)
                // are hidden, matching the header cases.
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[7].Visible = false;
            }
        }
    }

    /// <summary>
    /// Builds GridView2's header captions and, once, the search-field list. For data rows it hides
    /// id cells and can turn a name into a link that opens employee details.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        string emp_code = "";
        if (e.Row.RowIndex == -1)
        {
            if (e.Row.Cells.Count > 0)
            {
                // A header whose first cell is blank is left unchanged and the search list is not
                // built from it.
                if (e.Row.Cells[0].Text == "&nbsp;" || e.Row.Cells[0].Text == "")
                {
                    return;
                }
            }
            // The list is filled only while empty. Its items persist across postbacks, so this
            // runs once.
            if (cboFields.Items.Count == 0)
            {
                // Columns are visited from last to first and each item is inserted at position 0,
                // so the list keeps column order. For example, emp_t_code then emp_name: emp_name
                // goes in first, then emp_t_code is placed ahead of it.
                for (i = e.Row.Cells.Count - 1; i >= 0; i += -1)
                {
                    switch (e.Row.Cells[i].Text.ToLower())
                    {
                        case "emp_name":
                            cboFields.Items.Insert(0, "Employee Name");
                            cboFields.Items[0].Value = "emp_name";
                            break;
                        case "appname":
                            cboFields.Items.Insert(0, hdnHODCaption.Value + " Name");
                            cboFields.Items[0].Value = "appname";
                            break;
                        case "approvercode":
                            cboFields.Items.Insert(0, hdnHODCaption.Value + " Code");
                            cboFields.Items[0].Value = "approvercode";
                            break;
                        case "emp_t_code":
                            cboFields.Items.Insert(0, "Employee Code");
                            cboFields.Items[0].Value = "emp_t_code";
                            break;
                        case "apprtype":
                            cboFields.Items.Insert(0, "Type");
                            cboFields.Items[0].Value = "apprtype";
                            break;
                        default:
                            break;
                    }
                }
            }

            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "appname":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " Name";
                        e.Row.Cells[i].Width = new Unit(30, UnitType.Percentage);
                        break;
                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approverid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "approvercode":
                        e.Row.Cells[i].Text = hdnHODCaption.Value + " Code";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(15, UnitType.Percentage);
                        break;
                    case "apprtype":
                        e.Row.Cells[i].Text = "Type <span data-newfeature='apprSummType'></span>";
                        e.Row.Cells[i].Width = new Unit(10, UnitType.Percentage);
                        break;
                    default:
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {

            // Data cells are hidden by position rather than by name, so cells 0 and 5 depend on
            // the column order the data source returns.
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[5].Visible = false;
            if (hdnShowEmpInfoToApprover.Value == "1")
            {
                // In "lfse" mode no link is built when the selected summary row's level text is
                // SELF. This reads GridView1.SelectedRow, so it assumes a row is selected.
                if (hdnType.Value == "lfse" && GridView1.SelectedRow.Cells[1].Text.Trim().ToUpper() == "SELF")
                {
                }
                else
                {
                    // The text of cell 1 is joined by a hyphen with the code GetEmpCode returns
                    // for the text of cell 2. The result is encoded and passed to the client-side
                    // OpenEmployeeDetails call.
                    emp_code = General.EncodeData(Convert.ToString(e.Row.Cells[1].Text) + "-" + Convert.ToString(objEmpInfo.GetEmpCode(e.Row.Cells[2].Text, "")));
                    e.Row.Cells[1].Text = "<a href='#' class='WFAppAnchorTag' style='cursor:pointer' onclick=OpenEmployeeDetails('" + emp_code + "')>" + e.Row.Cells[1].Text + "</a>";

                }

            }
        }
    }

    protected void SqlDataSource2_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
    }

    /// <summary>
    /// HiddenField1 records whether the filter panel is shown as "0" or "1", and any other value
    /// does nothing. Hiding the panel also clears the search text and refreshes, so the grids
    /// return unfiltered.
    /// </summary>
    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        if (HiddenField1.Value == "0")
        {
            pnlFilter.Visible = true;
            HiddenField1.Value = "1";
            Menu1.Items[0].Text = " Hide Filter";
        }
        else if (HiddenField1.Value == "1")
        {
            pnlFilter.Visible = false;
            HiddenField1.Value = "0";
            Menu1.Items[0].Text = " Filter Data";
            txtSearch.Text = string.Empty;
            GridView1_SelectedIndexChanged(sender, e);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Moving forward uses the requested index. Moving back uses one less than requested, never
    /// below 0; for example, going from page index 3 to 2 sets index 1. Any exception from
    /// rebinding is caught and ignored.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

        try
        {
            if (e.NewPageIndex > GridView1.PageIndex)
            {
                GridView1.PageIndex = e.NewPageIndex;
            }
            else
            {
                GridView1.PageIndex = e.NewPageIndex > 0 ? e.NewPageIndex - 1 : 0;
            }
            GridView1.DataBind();
        }
        catch (System.ArgumentOutOfRangeException)
        {
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Only the header is changed: captions and widths are set and the level id column is hidden. A
    /// header whose first cell is blank is left unchanged.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int i = 0;
        if (e.Row.RowIndex == -1)
        {
            if (e.Row.Cells.Count > 0)
            {
                if (e.Row.Cells[0].Text == "&nbsp;" || e.Row.Cells[0].Text == "")
                {
                    return;
                }
            }
            for (i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "emp_name":
                        e.Row.Cells[i].Text = "Employee Name";
                        e.Row.Cells[i].Width = new Unit(75, UnitType.Percentage);
                        break;
                    case "emp_t_code":
                        e.Row.Cells[i].Text = "Employee Code";
                        e.Row.Cells[i].Width = new Unit(25, UnitType.Percentage);
                        break;
                    case "apr_level_id":
                        e.Row.Cells[i].Visible = false;
                        break;
                    default:
                        break;
                }
            }
        }
    }

    protected void SqlDataSource3_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
    }

    /// <summary>
    /// Paging a detail grid reruns the refresh, so both data sources are configured again before
    /// the new page binds.
    /// </summary>
    protected void GridView2_PageIndexChanged(object sender, EventArgs e)
    {
        GridView1_SelectedIndexChanged(sender, e);
    }

    protected void GridView3_PageIndexChanged(object sender, EventArgs e)
    {
        GridView1_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// The value is copied into lblEmp, which the refresh splits to filter the assigned list by
    /// approver.
    /// </summary>
    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lblEmp.Text = hdnEmp.Value;
        GridView1_SelectedIndexChanged(sender, e);
    }

    /// <summary>
    /// Loads the summary for the selected module, with the current employee in "lfse" mode and 0
    /// otherwise. On a non-empty result it picks the first row as the level, refreshes the detail
    /// grids and marks that row. On an empty result it hides the results panel and shows an info
    /// message.
    /// </summary>
    protected void cmdDisplay_Click(object sender, EventArgs e)
    {
        objApp = new ApproverWorkFlow(Convert.ToString(Session["Provider"]));
        DataSet ds1 = null;
        if (hdnType.Value == "lfse")
        {
            ds1 = objApp.ApproverSummary(Convert.ToInt32(drpModuleId.SelectedValue), General.GetCurrentEmp(), RestrictionFilter());
        }
        else
        {
            ds1 = objApp.ApproverSummary(Convert.ToInt32(drpModuleId.SelectedValue), 0, RestrictionFilter());
        }

        GridView1.DataSource = ds1;
        GridView1.DataBind();
        // SqlDataSource2 is configured here with the first row's level id, before the refresh
        // runs, because the refresh may take the level from the selection.
        if (GridView1.Rows.Count > 0)
        {
            Panel1.Visible = true;
            if (hdnType.Value == "lfse")
            {
                objApp.ApproverDetails(ref SqlDataSource2, General.GetCurrentEmp(), RestrictionFilter());
                SqlDataSource2.SelectParameters[0].DefaultValue = GridView1.Rows[0].Cells[3].Text;
                SqlDataSource2.SelectParameters[1].DefaultValue = GridView1.Rows[0].Cells[3].Text;
            }
            else
            {
                objApp.ApproverDetails(ref SqlDataSource2, 0, RestrictionFilter());
                SqlDataSource2.SelectParameters[0].DefaultValue = GridView1.Rows[0].Cells[3].Text;
                SqlDataSource2.SelectParameters[1].DefaultValue = GridView1.Rows[0].Cells[3].Text;
            }
            GridView1.SelectedIndex = 0;
            GridView1_SelectedIndexChanged(sender, e);
            // SqlDataSource3 is set up again for the first level and GridView3 rebound after the
            // refresh.
            objApp.ApproverNotAssignedDetails(Convert.ToInt32(GridView1.Rows[0].Cells[3].Text), ref SqlDataSource3, RestrictionFilter());
            GridView3.DataBind();
            GridView1.Rows[0].BackColor = Color.FromName("#C8D7EA");
        }
        else
        {
            Panel1.Visible = false;
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
    }

    /// <summary>
    /// Convert.ToString turns a missing ViewState entry into an empty string, so callers always
    /// receive text.
    /// </summary>
    private string RestrictionFilter()
    {
        return Convert.ToString(ViewState["RestrictionFilter"]);
    }

    /// <summary>
    /// Page.Theme can only be set during PreInit, so the theme is applied here rather than in
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, System.EventArgs e)
    {

        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView3_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
