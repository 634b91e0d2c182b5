/*
 * Page for assigning a PMS category to employees: the user picks an action, a new category and,
 * for action "1", an existing one, narrows employees with comma-separated lists, previews matches
 * in a grid, ticks rows and saves. Each hidden-field handler copies its list into a label and
 * rebuilds hdnFilterCond through GetFilterCondition. GetFilterCondition also feeds FillGrid, which
 * sets up SqlDataSource1 through AppraisalPeriod for GridView1. btnView_Click checks the category
 * choices, fills the grid and switches MultiView1 to view 1; btnSave_Click sends the ticked
 * employee codes back through AppraisalPeriod. Page_Load, as written, redirects every request to
 * LogOff.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using SpineCommon;
using SynoDor;
using System.Data.SqlClient;

public partial class PMS_AssignPMSCategory : System.Web.UI.Page
{
    #region Data Members


    /// <summary>
    /// Created anew in FillGrid and btnSave_Click from the session's "Provider" value; nothing
    /// reads it across requests.
    /// </summary>
    AppraisalPeriod objPeriod = null;
    /// <summary>
    /// Replaced on every GetFilterCondition call, so clauses never pile up between calls.
    /// </summary>
    private StringBuilder sb;

    #endregion

    #region Constant

    /// <summary>
    /// Cell indexes into GridView1 rows; cell 0 holds the row checkbox that btnSave_Click reads,
    /// and cells 1 and 4 are hidden in GridView1_RowDataBound.
    /// </summary>
    private const int cemp_code = 1;
    private const int cemp_t_code = 2;
    private const int cemp_name = 3;
    private const int cPMSCategoryId = 4;
    private const int cPMSCategoryName = 5;

    #endregion

    #region Page events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages are cleared at the start of each request so text from an earlier postback does
        // not linger.
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg.Text = "";

        try
        {          
            // The container is hidden and an "Invalid Request" message set, then the request is
            // redirected to LogOff.aspx, postbacks included.
            lblErrMsg.Text = "Invalid Request";
            divPageContainer.Visible = false;
            Response.Redirect("LogOff.aspx");           
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared global before moving to the error page; passing
            // false to Redirect lets the current request finish.
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Page.Theme assignment only in PreInit or earlier, so the theme cannot
        // be set in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    #endregion

    #region Control Events    

    protected void drpAction_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both category pickers are hidden and reset to their first item before the chosen action
        // shows what it needs; a value other than "0" or "1" leaves all four controls hidden.
        drpPMSExistingCategory.Visible = false;
        lblPMSOldCategory.Visible = false;
        drpPMSNewCategory.Visible = false;
        lblPMSNewCategory.Visible = false;

        if (drpPMSExistingCategory.Items.Count > 0)
        {
            drpPMSExistingCategory.SelectedIndex = 0;
        }

        if (drpPMSNewCategory.Items.Count > 0)
        {
            drpPMSNewCategory.SelectedIndex = 0;
        }

        if (drpAction.SelectedValue == "0")
        {
            drpPMSNewCategory.Visible = true;
            lblPMSNewCategory.Visible = true;
        }
        else if (drpAction.SelectedValue == "1")
        {
            drpPMSExistingCategory.Visible = true;
            lblPMSOldCategory.Visible = true;
            drpPMSNewCategory.Visible = true;
            lblPMSNewCategory.Visible = true;
        }
    }

    /// <summary>
    /// Turns a comma-separated list into a quoted SQL value list: each entry has its single quotes
    /// doubled and is wrapped in quotes, and empty entries are dropped. For example "A,B'C,"
    /// becomes 'A','B''C'. An empty or all-comma input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strSql = "", str;
        string[] strArr;

        strArr = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string item in strArr)
        {
            str = item.Replace("'", "''");
            strSql = strSql + "'" + str + "',";
        }

        if (strSql != "")
        {
            // Removes the comma added after the last entry, so "'A','B'," ends as "'A','B'".
            if (strSql.Substring(strSql.Length - 1, 1) == ",")
            {
                strSql = strSql.Substring(0, strSql.Length - 1);
            }
        }

        return strSql;
    }

    /// <summary>
    /// Builds one " and empinfo.&lt;column&gt; in (...)" clause for each non-empty list label, in a
    /// fixed order: grade, branch, dept, division, group, category, unit, employee. With lGrade
    /// "G1" and lDept "D2" the result is " and empinfo.gr_code in ('G1') and empinfo.dept in
    /// ('D2')". With every label empty it returns "".
    /// </summary>
    private string GetFilterCondition()
    {
        sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");

        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltSqlString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltSqlString(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltSqlString(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltSqlString(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltSqlString(lEmp.Text));
            sb.Append(")");
        }

        return sb.ToString();
    }

    /// <summary>
    /// Copies the posted grade list into lGrade, trims one trailing and one leading comma
    /// (",G1,G2," becomes "G1,G2"), and clears the employee list when grades are chosen. Unlike the
    /// other list handlers, it rebuilds the filter even when the list is empty, so clearing the
    /// grades removes their clause.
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

                // A value of "," alone becomes empty once trimmed, and the handler returns before
                // the filter is rebuilt.
                if (lGrade.Text == "")
                {
                    return;
                }
            }

            // Only one comma is stripped from each end; any extra commas left, as in ",,A", are
            // later dropped by BuiltSqlString's RemoveEmptyEntries.
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }            
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same steps as the grade handler, but the filter is rebuilt only when the branch list is
    /// non-empty, so posting an empty list keeps the previous hdnFilterCond value. The dept,
    /// division, unit, category and group handlers below follow this same pattern.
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Handles the employee list without clearing any other list; the other list handlers clear
    /// lEmp, so choosing a grade, branch or similar drops any employees picked earlier.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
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
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Returns the form to its first state: the first action is selected and only the new-category
    /// picker is shown, both pickers go back to their first item, and every hidden list, every
    /// label and the stored filter are cleared.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (drpAction.Items.Count > 0)
        {
            drpAction.SelectedIndex = 0;
            drpPMSNewCategory.Visible = true;
            lblPMSNewCategory.Visible = true;
            drpPMSExistingCategory.Visible = false;
            lblPMSOldCategory.Visible = false;
        }

        if (drpPMSExistingCategory.Items.Count > 0)
        {
            drpPMSExistingCategory.SelectedIndex = 0;
        }

        if (drpPMSNewCategory.Items.Count > 0)
        {
            drpPMSNewCategory.SelectedIndex = 0;
        }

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
    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        // Validation depends on the action: "" is rejected, "0" needs a new category, and "1"
        // needs both categories and requires them to differ. Any other value passes through, and
        // FillGrid then leaves the data source untouched.
        if (drpAction.SelectedValue == "")
        {
            lblErrMsg.Text = "* Please select action.";
            return;
        }
        else if (drpAction.SelectedValue == "0")
        {
            if (drpPMSNewCategory.SelectedValue == "")
            {
                lblErrMsg.Text = "* New PMS Category cannot be blank.";
                return;
            }
        }
        else if (drpAction.SelectedValue == "1")
        {
            if (drpPMSNewCategory.SelectedValue == "" || drpPMSExistingCategory.SelectedValue == "")
            {
                lblErrMsg.Text = "* Existing and New PMS Category cannot be blank.";
                return;
            }

            if (drpPMSNewCategory.SelectedValue == drpPMSExistingCategory.SelectedValue)
            {
                lblErrMsg.Text = "* Existing and New Category cannot be same.";
                return;
            }
        }

        FillGrid();
        GridView1.DataBind();

        // The caption reads SelectedItem of the new-category picker, which is displayed for both
        // actions.
        lblPMSCatDisp.Text = "<b>New PMS Category :</b> " + drpPMSNewCategory.SelectedItem.Text;

        // View 1 is the result grid; lnkBack_Click returns to view 0.
        MultiView1.ActiveViewIndex = 1;
    }

    private void FillGrid()
    {
        try
        {
            // The data-source setup is rebuilt from the current picker values and lists on each
            // call, which is why btnView, btnSave and paging all call this method.
            objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));

            if (drpAction.SelectedValue == "0")
            {
                // Action "0" passes an empty existing category; action "1" passes the chosen
                // existing category so only employees in it are listed.
                objPeriod.getEmpPMSCategory(ref SqlDataSource1, "", GetFilterCondition(), "");
            }
            else if (drpAction.SelectedValue == "1")
            {
                objPeriod.getEmpPMSCategory(ref SqlDataSource1, drpPMSExistingCategory.SelectedValue, GetFilterCondition(), "");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Cells 1 and 4 are hidden in header, data and footer rows alike so the columns stay aligned.
    /// For action "0", cell 5 is hidden as well, and the name column widens from 440 to 625 pixels,
    /// the 440 plus the 185 that column 5 would have used.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cPMSCategoryId].Visible = false;

            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(100, UnitType.Pixel);
            e.Row.Cells[3].Width = new Unit(440, UnitType.Pixel);
            e.Row.Cells[5].Width = new Unit(185, UnitType.Pixel);

            if (drpAction.SelectedValue == "0")
            {
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[3].Width = new Unit(625, UnitType.Pixel);
            }

            e.Row.Cells[2].Text = "Emp Code";
            e.Row.Cells[3].Text = "Emp Name";
            e.Row.Cells[5].Text = "Existing PMS Category";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cPMSCategoryId].Visible = false;

            if (drpAction.SelectedValue == "0")
            {
                e.Row.Cells[5].Visible = false;
            }
        }
        else if (e.Row.RowType == DataControlRowType.Footer)
        {
            e.Row.Cells[cemp_code].Visible = false;
            e.Row.Cells[cPMSCategoryId].Visible = false;

            if (drpAction.SelectedValue == "0")
            {
                e.Row.Cells[5].Visible = false;
            }
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        CheckBox chk;
        Label lblEmpCode;
        try
        {
            string lStrEmpCode = "";
            // Only the rows on the current grid page are scanned, so ticks on other pages are not
            // saved.
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                chk = (CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem");
                if (chk.Checked == true)
                {
                    lblEmpCode = (Label)GridView1.Rows[i].Cells[1].FindControl("lblEmpCode");
                    if (lblEmpCode != null)
                    {
                        if (lStrEmpCode == "")
                        {
                            lStrEmpCode = lblEmpCode.Text;
                        }
                        else
                        {
                            // Codes are joined with commas, so ticking three rows gives
                            // "E1,E2,E3".
                            lStrEmpCode = lStrEmpCode + "," + lblEmpCode.Text;
                        }
                    }
                }
            }

            // When nothing is ticked, no save runs and no message is set.
            if (lStrEmpCode != "")
            {
                objPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));

                // The new category is written for the listed employees; on success FillGrid sets
                // up the query again so the grid can reflect the saved state.
                if (objPeriod.saveEmpPMSCategory(drpPMSNewCategory.SelectedValue, lStrEmpCode) == true)
                {
                    FillGrid();
                    lblMsg.Text = "Record saved successfully.";
                }
                else
                {
                    lblMsg.Text = "Record not saved.";
                }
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
        // With zero rows the save and cancel buttons are hidden, so no save can be attempted on an
        // empty list.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No record found.";
            btnSave.Visible = false;
            btnCancel.Visible = false;
        }
        else
        {
            lblMsg.Text = "";
            btnSave.Visible = true;
            btnCancel.Visible = true;           
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging sets up the filtered data source again, so the next page comes from the same
        // query as the first.
        FillGrid();
    }

    #endregion
}
