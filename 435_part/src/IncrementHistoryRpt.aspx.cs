/*
 * Shows one employee's increment history as a grid bound to report data, plus an HTML table of
 * promotion and transfer details written into a literal. FillReport does both steps for a numeric
 * employee code, using a report object built from the session's "Provider" value, and sets the
 * page title from the first detail row. The code comes either from the current employee or from
 * the hidden selector field, whose value is split so that its second part can be parsed. The
 * row-bound handler right-aligns the amount columns and bolds the summary rows.
 */
using System;
using System.Drawing;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

public partial class IncrementHistoryRpt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Replaced with a new instance on every FillReport call, so nothing carries over between
    /// reports.
    /// </summary>
    BridaFen.PayReport objPayReport = null;

    public IncrementHistoryRpt()
    {
    }

    /// <summary>
    /// ASP.NET only accepts a Theme assignment during PreInit or earlier, so this cannot move to
    /// Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            #region Invalid Request Check

            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("LogOff.aspx");
            return;

            #endregion
        }
        catch (Exception)
        {
        }

        if (!IsPostBack)
        {
            // With no callFrm value, the employee picker is hidden and the signed-in employee's
            // own report is shown.
            if (Convert.ToString(Request["callFrm"] ?? "") == "")
            {
                pnlEmployeeSelect.Visible = false;
                FillReport(General.GetCurrentEmp());
            }
        }
    }

    private void FillReport(int mEmp_Code)
    {
        try
        {
            Literal1.Text = string.Empty;

            DataTable dt = new DataTable();
            DataTable dtses = new DataTable();

            // Convert.ToString turns a missing session entry into an empty string rather than
            // null.
            objPayReport = new BridaFen.PayReport(Convert.ToString(Session["Provider"]));

            dt = objPayReport.getIncrementHistoryReport(mEmp_Code);

            GridView1.DataSource = dt;
            GridView1.DataBind();

            dtses = objPayReport.getPromotionTransferDetails(mEmp_Code);

            if (dtses != null)
            {
                if (dtses.Rows.Count > 0)
                {
                    // Builds the title from column 1, then column 0 of the first row, with bold
                    // tags removed, because a Label shows its text as plain text.
                    Label1.Text = "Increment History Report (" + Convert.ToString(dtses.Rows[0][1]).Replace("<b>", "").Replace("</b>", "") + " - " + Convert.ToString(dtses.Rows[0][0]).Replace("<b>", "").Replace("</b>", "") + ")";
                    StringBuilder sbTable = new StringBuilder();
                    sbTable.Append("<table class='tblIncrementHis'>");
                    sbTable.Append("<tr>");
                    // Column names become the header cells, so the table follows whatever columns
                    // the query returns.
                    foreach (DataColumn dcdtses in dtses.Columns)
                    {
                        sbTable.Append("<th class=''>");
                        sbTable.Append(dcdtses.ColumnName);
                        sbTable.Append("</th>");
                    }
                    sbTable.Append("</tr>");

                    foreach (DataRow dr in dtses.Rows)
                    {
                        sbTable.Append("<tr>");
                        foreach (DataColumn dcdtses in dtses.Columns)
                        {
                            sbTable.Append("<td class='");
                            sbTable.Append("'>");
                            sbTable.Append(dr[dcdtses.ColumnName]);
                            sbTable.Append("</td>");
                        }
                        sbTable.Append("</tr>");
                    }
                    sbTable.Append("</table>");
                    Literal1.Text = sbTable.ToString();
                }
                else
                {
                   lblMsg.Text = "No record found";
                }
            }
            else
            {
                lblMsg.Text = "Details not available";
            }
        }
        catch (Exception ex)
        {
            // Passing false to Redirect lets the response finish instead of aborting the thread.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
        lEmployee.Text = hdnEmp.Value;

        if (lEmployee.Text.Trim() != string.Empty)
        {
            string[] splitchar = SpineCommon.GlobalFunctions.getSplitChar();

            // Empty pieces are dropped, so the code is always the second non-empty part.
            string[] arr = lEmployee.Text.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);

            if (arr.Length > 1)
            {
                // Val reads only the leading numeric characters, so "123abc" gives 123 and text
                // with no leading digits gives 0.
                FillReport(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(arr[1])));
            }
        }
        else
        {
            // Binding null clears the grid; this also raises DataBound, which then reports that no
            // details are available.
            GridView1.DataSource = null;
            GridView1.DataBind();
            Literal1.Text = string.Empty;
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Columns 0 and 1 keep their default alignment. Because the bolding sits inside this
            // loop, a row with two or fewer cells never gets its label bolded.
            for (int i = 2; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Right;

                // Only a "Total" row bolds its values as well. The "Difference" rows bold just
                // their label.
                if (e.Row.Cells[0].Text == "Total")
                {
                    e.Row.Cells[0].Font.Bold = true;
                    e.Row.Cells[i].Font.Bold = true;
                }

                if (e.Row.Cells[0].Text == "Difference")
                {
                    e.Row.Cells[0].Font.Bold = true;
                }

                if (e.Row.Cells[0].Text == "Difference in %")
                {
                    e.Row.Cells[0].Font.Bold = true;
                }
            }
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after every bind, including the cleared one, so an empty result always shows a
        // message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
    }
}
