/*
 * Lists project groups from the ProjGroup table in a paged GridView fed by SqlDataSource1, with a
 * search on a column picked in cboFields. On the first request DisplayGridList binds page one.
 * After that, the search button or a text change swaps the data source's select command and
 * rebinds. Row binding builds a custom pager of LinkButtons, each wired to Page_Changed, which
 * turns a 1-based page number into PageIndex. Header binding relabels and hides header cells, and
 * lblTotalCount shows the row count after each full bind.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class TSProjList : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request binds here; on postbacks the grid comes back from view state and
        // the event handlers do any rebinding.
        if (!IsPostBack)
        {
            DisplayGridList();
        }
    }

    protected void DisplayGridList()
    {
        // Resetting PageIndex first makes the list open on page one.
        gvGroupList.PageIndex = 0;
        SqlDataSource1.DataBind();
        gvGroupList.DataBind();
        // Rows holds only the rows of the displayed page, so with paging this is the count on that
        // page, not the table total.
        lblTotalCount.Text = "" + gvGroupList.Rows.Count;
    }

    protected void gvGroupList_DataBound(object sender, EventArgs e)
    {
        if (gvGroupList.HeaderRow != null)
        {
            GridViewRow row = gvGroupList.HeaderRow;
            var checkAllCheckBox = (CheckBox)row.Cells[0].FindControl("chkAll");
            // Only the GroupName choice renames the column-1 header; other choices keep the header
            // text from the data source.
            switch (cboFields.SelectedValue)
            {
                case "GroupName":
                    gvGroupList.HeaderRow.Cells[1].Text = "Group Name";
                    break;

            }

            // Header cells 2 through 13 are hidden, leaving cell 0 (which holds chkAll) and cell 1
            // visible in the header.
            gvGroupList.HeaderRow.Cells[2].Visible = false;
            gvGroupList.HeaderRow.Cells[3].Visible = false;
            gvGroupList.HeaderRow.Cells[4].Visible = false;
            gvGroupList.HeaderRow.Cells[5].Visible = false;
            gvGroupList.HeaderRow.Cells[6].Visible = false;
            gvGroupList.HeaderRow.Cells[7].Visible = false;
            gvGroupList.HeaderRow.Cells[8].Visible = false;
            gvGroupList.HeaderRow.Cells[9].Visible = false;
            gvGroupList.HeaderRow.Cells[10].Visible = false;
            gvGroupList.HeaderRow.Cells[11].Visible = false;
            gvGroupList.HeaderRow.Cells[12].Visible = false;
            gvGroupList.HeaderRow.Cells[13].Visible = false;
        }
    }

    protected void gvGroupList_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Fills the pager row with LinkButtons; each carries a 1-based page number in
        // CommandArgument for Page_Changed.
        if (e.Row.RowType == DataControlRowType.Pager)
        {

            LinkButton lnkPage;
            int page = gvGroupList.PageIndex + 1;
            HtmlTable htPaging = new HtmlTable();
            HtmlTableRow row = new HtmlTableRow(); ;
            int pagenumber = 10;
            // From page index 10 on, the pager shows the block of ten pages that holds the current
            // one.
            if ((gvGroupList.PageIndex >= 10))
            {
                // temp is the first page of that block: with PageIndex 12, 12/10 is 1 in integer
                // division, so temp is 11.
                int temp = ((int)Math.Floor((decimal)(gvGroupList.PageIndex / 10)) * 10) + 1;

                // The block ends at the next multiple of ten, or at PageCount if fewer pages
                // remain: PageIndex 12 with 25 pages gives 20, with 17 pages gives 17.
                if ((gvGroupList.PageCount) > (((int)Math.Floor((decimal)(gvGroupList.PageIndex / 10)) + 1) * 10))
                    pagenumber = ((int)Math.Floor((decimal)(gvGroupList.PageIndex / 10)) + 1) * 10;
                else
                    pagenumber = gvGroupList.PageCount;

                for (int j = temp; j <= pagenumber; j++)
                {

                    HtmlTableCell th = new HtmlTableCell();

                    lnkPage = new LinkButton();
                    lnkPage.ID = "lnkPage";

                    if (j == temp)
                    {
                        lnkPage.ForeColor = System.Drawing.Color.Black;
                        th.Attributes.Add("align", "center");

                    }
                    else if (j == pagenumber - 1)
                    {
                        lnkPage.ForeColor = System.Drawing.Color.Black;
                        th.Attributes.Add("align", "center");

                    }
                    else
                    {
                        lnkPage.ForeColor = System.Drawing.Color.Black;
                        th.Attributes.Add("align", "center");
                    }

                    lnkPage.CommandName = "Page";
                    lnkPage.CommandArgument = j.ToString();
                    lnkPage.Text = j.ToString() + "&nbsp;";
                    // The current page is shown bold, underlined and disabled; PageIndex is
                    // 0-based while j is 1-based, hence j - 1.
                    if (gvGroupList.PageIndex == (j - 1))
                    {
                        lnkPage.Text = "<b><u>" + j.ToString() + "&nbsp;</b></u>";
                        lnkPage.Enabled = false;
                    }
                    lnkPage.Click += new EventHandler(Page_Changed);

                    th.Controls.Add(lnkPage);

                    row.Cells.Add(th);
                }

                htPaging.Rows.Add(row);
                e.Row.Cells[0].Controls.Add(htPaging);
            }
            else
            {
                // Below index 10 the pager offers links for pages 1 to 9 plus a jump link; a grid
                // with a single page gets none.
                for (int i = 0; i < 10; i++)
                {
                    LinkButton buttonLink = new LinkButton();
                    HtmlTableCell th = new HtmlTableCell();

                    if (gvGroupList.PageCount != 1)
                    {
                        if (i <= 8)
                        {
                            buttonLink.Text = (i + 1) + " ";
                            buttonLink.CommandArgument = (i + 1).ToString();
                            buttonLink.ForeColor = System.Drawing.Color.Black;
                            th.Attributes.Add("align", "center");

                            // Links past PageCount are still created but not placed in a cell, so
                            // only existing pages show.
                            if (gvGroupList.PageCount > i)
                            {
                                e.Row.Cells[0].Controls.Add(buttonLink);
                                buttonLink.ID = "lnkPage";
                                th.Controls.Add(buttonLink);
                                if (gvGroupList.PageIndex == (i))
                                {
                                    buttonLink.Text = "<b><u>" + (i + 1) + "&nbsp;</b></u>";
                                    buttonLink.Enabled = false;
                                }
                            }
                            buttonLink.Click += new EventHandler(Page_Changed);
                            row.Cells.Add(th);
                        }

                        // On the tenth pass, with at least nine pages, a '...' link goes to the
                        // last page, then the loop stops.
                        if (i > 8 && gvGroupList.PageCount >= 9)
                        {
                            LinkButton buttonLinkAdd = new LinkButton();
                            HtmlTableCell th1 = new HtmlTableCell();
                            buttonLinkAdd.Text = "... ";
                            buttonLinkAdd.ForeColor = System.Drawing.Color.Black;
                            th.Attributes.Add("align", "center");

                            buttonLinkAdd.ID = "lnkPage";
                            buttonLinkAdd.CommandArgument = gvGroupList.PageCount.ToString();
                            th1.Controls.Add(buttonLinkAdd);
                            row.Cells.Add(th1);
                            e.Row.Cells[0].Controls.Add(buttonLinkAdd);
                            buttonLinkAdd.Click += new EventHandler(Page_Changed);
                            break;


                        }
                        htPaging.Rows.Add(row);
                        e.Row.Cells[0].Controls.Add(htPaging);

                    }

                }

            }

        }
    }

    protected void Page_Changed(object sender, EventArgs e)
    {
        // CommandArgument is the 1-based page number set in the pager, so 3 becomes PageIndex 2.
        int pageIndex = Int32.Parse((sender as LinkButton).CommandArgument);
        gvGroupList.PageIndex = pageIndex - 1;
        SqlDataSource1.DataBind();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the GroupID choice shows the search label, box and button; other choices leave
        // their visibility as it was.
        if (cboFields.SelectedValue == "GroupID")
        {
            Label25.Visible = true;
            txtSearch.Visible = true;
            ImageButton3.Visible = true;
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        // Reuses the search button handler, which ignores its arguments, so passing null is
        // enough.
        ImageButton3_Click(null, null);
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        string qry = "";

        // The column name comes from cboFields inside brackets with any ']' doubled, so it stays
        // one bracketed identifier; the search text is not spliced in but passed as @search.
        qry = "select * from ProjGroup where [" + (cboFields.SelectedValue ?? "").Replace("]", "]]") + "] like @search";

        // Clearing first keeps repeated searches from adding a second parameter named search.
        SqlDataSource1.SelectParameters.Clear();
        // Wrapping in % makes a contains match: 'ab' becomes '%ab%'. An empty box gives '%%',
        // which matches every non-null value.
        SqlDataSource1.SelectParameters.Add("search", "%" + txtSearch.Text + "%");
        SqlDataSource1.SelectCommand = qry;
        SqlDataSource1.DataBind();

        // Setting DataSourceID and then binding reruns the select with the new command and
        // parameter.
        gvGroupList.DataSourceID = "SqlDataSource1";
        gvGroupList.DataBind();

        // As in DisplayGridList, this counts the rows of the displayed page only.
        lblTotalCount.Text = "" + gvGroupList.Rows.Count;

        if (lblTotalCount.Text == "0")
        {
            lblTotalCount.Text = "" + 0;
        }
    }
}
