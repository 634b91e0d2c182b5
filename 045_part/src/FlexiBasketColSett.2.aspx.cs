/*
 * Shows and edits the flexi basket settings of each reimbursement column for one grade: monthly
 * minimum, monthly maximum, a comma-separated list of select amounts and a flexi flag. The grid is
 * filled by SqlDataSource1, whose query is filtered by the district code in session and the grade
 * chosen in drpGrade, so those two select parameters are set again before each bind. On save,
 * every grid row is checked with ValidateLimits and then gathered into a DataTable that goes to
 * ClaimBAL.SaveFlexiBasketColSetting. After a save or a reset the grid is rebound and its
 * checkboxes are set again from a hidden field in each row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

/// <summary>
/// Class for Flexi Basket Column Setting.
/// </summary>
public partial class Reim_FlexiBasketColSett : Eclaim_Application
{
    #region CONSTANTS
    /// <summary>
    /// Col index for name.
    /// </summary>
    const int colName = 1;

    /// <summary>
    /// Col index for monthly min.
    /// </summary>
    const int colMonthlyMin = 2;

    /// <summary>
    /// Col index for monthly max.
    /// </summary>
    const int colMonthlyMax = 3;

    /// <summary>
    /// Col index for monthly select amt.
    /// </summary>
    const int colMonthlySelAmt = 4;

    /// <summary>
    /// Col index for template Flexi Basket CheckBox.
    /// </summary>
    const int colFlexiBasketChk = 5;
    #endregion

    /// <summary>
    /// Checks the monthly limits of one column row; returns an error message or null.
    /// </summary>
    private static string ValidateLimits(string minText, string maxText, string selAmtText)
    {
        // The checks run in a fixed order and the first failure's message is returned, so a row
        // with bad min/max text reports only that problem.
        float min, max;
        if (!float.TryParse(minText, out min) || !float.TryParse(maxText, out max))
            return "* Please Enter Numeric Values.";

        // A null select amount is treated as empty, so the character loop and Trim below do not
        // throw.
        string selAmt = selAmtText ?? string.Empty;
        foreach (char c in selAmt)
        {
            // Only digits and commas pass here, so "100,200" is accepted but "100.5", "-5" or
            // "100, 200" (with a space) are rejected, even though min and max themselves may be
            // decimal or negative.
            if (!(c >= '0' && c <= '9') && c != ',')
                return "* Please Enter Comma seperated Numeric Values in Monthly Select Amount.";
        }

        // With min 500 and max 100 this fails before any select amount is examined.
        if (min > max)
            return "* Monthly Minimum Amount should not be greater than Monthly Maximum Amount.";

        // An empty select amount is allowed and skips the range checks.
        if (selAmt.Trim() != string.Empty)
        {
            foreach (string part in selAmt.Split(','))
            {
                // Empty pieces from repeated or trailing commas, as in "100,,200,", are skipped
                // rather than rejected.
                if (part.Length == 0) continue;
                float amt;
                // Bounds are inclusive: with min 100 and max 500, "100,300,500" passes, while
                // "100,0" fails on the zero and "600" fails on the range.
                if (!float.TryParse(part, out amt) || amt == 0 || amt < min || amt > max)
                    return "* Monthly Select Amount Value should be between Monthly Minimum Amount and Monthly Maximum Amount or Monthly Select Amount Value can not Zero.";
            }
        }

        // Null means the row is valid.
        return null;
    }

    #region REGION EVENT
    /// <summary>
    ///  Page Load
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
	protected void Page_Load(object sender, EventArgs e)
	{
        // The grade list is filled only on the first request; on postbacks it keeps its items and
        // selection.
        if (!IsPostBack)
        {
            DataTable _dtGrade = null;
            DataRow _dr = null;

            // The dropdown is bound only when this call returns false; otherwise it stays empty.
            if (!CommonFunctions.PopulateDrpGrade(SpineCommon.Enumuration.DrpList.BindWithFramed, out _dtGrade))
            {
                drpGrade.DataSource = _dtGrade;
                // A placeholder row with code -1 is inserted at index 0, so it is the default
                // selection before the user picks a grade.
                _dr = _dtGrade.NewRow();
                _dr["Reim_Grade_trn_Code"] = -1;
                _dr["Reim_Grade_trn_Name"] = "--SELECT--";
                _dtGrade.Rows.InsertAt(_dr, 0);
                drpGrade.DataValueField = "Reim_Grade_trn_Code";
                drpGrade.DataTextField = "Reim_Grade_trn_Name";
                drpGrade.DataBind();
            }
        }

        // The IsFlexi expression yields 1 only when a Reim_Column_Det_TRN row with IsFlexi = 1
        // exists for the same district, column and grade; when there is no such row the subquery
        // gives NULL and the result is 0.
        SqlDataSource1.SelectCommand = " SELECT A.Reim_FlexiSett_Col_Code, D.col_code, D.col_name, A.MonthlyMin, A.MonthlyMax, A.MonthlySelAmt, "
                                      + " Case When  (SELECT IsFlexi From [DBO].Reim_Column_Det_TRN [B] WHERE [B].District_Code = A.District_Code AND [A].Reim_FlexiSett_Col_Code = [B].Reim_FlexiSett_Col_Code AND [B].Reim_Grade_trn_Code = [A].Reim_Grade_trn_Code AND [B].IsFlexi = 1) = 1 THEN 1  ELSE 0 END AS IsFlexi "
                                      + " FROM Reim_FlexiBasket_ColSett A, reim_col_mst D "
                                      + " WHERE A.District_Code = @District_Code AND D.district_code = A.District_Code AND Reim_Grade_trn_Code= @Reim_Grade_trn_Code "
                                      + " AND D.col_code = A.reim_flexisett_col_code ";
        // Clearing first keeps parameters from being added twice on each request.
        // Session["District_Code"] must be set, or ToString throws.
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("@District_Code", Session["District_Code"].ToString().Trim());
        SqlDataSource1.SelectParameters.Add("@Reim_Grade_trn_Code", drpGrade.SelectedValue);

        // Binding only on the first load leaves postbacks to the event handlers, which bind after
        // resetting the parameters.
        if (!IsPostBack) GridView1.DataBind();
    }

    /// <summary>
    ///  Handles the RowDataBound event of the GridView1 control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The constant column indexes must match the column order in the grid markup; column 0
            // is left unstyled and the five widths add up to 100%.
            e.Row.Cells[colName].Width = Unit.Percentage(20);
            e.Row.Cells[colMonthlyMin].Width = Unit.Percentage(15);
            e.Row.Cells[colMonthlyMax].Width = Unit.Percentage(15);
            e.Row.Cells[colMonthlySelAmt].Width = Unit.Percentage(45);
            e.Row.Cells[colFlexiBasketChk].Width = Unit.Percentage(5);
            e.Row.Cells[colFlexiBasketChk].CssClass = "chkSelectChild";
        }
    }

    /// <summary>
    ///  Handles the DataBound event of the GridView1 control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        // The header is moved into a table head section only when data rows exist, since the
        // header row may be absent for an empty grid.
        if (GridView1.Rows.Count > 0) GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;

    }

    /// <summary>
    ///  Handles the SelectedIndexChanged event of the drpGrade control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
    protected void drpGrade_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Without resetting the grade parameter the grid would still show the previously chosen
        // grade.
        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("@District_Code", Session["District_Code"].ToString().Trim());
        SqlDataSource1.SelectParameters.Add("@Reim_Grade_trn_Code", drpGrade.SelectedValue);
        GridView1.DataBind();
    }

    /// <summary>
    ///  Handles the Click event of the btnSave control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;
        DataTable dtCurrent = null;
        DataRow dr = null;
        string GradeCode, Colname;

        // The column names match the fields of the grid's query, and MonthlyMin and MonthlyMax are
        // typed as float, so the validated text is converted when it is assigned below.
        dtCurrent = new DataTable();
        dtCurrent.Columns.Add("Reim_Grade_trn_Code", typeof(string));
        dtCurrent.Columns.Add("Reim_FlexiSett_Col_Code", typeof(string));
        dtCurrent.Columns.Add("MonthlyMin", typeof(float));
        dtCurrent.Columns.Add("MonthlyMax", typeof(float));
        dtCurrent.Columns.Add("MonthlySelAmt", typeof(string));
        dtCurrent.Columns.Add("IsFlexi", typeof(bool));

        GradeCode = drpGrade.SelectedValue;

        // One invalid row stops the whole save before the business call, so no row is saved and
        // the encoded message of the first failing row is shown.
        foreach (GridViewRow gvr in GridView1.Rows)
        {
            HiddenField _Colcode = (HiddenField)gvr.FindControl("hdnCode");
            Colname = _Colcode.Value;
            TextBox _txtMonthlyMin = (TextBox)gvr.FindControl("txtMonthlyMin");
            TextBox _txtMonthlyMax = (TextBox)gvr.FindControl("txtMonthlyMax");
            TextBox _txtMonthlySelAmt = (TextBox)gvr.FindControl("txtMonthlySelAmt");
            CheckBox _chkIsFlexi = (CheckBox)gvr.FindControl("chkIsFlexi");

            string _errMsg = ValidateLimits(_txtMonthlyMin.Text, _txtMonthlyMax.Text, _txtMonthlySelAmt.Text);
            if (_errMsg != null)
            {
                lblErrMsg.Text = HttpUtility.HtmlEncode(_errMsg);
                return;
            }

            dr = dtCurrent.NewRow();

            dr["Reim_Grade_trn_Code"] = GradeCode;
            dr["Reim_FlexiSett_Col_Code"] = Colname;
            // Text is stored into a float column; this relies on ValidateLimits having already
            // parsed it as a float.
            dr["MonthlyMin"] = _txtMonthlyMin.Text;
            dr["MonthlyMax"] = _txtMonthlyMax.Text;
            dr["MonthlySelAmt"] = _txtMonthlySelAmt.Text;
            dr["IsFlexi"] = _chkIsFlexi.Checked;

            dtCurrent.Rows.Add(dr);
        }
        ClaimBAL _objBAL = new ClaimBAL();
        // Success is recorded only in Session["VMsg"]; when the call returns false, nothing is
        // shown and the grid is not refreshed.
        if (_objBAL.SaveFlexiBasketColSetting(dtCurrent, Session["District_Code"].ToString()))
        {
            Session["VMsg"] = "Save information successfully.";
            SqlDataSource1.SelectParameters.Clear();
            SqlDataSource1.SelectParameters.Add("@District_Code", Session["District_Code"].ToString().Trim());
            SqlDataSource1.SelectParameters.Add("@Reim_Grade_trn_Code", drpGrade.SelectedValue);

            // Rebinding shows the stored values in place of the posted ones.
            GridView1.DataBind();

            // The checkboxes are set from the hidden flag, which compares case-insensitively to
            // "true"; this loop only ever checks boxes and never clears them.
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                HiddenField _hdnIsFlexi = (HiddenField)gvr.FindControl("hdnIsFlexi");
                CheckBox _chkIsFlexi = (CheckBox)gvr.FindControl("chkIsFlexi");

                if (_hdnIsFlexi.Value.ToLower() == "true")
                {
                    _chkIsFlexi.Checked = true;
                }
            }
            // This restores the same query text that Page_Load sets, after the grid has already
            // been bound.
            SqlDataSource1.SelectCommand = " SELECT A.Reim_FlexiSett_Col_Code, D.col_code, D.col_name, A.MonthlyMin, A.MonthlyMax, A.MonthlySelAmt, "
                                      + " Case When  (SELECT IsFlexi From [DBO].Reim_Column_Det_TRN [B] WHERE [B].District_Code = A.District_Code AND [A].Reim_FlexiSett_Col_Code = [B].Reim_FlexiSett_Col_Code AND [B].Reim_Grade_trn_Code = [A].Reim_Grade_trn_Code AND [B].IsFlexi = 1) = 1 THEN 1  ELSE 0 END AS IsFlexi "
                                      + " FROM Reim_FlexiBasket_ColSett A, reim_col_mst D "
                                      + " WHERE A.District_Code = @District_Code AND D.district_code = A.District_Code AND Reim_Grade_trn_Code= @Reim_Grade_trn_Code "
                                      + " AND D.col_code = A.reim_flexisett_col_code ";

        }
    }

    /// <summary>
    ///  Handles the Click event of the btnReset control.
    /// </summary>
    /// <param name="sender">Sender.</param>
    /// <param name="e">Event args.</param>
    protected void btnReset_Click(object sender, EventArgs e)
    {
        // Reset discards unsaved edits by rebinding the grid from the database for the current
        // grade.
        lblErrMsg.Text = string.Empty;
        lblMsg.Text = string.Empty;

        SqlDataSource1.SelectParameters.Clear();
        SqlDataSource1.SelectParameters.Add("@District_Code", Session["District_Code"].ToString().Trim());
        SqlDataSource1.SelectParameters.Add("@Reim_Grade_trn_Code", drpGrade.SelectedValue);

        // Here the query and parameters are both set before DataBind, so the rebind uses the
        // current grade.
        SqlDataSource1.SelectCommand = " SELECT A.Reim_FlexiSett_Col_Code, D.col_code, D.col_name, A.MonthlyMin, A.MonthlyMax, A.MonthlySelAmt, " +
                                      " Case When  (SELECT IsFlexi From [DBO].Reim_Column_Det_TRN [B] WHERE [B].District_Code = A.District_Code AND [A].Reim_FlexiSett_Col_Code = [B].Reim_FlexiSett_Col_Code AND [B].Reim_Grade_trn_Code = [A].Reim_Grade_trn_Code AND [B].IsFlexi = 1) = 1 THEN 1  ELSE 0 END AS IsFlexi" +
                                      " FROM Reim_FlexiBasket_ColSett A, reim_col_mst D " +
                                      " WHERE A.District_Code = @District_Code AND D.district_code = A.District_Code AND Reim_Grade_trn_Code= @Reim_Grade_trn_Code " +
                                      " AND D.col_code = A.reim_flexisett_col_code ";

        GridView1.DataBind();
        // The checkboxes are set from the hidden flag just as after a save.
        foreach (GridViewRow gvr in GridView1.Rows)
        {
            HiddenField _hdnIsFlexi = (HiddenField)gvr.FindControl("hdnIsFlexi");
            CheckBox _chkIsFlexi = (CheckBox)gvr.FindControl("chkIsFlexi");

            if (_hdnIsFlexi.Value.ToLower() == "true")
            {
                _chkIsFlexi.Checked = true;
            }
        }
    }
    #endregion
}
