/*
 * Runs a generic pick-list page. A GridView bound to SqlDataSource1 lists records, and the user
 * narrows them with a field, an operator and search text. Selecting a row writes chosen cell
 * values, joined by SpineCommon.GlobalFunctions.SplitChar, into txtStr. Request["CallFrom"]
 * decides which fields cboFields offers, which cells form the result, and whether search and
 * record counting follow the timesheet path. FilterSetting reads the data source schema into
 * drpDataType, so SetDataType can offer operators that suit the chosen column's type, and
 * getFilterExpression turns them into a DataView filter. Rebinding the grid fires its DataBound
 * handler, which prefills txtStr from the first row through DefaultValue.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class GenericSerach : System.Web.UI.Page
{
    /// <summary>
    /// Builds the return string for the row the user picked. Each CallFrom value maps to its own
    /// cells and order; for example MonthPeriod gives cells 1, 2, 4 and 3 joined by SplitChar. The
    /// branches read the grid's rendered cell text, so changing the column order in the markup
    /// changes what callers receive.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Cleared first because several branches append to txtStr rather than assign it.
        txtStr.Text = "";
        if (Request["CallFrom"] == "TimeSheetDef")
            txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text;
        else if (Request["CallFrom"] == "MonthPeriod")
            txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text;
        else if (Request["CallFrom"] == "OTMonthPeriod")
            txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text;
        else if (Request["CallFrom"] == "Purpose")

            txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
        else if (Request["CallFrom"] == "ApproverLevel")
        {
            // ApproverLevel takes cell 1 and, when the row has more than two cells, cell 3.
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text + SpineCommon.GlobalFunctions.SplitChar;
            // With only two cells this leaves cell 1 followed by a separator, which the trim below
            // removes.
            if (GridView1.Rows[GridView1.SelectedIndex].Cells.Count > 2)
                txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text;
        }
        else if (Request["CallFrom"] == "OnboardHr")
        {
            // OnboardHr joins with a hyphen, not SplitChar, and puts cell 3 before cell 1.
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text + "-" + GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text;
        }
        else if (Request["CallFrom"] == "AttenCap")
        {
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text + SpineCommon.GlobalFunctions.SplitChar;
            if (GridView1.Rows[GridView1.SelectedIndex].Cells.Count > 2)
                txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
            // Cell 4 is appended with its own leading separator only when the row has more than
            // four cells, so narrower grids return two parts.
            if (GridView1.Rows[GridView1.SelectedIndex].Cells.Count > 4)
                txtStr.Text = txtStr.Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text;
        }
        else if (Request["CallFrom"] == "FundBatch")
        {
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text + SpineCommon.GlobalFunctions.SplitChar;
            // FundBatch returns cell 1, then cells 3 and 2 joined by a comma.
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text + "," + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
        }
        else if (Request["CallFrom"] == "AppraisalPeriodFltrCond" || Request["CallFrom"] == "AppraisalPeriod" || Request["CallFrom"] == "AppraisalPeriodForGoalTask" || Request["CallFrom"] == "GetAllAppraisalPeriod")
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[3].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[GridView1.SelectedIndex].Cells[4].Text;
        else
        {
            // Fallback for every other CallFrom: cell 1, a separator and, when present, cell 2.
            txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[1].Text + SpineCommon.GlobalFunctions.SplitChar;
            if (GridView1.Rows[GridView1.SelectedIndex].Cells.Count > 2)
                txtStr.Text = txtStr.Text + GridView1.Rows[GridView1.SelectedIndex].Cells[2].Text;
        }
        // Guards the Substring call, which would throw on an empty string.
        if (txtStr.Text != "")
        {
            // Drops one trailing comma or SplitChar left when an optional part was absent; e.g.
            // "A" plus a separator becomes "A". Only a single trailing character is removed.
            if (txtStr.Text.Substring(txtStr.Text.Length - 1, 1) == "," || (txtStr.Text.Substring(txtStr.Text.Length - 1, 1) == SpineCommon.GlobalFunctions.SplitChar))
                txtStr.Text = txtStr.Text.Substring(0, (txtStr.Text.Length - 1));

        }

        // Decodes HTML entities in the whole result, since GridView cell text holds encoded values
        // such as &amp;.
        txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(txtStr.Text);
    }

    /// <summary>
    /// Applies the search text and the submitted filter to SqlDataSource1 and rebinds the grid. It
    /// is also reached from the text box, drpSubmit, drpEmpStatus and paging, sometimes with null
    /// arguments, which it does not use.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            // Any earlier selection is discarded; when the grid is rebound, DataBound refills it
            // from the first row.
            txtStr.Text = string.Empty;
            if (txtSearch.Text != "")
            {
                // getFilterExpression can return an empty string when the text does not fit the
                // column type, and the grid then stays unfiltered.
                SqlDataSource1.FilterExpression = getFilterExpression();
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            if (SqlDataSource1.FilterExpression != "")
            {

                // The Submitted condition is joined with And. For example, "[Name] Like '%ab%'"
                // with a selected value of 1 becomes "[Name] Like '%ab%' And Submitted=1". The
                // selected value is inserted as it stands.
                if (drpSubmit.SelectedValue != "")
                {
                    SqlDataSource1.FilterExpression = SqlDataSource1.FilterExpression + " And Submitted=" + drpSubmit.SelectedValue;
                }

            }
            else
            {
                if (drpSubmit.SelectedValue != "")
                {
                    SqlDataSource1.FilterExpression = " Submitted=" + drpSubmit.SelectedValue;
                }
            }  
            if (Request["CallFrom"] != null)
            {
                // For the two timesheet callers the grid is not rebound here; the page index goes
                // back to 0 and the filter is cleared instead.
                if (Request["CallFrom"] != "TimeSheetProject" & Request["CallFrom"] != "TSEntryProject")
                    GridView1.DataBind();
                else
                {
                    GridView1.PageIndex = 0;
                    SqlDataSource1.FilterExpression = "";
                }
            }
            else
            {
                GridView1.DataBind();
            }
        }
        catch (Exception ex)
        {
            // Any failure leaves the data source unfiltered rather than showing an error.
            SqlDataSource1.FilterExpression = "";
        }
    }
    /// <summary>
    /// Fills cboFields, the list of searchable fields, from the grid's header row, so the grid must
    /// already be bound with a header. For the named CallFrom values the item text is the header
    /// caption and the value is a fixed column name; otherwise each caption serves as both.
    /// </summary>
    private void FillCombo()
    {
        cboFields.Items.Clear();
        if (GridView1.HeaderRow != null)
        {
            if (GridView1.HeaderRow.Cells.Count > 0)
            {
                // TimeSheetFilter runs for the two timesheet callers, and the chain below still
                // runs afterwards, so they also reach the generic branch.
                if (Request["CallFrom"] == "TimeSheetProject" | Request["CallFrom"] == "TSEntryProject")
                    TimeSheetFilter();
                if (Request["CallFrom"] == "Purpose")
                {
                    // Tour code is offered only when hdnShowTourOnTravelReq holds "Y".
                    if (hdnShowTourOnTravelReq.Value == "Y") cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[1].Text, "TourCode"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[2].Text, "Request_ID"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[3].Text, "Req_Date"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[4].Text, "Purpose"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[5].Text, "Emp_code"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[6].Text, "Emp_Name"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[7].Text, "FromDate"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[8].Text, "ToDate"));

                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[9].Text, "FromCity"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[10].Text, "ToCity"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[11].Text, "location"));
                   
                }
               else if (Request["CallFrom"] == "OnboardHr")
                {
                    // OnboardHr offers only two fields, mapped to emp_T_code and Emp_name.
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[2].Text, "emp_T_code"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[3].Text, "Emp_name"));

                }
                else if (Request["CallFrom"] == "FundBatchName")
                {
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[1].Text, "FundBatchName"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[3].Text, "FundTotalAmt"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[4].Text, "Remark"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[5].Text, "FundAllocationDt"));
                }
                else if (Request["CallFrom"] == "FundBatch")
                {
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[1].Text, "FundBatchName"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[4].Text, "FundGroupName"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[5].Text, "FundAmt"));
                    cboFields.Items.Add(new ListItem(GridView1.HeaderRow.Cells[6].Text, "FundAllocationDt"));

                }
                else
                {
                    // Skips blank (&nbsp;) and hidden header cells. Setting cboFields.Text sets
                    // the selected value, so after the loop the last field added is selected.
                    for (int i = 0; i <= GridView1.HeaderRow.Cells.Count - 1; i++)
                        if (GridView1.HeaderRow.Cells[i].Text != "&nbsp;" && GridView1.HeaderRow.Cells[i].Visible == true)
                        {
                            cboFields.Items.Add(GridView1.HeaderRow.Cells[i].Text);
                            cboFields.Text = GridView1.HeaderRow.Cells[i].Text;
                        }

                    // Selects the column-1 field instead and applies the initial sort.
                    if (GridView1.HeaderRow.Cells[1].Text != "" && GridView1.HeaderRow.Cells[1].Visible == true)
                    {
                        cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
                        // A non-blank hdnSortField overrides the field. hdnSortOrder "0" means
                        // ascending, any other non-blank value means descending, and a blank value
                        // falls back to chkSortDesc. The int conversion and cast give back the
                        // same SortDirection.
                        GridView1.Sort(Convert.ToString(hdnSortField.Value.Trim() != string.Empty ? hdnSortField.Value : cboFields.Text), (SortDirection)Convert.ToInt32(hdnSortOrder.Value.Trim() != string.Empty ? hdnSortOrder.Value == "0" ? SortDirection.Ascending : SortDirection.Descending : (chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending)));
                    }
                }
            }
        }
    }
    /// <summary>
    /// Runs after each bind. With rows it hides the message and prefills txtStr from the first row;
    /// otherwise it shows the no-data message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            lblMsg.Visible = false;
            lblMsg.Text = "";
            DefaultValue();
        }
        else
        {
            lblMsg.Text = "Details not available. !";
            lblMsg.Visible = true;
        }
        
    }
    /// <summary>
    /// Changing the field discards the search text and filter and re-sorts the grid by the new
    /// field.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        SqlDataSource1.FilterExpression = "";
        // Timesheet callers sort by the item's display text. Others use cboFields.Text, which on a
        // list control is the selected value, that is, the column name.
        if (Request["CallFrom"] == "TSEntryProject")
            GridView1.Sort(cboFields.SelectedItem.Text, (SortDirection)Convert.ToInt32(chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending));
        else if (Request["CallFrom"] == "TimeSheetProject")
            GridView1.Sort(cboFields.SelectedItem.Text, (SortDirection)Convert.ToInt32(chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending));

        else
        {
            GridView1.Sort(cboFields.Text, (SortDirection)Convert.ToInt32(chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending));
        }
        // Refreshes the operator list for the data type of the newly chosen field.
        SetDataType();
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        btnSearch_Click(sender, e);
    }

    /// <summary>
    /// The theme has to be assigned in PreInit; ASP.NET rejects setting Page.Theme later in the
    /// page life cycle.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    protected void drpSubmit_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnSearch_Click(sender, e);
    }
    /// <summary>
    /// Shows the row count reported by the select. Timesheet callers show hdnTotalRecords instead
    /// of the affected rows.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lblCount.Text = "Total record(s) : " + e.AffectedRows.ToString();
        if (Request["CallFrom"] != null)
        {
            if (Request["CallFrom"] == "TimeSheetProject" | Request["CallFrom"] == "TSEntryProject")
                lblCount.Text = "Total record(s) : " + hdnTotalRecords.Value;
        }
        else
        {
            lblCount.Text = "Total record(s) : " + e.AffectedRows.ToString();
        }
    }

    /// <summary>
    /// Re-sorts by the current field in the new direction only when rows exist, then rebinds and
    /// prefills from the first row.
    /// </summary>
    protected void chkSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
            GridView1.Sort(cboFields.Text, (SortDirection)Convert.ToInt32(chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending));

        txtStr.Text = string.Empty;

        GridView1.DataBind();
        DefaultValue();
    }

    /// <summary>
    /// Prefills txtStr from the first grid row when rows exist and nothing has been selected yet.
    /// Its mapping follows GridView1_SelectedIndexChanged, with some differences: MonthPeriod and
    /// OTMonthPeriod fall to the fallback branch, FundBatch joins cells 1 and 3 with a hyphen, and
    /// the result is not decoded as a whole.
    /// </summary>
    protected void DefaultValue()
    {
        try
        {
            if (GridView1.Rows.Count > 0 && txtStr.Text == string.Empty)
            {
                if (Request["CallFrom"] == "TimeSheetDef")
                    txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[0].Cells[3].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[0].Cells[4].Text;
                else if (Request["CallFrom"] == "Purpose")
                    txtStr.Text = SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[0].Cells[4].Text) + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[0].Cells[2].Text;
                else if (Request["CallFrom"] == "ApproverLevel")
                {
                    txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[1].Text + SpineCommon.GlobalFunctions.SplitChar;
                    if (GridView1.Rows[0].Cells.Count > 2)
                        txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[3].Text;
                }
                else if (Request["CallFrom"] == "OnboardHr")
                {
                    txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[3].Text + "-" + GridView1.Rows[0].Cells[1].Text;
                }
               
                else if (Request["CallFrom"] == "FundBatch")
                {
                    txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[1].Text + "-" + GridView1.Rows[0].Cells[3].Text + "," + GridView1.Rows[0].Cells[2].Text;

                }

                else if (Request["CallFrom"] == "AppraisalPeriodFltrCond" || Request["CallFrom"] == "AppraisalPeriod" || Request["CallFrom"] == "AppraisalPeriodForGoalTask" || Request["CallFrom"] == "GetAllAppraisalPeriod")
                    txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[3].Text + SpineCommon.GlobalFunctions.SplitChar + GridView1.Rows[0].Cells[4].Text;
                else
                {
                    // Only cell 1 is HTML-decoded here; cell 2 is appended as rendered.
                    txtStr.Text = txtStr.Text + SpineCommon.GlobalFunctions.HtmlDecode(GridView1.Rows[0].Cells[1].Text) + SpineCommon.GlobalFunctions.SplitChar;
                    if (GridView1.Rows[0].Cells.Count > 2)
                        txtStr.Text = txtStr.Text + GridView1.Rows[0].Cells[2].Text;
                }

                if (txtStr.Text != "")
                {
                    // Same one-character trailing-separator trim as on selection.
                    if (txtStr.Text.Substring(txtStr.Text.Length - 1, 1) == "," || (txtStr.Text.Substring(txtStr.Text.Length - 1, 1) == SpineCommon.GlobalFunctions.SplitChar))
                        txtStr.Text = txtStr.Text.Substring(0, (txtStr.Text.Length - 1));
                }
            }
        }
        catch (Exception ex)
        { }
    }
    /// <summary>
    /// Clears and prefills the value, then reruns the search so the filter and binding apply to the
    /// new page. Where the grid is rebound, DataBound prefills again from the new page's first row.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        txtStr.Text = string.Empty;
        DefaultValue();
        btnSearch_Click(null, null);
    }
    /// <summary>
    /// Discovers the column names and types of the data source. The "1=2" filter lets Select return
    /// no rows while keeping the schema. That schema is copied into a table bound to drpDataType,
    /// with the column name as the value and the type name, such as System.Int32, as the text.
    /// </summary>
    private void FilterSetting()
    {
        try
        {
            SqlDataSource1.FilterExpression = "1=2";
            DataTable dtSchema = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).ToTable();
            DataRow dr; int i = 0;
            DataTable dt = new DataTable();
            dt.Columns.Add("ColName");
            dt.Columns.Add("DataType");
            if (dtSchema != null)
            {
                for (i = 0; i <= dtSchema.Columns.Count - 1; i++)
                {
                    dr = dt.NewRow();
                    dr["ColName"] = dtSchema.Columns[i].ColumnName;
                    dr["DataType"] = dtSchema.Columns[i].DataType;
                    dt.Rows.Add(dr);
                }
            }

            // The filter is removed before binding so the grid is not left empty.
            SqlDataSource1.FilterExpression = "";
            drpDataType.DataSource = dt;
            drpDataType.DataTextField = "DataType";
            drpDataType.DataValueField = "ColName";
            drpDataType.DataBind();
            // Operators are set for whichever field is currently selected in cboFields.
            SetDataType();
        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Matches the chosen field to its column in drpDataType and fills drpOperator by type:
    /// comparison operators for integer, decimal and date columns, pattern operators for strings,
    /// and "=" alone for anything else. Exceptions are swallowed; if one occurs before the clear,
    /// the operator list stays as it was.
    /// </summary>
    private void SetDataType()
    {
        try
        {
            drpDataType.SelectedValue = cboFields.SelectedValue;
            drpOperator.Items.Clear();

            // Contains("System.Int") covers Int16, Int32 and Int64 in one test.
            if (drpDataType.SelectedItem.Text.Contains("System.Int") || drpDataType.SelectedItem.Text == "System.Decimal" || drpDataType.SelectedItem.Text == "System.DateTime")
            {
                drpOperator.Items.Add("=");
                drpOperator.Items.Add("<");
                drpOperator.Items.Add("<=");
                drpOperator.Items.Add(">");
                drpOperator.Items.Add(">=");
            }
            else if (drpDataType.SelectedItem.Text == "System.String")
            {
                drpOperator.Items.Add("Like");
                drpOperator.Items.Add("Starts With");
                drpOperator.Items.Add("Ends With");
                drpOperator.Items.Add("Not Like");
            }
            else
            {
                drpOperator.Items.Add("=");
            }

        }
        catch (Exception ex)
        {
        }
    }
    /// <summary>
    /// Builds a DataView filter from the field, the operator and the search text. It returns an
    /// empty string when the text does not parse for the column type, when the operator is not
    /// recognised, for column types other than integer, decimal, date and string, and on any
    /// exception.
    /// </summary>
    private string getFilterExpression()
    {
        try
        {
            String str = ""; String col;
            if (Request["CallFrom"] == "TimeSheetProject" | Request["CallFrom"] == "TSEntryProject")
            {
                TimeSheetFilter();
                // Timesheet fields are mapped through dicTimeSheet to the column name, after
                // TimeSheetFilter has run.
                col = dicTimeSheet[cboFields.SelectedValue];
            }
            else
            {
                col = cboFields.SelectedValue;
            }
            if (drpDataType.SelectedItem.Text.Contains("System.Int") || drpDataType.SelectedItem.Text == "System.Decimal")
            {
                decimal num;
                // Parsing uses the invariant culture and allows thousands separators, so "1,250.5"
                // with ">=" on Amount gives "[Amount] >= 1250.5". Text that does not parse yields
                // no filter.
                if (decimal.TryParse(txtSearch.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out num))
                    str = "[" + col + "] " + drpOperator.SelectedValue + " " + num.ToString(CultureInfo.InvariantCulture);
            }
            else if (drpDataType.SelectedItem.Text == "System.DateTime" && Microsoft.VisualBasic.Information.IsDate(txtSearch.Text.Trim()))
            {
                // Dates are wrapped in # as the DataView filter syntax requires; the untrimmed
                // text is used once it has passed IsDate.
                str = "[" + col + "] " + drpOperator.SelectedValue + " #" + txtSearch.Text + "#";
            }
            else if (drpDataType.SelectedItem.Text == "System.String")
            {
                if (drpOperator.SelectedValue == "Like")
                {
                    // Single quotes are doubled for the filter literal, so "O'Neil" becomes
                    // '%O''Neil%'. Like wraps the text in % on both sides, Starts With adds % only
                    // after it, and Ends With only before it.
                    str = "[" + col + "] Like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
                else if (drpOperator.SelectedValue == "Not Like")
                {
                    str = "[" + col + "] Not Like '%" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
                else if (drpOperator.SelectedValue == "Starts With")
                {
                    str = "[" + col + "] Like '" + txtSearch.Text.Trim().Replace("'", "''") + "%'";
                }
                else if (drpOperator.SelectedValue == "Ends With")
                {
                    str = "[" + col + "] Like '%" + txtSearch.Text.Trim().Replace("'", "''") + "'";
                }
            }
            return str;
        }
        catch (Exception ex)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Reruns the search when the employee status choice changes.
    /// </summary>
    protected void drpEmpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        btnSearch_Click(null, null);
    }

    /// <summary>
    /// Makes the employee status dropdown and its label visible for the listed CallFrom values. It
    /// never hides them, so for other callers they keep the visibility set in the markup.
    /// </summary>
    private void DisplayEmpStatusFilter()
    {
        //this filter shoud be displayed on HODs employee list for showing all employees..
        if (Request["CallFrom"] == "LeaveEmployee" || Request["CallFrom"] == "SWIPE_HODEmployeeList" 
            || Request["CallFrom"] == "TrainingEmployee" || Request["CallFrom"] == "ExitStatus_HODEmployeeList" 
            || Request["CallFrom"] == "PMS_HODEmployeeList" || Request["CallFrom"] == "AppraisalTargetEmployee" 
            || Request["CallFrom"] == "CONFIRM_HODEmployeeList" || Request["CallFrom"] == "HODShortLeave" 
            || Request["CallFrom"] == "QASEmployeeList")
        {
            drpEmpStatus.Visible = true;
            Label11.Visible = true;
        }
    }
}
