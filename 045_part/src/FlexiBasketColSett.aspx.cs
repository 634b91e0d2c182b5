/*
 * Lets a user pick a grade from a drop-down and edit, per column, a monthly minimum, a monthly
 * maximum, a comma-separated list of selectable amounts and a flexi flag in a grid. FillDropdown
 * loads the grades, and FillGrid has FlexiBasket configure SqlDataSource1 for the chosen grade and
 * rebinds GridView1. The grid's RowDataBound and DataBound handlers then normalise the values and
 * show or hide the Save and Reset buttons. On save, ValidateData checks every row before each row
 * is written through FlexiBasket, and the grid is reloaded on success.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RenlaFen;
using SpineCommon;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

public partial class Reim_FlexiBasketColSett : System.Web.UI.Page
{
    /// <summary>
    /// Shared by the methods below, but each method assigns a new FlexiBasket built from the
    /// Session "Provider" value before using it.
    /// </summary>
    FlexiBasket objFlexiBasket = null;
    DataTable dt = null;

    /// <summary>
    /// Index of the grid cell holding the column code, which is read from each row when saving.
    /// </summary>
    private const int cCol_code = 0;
    private const int cCol_name = 1;
    private const int cMonthlyMin = 2;
    private const int cMonthlyMax = 3;
    private const int cMonthlySelAmt = 4;
    private const int cIsFlexi = 5;

    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both labels are cleared on every request, postbacks included, so a message never carries
        // over from the previous round trip.
        lblErrMsg.Text = "";
        lblMsg.Text = "";

        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 stops the first load before the drop-down and grid are filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }

            General.GetCurrentEmp();

            General.ValidateRoleEmp("3,6");

            FillDropdown();
            FillGrid();
        }
    }

    #region Page Events
    private void FillDropdown()
    {
        try
        {
            // Clearing first keeps grades from being appended a second time if this is called
            // again.
            drpGrade.Items.Clear();

            objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
            dt = objFlexiBasket.GetColumnMasterGrade();
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    drpGrade.DataSource = dt;
                    drpGrade.DataTextField = "GR_CODE";
                    drpGrade.DataValueField = "GR_CODE";
                    drpGrade.DataBind();
                    // The placeholder is inserted only when grades exist, so on a first load
                    // SelectedValue is "select" and FillGrid shows an empty grid. With no grades
                    // the list stays empty, SelectedValue is "", and FillGrid takes the loading
                    // branch with an empty grade.
                    drpGrade.Items.Insert(0, new ListItem(" -------------- Select  -----------", "select"));
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Any failure is stored in GlobalFunctions.gException and the user is sent to the
            // error page instead of seeing a partly filled page.
            Response.Redirect("~/ErrorPage.aspx");
        }
    } 

    private void FillGrid()
    {
        try
        {
            if (drpGrade.SelectedValue != "select")
            {
                objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));
                // SqlDataSource1 is passed by ref for FlexiBasket to set up for the selected
                // grade. DataBind then fires RowDataBound for each row and DataBound once.
                objFlexiBasket.FillFlexiBasketColSetting(drpGrade.SelectedValue, ref SqlDataSource1);
                GridView1.DataBind();

                btnSave.Visible = true;
                btnReset.Visible = true;
            }
            else
            {
                // Dropping the data source and rebinding empties the grid. DataBound then sees
                // zero rows with "select" chosen, so no "No details" message appears.
                GridView1.DataSource = null;
                GridView1.DataBind();
                btnSave.Visible = false;
                btnReset.Visible = false;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    private bool ValidateData()
    {
        try
        {
            bool returnValue = true;

            TextBox grdtxtMonthlyMin;
            TextBox grdtxtMonthlyMax;
            TextBox grdtxtMonthlySelAmt;

            string[] commaVal = new string[] { "," };
            string[] spltVal = null;

            for (int iCount = 0; iCount < GridView1.Rows.Count; iCount++)
            {
                grdtxtMonthlyMin = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlyMin");
                grdtxtMonthlyMax = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlyMax");
                grdtxtMonthlySelAmt = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlySelAmt");

                // Borders are reset on every row so that red marks from an earlier failed save
                // disappear once a value is corrected.
                grdtxtMonthlyMin.BorderColor = System.Drawing.Color.Empty;
                grdtxtMonthlyMax.BorderColor = System.Drawing.Color.Empty;
                grdtxtMonthlySelAmt.BorderColor = System.Drawing.Color.Empty;

                if (grdtxtMonthlyMin.Text != "")
                {
                    // A decimal point is rejected, so "12.5" fails while "12" passes.
                    if (grdtxtMonthlyMin.Text.Contains("."))
                    {
                        Message.ShowError_UP(this, "* Please Enter Numeric Values.", "Error");
                        grdtxtMonthlyMin.BorderColor = System.Drawing.Color.Red;
                        returnValue = false;
                        break;
                    }
                }

                if (grdtxtMonthlyMax.Text != "")
                {
                    if (grdtxtMonthlyMax.Text.Contains("."))
                    {
                        Message.ShowError_UP(this, "* Please Enter Numeric Values.", "Error");
                        grdtxtMonthlyMax.BorderColor = System.Drawing.Color.Red;
                        returnValue = false;
                        break;
                    }
                }

                if (grdtxtMonthlySelAmt.Text != "")
                {
                    if (!(Regex.IsMatch(grdtxtMonthlySelAmt.Text, "^[0-9,]")))
                    {
                        Message.ShowError_UP(this, "* Please Enter Numeric Values.", "Error");
                        grdtxtMonthlySelAmt.BorderColor = System.Drawing.Color.Red;
                        returnValue = false;
                        break;
                    }
                }

                // Conversion.Val reads the leading number and gives 0 for an empty box. So min
                // "500" with an empty max compares 500 > 0 and fails.
                if (Conversion.Val(grdtxtMonthlyMin.Text) > Conversion.Val(grdtxtMonthlyMax.Text))
                {
                    Message.ShowError_UP(this, "* Monthly Minimum Amount should not be greater than Monthly Maximum Amount Value.", "Error");
                    grdtxtMonthlyMin.BorderColor = System.Drawing.Color.Red;
                    grdtxtMonthlyMax.BorderColor = System.Drawing.Color.Red;
                    returnValue = false;
                    break;
                }

                if (grdtxtMonthlySelAmt.Text.Trim() != string.Empty)
                {
                    spltVal = null;
                    spltVal = grdtxtMonthlySelAmt.Text.Trim().Split(commaVal, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < spltVal.Length; i++)
                    {
                        if (!(Conversion.Val(grdtxtMonthlyMin.Text) == 00 && Conversion.Val(grdtxtMonthlyMax.Text) == 00))
                        {
                            // Each list entry must lie in [min, max], though an entry of 0 passes
                            // the upper bound. With min 100 and max 500, "200,600" fails on 600
                            // and "50" fails on being below 100.
                            if (Conversion.Val(spltVal[i]) < Conversion.Val(grdtxtMonthlyMin.Text) || (Conversion.Val(spltVal[i]) > Conversion.Val(grdtxtMonthlyMax.Text) && Conversion.Val(spltVal[i]) != 00))
                            {
                                Message.ShowError_UP(this, "* Monthly Select Amount should be between Monthly Minimum Amount and Monthly Maximum Amount .", "Error");
                                grdtxtMonthlySelAmt.BorderColor = System.Drawing.Color.Red;
                                returnValue = false;
                                // This break leaves only the entry loop: the row loop goes on
                                // checking later rows, and returnValue stays false.
                                break;
                            }
                        }
                        else
                        {
                            if (Conversion.Val(spltVal[i]) != 00 || Conversion.Val(spltVal[i]) == 00)
                            {
                                Message.ShowError_UP(this, "* Monthly Select Amount Value should be between Monthly Minimum Amount and Monthly Maximum Amount or Monthly Select Amount Value can not Zero.", "Error");
                                grdtxtMonthlySelAmt.BorderColor = System.Drawing.Color.Red;
                                returnValue = false;
                                break;
                            }
                        }
                    }
                }
            }
            return returnValue;
        }
        catch (Exception)
        {
            // An exception during validation blocks the save without showing a message.
            return false;
        }
    }
    #endregion

    #region Grid Events

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Text = "Grade";
                // Column 0 holds the code and is hidden in both the header and the data rows, yet
                // its cell is still read when saving.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[1].Text = "Column Name";
                e.Row.Cells[2].Text = "Monthly Minimum Amount";
                e.Row.Cells[3].Text = "Monthly Maximum Amount";
                e.Row.Cells[4].Text = "Monthly Select Amount";
                e.Row.Cells[5].Width = new Unit(10, UnitType.Percentage);

                e.Row.Cells[2].CssClass = "thRight";
                e.Row.Cells[3].CssClass = "thRight";
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[0].Visible = false;

                TextBox grdtxtMonthlyMin;
                TextBox grdtxtMonthlyMax;
                TextBox grdtxtMonthlySelAmt;

                // All three text boxes, the hidden field and the check box are found through cell
                // 5.
                grdtxtMonthlyMin = (TextBox)e.Row.Cells[5].FindControl("txtMonthlyMin");
                grdtxtMonthlyMax = (TextBox)e.Row.Cells[5].FindControl("txtMonthlyMax");
                grdtxtMonthlySelAmt = (TextBox)e.Row.Cells[5].FindControl("txtMonthlySelAmt");

                e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
                // Anything that does not round to a positive whole number is shown as "0". So "",
                // "-5" and "0.4" become "0", while "0.6" rounds to 1 and keeps its text.
                grdtxtMonthlyMin.Text = Convert.ToInt32(Conversion.Val(grdtxtMonthlyMin.Text)) > 0 ? grdtxtMonthlyMin.Text : "0";
                grdtxtMonthlyMax.Text = Convert.ToInt32(Conversion.Val(grdtxtMonthlyMax.Text)) > 0 ? grdtxtMonthlyMax.Text : "0";

                HiddenField hdnIsFlexi;
                CheckBox chkIsFlexi;

                hdnIsFlexi = (HiddenField)e.Row.Cells[5].FindControl("hdnIsFlexi");
                chkIsFlexi = (CheckBox)e.Row.Cells[5].FindControl("chkIsFlexi");

                // The stored flexi flag is carried in a hidden field, and the check box is ticked
                // only when it evaluates to 1.
                if (Conversion.Val(hdnIsFlexi.Value) == 1)
                {
                    chkIsFlexi.Checked = true;
                }
                else
                {
                    chkIsFlexi.Checked = false;
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Zero rows with a real grade selected means the grade has no column settings, so the
        // buttons are hidden along with the info message.
        if (GridView1.Rows.Count == 0)
        {
            if (drpGrade.SelectedValue != "select")
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                btnSave.Visible = false;
                btnReset.Visible = false;
            }
        }
        else
        {
            lblMsg.Text = string.Empty;
            btnSave.Visible = true;
            btnReset.Visible = true;
        }
    }
    #endregion

    #region Control Events
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is written unless every row passes validation.
            if (ValidateData())
            {
                bool Result = true;
                string flag = string.Empty;
                objFlexiBasket = new FlexiBasket(Convert.ToString(Session["Provider"]));

                for (int iCount = 0; iCount < GridView1.Rows.Count; iCount++)
                {

                    TextBox grdtxtMonthlyMin;
                    TextBox grdtxtMonthlyMax;
                    TextBox grdtxtMonthlySelAmt;
                    CheckBox chkIsFlexi;

                    grdtxtMonthlyMin = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlyMin");
                    grdtxtMonthlyMax = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlyMax");
                    grdtxtMonthlySelAmt = (TextBox)GridView1.Rows[iCount].FindControl("txtMonthlySelAmt");
                    chkIsFlexi = (CheckBox)GridView1.Rows[iCount].FindControl("chkIsFlexi");

                    // Blank min and max are written back into the boxes as "0" before they are
                    // sent to the save call.
                    if (grdtxtMonthlyMin.Text == "")
                        grdtxtMonthlyMin.Text = "0";

                    if (grdtxtMonthlyMax.Text == "")
                        grdtxtMonthlyMax.Text = "0";

                    // Arguments go as code, grade, then max before min. Leading and trailing
                    // commas are trimmed from the amount list, so ",100,200," is sent as
                    // "100,200". The flexi flag is sent as byte 1 or 0.
                    if (!objFlexiBasket.SaveFlexiBasketColSetting(GridView1.Rows[iCount].Cells[cCol_code].Text.ToString(),
                        drpGrade.SelectedValue,

                        Conversion.Val(grdtxtMonthlyMax.Text), Conversion.Val(grdtxtMonthlyMin.Text),
                        Convert.ToString(grdtxtMonthlySelAmt.Text.Trim(',')),
                        Convert.ToByte(flag = (chkIsFlexi.Checked == true ? "1" : "0")))
                        )
                    {
                        // The loop stops at the first row the save rejects, and rows before it
                        // have already been passed to the save call.
                        Result = false;
                        break;
                    }
                }

                if (Result)
                {
                    // After a full save the grid is reloaded from storage, so it shows the stored
                    // values rather than the posted ones.
                    FillGrid();
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "Record not saved or modified", "Error");
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Rebinding from storage throws away any unsaved edits in the grid.
        FillGrid();
    }
    protected void drpGrade_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Choosing another grade reloads the grid. Choosing the placeholder empties it and hides
        // the buttons.
        FillGrid();
    }
    #endregion
}
