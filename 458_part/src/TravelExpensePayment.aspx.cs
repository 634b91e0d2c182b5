/*
 * Code-behind for a web page where travel expense payments are recorded and published for
 * employees. Hidden fields filled by client-side pickers raise the Hdn*_ValueChanged handlers,
 * which copy each list into a label and rebuild a SQL filter fragment through GetFilterCondition.
 * btnView_Click adds that fragment to the ExtraGroupFilter condition and the date, claim-type and
 * payment-type inputs, loads SqlDataSource1 and swaps the filter panel for GridView1. In the grid,
 * cheque date, cheque number and narration can be edited per row, filled in bulk by btnFill_Click,
 * saved by btnSave_Click and published by btnPublish_Click. btnPublish_Click runs the save first,
 * and each bind greys out rows whose voucher is already published.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Microsoft.VisualBasic;

public partial class Expense_TravelExpensePayment : System.Web.UI.Page
{
    #region Variable declaration
    /// <summary>
    /// Built again inside each handler that needs it from the "Provider" session value; the page
    /// object lives for one request only, so nothing here carries over between postbacks.
    /// </summary>
    RenlaFen.ExpenseEntry objExpenseEntry = null;
    /// <summary>
    /// Cell indexes into GridView1 rows. cChkTemp and cEmpTCode share index 1; cChequeDt, cChequeNo
    /// and cNarration (6 to 8) are the same cells that GridView1_RowDataBound hides by literal
    /// index, and cEmpCode (12) is hidden as well but is still read on publish.
    /// </summary>
    const int cChkTemp = 1;
    const int cEmpTCode = 1;
    const int cEmpName = 2;
    const int cVouchNo = 3;
    const int cApprAmt = 4;
    const int cApprDate = 5;
    const int cChequeDt = 6;
    const int cChequeNo = 7;
    const int cNarration = 8;
    const int cChequeDtTempl = 9;
    const int cChequeNoTempl = 10;
    const int cNarrationTempl = 11;
    const int cEmpCode = 12;
    #endregion

    #region [Page Load & Pre init]
    /// <summary>
    /// Clears every message label on each request. On the first request only, it sets the title,
    /// checks access and roles, and fills the defaults that btnClear_Click later restores.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblInfoMsg.Text = "";
            lblErrMsg.Text = "";
            lblErrMsg.Attributes.Remove("class");
            lblSaveErrmsg.Text = "";
            lblSaveMsg.Text = "";

            if (IsPostBack == false)
            {
                lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.GetCurrentEmp();

                // A result of 0 skips the rest of the first-load setup, so the grid size, "hr"
                // mode, claim list and employee status stay unset.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                {
                    return;
                }

                General.ValidateRoleEmp("3,7");

                GridView1.PageSize = General.GridPageSize;
                // "hr" makes GetFilterCondition append the session-held AllowALL and RestrictALL
                // conditions.
                hdnCall.Value = "hr";

                drpClaimType.Items.Clear();
                // The blank entry lets the claim type go unfiltered; btnClear_Click selects it
                // again by its empty value.
                drpClaimType.Items.Add(new ListItem("", ""));
                drpClaimType.Items.Add(new ListItem("Claimable", "0"));
                drpClaimType.Items.Add(new ListItem("Non Claimable", "1"));

                rdoEmp.Items[1].Selected = true;
                // Keeps hdnEmpStatus matched to the radio list; btnView_Click sends hdnEmpStatus,
                // not the radio list, to the query.
                hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            // Passes false to Redirect so the response is not ended here, unlike
            // ReturnToErrorPage.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET accepts a theme change only during PreInit or earlier, so this cannot move to
        // Page_Load.
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Filter Condition & Built Filter Condition
    /// <summary>
    /// Gets the filter condition.
    /// </summary>
    /// <returns></returns>
    string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        // Each selected list becomes a fragment that starts with " and ", so the result can follow
        // an existing WHERE clause. Grade, branch and department codes are quoted by
        // BuiltSqlString; division, group, category, unit and employee codes go through
        // BuiltNumericSqlString. Example: lGrade "G1,G2" gives " and empinfo.gr_code in
        // ('G1','G2')". With nothing selected and no session conditions the result is "".
        try
        {
            StringBuilder sbFilterExpression = new StringBuilder();

            if (lGrade.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }

            if (lBranch.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }

            if (lDept.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }

            if (lDivision.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.divisionid in (" + BuiltNumericSqlString(lDivision.Text) + ")");
            }

            if (lGroup.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.Groupid in (" + BuiltNumericSqlString(lGroup.Text) + ")");
            }

            if (lCategory.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.Categoryid in (" + BuiltNumericSqlString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                sbFilterExpression.Append(" and empinfo.Unitid in (" + BuiltNumericSqlString(lUnit.Text) + ")");
            }

            // The employee list is added only when the caller asks; the group handlers and
            // rdoEmp_SelectedIndexChanged leave it out, and btnView_Click and HdnEmp_ValueChanged
            // put it in.
            if (isIncludeEmpFilter == true)
            {
                if (lEmp.Text != "")
                {
                    sbFilterExpression.Append(" and empinfo.emp_code in (" + BuiltNumericSqlString(lEmp.Text) + ")");
                }
            }
            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session values must be present; if either is missing, neither is appended.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    sbFilterExpression.Append(" AND ");
                    sbFilterExpression.Append(Convert.ToString(Session["AllowALL"]));
                    sbFilterExpression.Append(" AND ");
                    sbFilterExpression.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return sbFilterExpression.ToString();
        }
        catch (Exception ex)
        {
            // The redirect ends the response, so the "" after it is reached only if the redirect
            // returns.
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Built Sql String
    /// </summary>
    /// <param name="mStr"></param>
    /// <returns></returns>
    private string BuiltSqlString(string mStr)
    {

        // Wraps each non-empty comma-separated entry in single quotes and doubles any quote inside
        // it. Example: "A,O'N" builds "'A','O''N'," and the final Substring drops the trailing
        // comma to give "'A','O''N'".
        try
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
            {
                sb.Append("'" + s.Replace("'", "''") + "',");
            }
            if (sb.ToString() != "")
            {
                if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            // Callers pass only non-empty text; input with no entries leaves the builder empty,
            // this Substring throws, and the catch sends the user to the error page.
            string str = sb.ToString().Substring(0, sb.ToString().Length - 1);

            return str;

        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }

    }

    /// <summary>
    /// Keeps only the numeric entries of a comma separated list.
    /// </summary>
    /// <param name="mStr"></param>
    /// <returns></returns>
    private string BuiltNumericSqlString(string mStr)
    {
        // Drops any entry that does not parse as a long after trimming and joins the rest without
        // quotes. Example: "10, x,20" gives "10,20"; when no entry parses the result is "".
        StringBuilder sb = new StringBuilder();
        foreach (string s in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long value;
            if (long.TryParse(s.Trim(), out value))
            {
                if (sb.Length > 0)
                    sb.Append(",");
                sb.Append(value);
            }
        }
        return sb.ToString();
    }
    #endregion
    #region [Begin Extra Group Filter Methods]

    /// <summary>
    /// Copies the picked grade codes to the label, strips one leading and one trailing comma
    /// (",G1,G2," becomes "G1,G2") and clears the employee list, since a new grade choice makes
    /// earlier employee picks stale.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                // A lone "," becomes empty here and the handler returns before hdnFilterCond is
                // rebuilt.
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        // Here the filter is rebuilt even when the grade list is empty, so clearing grades also
        // takes them out of hdnFilterCond.
        hdnFilterCond.Value = GetFilterCondition(false);
    }

    /// <summary>
    /// Same trimming as the grade handler, but hdnFilterCond is rebuilt only when a branch list is
    /// present.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
    }

    /// <summary>
    /// Same trimming as the branch handler; the fragment is quoted, so department codes need not be
    /// numeric.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }

    /// <summary>
    /// Division codes later pass through BuiltNumericSqlString, so entries that are not numbers are
    /// dropped from the filter.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
    }

    /// <summary>
    /// Same trimming as the division handler; units are filtered numerically as well.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);

        }
    }

    /// <summary>
    /// Same trimming as the division handler; non-numeric category entries are dropped from the
    /// filter.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
    }

    /// <summary>
    /// Same trimming as the division handler; non-numeric group entries are dropped from the
    /// filter.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition(false);
        }
    }

    /// <summary>
    /// Unlike the group handlers, lEmp is kept here and the filter is rebuilt with the employee
    /// list included.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Called before lEmp is updated; it receives the hidden field, radio list and status field
        // by reference.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {

            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition(true);
    }
    #endregion [End Extra Group Filter Methods]

    #region [btnClear Click]
    /// <summary>
    /// btnClear Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Returns all filters to their first-load state: hidden fields, labels, dates,
        // ExtraGroupFilter selection, blank claim type, payment type "1" and employee status "1".
        // hdnCall is left alone, so "hr" mode remains.
        try
        {
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";

            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";

            txtFromDate.Text = "";
            txtToDate.Text = "";

            (ExtraGroupFilter1 as ExtraGroupFilter).ClearSelection();

            txtFromDate.Text = "";
            txtToDate.Text = "";
            txtApprFromDate.Text = "";
            txtApprToDate.Text = "";
            drpClaimType.SelectedValue = "";
            drPaymentType.SelectedValue = "1";
            txtPayFromDt.Text = "";
            txtPayToDt.Text = "";
            rdoEmp.SelectedValue = "1";
            // Copied from the radio list so the status sent to the query matches the reset
            // selection.
            hdnEmpStatus.Value = rdoEmp.SelectedValue;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region reDirect to the Error Page
    /// <summary>
    /// reDirect to the Error Page
    /// </summary>
    /// <param name="ex"></param>
    private void ReturnToErrorPage(Exception ex)
    {
        // Stores the exception in GlobalFunctions.gException before redirecting; the one-argument
        // Redirect ends the current response.
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }
    #endregion

    #region [GetPaymentDetails]
    /// <summary>
    /// GetPaymentDetails
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnView_Click(object sender, EventArgs e)
    {
        // Runs on the View button and again after saving, publishing and paging, so the bulk-fill
        // boxes are cleared each time the grid reloads.
        try
        {
            txtGeneralChequeDt.Text     = "";
            txtGeneralChequeNo.Text     = "";
            txtGeneralNarration.Text    = "";

            StringBuilder sbMulitplefilter = new StringBuilder();
            sbMulitplefilter.Append(GetFilterCondition(true));
            // The ExtraGroupFilter condition is appended after the page's own fragment and is
            // checked for validity before any query runs.
            sbMulitplefilter.Append((ExtraGroupFilter1 as ExtraGroupFilter).GetMultiGroupCondition());
            #region validate filter
            if (!(ExtraGroupFilter1 as ExtraGroupFilter).IsValid)
            {
                Message.ShowError_UP(this, (ExtraGroupFilter1 as ExtraGroupFilter).ErrMsg, "Error");
                return;
            }
            #endregion
            objExpenseEntry = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
            // SqlDataSource1 is passed by reference together with the raw date texts, claim type,
            // payment type (parsed as an int) and employee status; the grid reads its rows from
            // that source.
            objExpenseEntry.GetTravelExpPaymentDetails(ref SqlDataSource1, txtFromDate.Text, txtToDate.Text, txtApprFromDate.Text, txtApprToDate.Text,
                drpClaimType.SelectedValue, sbMulitplefilter.ToString(), Convert.ToInt32(drPaymentType.SelectedValue),txtPayFromDt.Text, txtPayToDt.Text, hdnEmpStatus.Value);
              
            // Runs the select once to count rows; the result is cast to DataView. With at least
            // one row the filter panel is hidden and the table widened to 1000px for the grid;
            // otherwise the filter stays visible with an info message.
            if (((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count > 0)
            {
                pnlFormFilter.Visible = false;
                pnlGrid.Visible = true;
                tbMain.Width = "1000px";
            }
            else
                Message.ShowInfo_UP(this, "No details available", "Info");
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }   
        
    }
    #endregion

    #region btnBackToFilters_Click
    /// <summary>
    /// btnBackToFilters_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnBackToFilters_Click(object sender, EventArgs e)
    {
        // Restores the filter view and the narrower 750px table that btnView_Click changed.
        pnlFormFilter.Visible = true;
        pnlGrid.Visible = false;
        tbMain.Width = "750px";
    }
    #endregion

    #region GridView1_RowDataBound

    /// <summary>
    /// Cells 6 to 8 and cEmpCode are hidden in the header and data rows but keep their text, which
    /// this handler and btnPublish_Click read.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[6].Visible = false;
                e.Row.Cells[7].Visible = false;
                e.Row.Cells[8].Visible = false;
                e.Row.Cells[cEmpCode].Visible = false;
            }
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[6].Width = Unit.Pixel(100);
                e.Row.Cells[5].Width = Unit.Pixel(70);
                e.Row.Cells[7].Width = Unit.Pixel(110);
                e.Row.Cells[4].CssClass = "thRight";
                e.Row.Cells[3].CssClass = "thRight";
                e.Row.Cells[1].Text = "Employee Code";
            }
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 5 is the approval date; it must hold text that Convert.ToDateTime can
                // parse, or the catch redirects to the error page.
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[5].Text), 6);

                // A GridView renders an empty bound value as "&nbsp;"; decoding and trimming turns
                // that into "", so blank cheque dates are not parsed and the text box stays empty.
                if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != "")
                    ((TextBox)e.Row.FindControl("txtChequeDt")).Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[6].Text), 6);
                ((TextBox)e.Row.FindControl("txtChequeNo")).Text = Server.HtmlDecode(e.Row.Cells[7].Text);
                ((TextBox)e.Row.FindControl("txtNarration")).Text = Server.HtmlDecode(e.Row.Cells[8].Text);

                // Conversion.Val reads the leading number of the amount text, which is then shown
                // with two decimals, for example "1500" becomes "1500.00".
                e.Row.Cells[4].Text = string.Format("{0:0.00}", (Conversion.Val(Server.HtmlDecode(e.Row.Cells[4].Text))));
                e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
                e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
        
    }
    #endregion

    #region btnSave_Click
    /// <summary>
    /// btnSave_Click
    /// </summary> 
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // For each checked row, the voucher number comes from the row's data key and is checked
        // with PaymentVoucherPublish. A true result counts as already published and stops the loop
        // with that voucher named. Otherwise the edited cheque date, number and narration are
        // saved. The first failed save also stops the loop, so later checked rows are not tried.
        // blnSaved holds the result of the last row handled.
        try
        {
            bool blnSaved                   = false;
            bool blnRecordSelected          = false;
            string strAlreadPublishedVouch  = "";

            objExpenseEntry = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                CheckBox chkBxSelect    = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (chkBxSelect.Checked == true)
                {
                    blnRecordSelected = true;
                    TextBox txtChequeDt = (TextBox)GridView1.Rows[i].FindControl("txtChequeDt");
                    TextBox txtChequeNo = (TextBox)GridView1.Rows[i].FindControl("txtChequeNo");
                    TextBox txtNarration = (TextBox)GridView1.Rows[i].FindControl("txtNarration");

                    bool blnIsPublished = false;

                    objExpenseEntry.PaymentVoucherNo = Convert.ToString(GridView1.DataKeys[i].Value);
                    blnIsPublished = objExpenseEntry.PaymentVoucherPublish();
                    if (!blnIsPublished)
                    {
                        // The data key is converted to Int32 here, so it must be numeric.
                        blnSaved = objExpenseEntry.SaveExpensePaymentDetails(Convert.ToInt32(GridView1.DataKeys[i].Value), txtChequeDt.Text, txtChequeNo.Text, txtNarration.Text);
                        if (blnSaved == false)
                            break;
                    }
                    else
                    {
                        strAlreadPublishedVouch = "Voucher No " + objExpenseEntry.PaymentVoucherNo + " Is Already Published.";
                        blnSaved = false;
                        break;
                    }

                }
            }


            // The "select a record" message wins over any save result and skips the reload.
            if (blnRecordSelected == false)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
                return;
            }

            if (blnSaved == true)
            {
                // Reloads the grid so saved values and publish states are shown again.
                btnView_Click(this, EventArgs.Empty);
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
                Message.ShowError_UP(this, "Some Records were unable to save. " + strAlreadPublishedVouch, "Error");
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region GridView1_PageIndexChanging
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Sets the new page and then requeries through btnView_Click, which also clears the
        // bulk-fill boxes.
        GridView1.PageIndex = e.NewPageIndex;
        btnView_Click(this, EventArgs.Empty);
    }
    #endregion

    #region Publish Payment Details
    protected void btnPublish_Click(object sender, EventArgs e)
    {
        try
        {
            // Saves the checked rows' edits first; the save handler shows its own messages as
            // well.
            btnSave_Click(this, EventArgs.Empty);

            objExpenseEntry = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));

            CheckBox chkBxSelect = null;
            string strPaymentDate = null, strEmpcode = null, strVoucherNo = null, strAmount = null, strPaymentType = null, strPaymentMode = null;
            TextBox txtPaymentChequeNo = null, txtPaymentRemark = null;
            bool blnRecordSelected = false, blnPublished = false;

            string strAlreadPublishedVouch = "";

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chkBxSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chkBxSelect.Checked == true)
                {
                    blnRecordSelected = true;

                    // Reads the payment date from the hidden bound cell cChequeDt, not from the
                    // editable text box.
                    strPaymentDate = Convert.ToString(GridView1.Rows[i].Cells[cChequeDt].Text);
                    strEmpcode = Convert.ToString(GridView1.Rows[i].Cells[cEmpCode].Text);
                    strVoucherNo = Convert.ToString(GridView1.Rows[i].Cells[cVouchNo].Text);
                    strAmount = Convert.ToString(GridView1.Rows[i].Cells[cApprAmt].Text);

                    strPaymentType = "P";
                    txtPaymentChequeNo = (TextBox)GridView1.Rows[i].FindControl("txtChequeNo");

                    // Mode comes from the cheque number box: "  " trims to empty and gives
                    // "Other", while "004512" gives "Cheque".
                    if (txtPaymentChequeNo.Text.Trim() == "")
                    {
                        strPaymentMode = "Other";
                    }
                    else
                    {
                        strPaymentMode = "Cheque";
                    }

                    txtPaymentRemark = (TextBox)GridView1.Rows[i].FindControl("txtNarration");

                    objExpenseEntry.PaymentDate = strPaymentDate;
                    // Conversion.Val reads the leading digits of the employee code cell, so "0123"
                    // becomes 123 and text with no leading number becomes 0.
                    objExpenseEntry.EmpCode = Convert.ToInt32(Conversion.Val(strEmpcode));
                    objExpenseEntry.PaymentVoucherNo = Convert.ToString(strVoucherNo);
                    objExpenseEntry.Amount = Convert.ToString(strAmount);
                    objExpenseEntry.PaymentType = Convert.ToString(strPaymentType);
                    objExpenseEntry.PaymentMode = Convert.ToString(strPaymentMode);
                    objExpenseEntry.PaymentChequeNo = Convert.ToString(txtPaymentChequeNo.Text);
                    objExpenseEntry.PaymentRemark = Convert.ToString(txtPaymentRemark.Text);
                    objExpenseEntry.PaymentEntryHODCode = General.GetCurrentEmp();
                    objExpenseEntry.PaymentOrderType = 0;
                    objExpenseEntry.PublishedEntry = 1;
                    objExpenseEntry.PaymentID = 0;

                    blnPublished = false;
                    
                    // Checks whether the voucher was already published and, if so, stops the loop
                    // with that voucher named. Otherwise SavePaymentDetails writes the payment,
                    // and the first failure stops the loop.
                    blnPublished = objExpenseEntry.PaymentVoucherPublish();

                    if (!blnPublished)
                    {
                        blnPublished = objExpenseEntry.SavePaymentDetails();
                        if (blnPublished == false)
                            break;
                    }
                    else
                    {
                        strAlreadPublishedVouch = "Voucher No " + objExpenseEntry.PaymentVoucherNo + " Is Already Published.";
                        blnPublished = false;
                        break;
                    }
                }
            }
            if (blnRecordSelected == false)
            {
                Message.ShowInfo_UP(this, "Select atleast 1 record to publish", "Info");
                return;
            }

            // blnPublished reflects the last row handled, so success is shown only when the loop
            // ran to its end without a stop.
            if (blnPublished == true)
            {
                btnView_Click(this, EventArgs.Empty);
                Message.ShowSuccess_UP(this, "Records Publish Successfully.", "Success");
            }
            else
            {
                 Message.ShowError_UP(this, "* Some Records Were Unable To Save. " + strAlreadPublishedVouch, "Error");
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    #endregion

    #region CheckPublishList
    /// <summary>
    /// Compares the first column of the first table in the publish list with each row's voucher
    /// cell; every matching row is disabled and greyed so its checkbox and text boxes cannot be
    /// changed. A null data set leaves every row enabled.
    /// </summary>
    public void CheckPublishList()
    {
        DataSet dsPublishList = null;
        objExpenseEntry = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        dsPublishList = objExpenseEntry.GetExpensePublishList();

        if (dsPublishList != null)
        {
            foreach (DataRow drPublish in dsPublishList.Tables[0].Rows)
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    if (Convert.ToString(drPublish[0]) == GridView1.Rows[i].Cells[cVouchNo].Text)
                    {
                        GridView1.Rows[i].Cells[0].Enabled = false;
                        GridView1.Rows[i].Enabled = false;
                        GridView1.Rows[i].BackColor = Color.WhiteSmoke;
                    }
                }
            }

        }
    }
    #endregion

    #region GridView1 DataBound

    /// <summary>
    /// Raised after each bind; with rows present, published vouchers are locked through
    /// CheckPublishList.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
        }
        else
        {
            CheckPublishList();
        }
    }
    #endregion

    #region BtnFill_Click

    /// <summary>
    /// Copies the bulk cheque date, number and narration into every checked row whose three text
    /// boxes are found. Nothing is stored until Save or Publish is pressed.
    /// </summary>
    protected void btnFill_Click(object sender, EventArgs e)
    {
        CheckBox chk                = null;
        TextBox txtChequeNo         = null;
         TextBox txtNarration        = null;
        TextBox txtChequeDt         = null;
        bool blnRecordSelected      = false;


        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

            if (chk != null)
            {
                if (chk.Checked == true)
                {
                    txtChequeDt = (TextBox)GridView1.Rows[i].FindControl("txtChequeDt");
                    txtChequeNo = (TextBox)GridView1.Rows[i].FindControl("txtChequeNo");
                    txtNarration = (TextBox)GridView1.Rows[i].FindControl("txtNarration");
                    if (txtChequeDt != null && txtChequeNo != null && txtNarration != null)
                    {
                        txtChequeDt.Text    = txtGeneralChequeDt.Text;
                        txtChequeNo.Text    = txtGeneralChequeNo.Text;
                        txtNarration.Text   = txtGeneralNarration.Text;
                       
                        // Set only for rows where all three boxes were found, so the "select a
                        // record" message also shows when checked rows lack them.
                        blnRecordSelected = true;
                    }
                }
            }
        }
        if (blnRecordSelected == false)
        {
            Message.ShowInfo_UP(this,  "Please select a record.", "Info");

        }
    }

    #endregion

    #region rdoEmp_SelectedIndexChanged
    /// <summary>
    /// On indexChanged of rdoEmp it assigned the value to hdnEmpStatus and change the text of radio button is generic control
    /// for Adding and it is based on the selected Category.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The new status goes to hdnEmpStatus for the query, the employee picks are reset, and the
        // filter is rebuilt without an employee list.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion
   
}
