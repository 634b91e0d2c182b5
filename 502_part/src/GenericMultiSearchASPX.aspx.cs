/*
 * Shows a searchable, sortable grid of rows from a SqlDataSource and lets the user tick rows,
 * keeping the ticked rows' values from column ColPosition in txtStr as a comma-wrapped list such
 * as ",A,B,". The search button and field dropdown set a prefix filter on the data source. Sort
 * controls re-sort the grid by the chosen field. After each bind, GridView1_DataBound ticks rows
 * again from txtStr and fills the field list on first load. Page_Load hides the form and redirects
 * to LogOff.aspx on every request.
 */
using HRUserSetup;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class GenericMultiSearchASCX : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblHeading;
    protected Label lblCount;
    protected CheckBox chkSortDesc;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected UpdatePanel UpdatePanel1;
    protected TextBox txtSearch;
    protected UpdatePanel UpdatePanel2;
    protected Button btnSearch;
    protected UpdatePanel UpdatePanel3;
    protected GridView GridView1;
    protected UpdatePanel UpdatePanel4;
    protected TextBox txtStr;
    protected UpdatePanel UpdatePanel5;
    protected SqlDataSource SqlDataSource1;
    protected Label Label1;
    protected HtmlForm form1;

    private WebSetUp objHRUserSetup = null;
    /// <summary>
    /// Static, so one value is shared by every instance of this page in the process; it is the cell
    /// index whose text identifies a row in txtStr.
    /// </summary>
    public static int ColPosition;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // The empty catch below absorbs any exception the redirect raises, so the request ends
            // without an error page.
            this.form1.Visible = false;
            Response.Redirect("LogOff.aspx");
        }
        catch (Exception)
        {

        }
    }
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox CheckAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (CheckAll.Checked == true)
        {
            // Starts the list with a leading comma so each entry can be matched as ",value".
            if (txtStr.Text == "")
            {
                txtStr.Text = ",";
            }

            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkSingle = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkSingle.Checked = true;

                // Toggles each row. For ",A," with rows A and B, A is found and ",A" is removed,
                // leaving ","; B is then appended, giving ",B,".
                if (txtStr.Text.Contains("," + GridView1.Rows[i].Cells[ColPosition].Text) == false)
                {
                    txtStr.Text += GridView1.Rows[i].Cells[ColPosition].Text + ",";
                }
                else
                {
                    txtStr.Text = txtStr.Text.Replace("," + GridView1.Rows[i].Cells[ColPosition].Text, "");
                }
            }
        }
        else
        {
            if (CheckAll.Checked == false)
            {
                // Toggles each row against the list: unlisted values are appended and ticked,
                // listed ones are replaced by a single comma and unticked.
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (txtStr.Text.Contains("," + GridView1.Rows[i].Cells[ColPosition].Text + ",") == false)
                    {
                        txtStr.Text += GridView1.Rows[i].Cells[ColPosition].Text + ",";

                        CheckBox chkSingle = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        chkSingle.Checked = true;
                    }
                    else
                    {
                        txtStr.Text = txtStr.Text.Replace("," + GridView1.Rows[i].Cells[ColPosition].Text + ",", ",");

                        CheckBox chkSingle = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                        chkSingle.Checked = false;
                    }
                }
            }
        }
    }
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chkSingle;

        // Walks the rows in order, acts on the first row whose checkbox disagrees with the list,
        // then returns, so one change is applied per postback.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkSingle = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

            if (chkSingle.Checked == true)
            {
                if (txtStr.Text == "")
                {
                    // An empty list becomes ",value," so later matches on ",value," work.
                    txtStr.Text = "," + GridView1.Rows[i].Cells[ColPosition].Text + ",";
                    return;
                }

                if (txtStr.Text.Contains("," + GridView1.Rows[i].Cells[ColPosition].Text + ",") == false)
                {
                    txtStr.Text += GridView1.Rows[i].Cells[ColPosition].Text + ",";
                    return;
                }
            }
            else
            {
                if (chkSingle.Checked == false)
                {
                    if (txtStr.Text.Contains("," + GridView1.Rows[i].Cells[ColPosition].Text + ",") == true)
                    {
                        if (txtStr.Text != "")
                        {
                            txtStr.Text = txtStr.Text.Replace("," + GridView1.Rows[i].Cells[ColPosition].Text + ",", ",");

                            // Removing the last entry leaves ","; for example, unticking A in
                            // ",A," gives "," and then "".
                            if (txtStr.Text.Length == 1 && txtStr.Text.Substring(0, 1) == ",")
                            {
                                txtStr.Text = "";
                            }

                            return;
                        }
                    }
                }
            }
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Re-sorts by the selected field and direction, and clears the search box.
        GridView1.Sort(cboFields.Text, chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending);
        txtSearch.Text = "";
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        int i = 0, j = 0, k = 0;

        string[] Values, Str;

        // RemoveEmptyEntries drops the empty pieces produced by the leading and trailing commas.
        Values = txtStr.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        if (GridView1.Rows.Count == 0)
        {
            Label1.Visible = true;
            Label1.Text = "Details not available.";
        }
        else
        {
            Label1.Visible = false;
            Label1.Text = "";

            // The dropdown is filled only on the first bind, so the user's field choice survives
            // postbacks.
            if (!IsPostBack)
            {
                FillCombo();
            }

            if (txtStr.Text != "")
            {
                if (Values.Length > 0)
                {
                    for (j = 0; j < GridView1.Rows.Count; j++)
                    {
                        for (k = 0; k < Values.Length; k++)
                        {
                            if (Values[k] == GridView1.Rows[j].Cells[ColPosition].Text)
                            {
                                CheckBox chkSingle = (CheckBox)GridView1.Rows[j].FindControl("chkItem");

                                // Counts matched rows. When every row on the grid matched, the
                                // header checkbox is ticked.
                                i = i + 1;

                                chkSingle.Checked = true;
                            }
                        }
                    }

                    CheckBox CheckAll = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");

                    if (i == GridView1.Rows.Count)
                    {
                        CheckAll.Checked = true;
                    }
                    else
                    {
                        CheckAll.Checked = false;
                    }
                }
            }
        }
    }
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtSearch.Text != "")
            {
                // Builds a row-filter expression that converts the chosen column to a string and
                // does a prefix match. Single quotes are doubled, so "O'B" becomes 'O''B%'.
                SqlDataSource1.FilterExpression = "Convert( " + cboFields.Text + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }
            GridView1.DataBind();
        }
        catch (Exception)
        {
            // On any failure the filter is cleared so the next bind shows all rows.
            SqlDataSource1.FilterExpression = "";
        }
    }
    void FillCombo()
    {
        // Lists each header cell that has text and is visible, and selects the second column's
        // header as the default.
        cboFields.Items.Clear();

        int i = 0;

        if (GridView1.HeaderRow.Cells.Count > 0)
        {
            for (i = 0; i < GridView1.HeaderRow.Cells.Count; i++)
            {
                if (GridView1.HeaderRow.Cells[i].Text != ""
                 && GridView1.HeaderRow.Cells[i].Visible == true)
                {
                    cboFields.Items.Add(GridView1.HeaderRow.Cells[i].Text);
                    cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
                }
            }

            if (GridView1.HeaderRow.Cells[1].Text != ""
                && GridView1.HeaderRow.Cells[1].Visible == true)
            {
                cboFields.Text = GridView1.HeaderRow.Cells[1].Text;
            }
        }
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Applies only when the request value CallFrom equals "Employee".
        if (Request["CallFrom"] == "Employee")
        {
            // A RowIndex of -1 marks the header row, where any cell titled "code" in any casing is
            // hidden.
            if (e.Row.RowIndex == -1)
            {
                for (int index = 0; index < e.Row.Cells.Count; index++)
                {
                    switch (e.Row.Cells[index].Text.ToLower())
                    {
                        case "code":
                            {
                                e.Row.Cells[index].Visible = false;
                                break;
                            }
                    }
                }
            }
            else
            {
                if (e.Row.RowIndex > -1)
                {
                    // On data rows the cell at index 2 is hidden, so that column stays aligned
                    // with the hidden header cell.
                    e.Row.Cells[2].Visible = false;
                }
            }
        }
    }
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clears the search text and filter, then sorts by the newly chosen field.
        txtSearch.Text = string.Empty;
        SqlDataSource1.FilterExpression = "";
        GridView1.Sort(cboFields.Text, chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending);
    }
    void Page_PreInit(object sender, EventArgs e)
    {
        // The theme must be set in PreInit; ASP.NET rejects a theme change after this stage.
        Page.Theme = General.LoadTheme();
    }
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        // AffectedRows is the number of rows the select returned, shown as the total.
        lblCount.Text = "Total :" + e.AffectedRows;
    }
    protected void chkSortDesc_CheckedChanged(object sender, EventArgs e)
    {
        // Sorts only when the grid has rows.
        if (GridView1.Rows.Count > 0)
        {
            GridView1.Sort(cboFields.Text, chkSortDesc.Checked ? SortDirection.Descending : SortDirection.Ascending);
        }
    }
}
