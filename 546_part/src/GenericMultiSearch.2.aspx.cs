/*
 * Code-behind for a search page that shows results in GridView1, bound to the data source control
 * "SqlDataSource1", with a checkbox on each row. Every checkbox handler rebuilds txtStr as a
 * comma-separated list of the txtSno values from the checked rows on the current grid page.
 * btnSearch_Click binds the grid and, when the first row has no btn101, ticks every row through
 * the header checkbox. chkAll, chkItem and chkPages all rebuild the list, and chkAll and chkPages
 * also show or hide btnDelete and chkPages.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class GenericMultiSearch : System.Web.UI.Page
{


    #region "Declaration"

    DataSet ds;

    #endregion

    #region "Events"

    /// <summary>
    /// On the first request the CallFrom query value goes into hdnCallFrm. Every later postback
    /// sets hdnStatus to "Yes".
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (!IsPostBack)
        {
            hdnCallFrm.Value = Request.QueryString["CallFrom"].ToString();
            txtSearch.Focus();
        }
        else
        {
            hdnStatus.Value = "Yes";
        }
    }

    protected void btnSearch_Click(object sender, ImageClickEventArgs e)
    {
        // prepareGrid runs before the grid is bound to SqlDataSource1.
        prepareGrid();
        GridView1.DataSourceID = "SqlDataSource1";

        try
        {
            // Rows[0] throws when the search returns no rows, and the empty catch then skips the
            // auto-select. When row 0 has no btn101, the grid gets the ABC10 class and all rows
            // are checked as if chkAll were ticked.
            if (((GridView1.Rows[0].FindControl("btn101") as Button)) == null)
            {
                GridView1.CssClass = "ABC10";
                ((GridView1.HeaderRow.FindControl("chkAll") as CheckBox)).Checked = true;
                // The handler ignores sender and e, so placeholder arguments are enough.
                chkAll_CheckedChanged(new object(), new EventArgs());
            }
        }
        catch (Exception ex)
        {
        }

    }

    protected void drpOperator_SelectedIndexChanged(object sender, EventArgs e)
    {

        // Keeps the caret in the search box after the operator changes.
        txtSearch.Focus();
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Clearing and then resetting the ID makes the grid bind again to SqlDataSource1 on this
        // postback.
        GridView1.DataSourceID = null;
        GridView1.DataSourceID = "SqlDataSource1";
        btnSearch.Focus();
    }

    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GridView1.Rows)
        {
            CheckBox chkItem = ((gr.FindControl("chkItem") as CheckBox));

            // Only rows without btn100 are handled. Each is checked unless its hdnEnabled holds
            // "5", whatever chkAll's state.
            if ((gr.FindControl("btn100") as Button) == null)
            {
                chkItem.Checked = (gr.FindControl("hdnEnabled") as HiddenField).Value == "5" ? false : true;
                try
                {
                    // Runs for every row that has btnDelete but no btnCancel, so the last such row
                    // decides the final visibility. The two controls stay visible only when that
                    // row is row 0 and chkAll is ticked.
                    if ((gr.FindControl("btnDelete") as Button) != null && (gr.FindControl("btnCancel") as Button) == null)
                    {
                        btnDelete.Visible = gr.RowIndex == 0 && chkAll.Checked == true;
                        chkPages.Visible = gr.RowIndex == 0 && chkAll.Checked == true;
                        if (chkAll.Checked == true)
                        {
                            ((GridView1.Controls[0].Controls[0].FindControl("HeaderRow") as GridViewRow).FindControl("chkAll") as CheckBox).Checked = true;
                        }
                        else
                        {
                            // With chkAll cleared, every row's checkbox on the page is set to
                            // false.
                            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                            {
                                chkItem = (GridView1.Rows[i].FindControl("chkItem") as CheckBox);
                                chkItem.Checked = chkAll.Checked;
                            }
                        }
                    }


                }
                catch (Exception ex)
                {
                }


                // The list is rebuilt after each handled row, so txtStr ends up reflecting every
                // row's final state.
                TextBox txtItem;
                string str = "";
                for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
                {
                    txtItem = ((GridView1.Rows[i].FindControl("txtSno") as TextBox));
                    chkItem = ((GridView1.Rows[i].FindControl("chkItem") as CheckBox));
                    if (chkItem.Checked == true)
                    {
                        str = str + txtItem.Text.ToString() + ",";
                    }
                }

                if (str.Length != 0)
                {
                    // Cutting one character removes the trailing comma, so "3,7," becomes "3,7".
                    str = str.Left(str.Length - 1);
                }
                txtStr.Text = str;
            }
        }
    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        btnSearch.Focus();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // lblErrMsg is cleared only when there are rows and row 0 contains HiddenField1. Otherwise
        // the old message stays.
        if (GridView1.Rows.Count == 0)
        {
            return;
        }

        GridViewRow dr = GridView1.Rows[0];
        HiddenField chk = (HiddenField)dr.FindControl("HiddenField1");
        if (chk == null)
        {
            return;
        }

        lblErrMsg.Text = "";

    }



    /// <summary>
    /// Rebuilds txtStr from all checked rows on the page, so toggling one checkbox never leaves the
    /// list out of date.
    /// </summary>
    protected void chkItem_CheckedChanged(object sender, EventArgs e)
    {
        TextBox txtItem;
        string Str = "";
        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            txtItem = ((GridView1.Rows[i].FindControl("txtSno") as TextBox));
            CheckBox chkItem = ((GridView1.Rows[i].FindControl("chkItem") as CheckBox));
            if (chkItem.Checked == true)
            {
                Str = Str + txtItem.Text.ToString() + ",";
            }

        }
        if (Str.Length != 0)
            Str = Str.Left(Str.Length - 1);
        txtStr.Text = Str;

    }
    protected void chkPages_CheckedChanged(object sender, EventArgs e)
    {

        txtStr.Text = "";
        TextBox txtItem;
        CheckBox chkItem;
        string Str = "";
        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            txtItem = ((GridView1.Rows[i].FindControl("txtSno") as TextBox));
            chkItem = (GridView1.Rows[i].FindControl("chkItem") as CheckBox);
            if (chkItem.Checked == true)
            {
                Str = Str + txtItem.Text.ToString() + ",";
            }

        }
        if (Str.Length != 0)
            Str = Str.Left(Str.Length - 1);
        txtStr.Text = Str;


        // The rest only applies when btnDelete is showing.
        if (btnDelete.Visible == false) return;

        if (chkPages.Checked == false)
        {
            btnDelete.Visible = false;
            // Unticking chkPages hides btnDelete and makes chkItem visible again on rows without
            // btnSave.
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                if ((GridView1.Rows[i].FindControl("chkItem") as CheckBox) != null && (GridView1.Rows[i].FindControl("btnSave") as Button) == null)
                {
                    (GridView1.Rows[i].FindControl("chkItem") as CheckBox).Visible = true;
                }
            }
        }
        else
        {
            showChkPages();
        }

        GridViewRow gr;
        // Picks the row whose index equals PageIndex. For example, PageIndex 0 gives row 0, and
        // with hdnEnabled "1" both btnDelete and chkPages become visible.
        gr = GridView1.Rows[GridView1.PageIndex];
        if ((((TextBox)gr.FindControl("txtSearch")) != null))
        {
            HiddenField hdnEnabled = (HiddenField)gr.FindControl("hdnEnabled");
            btnDelete.Visible = gr.RowIndex == 0 && hdnEnabled.Value != "5";
            chkPages.Visible = gr.RowIndex == 0 && hdnEnabled.Value != "5";
        }

    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        GridViewRow gr;
        // Uses the same row lookup as chkPages_CheckedChanged.
        gr = GridView1.Rows[GridView1.PageIndex];
        try
        {
            if ((((TextBox)gr.FindControl("txtSearch")) != null))
            {
                TextBox ActControl = (TextBox)gr.FindControl("txtSearch");
                if (ActControl.Text.Trim() != "")
                {
                }
                else
                {
                    // When that row's txtSearch is blank, the grid steps back one page, for
                    // example from 2 to 1, and prepareGrid(false) runs. A missing row throws, and
                    // the empty catch swallows it.
                    GridView1.PageIndex = GridView1.PageIndex - 1;
                    prepareGrid(false);
                }
            }
        }
        catch (Exception ex)
        {
        }

    }
    #endregion


    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

}
