/*
 * Runs an admin page that keeps employee restriction lists (grade, branch, department, division,
 * unit, category and group) for a module; only the decoded module value "meal" is handled, as
 * module id 1. LoadData binds GridView1 through HomePageComp. GridView1_RowDataBound then hides
 * the key cells and turns each stored list into display text. Selecting a row, or choosing Add
 * New, opens the edit view (view 1). In that view, client-set hidden fields are copied into labels
 * and also rebuilt into an SQL filter fragment kept in hdnFilterCond. Save, Delete and Cancel all
 * lead back to the list view (view 0).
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
using System.Xml.Linq;
using System.Text;

using BridaFen;
using SpineCommon;

public partial class ADM_RestrictMaster : System.Web.UI.Page
{
    /// <summary>
    /// Created fresh by LoadData, save, fill and delete; GridView1_RowDataBound uses whichever
    /// instance LoadData created just before DataBind.
    /// </summary>
    private HomePageComp objHomePageComp = null;
    /// <summary>
    /// Cell positions in each GridView1 row; the handlers hide and read cells by these indexes, so
    /// they must follow the grid's column order.
    /// </summary>
    const int cChk        = 0;
    const int cEdit       = 1;
    const int cId         = 2;
    const int cModuleId   = 3;
    const int cGradeIds   = 4;
    const int cBranchIds  = 5;
    const int cDeptIds    = 6;
    const int cDesigIds   = 7;
    const int cDivisionIds= 8;
    const int cUnitIds    = 9;
    const int cCategoryIDs= 10;
    const int cGroupIds   = 11;

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET accepts a Theme assignment only up to PreInit, which is why it is set here
        // rather than in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lblMsg.Text = "";
            lblErrMsg.Text = "";

            if (!IsPostBack)
            {
                // The mnusr query value is kept so that btnBack_Click can return to the meal
                // master page with the same menu context.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Master Restriction");
                
                if (Convert.ToString(Request["module"] ?? "") != "")
                {
                    // Only the decoded value "meal" configures the page. Any other value leaves
                    // the module id unset, the grid unbound and the view unchanged.
                    string module = General.DecodeData(Convert.ToString(Request["module"] ?? ""));

                    if (module == "meal")
                    {
                        btnBack.Text = "Back to Meal Master";
                        HdnModuleId.Value = "1";
                        LoadData();
                        MultiView1.ActiveViewIndex = 0;
                    }
                }
                else
                {
                    // A first request with no module parameter gets only this error and never
                    // binds the grid.
                    Message.ShowError_UP(this, "Invalid Page Access.", "Error");
                    return;
                }            
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // Passing false to Response.Redirect does not abort the thread, so the rest of the
            // page lifecycle still runs after the redirect is queued; every handler here uses this
            // pattern.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            if (e.Item.Text.Trim() == "Add New")
            {
                // Module 1 allows a single restriction row: once the grid shows any row, Add New
                // is refused.
                if (HdnModuleId.Value == "1" && GridView1.Rows.Count > 0) //Meal Master
                {
                    Message.ShowInfo_UP(this, "Meal Master Restriction already added.", "Info");
                    return;
                }

                // An Id of "0" tells SaveRestrictMast that the record is new; Reset empties every
                // selection before the edit view opens.
                HdnId.Value = "0";
                Reset();
                MultiView1.ActiveViewIndex = 1;      
            }
            else if (e.Item.Text.Trim() == "Delete")
            {
                DeleteRestrictMast();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    private void LoadData()
    {
        try
        {
            objHomePageComp = new HomePageComp();
            // An empty or non-numeric HdnModuleId makes Convert.ToInt32 throw, which sends the
            // user to the error page.
            objHomePageComp.RestrictModuleId = Convert.ToInt32(HdnModuleId.Value);
            objHomePageComp.FillRestrictMast(ref this.SqlDataSource1);
            // DataBind must come after the instance is created, because GridView1_RowDataBound
            // calls GetMasterValue on this same instance for every data row.
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objHomePageComp = new HomePageComp();
            // HdnId holds 0 for a new record or the grid row's Id for an edit. The lists are read
            // from the labels, which the hidden-field handlers keep comma-trimmed.
            objHomePageComp.Id = Convert.ToInt32(HdnId.Value);
            objHomePageComp.RestrictModuleId = Convert.ToInt32(HdnModuleId.Value);
            objHomePageComp.GradeIds = lGrade.Text;
            objHomePageComp.BranchIds = lBranch.Text;
            objHomePageComp.DeptIds = lDept.Text;
            objHomePageComp.DivisionIds = lDivision.Text;
            objHomePageComp.UnitIds = lUnit.Text;
            objHomePageComp.CategoryIDs = lCategory.Text;
            objHomePageComp.GroupIds = lGroup.Text;

            // On failure the edit view stays open with an error message; on success the grid is
            // rebound and the list view shown.
            if (!objHomePageComp.SaveRestrictMast())
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }
            else
            {
                LoadData();
                MultiView1.ActiveViewIndex = 0;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        Reset();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.SelectedIndex >= 0)
            {
                Reset();
                
                // The key comes from the cId cell, which GridView1_RowDataBound hides on every
                // row.
                HdnId.Value = GridView1.SelectedRow.Cells[cId].Text;

                FillRestrictMast();
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);            
        }
    }

    private void FillRestrictMast()
    {
        try
        {
            objHomePageComp = new HomePageComp();
            objHomePageComp.Id = Convert.ToInt32(HdnId.Value);
            // The record is loaded by Id alone; the module id is assigned only after the fill.
            objHomePageComp.FillRestrictMast();
            objHomePageComp.RestrictModuleId = Convert.ToInt32(HdnModuleId.Value);

            lGrade.Text = objHomePageComp.GradeIds;
            lBranch.Text = objHomePageComp.BranchIds;
            lDept.Text = objHomePageComp.DeptIds;
            lDivision.Text = objHomePageComp.DivisionIds;
            lUnit.Text = objHomePageComp.UnitIds;
            lCategory.Text = objHomePageComp.CategoryIDs;
            lGroup.Text = objHomePageComp.GroupIds;
            
            // A HiddenField raises ValueChanged only when the posted value differs from the one it
            // last held. Mirroring the loaded lists here keeps the handlers below silent unless
            // the user changes a selection.
            HdnGrade.Value = lGrade.Text;
            HdnBranch.Value = lBranch.Text;
            HdnDept.Value = lDept.Text;
            HdnDivision.Value = lDivision.Text;
            HdnUnit.Value = lUnit.Text;
            HdnCategory.Value = lCategory.Text;
            HdnGroup.Value = lGroup.Text;

            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);     
        }
    }

    private void DeleteRestrictMast()
    {
        try
        {
            objHomePageComp = new HomePageComp();
            // vIsCheck records that any row was ticked; vIsDelete records that at least one delete
            // succeeded.
            bool vIsCheck = false;
            bool vIsDelete = false;

            for (int intRow = 0; intRow < GridView1.Rows.Count; intRow++)
            {
                // Each data row is expected to contain a CheckBox with ID chkDetail.
                CheckBox chkSelectDetail = ((CheckBox)GridView1.Rows[intRow].FindControl("chkDetail"));
                if (chkSelectDetail.Checked == true)
                {
                    vIsCheck = true;
                    objHomePageComp.Id = Convert.ToInt32(GridView1.Rows[intRow].Cells[cId].Text);
                    // Rows are deleted one at a time. On the first failure the loop stops, so
                    // earlier deletes stay done and later ticked rows are not tried. Example: rows
                    // 1, 2 and 3 ticked and row 2 fails gives row 1 deleted, row 3 untouched, and
                    // the grid reloaded.
                    if (objHomePageComp.DeleteRestrictMast(objHomePageComp.Id))
                    {
                        vIsDelete = true;
                    }
                    else
                    {                        
                        Message.ShowError_UP(this, "Record not saved or modified", "Error");                        
                        break;
                    }
                }
            }

            if (!vIsCheck)
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");              
            }
            else
            {
                // The grid is rebound only when something was actually removed.
                if (vIsDelete == true)
                {
                    LoadData();
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false); 
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and data rows hide the same three cells so the columns line up. The widths sum to
        // 100 percent: six columns at 15 and Unit at 10.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cId].Visible = false;
            e.Row.Cells[cModuleId].Visible = false;
            e.Row.Cells[cDesigIds].Visible = false;
            e.Row.Cells[cGradeIds].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cBranchIds].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cDeptIds].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cDivisionIds].Width = new Unit(15, UnitType.Percentage); ;
            e.Row.Cells[cUnitIds].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cCategoryIDs].Width = new Unit(15, UnitType.Percentage);
            e.Row.Cells[cGroupIds].Width = new Unit(15, UnitType.Percentage); ;
            e.Row.Cells[cGradeIds].Text = "Grade";
            e.Row.Cells[cBranchIds].Text = "Branch";
            e.Row.Cells[cDeptIds].Text = "Department";            
            e.Row.Cells[cDivisionIds].Text = "Division";
            e.Row.Cells[cUnitIds].Text = "Unit";
            e.Row.Cells[cCategoryIDs].Text = "Category";
            e.Row.Cells[cGroupIds].Text = "Group";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cId].Visible = false;
            e.Row.Cells[cModuleId].Visible = false;
            e.Row.Cells[cDesigIds].Visible = false;
            // Each stored list is passed with its master type name to GetMasterValue, and the
            // returned text replaces the cell content.
            e.Row.Cells[cGradeIds].Text = objHomePageComp.GetMasterValue("Grade", e.Row.Cells[cGradeIds].Text);
            e.Row.Cells[cBranchIds].Text = objHomePageComp.GetMasterValue("Branch", e.Row.Cells[cBranchIds].Text);
            e.Row.Cells[cDeptIds].Text = objHomePageComp.GetMasterValue("Department", e.Row.Cells[cDeptIds].Text);
            e.Row.Cells[cDivisionIds].Text = objHomePageComp.GetMasterValue("Division", e.Row.Cells[cDivisionIds].Text);
            e.Row.Cells[cUnitIds].Text = objHomePageComp.GetMasterValue("Unit", e.Row.Cells[cUnitIds].Text);
            e.Row.Cells[cCategoryIDs].Text = objHomePageComp.GetMasterValue("Category", e.Row.Cells[cCategoryIDs].Text);
            e.Row.Cells[cGroupIds].Text = objHomePageComp.GetMasterValue("Group", e.Row.Cells[cGroupIds].Text);
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty grid produces an info popup; otherwise any leftover label message is cleared.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo_UP(this, "No details available", "Info");            
        }
        else
        {
            lblMsg.Text = "";
        }
    }

    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        // Copies the posted list, strips one trailing and then one leading comma, then rebuilds
        // the filter. Example: ",12,15," becomes ",12,15" and then "12,15". Only one comma is
        // removed at each end. The six handlers that follow work the same way.
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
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

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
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

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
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

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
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

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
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

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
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

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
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

    protected void HdnDesignation_ValueChanged(object sender, EventArgs e)
    {
        // Designation is trimmed like the others, but it neither rebuilds hdnFilterCond nor has a
        // clause in GetFilterCondition.
        lDesignation.Text = HdnDesignation.Value;
        if (lDesignation.Text != "")
        {
            if (lDesignation.Text.Substring(lDesignation.Text.Length - 1, 1) == ",")
            {
                lDesignation.Text = lDesignation.Text.Substring(0, lDesignation.Text.Length - 1);
            }

            if (lDesignation.Text.Substring(0, 1) == ",")
            {
                lDesignation.Text = lDesignation.Text.Substring(1, lDesignation.Text.Length - 1);
            }

        }
    }

    /// <summary>
    /// Each non-empty label adds one " and empinfo.&lt;column&gt; in (...)" clause in a fixed
    /// order; with every list empty the result is an empty string. Example: lGrade "G1" and lUnit
    /// "4,x" give " and empinfo.gr_code in ('G1') and empinfo.Unitid in (4)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();

        if (lGrade.Text != "")
        {
            // Grade, branch and department values are emitted as quoted text; division, group,
            // category and unit values are emitted as integers.
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltNumberString(lDivision.Text) + ")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltNumberString(lGroup.Text) + ")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltNumberString(lCategory.Text) + ")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltNumberString(lUnit.Text) + ")");
        }

        // Only when hdnCall is "hr", compared case-insensitively, and both session entries exist
        // are the two session strings appended as raw conditions joined by AND.
        if (hdnCall.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    }

    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        string[] mSplitArr;
        string mData;
        string strB;
        // The input is split on commas with empty items dropped. Each item has its single quotes
        // doubled and is wrapped in quotes followed by a comma. Example: "a,b'c" gives
        // "'a','b''c',".
        mSplitArr = mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string strV in mSplitArr)
        {
            mData = strV.Replace("'", "''");
            sb.Append("'" + mData + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring(sb.ToString().Length - 1, 1) == "")
            {
                sb.Remove(sb.Length - 1, 1);
            }
        }

        // Drops the comma written after the last item, so "'a','b''c'," becomes "'a','b''c'".
        strB = sb.ToString().Substring(0, sb.ToString().Length - 1);
        return strB;
    }

    private string BuiltNumberString(string mStr)
    {
        StringBuilder sb = new StringBuilder();
        int mId;

        // Items that do not parse as integers after trimming are skipped, and commas go only
        // between kept numbers. Example: "3, x,12" gives "3,12"; if nothing parses the result is
        // empty.
        foreach (string strV in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (int.TryParse(strV.Trim(), out mId))
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(mId);
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Clears the labels, their hidden mirrors (designation included) and the stored filter, so the
    /// edit form starts with no restriction.
    /// </summary>
    private void Reset()
    {
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lDesignation.Text = "";            
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnDesignation.Value = "";
        hdnFilterCond.Value = "";
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // hdnBackPageMnu holds "mnusr=..." from the first load, or is empty when that parameter
        // was absent.
        Response.Redirect("~/ADM/MealMast.aspx?" + hdnBackPageMnu.Value);
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Paging rebinds through LoadData, which also supplies the HomePageComp instance that
        // GridView1_RowDataBound needs.
        LoadData();
    }
}
