/*
 * Lets a user filter employees and assign attendance shifts to each of them. On the first request,
 * Page_Load fills the attendance-group dropdown and shows the filter view. Each hidden-field
 * ValueChanged handler copies a comma-separated selection into a label, trims stray commas and
 * rebuilds the SQL filter fragment. btnView_Click and FillGrid pass the selected group, a filter
 * rebuilt from those labels and the employee status to EmpShifts.GetData, then bind the grid.
 * RowDataBound fills each row's shift checkboxes and group-shift label, and btnSave_Click saves
 * the ticked shifts of every checked row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data;
using System.Text;
using System.Globalization;

using System.Data.SqlClient;
using SpineAttendance;
using SpineCommon;

public partial class Atten_AssignEmpShifts : System.Web.UI.Page
{
    #region <Page Level Constants & Variables>

    #region GridCell ID Chart
    /// <summary>
    /// Column positions inside gvEmpShift rows. RowDataBound uses cellShift and cellAGS, but
    /// btnSave_Click uses the literal indexes 0 and 5, so a column reorder must update both places.
    /// </summary>
    private const int cellChk = 0;
    private const int cellemp_code = 1;
    private const int cellemp_name = 2;
    private const int cellAG = 3;
    private const int cellAGS = 4;
    private const int cellShift = 5;
    #endregion

    /// <summary>
    /// Data-access objects that each method creates afresh from Session["Provider"]. They hold
    /// nothing between requests because the page instance is rebuilt on every request.
    /// </summary>
    AttenGroupMaster objAttenGroupMaster = null;
    EmpShifts objEmpShifts = null;
    AttenGroupShifts objAttenGroupShifts = null;
    #endregion <Page Level Constants & Variables>

    #region <Events>

    /// <summary>
    /// ASP.NET only allows the page theme to be set in PreInit or earlier; setting it later throws
    /// an InvalidOperationException.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = SpineCommon.General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Setup runs on the first request only; on postbacks the dropdown, hidden fields and
            // labels keep their values through view state.
            if (!this.IsPostBack)
            {
                lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), " - Assign Shift To Employee");
                General.ValidateRoleEmp("3,4");

                gvEmpShift.PageSize = General.GridPageSize;
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    // Stores the menu query fragment so that btnBack_Click can append it when
                    // redirecting back to the group master page.
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }
                if (Convert.ToString(Request["calltype"] ?? "").Trim() != string.Empty)
                {
                    // The decoded call type must be set before FilldrpGroup runs, because that
                    // method reads it to decide whether the pending-employee checkbox is shown.
                    hdnCallType.Value =General.DecodeData(Convert.ToString(Request["calltype"] ?? "").Trim());
                }
                FilldrpGroup();
                MultiView1.SetActiveView(FilterView);
                
                // Initialises the employee-status hidden field and then syncs the radio list to
                // it; FillGrid reads hdnEmpStatus.Value, not the radio list.
                SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
                rdoEmp.SelectedValue = hdnEmpStatus.Value;
            }
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            // Passing false as endResponse ends the request without a ThreadAbortException, so the
            // rest of the page lifecycle still runs after the redirect is queued.
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    private void FilldrpGroup()
    {
        try
        {
            hdnGroupText.Value = "Attendance Group";
            objAttenGroupMaster = new AttenGroupMaster(Convert.ToString(Session["Provider"]));
            // FillAttenGroupMaster configures SqlDataSource2, and the dropdown binds through it
            // using the name and id columns set below.
            objAttenGroupMaster.FillAttenGroupMaster(ref SqlDataSource2,false);
            drpGroup.DataTextField = "AttenGroupName";
            drpGroup.DataValueField = "AttenGroupId";
            drpGroup.DataBind();
            // "All" is inserted after DataBind so that binding does not wipe it out; index 0 is
            // the item that ClearSelection and chkShowOnlyPendingEmp_CheckedChanged reset to.
            drpGroup.Items.Insert(0, new ListItem("All", "All"));

            // The "not assigned" option is offered only when the decoded call type is exactly
            // "Assign"; for any other value the checkbox is hidden.
            if (hdnCallType.Value == "Assign")
            {
                chkShowOnlyPendingEmp.Text = "Show the list of employees for which " + hdnGroupText.Value + " is not assigned";
            }
            else
            {
                chkShowOnlyPendingEmp.Visible = false;
            }
            lblNewGroup.Text = hdnGroupText.Value;
            
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    /// <summary>
    /// Turns a comma list of text codes into a quoted SQL list, dropping empty entries and doubling
    /// single quotes. For example, "A,O'B,,C" becomes 'A','O''B','C'. Empty input returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string strRetString = "";

        string[] mgcode = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string str in mgcode)
        {
            strRetString = strRetString + "'" + str.Replace("'", "''") + "',";
        }

        // Every item adds a trailing comma, so for non-empty output the last character is always
        // the comma to strip.
        if (strRetString != "")
        {
            if (strRetString.Substring(strRetString.Length - 1, 1) == ",")
            {
                strRetString = strRetString.Substring(0, strRetString.Length - 1);
            }
        }

        return strRetString;
    }

    /// <summary>
    /// Keeps only entries that parse as long and rewrites them in invariant form. For example, "12,
    /// 7,x,,003" becomes "12,7,3". When nothing parses it returns "NULL", so the clause becomes "in
    /// (NULL)", which matches no rows in SQL.
    /// </summary>
    private string BuiltIdString(string mStr)
    {
        string[] mIds = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        List<string> lstIds = new List<string>();
        long mId;

        foreach (string str in mIds)
        {
            if (long.TryParse(str.Trim(), out mId))
            {
                lstIds.Add(mId.ToString(CultureInfo.InvariantCulture));
            }
        }

        return lstIds.Count > 0 ? string.Join(",", lstIds) : "NULL";
    }

    /// <summary>
    /// Shared builder; GetFilterCondition replaces it on every call, so no text carries over
    /// between calls.
    /// </summary>
    StringBuilder sb;

    /// <summary>
    /// Adds one " and column in (...)" clause per non-empty filter label. Grade, branch and
    /// department codes are quoted, while division, group, category, unit and employee values are
    /// numeric. For example, lGrade "G1,G2" and lUnit "5" give " and empinfo.gr_code in ('G1','G2')
    /// and empinfo.Unitid in (5)". The leading " and" means the caller must append this to an
    /// existing WHERE condition.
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
            sb.Append(BuiltIdString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltIdString(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltIdString(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltIdString(lUnit.Text));
            sb.Append(")");
        }

        //For Emp_code
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltIdString(lEmp.Text));
            sb.Append(")");
        }

        // The two session fragments are appended only when both are present, each joined with AND
        // as given.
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
    /// Copies the picked grades into the label, then strips one trailing and one leading comma, so
    /// ",A,B," becomes "A,B". A lone "," becomes empty and returns before the filter is rebuilt.
    /// Picking a grade clears lEmp. Unlike the branch-to-group handlers, this one also rebuilds the
    /// filter when the value is empty.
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
                if (lGrade.Text == "") { return; }
            }

            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Same trimming as the grade handler. The filter fragment is rebuilt only when the new branch
    /// value is non-empty.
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
                if (lBranch.Text == "") { return; }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Same pattern for departments: clears lEmp, trims the commas and rebuilds only for a
    /// non-empty value.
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
                if (lDept.Text == "") { return; }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Division values go through BuiltIdString in GetFilterCondition, so entries that are not
    /// numeric are dropped from the clause.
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
                if (lDivision.Text == "") { return; }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Unit selection follows the same trim-and-rebuild steps, also using the numeric id list.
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
                if (lUnit.Text == "") { return; }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }        
    }

    /// <summary>
    /// Category selection follows the same trim-and-rebuild steps as the other handlers.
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
                if (lCategory.Text == "") { return; }
            }

            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Group selection follows the same steps; note that this filters empinfo.Groupid, not the
    /// attendance group in drpGroup.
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
                if (lGroup.Text == "") { return; }
            }

            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    /// <summary>
    /// Syncs the status radio list with the employee pick before the label is updated. Unlike the
    /// other handlers, this one leaves the other filter labels untouched.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { return; }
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
    /// Hidden fields and labels are reset together because the handlers copy hidden values into
    /// labels and GetFilterCondition reads only the labels. The dropdown returns to "All" and the
    /// status returns to the page default.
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

        lGrade.Text = ""; lBranch.Text = ""; lDept.Text = "";
        lDivision.Text = ""; lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = ""; lEmp.Text = "";


        chkShowOnlyPendingEmp.Checked = false;

        if (drpGroup.Items.Count>0)
        {
            drpGroup.SelectedIndex = 0;
        }
        SpineCommon.GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
        rdoEmp.SelectedValue = hdnEmpStatus.Value;

    }

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            
            // The notes are hidden while results are shown; lnkBack_Click makes them visible
            // again.
            dvnote.Visible = false;
            dvnotebody.Visible = false;
            FillGrid();
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    private void FillGrid()
    {
        try
        {
            string mAttenGroupId="";
            string mFilterCond="";
            
            // In pending mode an empty group id is passed instead of the dropdown value, so the
            // selected group plays no part in the query.
            if (chkShowOnlyPendingEmp.Checked)
            {
                mAttenGroupId = "";
            }
            else
            {
                mAttenGroupId = drpGroup.SelectedValue;
            }

            // The filter is rebuilt here from the labels; hdnFilterCond is not read on this path.
            mFilterCond = GetFilterCondition();

            objEmpShifts = new EmpShifts(Convert.ToString(Session["Provider"]));
            // GetData configures SqlDataSource1, which gvEmpShift binds through. Binding raises
            // RowDataBound for each row and then DataBound.
            objEmpShifts.GetData(ref SqlDataSource1, mAttenGroupId, mFilterCond, hdnEmpStatus.Value);

            
            gvEmpShift.DataBind();
            // The view switches to the grid only when rows exist; otherwise the filter view stays
            // active and DataBound shows "No details available".
            if (gvEmpShift.Rows.Count > 0)
            {
                MultiView1.ActiveViewIndex = 1;
            }
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    protected void lnkBack_Click(object sender, EventArgs e)
    {
        MultiView1.SetActiveView(FilterView);
        dvnote.Visible = true;
        dvnotebody.Visible = true;
    }

    /// <summary>
    ///  This function binds the Attendance Shifts in the check box list.
    /// </summary>
    private void BindShift(CheckBoxList chkShift, int emp_code)
    {
        // Fills one row's shift list from GetShiftsData. The table is sorted by ShiftCode and
        // converted back with ToTable before binding, so dt.Rows[i] and chkShift.Items[i] refer to
        // the same shift in the loop below.
        DataTable dt = new DataTable();
        try
        {

            objEmpShifts = new EmpShifts(Convert.ToString(Session["Provider"]));
            
            dt = objEmpShifts.GetShiftsData(emp_code);
            

            chkShift.DataTextField = "ShiftCode";
            chkShift.DataValueField = "ShiftId";
            DataView dv = new DataView(dt);
            dv.Sort = " ShiftCode Asc";
            dt = dv.ToTable();
            chkShift.DataSource = dt;
            chkShift.DataBind();
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string mTtoolTip = "In Time : " + GlobalFunctions.FormatTime(Convert.ToString(dt.Rows[i]["intime"]),106) + " | Out Time : " + GlobalFunctions.FormatTime(Convert.ToString(dt.Rows[i]["outtime"]),106) + " | Cutoff Time : " + GlobalFunctions.FormatTime(Convert.ToString(dt.Rows[i]["nshiftcutoff"]),106);
                    chkShift.Items[i].Attributes["title"] = mTtoolTip;
                    // A non-empty emp_code in a shift row marks that shift as already assigned, so
                    // it starts out ticked. The tooltip shows its in, out and cutoff times
                    // formatted with style 106.
                    if (Convert.ToString(dt.Rows[i]["emp_code"]) != "")
                    {
                        chkShift.Items[i].Selected = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }


    /// <summary>
    ///   This function binds the Attendance group shifts in comma separated string.
    /// </summary>
    private void BindAttenGroupShifts(Label lblAttendanceGroupShift, int AttenGroupId)
    {
        // Shows the group's shifts as one comma-separated label; a row with no group id arrives
        // here as 0.
        try
        {
            string mAttenGroupShifts = "";
            objAttenGroupShifts = new AttenGroupShifts(Convert.ToString(Session["Provider"]));
            mAttenGroupShifts = objAttenGroupShifts.GetAttenGroupShiftsInCommaSep(AttenGroupId);
            lblAttendanceGroupShift.Text=mAttenGroupShifts;
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    protected void gvEmpShift_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            int mEmpCode;
            string mAttenGroupid;
            int mAttenGroupId;
            CheckBoxList chkShift;
            Label lblAttendanceGroupShift;
            // The header sets the column widths; the checkbox column is kept narrow.
            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[0].Width = new Unit("5px");
                e.Row.Cells[2].Width = new Unit("20%");
                e.Row.Cells[1].Width = new Unit("10%");
                e.Row.Cells[3].Width = new Unit("20%");
                e.Row.Cells[4].Width = new Unit("40%");
                e.Row.Cells[5].Width = new Unit("40%");

                
            }            
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // DataKeys hold the employee code in slot 0 and the attendance group id in slot 1.
                // An empty group id maps to 0 because Convert.ToInt32 throws on "".
                mEmpCode = Convert.ToInt32(Convert.ToString(gvEmpShift.DataKeys[e.Row.RowIndex].Values[0]));
                mAttenGroupid = Convert.ToString(gvEmpShift.DataKeys[e.Row.RowIndex].Values[1]);
                mAttenGroupId = mAttenGroupid == "" ? 0 : Convert.ToInt32(mAttenGroupid);

                chkShift = (CheckBoxList)e.Row.Cells[cellShift].FindControl("chkShift");

                lblAttendanceGroupShift = (Label)e.Row.Cells[cellAGS].FindControl("lblAttendanceGroupShift");


                // Both lookups query the database once per data row, so the grid page size bounds
                // the number of queries per bind.
                BindShift(chkShift, mEmpCode);
                BindAttenGroupShifts(lblAttendanceGroupShift, mAttenGroupId);
                
            }
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    protected void gvEmpShift_DataBound(object sender, EventArgs e)
    {
        try
        {
            // Save and Cancel are shown only when the bound grid has rows.
            if (gvEmpShift.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                btnSave.Visible = false;
                btnCancel.Visible = false;
            }
            else
            {
                btnSave.Visible = true;
                btnCancel.Visible = true;
            }
        }
        catch (Exception ex)
        {
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    /// <summary>
    /// Rebinds after a page change so that row-level binding runs again for the new page.
    /// </summary>
    protected void gvEmpShift_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        // Returns to the group master page with the stored menu fragment, which is empty when no
        // mnusr was supplied.
        Response.Redirect("~/Atten/AttenGrpMaster.aspx?" + hdnBackPageMnu.Value);
    }

    /// <summary>
    /// For each checked row, joins the ticked shift ids and saves them against that employee's code
    /// using one shared EmpShifts instance. For example, ticking shifts 3 and 7 gives "3,7," and
    /// then "3,7". The loop stops at the first checked row with no shift ticked or the first failed
    /// save, and rows already saved before that point stay saved.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try 
        {
            CheckBox chk;
            CheckBoxList chkShift;
            
            string mEmpCode="";
            string mShiftId = "";

            bool mEmpFlag = false;
            bool mShiftFlag = false;

            bool mRetValue=false;

            objEmpShifts = new EmpShifts(Convert.ToString(Session["Provider"]));

            
            for (int i=0;i<gvEmpShift.Rows.Count;i++)
            {
                mShiftId = "";
                chk = (CheckBox)gvEmpShift.Rows[i].Cells[0].FindControl("chkItem");
                chkShift = (CheckBoxList)gvEmpShift.Rows[i].Cells[5].FindControl("chkShift");

                if (chk.Checked)
                {
                    mEmpFlag = true;
                    // The flag resets for every checked row, so after the loop it reflects the
                    // last checked row processed.
                    mShiftFlag = false;
                    mEmpCode = Convert.ToString(gvEmpShift.DataKeys[gvEmpShift.Rows[i].RowIndex].Values[0]);
                    objEmpShifts.emp_code = Convert.ToInt32(mEmpCode);
                    for (int j = 0; j < chkShift.Items.Count; j++)
                    {
                        if (chkShift.Items[j].Selected)
                        {
                            mShiftFlag = true;
                            mShiftId = mShiftId + chkShift.Items[j].Value + ",";
                        }
                    }

                    if (!mShiftFlag) break;

                    // At least one id was appended, so the string ends in a comma, and dropping
                    // the last character removes it.
                    mShiftId = mShiftId.Remove(mShiftId.Length - 1, 1);
                    
                    objEmpShifts.ShiftMapped = mShiftId;
                    mRetValue = objEmpShifts.SaveData();
                    if (!mRetValue) break;
                }
            }

            // The checks run in order: no checked row gives "select record", a checked row without
            // shifts gives "select shift", and otherwise the result of the last save picks the
            // message.
            if (!mEmpFlag)
            {
                Message.ShowInfo_UP(this, "Please select atleast one record", "Info");
                return;
            }

            if (!mShiftFlag)
            {
                Message.ShowInfo_UP(this, "Please select atleast one shift.", "Info");
                return;
            }

            if (mRetValue)
            {
                // Refilling the grid re-reads the stored assignments, so the ticks shown reflect
                // what was saved.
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
            #region <Error Handling>
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
            #endregion <Error Handling>
        }
    }

    #endregion <Events>

    /// <summary>
    /// Resets the dropdown to "All" because in pending mode FillGrid ignores the dropdown value.
    /// </summary>
    protected void chkShowOnlyPendingEmp_CheckedChanged(object sender, EventArgs e)
    {
        if (drpGroup.Items.Count > 0)
        {
            drpGroup.SelectedIndex = 0;
        }
    }
    
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the new status for FillGrid, resets the employee filter through ResetEmpFilter
        // and rebuilds the filter fragment.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
}
