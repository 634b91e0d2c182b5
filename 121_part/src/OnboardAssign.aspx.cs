/*
 * Lets a user filter employees, list them in a grid and assign each checked employee an onboarding
 * HR person picked from a per-row dropdown. Client-side pickers write comma-separated code lists
 * into hidden fields; each ValueChanged handler trims a stray leading or trailing comma into a
 * label, and those labels are what GetFilterCondition reads to build an SQL "and ... in (...)"
 * fragment. FillGrid passes that fragment, the status and date inputs to
 * EmpInfoEdit.getEmployeeOnboard, binds the result and switches MultiView1 to the grid view.
 * RowDataBound fills the HR dropdowns, and SaveDetails walks the checked rows, validating and
 * calling UpdateOnboardHR once per row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Text;

using AjaxControlToolkit;
using Microsoft.VisualBasic;

using SpineCommon;
using BridaFen;

public partial class OnboardAssign : System.Web.UI.Page
{
    /// <summary>
    /// Created afresh in FillGrid, FillDropDown and SaveDetails; the page object is rebuilt on each
    /// request, so no instance survives between postbacks.
    /// </summary>
    EmpInfoEdit objEmpEdit = null;
    #region Control Constants

    /// <summary>
    /// Cell positions within each GridView1 row, used by RowDataBound and SaveDetails to find
    /// cells; reordering the grid's columns means updating these indexes.
    /// </summary>
    private const int cChkbox = 0;
    private const int cEmpCode = 1;
    private const int cEmpTCode = 2;
    private const int cEmpName = 3;
    private const int cDdlHR = 4;


    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both message labels are cleared on every request so text from a previous postback does
        // not linger.
        lblErrMsg.Text = lblMsg.Text = string.Empty;
        MultiView1.Visible = false;
        lblErrMsg.Text = "Invalid request.";            
    }

    private void Page_PreInit(Object sender, EventArgs e)
    {
        // The theme can only be assigned during PreInit; ASP.NET rejects a theme change made later
        // in the page lifecycle.
        this.Page.Theme = General.LoadTheme();
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // The label keeps the cleaned list that GetFilterCondition reads, not the raw hidden
        // field.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            // A changed filter drops any employee picked from the previous list by blanking its
            // label.
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                // Example: ",A,B," loses its last comma to become ",A,B", and the step below
                // removes the first to give "A,B". A lone "," becomes empty and the method returns
                // before rebuilding the filter.
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);

                if (lGrade.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }

        }

        // hdnFilterCond holds the filter without the employee clause, because GetFilterCondition
        // is called here with its default of false.
        hdnFilterCond.Value = GetFilterCondition();

    }
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);

                if (lBranch.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            // Unlike the grade handler, this and the handlers below rebuild the filter only when
            // the list is non-empty.
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);

                if (lDept.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);

                if (lDivision.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);

                if (lUnit.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);

                if (lCategory.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            //Removing the last Comma in before saving.
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);

                if (lGroup.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void hdnOnboard_ValueChanged(object sender, EventArgs e)
    {
        // The onboard HR list goes into a text box instead of a label, and FillGrid adds it as its
        // own clause on EmpInfo_Onboard.
        txtOnboardHr.Text = hdnOnboard.Value;
        if (txtOnboardHr.Text != "")
        {            
            //Removing the last Comma in before saving.
            if (txtOnboardHr.Text.Substring(txtOnboardHr.Text.Length - 1, 1) == ",")
            {
                txtOnboardHr.Text = txtOnboardHr.Text.Substring(0, txtOnboardHr.Text.Length - 1);

                if (txtOnboardHr.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (txtOnboardHr.Text.Substring(0, 1) == ",")
            {
                txtOnboardHr.Text = txtOnboardHr.Text.Substring(1, txtOnboardHr.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // Only the label is updated here; the employee list reaches the query when FillGrid calls
        // GetFilterCondition(true).
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            //Removing the last Comma in before saving.
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);

                if (lEmp.Text == "")
                {
                    return;
                }
            }
            //Removing the firss Comma in before saving.
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
    }

    /// <summary>
    /// Appends one clause per non-empty list label, so an empty label adds no restriction.
    /// Code-type columns go through BuiltSqlString (quoted), id columns through BuiltNumberList
    /// (numeric). Example: lGrade "A,B" and lDivision "3" give " and empinfo.gr_code in ('A','B')
    /// and empinfo.divisionid in (3)". The result starts with " and", so it is meant to follow an
    /// existing condition.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        string result = "";
        try
        {
            StringBuilder strFilter;
            strFilter = new StringBuilder();
            if (lGrade.Text != "")
            {
                strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                strFilter.Append(" and empinfo.divisionid in (" + BuiltNumberList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                strFilter.Append(" and empinfo.Groupid in (" + BuiltNumberList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                strFilter.Append(" and empinfo.Categoryid in (" + BuiltNumberList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                strFilter.Append(" and empinfo.Unitid in (" + BuiltNumberList(lUnit.Text) + ")");
            }
            // The employee clause is added only for the actual query in FillGrid, not for
            // hdnFilterCond.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    strFilter.Append(" and empinfo.emp_code in (" + BuiltNumberList(lEmp.Text) + ")");
                }
            }
            // The two session fragments are appended only when both are present; either one alone
            // is ignored.
            if ((Session["AllowALL"] != null) && (Session["RestrictALL"] != null))
            {
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["AllowALL"]));
                strFilter.Append(" AND ");
                strFilter.Append(Convert.ToString(Session["RestrictALL"]));
            }
            result = strFilter.ToString();
        }
        catch (Exception exp)
        {
            // On an exception the redirect is issued and result stays an empty string.
            ReturnToErrorPage(exp);
        }
        
        return result;
    }
    /// <summary>
    /// Splits on commas dropping empty pieces, wraps each piece in single quotes with embedded
    /// quotes doubled, and joins them with commas. Example: "O'Neil,B" yields "'O''Neil','B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strfinal;
        try
        {
            StringBuilder strop;
            strop = new StringBuilder();
            string[] splt;
            splt = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string s;
            foreach (string s_loopVariable in splt)
            {
                s = s_loopVariable;
                strop.Append("'" + s.Replace("'", "''") + "',");
            }
            if (strop.ToString() != "")
            {
                if (strop.ToString().Substring(strop.ToString().Length - 1, 1) == "")
                {
                    strop.Remove(strop.Length - 1, 1);
                }
            }
            // Drops the trailing comma left by the loop. With no pieces, strop is empty, the
            // length passed is -1, Substring throws and the catch sends the user to the error
            // page.
            strfinal = strop.ToString().Substring(0, strop.ToString().Length - 1);
            return strfinal;
        }
        catch (Exception exp)
        {
            ReturnToErrorPage(exp);
            return "";
        }
    }
    /// <summary>
    /// Keeps only pieces that parse as a long, so "12,x,34" yields "12,34". If nothing parses the
    /// result is "NULL", and "in (NULL)" matches no rows in SQL.
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        StringBuilder strop = new StringBuilder();
        long number;
        foreach (string s in mStr.Split(','))
        {
            if (long.TryParse(s, out number))
            {
                strop.Append(number + ",");
            }
        }
        return strop.Length > 0 ? strop.ToString(0, strop.Length - 1) : "NULL";
    }

    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is stored in a shared field before leaving so it remains reachable after
        // the redirect.
        GlobalFunctions.gException = ex;
        Response.Redirect("ErrorPage.aspx");
    }

    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // FillGrid reads the status from this hidden field, not from the radio list directly.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }
    protected void btnView_Click(object sender, EventArgs e)
    {
        // Starting again at page 0 keeps a new, possibly shorter result from opening on a page
        // index it no longer has.
        GridView1.PageIndex = 0;
        FillGrid();
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        // Hidden fields and labels are both cleared, since handlers read the labels while pickers
        // write the hidden fields.
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnOnboard.Value = "";
        hdnFilterCond.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtOnboardHr.Text = "";
        txtFromDate.Text = "";
        txtToDate.Text = "";

        chkNotAssigned.Checked = chkPending.Checked = false;
        // GlobalFunctions decides the default status in hdnEmpStatus, and the radio list is then
        // synced to that value.
        GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;
        
        ExtraGroupFilter1.ClearSelection();
    }

    private void FillGrid()
    {
        try
        {
            lblCount.Visible = true;
            // The connection provider name comes from session.
            objEmpEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            string filterCondition;
            filterCondition = GetFilterCondition(true);
            if (txtOnboardHr.Text != "")
            {
                // The HR filter is added here only, so it applies to the query even though
                // GetFilterCondition never includes it.
                filterCondition = filterCondition + " and EmpInfo_Onboard.HR_Onboard_EmpCode in (" + BuiltNumberList(txtOnboardHr.Text) + ")";
            }
            DataTable dt;
            dt =objEmpEdit.getEmployeeOnboard(filterCondition, hdnEmpStatus.Value, chkNotAssigned.Checked, chkPending.Checked, txtFromDate.Text, txtToDate.Text); 
            
           
            if (dt != null && dt.Rows.Count > 0)
            {
                // The count is the whole result table, not just the rows on the current grid page.
                lblCount.Text = dt.Rows.Count + " Records found.";
                GridView1.DataSource = dt;
                GridView1.DataBind();
                // The switch to the grid view happens only from view 0; an empty result leaves the
                // current view and shows a message instead.
                if (MultiView1.ActiveViewIndex == 0)
                {
                    MultiView1.ActiveViewIndex = 1;
                }
            }
            else
            {
                lblMsg.Text = "No Details found.";
                lblCount.Visible = false;
            }
        }
        catch(Exception ex)
        {
            lblErrMsg.Text = "Something went wrong!";
        }
    }
    /// <summary>
    /// Runs for every row, header included, so each gets its cell 0 centered before the row-type
    /// checks.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Apply text styles to each Row.
            e.Row.Cells[0].Style.Add("text-align", "center");

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The employee code column is hidden in both header and data rows, while
                // SaveDetails still reads its cell text as the employee code.
                e.Row.Cells[cEmpCode].Visible = false;
                DropDownList ddl;
                ddl = (DropDownList)e.Row.Cells[cDdlHR].FindControl("ddlHrHeader");
                // The header has its own HR dropdown, filled from the same list as the row
                // dropdowns.
                FillDropDown(ref ddl);
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cEmpCode].Visible = false;
                DropDownList ddl;
                ddl = ((DropDownList)e.Row.Cells[cDdlHR].FindControl("ddlHr"));
                HiddenField hdn;
                hdn = ((HiddenField)e.Row.Cells[cDdlHR].FindControl("hdnHr"));          
              
                FillDropDown(ref ddl);
                // Conversion.Val reads the leading number and gives 0 for an empty value, so only
                // a positive stored HR code is preselected. If that code is not among the dropdown
                // items, DropDownList throws and the catch shows the generic error.
                if (Convert.ToInt32(Conversion.Val(hdn.Value ?? "")) > 0)
                {
                    ddl.SelectedValue = hdn.Value;
                }
            }
        }
        catch (Exception ex)
        {
            lblErrMsg.Text = "Something went wrong!";
        }
    }
    /// <summary>
    /// Re-runs the HR query and rebinds SqlDataSource2 on each call, so a grid page with n rows
    /// runs it n + 1 times counting the header.
    /// </summary>
    private void FillDropDown(ref DropDownList ddl)
    {
        objEmpEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));        
        //Fill HR Dropdown
        objEmpEdit.getOnboardHr(ref SqlDataSource2);
        SqlDataSource2.DataBind();
        ddl.DataSource = SqlDataSource2;
        ddl.DataBind();
        // The blank first item is the default selection, and SaveDetails treats an empty
        // SelectedValue as no HR chosen.
        ddl.Items.Insert(0, new ListItem("", ""));
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The grid keeps no bound source between postbacks, so changing page re-runs the query
        // with the new index.
        FillGrid();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
        }
        else
        {
        }
    }


    /// <summary>
    /// Rows are saved one at a time as the loop reaches them, so an error stop on a later row
    /// leaves earlier checked rows already updated.
    /// </summary>
    protected void SaveDetails()
    {
        try
        {
            objEmpEdit = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
            // Records whether any row was checked, to tell an empty selection from a completed
            // save.
            bool flag = false;
            string msg = "";
            DropDownList ddl;
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                CheckBox chk;
                chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    flag = true;
                    ddl = (DropDownList)GridView1.Rows[i].Cells[cDdlHR].FindControl("ddlHr");

                    if (ddl!=null)
                    {
                        if (ddl.SelectedValue == "")
                        {
                            lblErrMsg.Text = "Please Select Onboard HR For " + GridView1.Rows[i].Cells[cEmpTCode].Text + "-" + GridView1.Rows[i].Cells[cEmpName].Text;
                            return;
                        }

                        // Conversion.Val turns the chosen value into a number, taking only its
                        // leading digits.
                        objEmpEdit.Apr_Emp_code = Convert.ToInt32(Conversion.Val(ddl.SelectedValue ?? ""));
                    }
                    objEmpEdit.emp_code = Convert.ToInt32(Conversion.Val(GridView1.Rows[i].Cells[cEmpCode].Text ?? ""));

                    // Blocks assigning an employee as their own onboard HR, comparing the row's
                    // employee code with the chosen HR code.
                    if (objEmpEdit.emp_code == objEmpEdit.Apr_Emp_code)
                    {
                        lblErrMsg.Text = GridView1.Rows[i].Cells[cEmpTCode].Text + "-" + GridView1.Rows[i].Cells[cEmpName].Text + " cannot be asssigned to itself as Onboard HR. ";
                        return;
                    }

                    if (!objEmpEdit.UpdateOnboardHR(ref msg))
                    {
                        lblErrMsg.Text = "Something went wrong!";
                        return;
                    }
                }
            }
            if (!flag)
            {
                lblErrMsg.Text = "Please select a record to save details.";
            }
            else
            {
                lblMsg.Text = "Detail saved sucessfully.";
                // After a successful save the page returns to the filter view and hides the count.
                MultiView1.ActiveViewIndex = 0;
                lblCount.Visible = false;
            }
        }
        catch(Exception e)
        {
            // Unlike ReturnToErrorPage, no exception is stored before this redirect.
            Response.Redirect("~/ErrorPage.aspx");
        }        
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        SaveDetails();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the filter view without re-querying; the grid keeps its last binding.
        MultiView1.ActiveViewIndex = 0;
        lblCount.Visible = false;
    }
}
