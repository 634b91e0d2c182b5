/*
 * Runs a page that lists recruitment budget rows and lets the user filter, add, edit and delete
 * them. FillGrid loads the list through VacancyMaster into SqlDataSource1, applies a filter built
 * from cboFields and txtSearch, and binds GridView1. GridView1_RowDataBound fills the search-field
 * list on the first header bind, relabels the headers and hides the id columns. MultiView1
 * switches between the grid (view 0) and the edit form (view 1): Add New clears the form with
 * budget id 0, selecting a row loads that record, and btnSave validates and saves before returning
 * to the grid. Handler exceptions are stored in GlobalFunctions.gException and the user is
 * redirected to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using CyleZa;
using SpineCommon;
using Microsoft.VisualBasic;
public partial class Recr_RecrBudget : System.Web.UI.Page
{
    /// <summary>
    /// Cell positions in GridView1 rows, from the checkbox at 0 to the amount at 8; the handlers
    /// index cells by these positions, and the budget id sits at 2.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cBudgetId = 2;
    private const int cBudgetDate = 3;
    private const int cRemark = 4;
    private const int cDesigId = 5;
    private const int cDesigName = 6;
    private const int cEmpCount = 7;
    private const int cBudgetAmt = 8;
    /// <summary>
    /// A new instance is built in each handler from the provider name held in Session["Provider"].
    /// </summary>
    CyleZa.VacancyMaster objVacancyMaster = null;
    /// <summary>
    /// Filled in btnSave_Click: the separators come from GlobalFunctions.getSplitChar() and the
    /// pieces come from the designation text.
    /// </summary>
    string[] mSeparator = null;
    string[] mSplitDesig = null;


    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // Theme can only be assigned during PreInit, so it is set here and not in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Clearing all message labels on every request keeps an old message from showing again
        // after a postback.
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        lblErrMsg0.Text = string.Empty;
        if (IsPostBack == false)
        {
            //Menu control 
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] + ""), "");

            // A result of 0 ends the first load here, so the grid is never filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;

            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");

            // The page size is set before FillGrid so the first bind already pages correctly.
            GridView1.PageSize = General.GridPageSize;
            FillGrid();
            MultiView1.ActiveViewIndex = 0;
        }
    }

    private void FillGrid()
    {
        try
        {
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // The full list is retrieved first. FilterExpression then narrows the retrieved rows
            // without another query.
            objVacancyMaster.GetEmpRecrBudgetList(ref SqlDataSource1, "");

            DateTime lDate;
            // A filter is applied only when both the search text and a field are set; otherwise
            // every row is shown.
            if ((txtSearch.Text != string.Empty) && (cboFields.SelectedItem.Text != ""))
            {
                if (cboFields.SelectedValue.ToLower() == "budgetdate")
                {
                    if (DateTime.TryParse(txtSearch.Text, out lDate))
                    {
                        // Matches the whole day. For example, 5 March 2024 gives BudgetDate >=
                        // #05-Mar-24# and BudgetDate <= #05-Mar-24 23:59:00 #.
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " >= #" + lDate.ToString("dd-MMM-yy") + "# and " + cboFields.Items[cboFields.SelectedIndex].Value + "  <= #" + lDate.ToString("dd-MMM-yy") + " 23:59:00 #";
                    }
                    else
                    {
                        // Text that does not parse as a date clears the filter instead of raising
                        // an error.
                        SqlDataSource1.FilterExpression = "";
                    }
                }
                else
                {
                    // Prefix match on the field converted to text. For example, field Remark and
                    // text "O'Ne" give like 'O''Ne%'. Doubling the quote keeps the expression
                    // valid.
                    SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                }
            }
            else
            {
                SqlDataSource1.FilterExpression = "";
            }

            GridView1.DataBind();

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false lets the request finish instead of aborting the thread inside the try
            // block.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void HdnDesigId_ValueChanged(object sender, EventArgs e)
    {
        // txtDesigName must end with the designation id, because btnSave_Click takes the id from
        // the last split piece.
        txtDesigName.Text = HdnDesigId.Value;
    }


    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            DateTime lDate;
            int lCount;

            // Checks run in order, and the first failure shows an error and stops the save.
            if (txtDt.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Date can not be blank.", "Error");
                return;
            }

            if (DateTime.TryParse(txtDt.Text, out lDate) == false)
            {
                Message.ShowError_UP(this, "* Date should be dd-MMM-yy format.", "Error");
                return;
            }

            if (txtEmpCount.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Employee Count can not be blank.", "Error");
                return;
            }

            if (int.TryParse(txtEmpCount.Text, out lCount) == false)
            {
                Message.ShowError_UP(this, "* Please enter numbers in Employee Count.", "Error");
                return;
            }

            if (txtDesigName.Text.Trim() == string.Empty)
            {
                Message.ShowError_UP(this, "* Designation can not be blank.", "Error");
                return;
            }

            mSeparator = GlobalFunctions.getSplitChar();
            mSplitDesig = txtDesigName.Text.Split(mSeparator, StringSplitOptions.RemoveEmptyEntries);

            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));

            // Conversion.Val reads the leading number and gives 0 for blank text. A value of "0",
            // set by Add New, marks a new record.
            objVacancyMaster.BudgetId = Convert.ToInt32(Conversion.Val(hdnBudgetId.Value + ""));
            objVacancyMaster.BudgetDate = Convert.ToDateTime(txtDt.Text);
            objVacancyMaster.BudgetRemark = txtRemark.Text;
            // If the text splits into "Clerk" and "7", the last piece gives id 7. If no pieces
            // remain, BudgetDesigId is left unset.
            if (mSplitDesig.Length > 0)
            {
                objVacancyMaster.BudgetDesigId = Convert.ToInt32(Conversion.Val(mSplitDesig[mSplitDesig.Length - 1] + ""));
            }
            
            objVacancyMaster.BudgetEmpCount = Convert.ToInt32(Conversion.Val(txtEmpCount.Text + ""));
            // The amount is not validated. Val turns blank text into 0 and "12.5x" into 12.5.
            objVacancyMaster.BudgetAmt = Conversion.Val(txtAmount.Text + "");
            // On success the grid is rebound and shown. On failure the form stays open with an
            // info message.
            if (objVacancyMaster.SaveEmpRecrBudget() == true)
            {
                FillGrid();
                MultiView1.ActiveViewIndex = 0;
            }
            else
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }


    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // The form values stay in the controls until the next EmptyFill.
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Resets the form to its defaults: count 1, amount 0. hdnBudgetId is not touched, so each
    /// caller sets it.
    /// </summary>
    private void EmptyFill()
    {
        txtDt.Text = string.Empty;
        txtEmpCount.Text = "1";
        txtRemark.Text = string.Empty;
        txtDesigName.Text = string.Empty;
        HdnDesigId.Value = string.Empty;
        txtAmount.Text = "0";
    }




    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            // Add New and Delete are matched on item text, but Filter Data is matched on item
            // value.
            if (e.Item.Text.Trim() == "Add New")
            {
                EmptyFill();
                hdnBudgetId.Value = "0";
                MultiView1.ActiveViewIndex = 1;
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                CheckBox chk = null;
                bool checkselect = false;
                string lMessage = string.Empty;
                objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
                // Only rows on the current grid page are checked. The budget id is read from the
                // hidden cell 2.
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk != null)
                    {
                        if (chk.Checked == true)
                        {
                            checkselect = true;
                            // The loop stops at the first failed delete, and rows deleted before
                            // it stay deleted.
                            if (objVacancyMaster.DeleteEmpRecrBudget(Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[2].Text + "")), ref lMessage) == false)
                            {
                                break;
                            }
                        }
                    }
                }
                if (checkselect == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                    return;
                }
                // The message that comes back through ref decides whether an error is shown or the
                // grid is rebound.
                if (lMessage != string.Empty)
                {
                    Message.ShowError_UP(this, lMessage, "Error");
                }
                else
                {
                    FillGrid();
                }
            }
            else if (e.Item.Value.Trim() == "Filter Data")
            {
                // The menu item is found by position 2, and its text includes a leading space.
                // Toggling the text switches between showing and hiding the filter panel.
                if (Menu1.Items[2].Text == " Filter Data")
                {
                    MultiView2.ActiveViewIndex = 0;
                    Menu1.Items[2].Text = " Hide Filter";
                }
                else if (Menu1.Items[2].Text == " Hide Filter")
                {
                    // Hiding the filter clears the search and rebinds to show every row. Index -1
                    // hides every view of MultiView2.
                    txtSearch.Text = "";
                    FillGrid();
                    Menu1.Items[2].Text = " Filter Data";
                    MultiView2.ActiveViewIndex = -1;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Changing the field clears the search text, rebinds, and sorts by the chosen column.
        txtSearch.Text = string.Empty;
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        FillGrid();
    }
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The list is filled only once. Its values are column names used by FillGrid, and
                // "BudgetDate" gets the date-range filter.
                if (cboFields.Items.Count == 0)
                {
                    cboFields.Items.Add(new ListItem("", ""));
                    cboFields.Items.Add(new ListItem("Date", "BudgetDate"));
                    cboFields.Items.Add(new ListItem("Remark", "Remark"));
                    cboFields.Items.Add(new ListItem("Designation", "DesigName"));
                    cboFields.Items.Add(new ListItem("Employee Count", "EmpCount"));
                }
                e.Row.Cells[3].Text = "Date";
                e.Row.Cells[6].Text = "Designation";
                e.Row.Cells[7].Text = "Employee Count";
                
                e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[3].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[4].Width = new Unit(300, UnitType.Pixel);
                e.Row.Cells[4].Text = "Remark";
                e.Row.Cells[6].Width = new Unit(200, UnitType.Pixel);
                e.Row.Cells[7].Width = new Unit(100, UnitType.Pixel);
                e.Row.Cells[7].Style.Add("text-align", "right");
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Empty cells hold &nbsp;, so the text is decoded before the blank check. Date
                // cells use the same FormatDate code 6 as the edit form.
                if (Server.HtmlDecode(e.Row.Cells[3].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[3].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[3].Text).Trim(), 6);
                }
                e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;

            }

            if ((e.Row.RowType == DataControlRowType.Header) || (e.Row.RowType == DataControlRowType.DataRow))
            {
                // The id and amount columns are hidden in both header and data rows, so the
                // columns stay aligned.
                e.Row.Cells[2].Visible = false;
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[8].Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after binding, so an empty result, including one caused by a filter, shows the
        // message.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No record found.";
        }
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            EmptyFill();
            objVacancyMaster = new VacancyMaster(Convert.ToString(Session["Provider"]));
            // The record is loaded by the id in hidden cell 2 and copied into the form.
            objVacancyMaster.GetEmpRecrBudgetRecord(Convert.ToInt32(Conversion.Val(GridView1.SelectedRow.Cells[2].Text + "")));
            hdnBudgetId.Value = Convert.ToString(objVacancyMaster.BudgetId);
            txtDt.Text = GlobalFunctions.FormatDate(objVacancyMaster.BudgetDate, 6);
            txtEmpCount.Text = Convert.ToString(objVacancyMaster.BudgetEmpCount);
            txtRemark.Text = Convert.ToString(objVacancyMaster.BudgetRemark + "");
            // Writes the designation as name, "-", id, so that saving can take the id from the
            // last piece.
            txtDesigName.Text = Convert.ToString(objVacancyMaster.BudgetDesigName + "-" + objVacancyMaster.BudgetDesigId );
            // Clears the selection so no row is highlighted when the grid is shown again.
            GridView1.SelectedIndex = -1;
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
}
