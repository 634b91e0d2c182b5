/*
 * Lets a user filter employees, list them with their attendance group and their OT and CO-plus
 * choices, and then assign or unassign groups for the rows they tick. On the first request,
 * Page_Load reads the call type, fills the group list and shows the filter view. Each hidden-field
 * change handler copies its comma list into a textbox, and GetFilterCondition turns those
 * textboxes into SQL clauses. View runs FillGrid, which binds the grid through AttenGroupMaster
 * and switches views. Save walks the ticked rows and writes or deletes one assignment per row.
 * State between postbacks is kept in hidden fields and textboxes, not in instance fields.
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
using SpineCommon;
using SpineAttendance;
using System.Collections.Generic;

public partial class Atten_AssignAttenGroup : System.Web.UI.Page
{
    /// <summary>
    /// Grid column positions shared by RowDataBound and the save and apply loops; the save loop
    /// also uses the literals 0, 1 and 3, which match cChk, cemp_code and cemp_name, so reordering
    /// columns means changing both.
    /// </summary>
    const int cChk = 0;
    const int cemp_code = 1;
    const int cemp_t_code = 2;
    const int cemp_name = 3;
    const int cGrpId = 4;
    const int cGrpName = 5;
    const int cOT = 6;
    const int cCO = 7;

    /// <summary>
    /// Replaced with a new builder on every GetFilterCondition call, so nothing carries over
    /// between calls.
    /// </summary>
    private StringBuilder sb;

    /// <summary>
    /// Built fresh from Session["Provider"] in each method that needs it; no value from one request
    /// is relied on in another.
    /// </summary>
    SpineAttendance.AttenGroupMaster objAttenGroupMaster = null;
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // A page theme can only be assigned during or before PreInit, which is why this is not
        // done in Page_Load.
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request, so a message shows only for the postback
        // that set it.
        lblErrMsg.Text = "";
        lblErrMsgF.Text = "";
        lblMsg.Text = "";
        lblMsgF.Text = "";
        try
        {
            if (!Page.IsPostBack)
            {
                // The menu key from the query string is also kept below so the back button can
                // return with it.
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
                General.ValidateRoleEmp("3,4");
                GridView1.PageSize = General.GridPageSize;

                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Stored as a ready-made query fragment; btnBack_Click appends it to the group
                    // master URL.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }

                if (Convert.ToString(Request["calltype"] ?? "").Trim() != string.Empty)
                {
                    // The call type arrives encoded and is decoded once here; the hidden field
                    // then carries it across postbacks and decides between assign and unassign
                    // behaviour everywhere else.
                    hdnCallType.Value = General.DecodeData(Convert.ToString(Request["calltype"] ?? "").Trim());
                }

                FilldrpGroup();

                MultiView1.SetActiveView(FilterView);

                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                // The radio list is synced to the default employee status that
                // SetEmployeeStatusPage put in the hidden field.
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            // The false argument lets the request finish instead of ending it at once, so code
            // after the failing call in this request is skipped only by the catch itself.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Rebinds the filter drop-down and, depending on the call type, sets the header and shows or
    /// hides the assign-only controls; FillGrid calls it again, which is why the selected group is
    /// saved before that.
    /// </summary>
    private void FilldrpGroup()
    {
        try
        {
            hdnGroupText.Value = "Attendance Group";
            objAttenGroupMaster = new SpineAttendance.AttenGroupMaster(Convert.ToString(Session["Provider"]));
            // Also points SqlDataSource2 at the group list, which the drop-downs bound in FillGrid
            // and RowDataBound bind from.
            objAttenGroupMaster.FillAttenGroupMaster(ref SqlDataSource2, false);
            drpGroup.DataTextField = "AttenGroupName";
            drpGroup.DataValueField = "AttenGroupId";
            drpGroup.DataBind();
            // "All" goes in at index 0 after binding, so resetting SelectedIndex to 0 elsewhere
            // means "no group filter".
            drpGroup.Items.Insert(0, new ListItem("All", "All"));

            if (hdnCallType.Value == "Assign")
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "") + " - Assign / Unassign";
                chkShowOnlyPendingEmp.Text = "Show the list of employees for which " + hdnGroupText.Value + " is not assigned";
            }
            else
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "") + " - Unassign ";
                chkShowOnlyPendingEmp.Visible = false;
                lblReqGroup.Visible = false;
                drpAssignGrp.Visible = false;
                btnApply.Visible = false;
            }
            lblNewGroup.Text = hdnGroupText.Value;
            lblReqGroup.Text = "<b>" + hdnGroupText.Value + " :</b> ";

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }
    /// <summary>
    /// Turns a comma list into quoted SQL literals: each entry is wrapped in single quotes and its
    /// own quotes are doubled. For example, "A,B'C," gives "'A','B''C'". Empty entries are dropped,
    /// and an empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mReturn = "";
        string[] aryString = mStr.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string ctrl in aryString)
            mReturn = mReturn + "'" + ctrl.Replace("'", "''") + "',";
        if (mReturn != "")
        {
            // Removes the single trailing comma added by the last loop pass.
            if (mReturn.Substring(mReturn.Length - 1, 1) == ",")
                mReturn = mReturn.Substring(0, mReturn.Length - 1);
        }
        return mReturn;
    }

    /// <summary>
    /// Keeps only entries that parse as a long after trimming, and writes them back in canonical
    /// form. For example, " 12,x,007" gives "12,7"; input with no numeric entry gives "".
    /// </summary>
    private string BuiltNumberList(string mStr)
    {
        List<string> lstNumbers = new List<string>();
        foreach (string ctrl in mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
        {
            long mNumber;
            if (long.TryParse(ctrl.Trim(), out mNumber))
                lstNumbers.Add(mNumber.ToString());
        }
        return string.Join(",", lstNumbers);
    }

    /// <summary>
    /// Builds one " and column in (...)" clause for each non-empty filter textbox, so the result is
    /// a fragment meant to follow an existing condition and is "" when nothing is selected.
    /// Code-like columns are quoted, and id columns go through the numeric list.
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
            sb.Append(BuiltNumberList(lDivision.Text));
            sb.Append(")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumberList(lGroup.Text));
            sb.Append(")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumberList(lCategory.Text));
            sb.Append(")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumberList(lUnit.Text));
            sb.Append(")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumberList(lEmp.Text));
            sb.Append(")");
        }

        // Both session fragments are appended as raw text, and only when both are present; if
        // either is missing, neither is added.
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
    /// Trims one leading and one trailing comma from the posted list. For example, ",5,6," becomes
    /// "5,6". A non-empty grade clears the employee textbox, since an earlier employee pick may no
    /// longer fit the new filter. Unlike the next six handlers, this one rebuilds the condition
    /// even when the value is empty.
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
                // A value that was only "," ends up empty, and the handler returns without
                // rebuilding the condition.
                if (lGrade.Text == "")
                    return;
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    /// <summary>
    /// Same trimming as the grade handler, but the condition is rebuilt only inside the non-empty
    /// branch, so an emptied value leaves hdnFilterCond as it was.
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
                    return;
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }

    }
    /// <summary>
    /// Same pattern as the branch handler, applied to departments.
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
                    return;
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern; division ids are numeric and later pass through BuiltNumberList rather than
    /// being quoted.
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
                    return;
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern; unit ids are numeric.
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
                    return;
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern; category ids are numeric.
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
                    return;
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Same pattern; group ids are numeric.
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
                    return;
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    /// <summary>
    /// Unlike the other filter handlers, this one does not clear any other filter, and it rebuilds
    /// the condition whether or not the value is empty.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnClear_Click(object sender, EventArgs e)
    {
        ClearSelection();
    }

    /// <summary>
    /// Puts every filter back to its first-load state: hidden lists, textboxes, the pending-only
    /// flag, the group drop-down at "All" and the default employee status.
    /// </summary>
    private void ClearSelection()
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

        chkShowOnlyPendingEmp.Checked = false;
        if (drpGroup.Items.Count > 0)
        { drpGroup.SelectedIndex = 0; }

        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            // The selection is copied before FillGrid because FillGrid rebinds drpGroup;
            // lnkBack_Click later restores the selection from this hidden field.
            hdnAttendanceGroup.Value = drpGroup.SelectedValue;
            FillGrid();
            GridView1.PageIndex = 0;
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// The grid query always uses conditions rebuilt from the textboxes, not hdnFilterCond. It
    /// switches to the second view only when at least one row comes back; otherwise the page stays
    /// on the filter view and GridView1_DataBound shows the no-data message.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            string mDrpGroupId = "";
            string mCondition = "";
            if (chkShowOnlyPendingEmp.Checked == true)
            {
                // In pending-only mode, no group id is passed and the group filter is ignored;
                // chkShowOnlyPendingEmp_CheckedChanged also resets the drop-down to "All" to
                // match.
                mDrpGroupId = "";
            }
            else
            {
                mDrpGroupId = hdnAttendanceGroup.Value;
            }

            if (hdnCallType.Value == "Assign")
            {
                mCondition = GetFilterCondition();
            }
            else
            {
                // In unassign mode, only employees who already have a group row are listed, so
                // each listed row carries an existing group to delete.
                mCondition = GetFilterCondition() + " And EmpAttenGroup.AttenGroupId IS NOT NULL ";
            }
            objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(Session["Provider"]));
            objAttenGroupMaster.getEmpAttendanceGroup(ref SqlDataSource1, mDrpGroupId, mCondition, hdnEmpStatus.Value);
            FilldrpGroup();
            GridView1.DataBind();

            if (GridView1.Rows.Count > 0)
            {
                drpAssignGrp.DataTextField = "AttenGroupName";
                drpAssignGrp.DataValueField = "AttenGroupId";

                drpAssignGrp.DataBind();
                // A blank first entry lets "no group" be chosen; if Apply copies it into rows,
                // Save then rejects those rows.
                drpAssignGrp.Items.Insert(0, "");
                MultiView1.ActiveViewIndex = 1;
            }
        }

        catch (Exception Ex)
        {
            SpineCommon.GlobalFunctions.gException = Ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Returns to the filters and restores the group chosen before the grid was built, since
    /// FillGrid rebinds drpGroup.
    /// </summary>
    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(FilterView);
        drpGroup.SelectedValue = hdnAttendanceGroup.Value;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.Header)
            {
                // The employee code and group id columns are hidden in both header and data rows;
                // the save loop still reads the employee code from cell 1 and the row's
                // preselected group from cell 4.
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cGrpId].Visible = false;

                e.Row.Cells[cChk].Width = new Unit(5, UnitType.Pixel);
                e.Row.Cells[cemp_t_code].Text = "Employee Code";
                e.Row.Cells[cemp_t_code].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cemp_name].Text = "Employee Name";
                e.Row.Cells[cemp_name].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cGrpName].Text = hdnGroupText.Value;
                e.Row.Cells[cGrpName].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cOT].Width = new Unit(20, UnitType.Percentage);
                e.Row.Cells[cCO].Width = new Unit(20, UnitType.Percentage);
            }
            //data row
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cemp_code].Visible = false;
                e.Row.Cells[cGrpId].Visible = false;
                DropDownList lstGroup = (DropDownList)e.Row.Cells[cGrpName].FindControl("drpGridGroup");

                CheckBoxList lstOT = (CheckBoxList)e.Row.Cells[cOT].FindControl("chkOTAllow");
                CheckBoxList lstCOPlus = (CheckBoxList)e.Row.Cells[cCO].FindControl("chkCOPlusAllow");

                Label lblOT = (Label)e.Row.Cells[cOT].FindControl("lblOTAllow");
                Label lblCOPlus = (Label)e.Row.Cells[cCO].FindControl("lblCOPlusAllow");

                string[] aryOT;
                string[] aryCOPlus;

                // The labels hold comma lists of 1-based item positions. For example, "1,3"
                // selects the first and third checkbox. A number outside the item count throws,
                // and the catch below sends the user to the error page.
                aryOT = lblOT.Text.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
                aryCOPlus = lblCOPlus.Text.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string strVal in aryOT)
                {
                    lstOT.Items[Convert.ToInt32(strVal) - 1].Selected = true;
                }
                foreach (string strVal in aryCOPlus)
                {
                    lstCOPlus.Items[Convert.ToInt32(strVal) - 1].Selected = true;
                }

                lstGroup.DataTextField = "AttenGroupName";
                lstGroup.DataValueField = "AttenGroupId";
                lstGroup.DataBind();
                // The blank entry at index 0 matches rows with no stored group and is what Save
                // rejects as "not selected".
                lstGroup.Items.Insert(0, "");

                // An empty database value renders as "&nbsp;", so the text is decoded before being
                // tested for blank.
                if (Server.HtmlDecode(e.Row.Cells[cGrpId].Text).Trim() != string.Empty)
                {
                    lstGroup.SelectedValue = e.Row.Cells[cGrpId].Text;
                }
                // Each editor passes its row's group list id and row checkbox id to the
                // client-side RowChecked function, so a change in any of the row's three editors
                // calls it with the same pair of ids.
                lstGroup.Attributes.Add("onchange", "RowChecked(" + lstGroup.ClientID + "," + ((CheckBox)e.Row.Cells[cChk].FindControl("chkItem")).ClientID + ")");
                lstOT.Attributes.Add("onchange", "RowChecked(" + lstGroup.ClientID + "," + ((CheckBox)e.Row.Cells[cChk].FindControl("chkItem")).ClientID + ")");
                lstCOPlus.Attributes.Add("onchange", "RowChecked(" + lstGroup.ClientID + "," + ((CheckBox)e.Row.Cells[cChk].FindControl("chkItem")).ClientID + ")");

                if (hdnCallType.Value == "Unassign")
                {
                    // In unassign mode, the editors are read-only, so Save sends the stored group
                    // and choices for the rows being removed.
                    lstOT.Enabled = false;
                    lstCOPlus.Enabled = false;
                    lstGroup.Enabled = false;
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
        try
        {
            // With no rows, the save and cancel buttons are hidden so Save cannot run against an
            // empty grid.
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP((Page)this, "No details available", "Info");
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
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        // Rebinding runs the full query again, including the group list and the drop-down rebinds
        // in FillGrid.
        FillGrid();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttenGrpMaster.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// Processes ticked rows one at a time, reusing one AttenGroupMaster and overwriting its
    /// properties for each row. Rows handled before a stop have already been saved or deleted;
    /// nothing rolls them back.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string mEmpId = "";
            string mOT = "";
            string mCO = "";

            bool mFlag = false;
            // mFlag records that any row was ticked, mFlag1 turns false when a ticked row has no
            // group, and mSaveFlag holds the result of the last save or delete tried.
            bool mFlag1 = true;
            bool mSaveFlag = false;

            objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(Session["Provider"]));

            for (int mLoop = 0; mLoop < GridView1.Rows.Count; mLoop++)
            {
                mOT = "";
                mCO = "";
                CheckBox chkSelect = (CheckBox)GridView1.Rows[mLoop].Cells[0].FindControl("chkItem");
                DropDownList lstGroup = (DropDownList)GridView1.Rows[mLoop].Cells[cGrpName].FindControl("drpGridGroup");
                CheckBoxList lstOT = (CheckBoxList)GridView1.Rows[mLoop].Cells[cOT].FindControl("chkOTAllow");
                CheckBoxList lstCOPlus = (CheckBoxList)GridView1.Rows[mLoop].Cells[cCO].FindControl("chkCOPlusAllow");

                if (chkSelect.Checked == true)
                {
                    mFlag = true;
                    if (lstGroup.SelectedValue == "")
                    {
                        mFlag1 = false;
                        Message.ShowError_UP((Page)this, "Attendance Group not selected for Employee [ " + GridView1.Rows[mLoop].Cells[3].Text + " ]", "Error");
                        // Stops at the first ticked row without a group; the error names the
                        // employee from cell 3, and the final block returns without a success
                        // message.
                        break;
                    }

                    mEmpId = GridView1.Rows[mLoop].Cells[1].Text;
                    objAttenGroupMaster.Emp_Code = Convert.ToInt32(mEmpId);
                    objAttenGroupMaster.AttenGroupId = Convert.ToInt32(lstGroup.SelectedValue);
                    for (int i = 0; i < lstOT.Items.Count; i++)
                    {
                        if (lstOT.Items[i].Selected == true)
                        {
                            // Selected values are joined with a trailing comma. For example,
                            // ticking the items with values 1 and 3 gives "1,3,", and ticking none
                            // gives "".
                            mOT = mOT + lstOT.Items[i].Value + ",";
                        }
                    }

                    for (int i = 0; i < lstCOPlus.Items.Count; i++)
                    {
                        if (lstCOPlus.Items[i].Selected == true)
                        {
                            mCO = mCO + lstCOPlus.Items[i].Value + ",";
                        }
                    }

                    objAttenGroupMaster.OTAllow = mOT;
                    objAttenGroupMaster.COPlusAllow = mCO;
                    if (hdnCallType.Value == "Assign")
                    {
                        mSaveFlag = objAttenGroupMaster.SaveEmpAttenGroup();
                    }
                    else
                    {
                        // Unassign also needs a selected group; in that mode it comes from the
                        // disabled, preselected row drop-down.
                        mSaveFlag = objAttenGroupMaster.DeleteEmpAttenGroup();
                    }
                    if (mSaveFlag == false)
                    {
                        // The first failed write ends the loop, so later ticked rows are not
                        // tried.
                        break;
                    }
                }

            }

            if (mFlag == false)
            {
                Message.ShowInfo_UP((Page)this, "Please select a record.", "Info");
            }
            else
            {
                if (mFlag1 == false)
                {
                    return;
                }

                // Because of the break above, a true value here means every ticked row was
                // written; the grid is then reloaded to show the stored state.
                if (mSaveFlag == true)
                {
                    FillGrid();
                    Message.ShowSuccess_UP((Page)this, "Record saved successfully", "Success");
                }
                else
                {
                    Message.ShowError_UP((Page)this, "Record not saved or modified", "Error");
                }
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Pending-only listing ignores the group filter, so the drop-down is set back to "All" to
    /// match.
    /// </summary>
    protected void chkShowOnlyPendingEmp_CheckedChanged(object sender, EventArgs e)
    {
        if (drpGroup.Items.Count > 0)
        { drpGroup.SelectedIndex = 0; }
    }
    /// <summary>
    /// Copies the bulk drop-down value into the group list of each ticked row only; nothing is
    /// stored until Save is clicked. A value missing from a row's list throws and goes to the error
    /// page.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            bool mFlag = false;

            for (int mLoop = 0; mLoop < GridView1.Rows.Count; mLoop++)
            {
                CheckBox chkSelect = (CheckBox)GridView1.Rows[mLoop].Cells[0].FindControl("chkItem");
                DropDownList lstGroup = (DropDownList)GridView1.Rows[mLoop].Cells[cGrpName].FindControl("drpGridGroup");

                if (chkSelect.Checked == true)
                {
                    mFlag = true;
                    lstGroup.SelectedValue = drpAssignGrp.SelectedValue;
                }
            }

            if (mFlag == false)
            {
                Message.ShowInfo_UP((Page)this, "Please select a record", "Info");
            }
            else
            {
                Message.ShowInfo_UP((Page)this, "Selected " + hdnGroupText.Value + " applied, Please Save the details", "Info");
            }

        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Changing employee status resets the employee selection through ResetEmpFilter, because
    /// picked employees may not match the new status, and then rebuilds the condition.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
