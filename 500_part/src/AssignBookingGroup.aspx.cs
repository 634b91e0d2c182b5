/*
 * Lets a user filter employees, list them with their booking group, and save a new group for each
 * ticked row. On the first request Page_Load binds the group lists and shows the filter view. The
 * hidden-field handlers copy comma lists into labels. GetFilterCondition turns those labels into a
 * condition string that FillGrid hands to the BookingSystem object along with the chosen group and
 * employee status. RowDataBound gives each row a group dropdown, Apply copies one group into the
 * ticked rows, and Save writes each ticked row. Errors are stored in GlobalFunctions.gException
 * and the user is redirected to ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using BrasaRo;

public partial class Booking_AssignBookingGroup : System.Web.UI.Page
{
    // Constant meant for Bound Fields in GridView are locked by the index.
    private const int cChk = 0, cemp_code = 1, cemp_t_code = 2, cemp_name = 3, cBKGrpId = 4, cBKGrpName = 5;
    /// <summary>
    /// Shared builder for GetFilterCondition, which replaces it on every call, so nothing carries
    /// over between calls.
    /// </summary>
    private StringBuilder sb;
    /// <summary>
    /// Created again in each method that uses it, always from the current Session["Provider"]
    /// value.
    /// </summary>
    BookingSystem objBookingSystem;

    /// <summary>
    /// Clears all four message labels on every request. Setup runs only on the first request, so
    /// selections the user makes survive postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
        lblErrMsg1.Text = "";
        lblMsg1.Text = "";

        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "- Assign Group to Employee");

            GridView1.PageSize = General.GridPageSize;

            FillGroupName();

            MultiView1.SetActiveView(FilterView);
            // Keeps the menu query string for btnBack_Click; if no mnusr came in, the field stays
            // empty and the back redirect carries a bare "?".
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            // The second radio item and hdnEmpStatus are set together so the hidden field matches
            // the visible choice from the start.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        // Page.Theme can only be assigned during PreInit or earlier, so the theme is set here
        // rather than in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    #region "Procedures"

    /// <summary>
    /// GetBK_Group sets up SqlDataSource2 by reference, and both dropdowns bind from it. "All" is
    /// inserted after DataBind so it sits above the bound groups. Any exception is caught and
    /// ignored, so the page still loads with whatever the lists hold.
    /// </summary>
    private void FillGroupName()
    {
        try
        {
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.GetBK_Group(ref SqlDataSource2);
            drpReqGroup.DataTextField = "BK_GroupName";
            drpReqGroup.DataValueField = "BK_GroupId";
            drpReqGroup.DataBind();
            drpReqGroup.Items.Insert(0, new ListItem("All", "All"));

            drpAssignGrp.DataTextField = "BK_GroupName";
            drpAssignGrp.DataValueField = "BK_GroupId";
            drpAssignGrp.DataBind();
            drpAssignGrp.Items.Insert(0, new ListItem("All", "All"));
        }
        catch (Exception)
        { }
    }

    /// <summary>
    /// Mirrors HdnGrade into lGrade, dropping one trailing comma and then one leading comma.
    /// Example: ",G1,G2," becomes ",G1,G2" and then "G1,G2". A lone "," becomes "" and the method
    /// returns, because the leading-comma check calls Substring(0, 1), which would throw on an
    /// empty string.
    /// </summary>
    protected void HdnGrade_ValueChanged(Object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the branch list.
    /// </summary>
    protected void HdnBranch_ValueChanged(Object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the department list.
    /// </summary>
    protected void HdnDept_ValueChanged(Object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the division list.
    /// </summary>
    protected void HdnDivision_ValueChanged(Object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the unit list.
    /// </summary>
    protected void HdnUnit_ValueChanged(Object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the category list.
    /// </summary>
    protected void HdnCategory_ValueChanged(Object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
        }
    }

    /// <summary>
    /// Same trimming as the grade handler, applied to the group list.
    /// </summary>
    protected void HdnGroup_ValueChanged(Object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
        }
    }

    protected void HdnEmp_ValueChanged(Object sender, EventArgs e)
    {
        // Runs before lEmp is filled. HdnEmp, rdoEmp and hdnEmpStatus are passed by ref, so the
        // label shows HdnEmp as it stands after this call.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }
            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
    }


    /// <summary>
    /// Resets every filter label and its hidden field together, so the next GetFilterCondition call
    /// adds no IN clauses. The status radio goes back to "1", and hdnEmpStatus is copied from it.
    /// </summary>
    private void EmptyFields()
    {
        // SelectedIndex -1 clears the selection, so the list falls back to its first item.
        drpReqGroup.SelectedIndex = -1;
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";

        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
    }

    /// <summary>
    /// Sends the selected request group, the built filter and the status radio value to
    /// GetEmpBookingGroup, which configures SqlDataSource1 for the grid. SqlDataSource2 is
    /// refreshed as well, so the assign list and the row dropdowns read current groups.
    /// GridView1.DataBind raises RowDataBound for each row and then DataBound.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            string sNewTravelReqGroup = "";

            sNewTravelReqGroup = drpReqGroup.SelectedValue;

            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            objBookingSystem.GetEmpBookingGroup(ref SqlDataSource1, sNewTravelReqGroup, GetFilterCondition(), rdoEmp.SelectedValue);
            objBookingSystem.GetBK_Group(ref SqlDataSource2);

            drpAssignGrp.DataBind();
            // After this rebind the top entry of the assign list is a blank item, not the "All"
            // item added on first load.
            drpAssignGrp.Items.Insert(0, "");

            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false to Redirect lets the request finish instead of ending the response at
            // once.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    #endregion

    /// <summary>
    /// The grid is filled before the view switches, so any empty-result message from DataBound
    /// shows up with the list.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            FillGrid();
            MultiView1.SetActiveView(EmpListView);

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnClear_Click(object sender, EventArgs e)
    {
        EmptyFields();
    }

    /// <summary>
    /// Copies the assign list's value into the group dropdown of every ticked row, then calls
    /// btnSave_Click. The save reads those same rows, so the copied values are what get stored. If
    /// no row is ticked, only an info message appears. If the chosen value is not among a row's
    /// items, setting SelectedValue throws and the catch goes to the error page.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk;
            DropDownList drp;
            bool vIsChecked = false;

            for (int rowCount = 0; rowCount < GridView1.Rows.Count; rowCount++)
            {
                chk = (CheckBox)GridView1.Rows[rowCount].Cells[cChk].FindControl("chkItem");
                drp = (DropDownList)GridView1.Rows[rowCount].Cells[cBKGrpName].FindControl("drpGridGroup");

                if (chk.Checked)
                {
                    vIsChecked = true;

                    drp.SelectedValue = drpAssignGrp.SelectedValue;
                }
            }
            if (!vIsChecked)
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            else
                btnSave_Click(null, null);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Saves each ticked row's dropdown value against the employee code read from that row's
    /// cemp_code cell. vIsSaved holds the result of the last save attempted.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            CheckBox chk;
            DropDownList drp;
            string empCode = "";
            bool vIsChecked = false;
            bool vIsSaved = false;
            objBookingSystem = new BrasaRo.BookingSystem(Convert.ToString(Session["Provider"]));
            for (int rowCount = 0; rowCount < GridView1.Rows.Count; rowCount++)
            {
                chk = (CheckBox)GridView1.Rows[rowCount].Cells[cChk].FindControl("chkItem");
                drp = (DropDownList)GridView1.Rows[rowCount].Cells[cBKGrpName].FindControl("drpGridGroup");

                if (chk.Checked)
                {
                    vIsChecked = true;
                    empCode = GridView1.Rows[rowCount].Cells[cemp_code].Text;
                    vIsSaved = objBookingSystem.SaveEmpBookingGroup(drp.SelectedValue, empCode);

                    // The first failed save stops the loop, so later ticked rows are not tried.
                    // Rows saved before it are not undone here, and the error message is shown.
                    if (!vIsSaved)
                        break;
                }
            }

            if (!vIsChecked)
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            else if (vIsSaved)
            {
                // Rebinding after a full success reloads stored groups and clears the ticks.
                FillGrid();
                Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
            }


        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Only switches views; the grid and its ticks stay as they were.
    /// </summary>
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(FilterView);
    }

    /// <summary>
    /// Splits on commas, dropping empty pieces, doubles each single quote, and wraps each piece in
    /// single quotes joined by commas. Example: "A1,,O'K" gives 'A1','O''K'. Input with no
    /// non-empty pieces returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string vReturn = "";
        string[] STemp;
        string s;
        STemp = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (String s_loopVariable in STemp)
        {
            s = s_loopVariable.Replace("'", "''");
            vReturn += "'" + s + "',";
        }
        if (vReturn != "")
        {
            // Removes the comma left after the last quoted piece.
            if ((vReturn.Substring(vReturn.Length - 1, 1) == ","))
                vReturn = vReturn.Substring(0, vReturn.Length - 1);
        }
        return vReturn;

    }

    /// <summary>
    /// Adds " and &lt;column&gt; in (...)" for each non-empty filter label, in a fixed order from
    /// grade to employee. Example: lGrade "G1,G2" alone gives " and empinfo.gr_code in
    /// ('G1','G2')". Every piece starts with " and", so the result is only a chain of extra
    /// conditions with nothing before the first.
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

        // Both session values must be present. They are appended as they stand, with no quoting.
        if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
        {
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["AllowALL"]));
            sb.Append(" AND ");
            sb.Append(Convert.ToString(Session["RestrictALL"]));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Header and data rows hide the same two id cells so the columns stay aligned. Each data row
    /// binds its own group dropdown, adds a blank first item, and selects the group id from the
    /// hidden cBKGrpId cell.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            DropDownList drp;

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cBKGrpId].Visible = false;
                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);

                e.Row.Cells[cemp_t_code].Text = "Employee Code";
                e.Row.Cells[cemp_t_code].Width = new Unit(20, UnitType.Percentage);

                e.Row.Cells[cemp_name].Text = "Employee Name";
                e.Row.Cells[cemp_name].Width = new Unit(50, UnitType.Percentage);

                e.Row.Cells[cBKGrpName].Text = "Group Name";
                e.Row.Cells[cBKGrpName].Width = new Unit(30, UnitType.Percentage);


            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cBKGrpId].Visible = false;
                drp = (DropDownList)e.Row.Cells[cBKGrpName].FindControl("drpGridGroup");
                drp.DataTextField = "BK_GroupName";
                drp.DataValueField = "BK_GroupId";
                drp.DataBind();
                // The blank item is inserted after DataBind so it stays first, and it also gives a
                // row a value to select when the id cell holds an empty string.
                drp.Items.Insert(0, "");
                drp.SelectedValue = e.Row.Cells[cBKGrpId].Text;

                // On change, the page script RowChecked receives this dropdown's client id and the
                // client id of the same row's checkbox.
                drp.Attributes.Add("onchange", "RowChecked(" + drp.ClientID + "," + ((CheckBox)e.Row.Cells[cChk].FindControl("chkItem")).ClientID + ")");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Save and Cancel are shown only when the bound grid has rows; with none, an info message is
    /// shown instead.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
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
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The grid's data source is configured in code, so each page change has to rebuild the filter
    /// and bind again.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Carries the stored menu query back to the group master page.
        Response.Redirect("~/Booking/GroupMast.aspx?" + hdnBackPageMnu.Value, false);
    }

    /// <summary>
    /// Syncs hdnEmpStatus with the radio, then resets the employee filter through the shared
    /// helper. The filter is rebuilt only after that reset, so hdnFilterCond, which is sent with
    /// the page, reflects the cleared employee selection.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);

        hdnFilterCond.Value = GetFilterCondition();
    }


}
