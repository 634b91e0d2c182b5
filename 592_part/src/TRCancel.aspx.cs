/*
 * Lists travel requests so that HR can cancel them, either one at a time through the entry page or
 * many at once with a shared remark. The user picks company, grade, branch, department, division,
 * unit, category, group and employee filters into hidden fields. Each pick is mirrored into a
 * label, and those labels are the state that GetFilterCondition turns into SQL clauses and that
 * GetFilterForQuery packs into a query string. LoadGrid hands that condition, the date range and
 * the employee status to TravelRequest, then binds the grid. Binding moves the page between the
 * filter view (0) and the results view (1), and a Filter query string restores the labels and
 * reloads the grid when returning from the entry page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using RenlaFen;
using SpineCommon;
using System.Text;
using System.Data.SqlClient;
using AjaxControlToolkit;
using System.Data;
using System.Drawing;
public partial class TravelDesk_TRCancel : System.Web.UI.Page
{
    #region Variables

    /// <summary>
    /// Shared request object, recreated by LoadGrid and btnCancelMany before use and reset per row
    /// during bulk cancellation.
    /// </summary>
    TravelRequest objTR = null;
   
    /// <summary>
    /// Cell positions in GridView1 rows; every cell read and rewrite below goes by these indexes,
    /// so they have to follow the grid's column order.
    /// </summary>
    private const int cChk = 0;
    private const int cEdit = 1;
    private const int cEmp_code = 2;
    private const int cEmp_t_code = 3;
    private const int cEmp_name = 4;
    private const int cTravelReqId = 5;
    private const int cReqDate = 6;
    private const int cFromDate = 7;
    private const int cToDate = 8;
    private const int cFromCity = 9;
    private const int cToCity = 10;
    private const int cTravelLocation = 11;
    private const int cTravelPurpose = 12;
    private const int cRemark = 13;
    private const int cCancelByEmp_code = 14;
    private const int cCancelByName = 15;
    private const int cCancelDate = 16;
    private const int cCancelRemark = 17;
    private const int cIsCancel = 18;

    #endregion
    #region "Override Method"
    /// <summary>
    /// Sets the theme in PreInit, the stage where ASP.NET still allows Page.Theme to be assigned.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    #region Events

    /// <summary>
    /// Clears both message labels on every request; the rest runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            if (IsPostBack == false)
            {

                // Role check comes first, before any filter restore or data loading.
                General.ValidateRoleEmp("3,17");

                // Keeps the menu parameter in a hidden field so the redirect to the entry page can
                // pass it back.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Request["mnusr"] ?? "";
                }
                GridView1.PageSize = General.GridPageSize;
                // SetFilter may call LoadGrid here, before drpStatus has items, so a restored grid
                // is bound with no status filter applied.
                SetFilter();

                drpStatus.Items.Add("All");
                drpStatus.Items.Add("Cancelled");
                drpStatus.Items.Add("Not Cancelled");

               MultiView1.ActiveViewIndex = 0;
               Label1.Text = General.GetMenuTitle((Request["mnusr"] ?? ""), "");
               rdoEmp.Items[1].Selected = true;
               hdnEmpStatus.Value = "1";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Binding the grid fires GridView1_DataBound, which decides whether the results view is shown.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        LoadGrid();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Builds the data source query from the current filter labels, dates and employee status,
    /// applies the status dropdown as a FilterExpression, then binds.
    /// </summary>
    private void LoadGrid()
    {
        try
        {
            objTR = new TravelRequest();
            objTR.TRForHRCancel(SqlDataSource1, GetFilterCondition(), txtFromDate.Text, txtToDate.Text, rdoEmp.SelectedValue);
            // With "All" no FilterExpression is set here; rows whose IsCancel is 0 appear only
            // under "All", since "Not Cancelled" matches only NULL.
            if (drpStatus.SelectedValue != "All")
            {
                if (drpStatus.SelectedValue == "Cancelled")
                {
                    SqlDataSource1.FilterExpression = "IsCancel=1";
                }
                else if (drpStatus.SelectedValue == "Not Cancelled")
                {
                    SqlDataSource1.FilterExpression = "IsCancel IS NULL";
                }
            }
            GridView1.DataBind();
        }
        catch (Exception e)
        {
            SpineCommon.GlobalFunctions.gException = e;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    #region Control Events

    /// <summary>
    /// Returns to the filter view without clearing any filter, so the user can refine and view
    /// again.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }
    /// <summary>
    /// Rebinding is needed because the data source is configured in code, not declaratively.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        LoadGrid();
    }

    /// <summary>
    /// An empty result stays on the filter view with an info message; any rows switch to the
    /// results view and show the bulk-cancel remark panel.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");
            pnlCancelRemark.Visible = false;
            MultiView1.ActiveViewIndex = 0;
        }
        else
        {
            pnlCancelRemark.Visible = true;
            MultiView1.ActiveViewIndex = 1;
        }
    }

    /// <summary>
    /// Header and data rows hide the same cells, so the columns stay aligned; the hidden cells
    /// still carry their text for the code that reads them.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        StringBuilder strBuilder;
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {


                // Header widths are mixed: the two leading columns are fixed at 5 pixels and the
                // rest are percentages.
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cEdit].Width = new Unit(5, UnitType.Pixel);

                e.Row.Cells[cTravelReqId].Text = "Request ID";
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cEmp_t_code].Width = new Unit(7, UnitType.Percentage);
                e.Row.Cells[cEmp_t_code].Text = "Employee Code";
                e.Row.Cells[cEmp_name].Width = new Unit(15, UnitType.Percentage);
                e.Row.Cells[cEmp_name].Text = "Employee Name";

                e.Row.Cells[cReqDate].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[cFromCity].Text = "From City";
                e.Row.Cells[cToCity].Text = "To City";
                e.Row.Cells[cReqDate].Text = "Request Date";
                e.Row.Cells[cFromDate].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[cFromDate].Text = "Journey Start Date";
                e.Row.Cells[cToDate].Width = new Unit(8, UnitType.Percentage);
                e.Row.Cells[cToDate].Text = "Journey End Date";

                e.Row.Cells[cTravelLocation].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cTravelLocation].Text = "Location";
                e.Row.Cells[cTravelPurpose].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cTravelPurpose].Text = "Purpose";
                e.Row.Cells[cRemark].Width = new Unit(14, UnitType.Percentage);
             
                e.Row.Cells[cCancelByName].Text = "Cancellation Details"; 
                e.Row.Cells[cCancelByName].Width = new Unit(20, UnitType.Percentage);

                e.Row.Cells[cCancelByEmp_code].Visible = false;
                e.Row.Cells[cCancelDate].Visible = false;
                e.Row.Cells[cCancelRemark].Visible = false;
                e.Row.Cells[cIsCancel].Visible = false;
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cEmp_code].Visible = false;
                e.Row.Cells[cCancelByEmp_code].Visible = false;
                e.Row.Cells[cCancelDate].Visible = false;
                e.Row.Cells[cCancelRemark].Visible = false;
                e.Row.Cells[cIsCancel].Visible = false;

                // Dates come from the data source in raw form and are reformatted with format code
                // 6 for display.
                e.Row.Cells[cReqDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cReqDate].Text, 6);
                e.Row.Cells[cFromDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cFromDate].Text, 6);
                e.Row.Cells[cToDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cToDate].Text, 6);

                // Cell text is HTML-decoded before comparing with "1", so encoded output from the
                // bound field still matches.
                if (SpineCommon.GlobalFunctions.HtmlDecode(e.Row.Cells[cIsCancel].Text) == "1")
                {
                    // For a cancelled row, the three hidden cancellation cells are merged into the
                    // visible CancelByName cell as "Cancel By / Date / Remark" lines separated by
                    // <br/>.
                    strBuilder = new StringBuilder();
                    e.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#ffecec");
                    strBuilder.Append("Cancel By: ");
                    strBuilder.Append(e.Row.Cells[cCancelByName].Text);
                    strBuilder.Append("<br/>");
                    strBuilder.Append("Date: ");
                    strBuilder.Append(SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cCancelDate].Text, 6));
                    strBuilder.Append("<br/>");
                    strBuilder.Append("Remark: ");
                    strBuilder.Append(e.Row.Cells[cCancelRemark].Text);
                    e.Row.Cells[cCancelByName].Text = strBuilder.ToString();
                    // Disables the selection cell of a row that is already cancelled.
                    e.Row.Cells[cChk].Enabled = false;
                }


            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Opens the chosen request in TREntry.aspx, passing its ID, employee code and an edit-mode
    /// flag that is 1 when the row is already cancelled.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
       
        StringBuilder sb;
        if (GridView1.SelectedIndex >= 0)
        {
            sb = new StringBuilder();
            // Builds a $-separated key/value string, e.g. request 42 for employee 7, not
            // cancelled, gives "mId$42$mEmpCode$7$mEditMode$0", which is then encoded.
            sb.Append("mId$" + GridView1.SelectedRow.Cells[cTravelReqId].Text);
            sb.Append("$mEmpCode$" + GridView1.SelectedRow.Cells[cEmp_code].Text);

            if (GridView1.SelectedRow.Cells[cIsCancel].Text == "1")
            {
                sb.Append("$mEditMode$1");
            }
            else
            {
                sb.Append("$mEditMode$0");
            }

            // Carries the current filters and the saved menu parameter so SetFilter can rebuild
            // the same list on return; passing false to Redirect lets the request finish without
            // aborting the thread.
            Response.Redirect("TREntry.aspx?ParaApr=" + General.EncodeData(sb.ToString()) + "&CallFrom=" + General.EncodeData("HRCancel") + "&Filter=" + GetFilterForQuery() + "&" + hdnBackPageMnu.Value, false);
            
            
        
        }
        
    }


    /// <summary>
    /// Cancels every enabled, checked row on the current grid page with one shared remark, stopping
    /// at the first request that fails.
    /// </summary>
    protected void btnCancelMany_Click(object sender, EventArgs e)
    {
        try
        {

            CheckBox chkDetail;
            bool selected;
            bool success;
            int i;
            // The remark is checked once, before any row is touched, so an over-long remark
            // cancels nothing.
            if (txtCancelRemarkAll.Text.Length > 255)
            {
                Message.ShowError_UP(this, "* Remark can not be more than 255 characters.", "Error");
                return;
            }
            objTR = new TravelRequest();
            selected = false;
            success = false;
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                chkDetail = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (chkDetail.Enabled)
                {
                    if (chkDetail.Checked)
                    {
                        selected = true;
                        // ResetFields clears values from the previous row, since the same
                        // TravelRequest object is reused for each row.
                        objTR.ResetFields();
                        objTR.TravelReqId = Convert.ToInt32(GridView1.Rows[i].Cells[cTravelReqId].Text);
                        // The current logged-in employee is recorded as the one who cancelled.
                        objTR.CancelByEmp_code = General.GetCurrentEmp();
                        objTR.CancelRemark = txtCancelRemarkAll.Text;

                        if (objTR.TRCancelByHR())
                        {
                            success = true;

                        }
                        else
                        {
                            Message.ShowError_UP(this, "* Can not Cancel Travel Request For Employee : " + GridView1.Rows[i].Cells[cEmp_name].Text, "Error");
                            // Stops at the first failure; rows cancelled earlier in the loop stay
                            // cancelled.
                            break;
                        }


                    }
                }

            }

            // "selected" reports whether anything was checked, and "success" whether at least one
            // cancellation went through; the grid is reloaded only in the second case.
            if (!selected)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
            else
            {
                if (success)
                {
                    LoadGrid();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Clears every filter label and hidden field and puts the employee status back to "1", without
    /// reloading the grid or changing the view.
    /// </summary>
    private void Reset()
    {
        

        txtFromDate.Text = "";
        txtToDate.Text = "";
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    /// <summary>
    /// Copies the picked grade list into its label and trims one leading and one trailing comma,
    /// e.g. ",A,B," becomes "A,B". A non-empty pick clears the employee list, and the SQL condition
    /// is then recomputed into hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern as the grade handler, for branch.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern for department; the label is later quoted as text by BuiltSqlString.
    /// </summary>
    protected void HdnDept_ValueChanged(object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern for division; the label is later reduced to numbers by BuiltNumberList.
    /// </summary>
    protected void HdnDivision_ValueChanged(object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern for unit.
    /// </summary>
    protected void HdnUnit_ValueChanged(object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same pattern for category.
    /// </summary>
    protected void HdnCategory_ValueChanged(object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same pattern for group.
    /// </summary>
    protected void HdnGroup_ValueChanged(object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
       
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Updates the employee status radio list and hidden status through SetEmpStatusRDB before
    /// copying the list. Unlike the other handlers it does not clear other filters and does not
    /// recompute hdnFilterCond.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, System.EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;

        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
    }

  
    /// <summary>
    /// Returns a string of clauses that each begin with " and ", so it can be joined after an
    /// existing condition, or an empty string when no filter is set.
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder filterBuilder = new StringBuilder();
        if (txtCompanyName.Text != string.Empty)
        {
            // Takes the text after the last '-' in the company name as the ID, e.g. "Name-5" gives
            // "5", and keeps only its numeric part.
            filterBuilder.Append(" and empinfo.CompId =" + BuiltNumberList(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length-1]));
        }
        if (lGrade.Text != "")
        {
            // Grade, branch and department codes are quoted as strings; division, group, category,
            // unit and employee values are reduced to numbers.
            filterBuilder.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            filterBuilder.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            filterBuilder.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            filterBuilder.Append(" and empinfo.divisionid in (" + BuiltNumberList(lDivision.Text) + ")");
        }
     

        if (lGroup.Text != "")
        {
            filterBuilder.Append(" and empinfo.Groupid in (" + BuiltNumberList(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            filterBuilder.Append(" and empinfo.Categoryid in (" + BuiltNumberList(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            filterBuilder.Append(" and empinfo.Unitid in (" + BuiltNumberList(lUnit.Text) + ")");
        }
       

        if (lEmp.Text != "")
        {
            filterBuilder.Append(" and empinfo.emp_code in (" + BuiltNumberList(lEmp.Text) + ")");
        }
        

        // The session-held AllowALL and RestrictALL conditions are added only when hdnCall is "hr"
        // (in any letter case) and both are non-empty.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Convert.ToString(Session["AllowALL"] + "") != "" && Convert.ToString(Session["RestrictALL"] + "") != "")
            {
                filterBuilder.Append(" AND ");
                filterBuilder.Append(Convert.ToString(Session["AllowALL"] + ""));
                filterBuilder.Append(" AND ");
                filterBuilder.Append(Convert.ToString(Session["RestrictALL"] + ""));
            }
        }
        return filterBuilder.ToString();

    }

    /// <summary>
    /// Turns "A,B" into "'A','B'": empty entries are dropped, each part is wrapped in single quotes
    /// with embedded quotes doubled, and the final trailing comma is removed.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder tempStr = new StringBuilder();
        string tempStrReq;
        string[] parts = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string s in parts)
        {
            tempStr.Append("'" + s.Replace("'", "''") + "',");
        }
        if (tempStr.ToString() != "")
        {

            if (tempStr.ToString().Substring(tempStr.ToString().Length - 1, 1) == "")
            {
                tempStr.Remove(tempStr.Length - 1, 1);
            }

        }
        tempStrReq = tempStr.ToString().Substring(0, tempStr.ToString().Length - 1);
        return tempStrReq;
    }

    /// <summary>
    /// Keeps only entries that parse as long after trimming, joined by commas, e.g. "12, x,34"
    /// gives "12,34"; the result is empty if none parse.
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        StringBuilder numbers = new StringBuilder();
        long number;
        foreach (string s in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(s.Trim(), out number))
            {
                if (numbers.Length > 0)
                {
                    numbers.Append(",");
                }
                numbers.Append(number);
            }
        }
        return numbers.ToString();
    }

    /// <summary>
    /// Packs the dates and filter labels as key$value$ pairs, e.g. grade "A,B" and branch "X" give
    /// "g$A,B$b$X$", then encodes them; the company selection is not part of this string.
    /// </summary>
    private string GetFilterForQuery()
    {
        StringBuilder tempStr = new StringBuilder();
        string str = "";
        if (txtFromDate.Text != "")
        {
            tempStr.Append("fd$" + txtFromDate.Text + "$");
        }
        if (txtToDate.Text != "")
        {
            tempStr.Append("td$" + txtToDate.Text + "$");
        }
        
        if (lGrade.Text != "")
        {
            tempStr.Append("g$" + lGrade.Text + "$");
        }
        if (lBranch.Text != "")
        {
            tempStr.Append("b$" + lBranch.Text + "$");
        }
        if (lDept.Text != "")
        {
            tempStr.Append("d$" + lDept.Text + "$");
        }
        if (lDivision.Text != "")
        {
            tempStr.Append("div$" + lDivision.Text + "$");
        }
        if (lUnit.Text != "")
        {
            tempStr.Append("u$" + lUnit.Text + "$");
        }
        if (lCategory.Text != "")
        {
            tempStr.Append("c$" + lCategory.Text + "$");
        }
        if (lGroup.Text != "")
        {
            tempStr.Append("grp$" + lGroup.Text + "$");
        }
        if (lEmp.Text != "")
        {
            tempStr.Append("e$" + lEmp.Text + "$");
        }
        if (tempStr.Length > 0)
        {
            // Nothing is encoded when no filter is set, so the Filter parameter is then empty.
            str = General.EncodeData(tempStr.ToString());
        }
        return str;
    }

    /// <summary>
    /// To Set Filter Set By User
    /// </summary>
    private void SetFilter()
    {
        // Decodes the Filter string and splits it on '$', so each recognised key is followed by
        // its value, e.g. "g$A,B$" yields ["g","A,B",""]. Only the labels and date boxes are
        // restored, not the hidden fields.
        string s;
        if (Request.QueryString["Filter"] != null)
        {
            s = Convert.ToString(Request.QueryString["Filter"]);
            if (s.Length > 0)
            {
                s = General.DecodeData(s);
            }
            string[] arrStr = s.Split('$');
            for (int i = 0; i < arrStr.Length; i++)
            {
                if (arrStr[i] == "fd")
                {
                    txtFromDate.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "td")
                {
                    txtToDate.Text = arrStr[i + 1];
                }
                
                else if (arrStr[i] == "g")
                {
                    lGrade.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "b")
                {
                    lBranch.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "d")
                {
                    lDept.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "div")
                {
                    lDivision.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "u")
                {
                    lUnit.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "c")
                {
                    lCategory.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "grp")
                {
                    lGroup.Text = arrStr[i + 1];
                }
                else if (arrStr[i] == "e")
                {
                    lEmp.Text = arrStr[i + 1];
                }


            }
            // Runs whenever a Filter parameter is present, even an empty one, so returning from
            // the entry page shows the list right away.
            LoadGrid();
        }
    }
    #endregion

    /// <summary>
    /// Changing the status reloads the grid with the matching FilterExpression.
    /// </summary>
    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        LoadGrid();
    }


    /// <summary>
    /// Copies the chosen company into the text box used by GetFilterCondition, clears the employee
    /// list when a company is set, and recomputes the condition.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, System.EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Switching employee status clears the employee selection through ResetEmpFilter before
    /// recomputing the condition.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
