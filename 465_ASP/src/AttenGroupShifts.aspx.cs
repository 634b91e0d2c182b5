/*
 * Lets a user pick an attendance group and move shifts between two grids: GridView1 lists shifts
 * available to assign and GridView2 lists shifts already assigned to that group. On the first
 * request the page checks the role and fills the group drop-down, with a blank entry at index 0.
 * Choosing a non-blank group shows the tab container and calls FillGrid, which binds both grids
 * sorted by ShiftCode. Save and Remove collect the checked, enabled rows into AttenGroupShifts
 * items holding the group id and the row's key, pass them to SaveData or RemoveShift, and then
 * rebind both grids. The handlers that catch errors store the exception in
 * GlobalFunctions.gException and redirect to the error page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using SpineCommon;
using SpineAttendance;

public partial class Atten_AttenGroupShifts : System.Web.UI.Page
{
    /// <summary>
    /// Data-access object created from Session["Provider"] inside FillGrid, btnSave_Click and
    /// btnRemove_Click. A new page instance serves each request, so it never carries over between
    /// postbacks.
    /// </summary>
    private AttenGroupShifts objAGS;
    /// <summary>
    /// Holds the available-shift table only while FillGrid runs; FillGrid disposes it in its
    /// finally block once GridView1 is bound.
    /// </summary>
    private DataTable dt;

    /// <summary>
    /// Cell indexes shared by both grids: 0 is the checkbox cell tested by the select-all handlers,
    /// and 2 to 4 are the in, out and cut-off time cells reformatted during row binding.
    /// </summary>
    private const byte mChk = 0;
    private const byte mInTime = 2;
    private const byte mOutTime = 3;
    private const byte mCutOffTime = 4;

    /// <summary>
    /// The message labels are reset on every request, postbacks included, so text from an earlier
    /// action is cleared before the current handler sets new text.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg1.Text = string.Empty;
        lblMsg1.ForeColor = System.Drawing.Color.FromName("#006699");
        lblMsg2.Text = string.Empty;
        lblMsg2.ForeColor = System.Drawing.Color.FromName("#006699");
        lblErrMsg2.Text = string.Empty;
        if (!IsPostBack)
        {
            // A missing mnusr value becomes "" through ?? before it is passed on, so the calls
            // here never receive null from the query string.
            lblHeader.Text = General.GetMenuTitle(Request["mnusr"] ?? "", " - Assign Shift To Attendance Group");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,4");
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Stored so that btnBack_Click can send the same mnusr value back to the group
                // master page.
                hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            FillAtendanceGroupDll();
        }
    }

    /// <summary>
    /// The theme is set in PreInit because ASP.NET accepts a Page.Theme assignment only up to that
    /// stage.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    #region FillAtendanceGroupDll
    /// <summary>
    /// To fill AtendanceGroup ddl
    /// </summary>
    private void FillAtendanceGroupDll()
    {
        // Rebuilds the group drop-down from scratch, so calling it again never duplicates items.
        AttenGroupMaster objAGM = null;
        ddlAttendanceGroup.Items.Clear();

        try
        {
            objAGM = new AttenGroupMaster(Convert.ToString(Session["Provider"]));

            // SqlDataSource1 is passed by ref so the call can prepare it before the drop-down
            // binds below.
            objAGM.FillAttenGroupMaster(ref SqlDataSource1, false);

            ddlAttendanceGroup.DataTextField = "AttenGroupName";
            ddlAttendanceGroup.DataValueField = "AttenGroupId";
            ddlAttendanceGroup.DataBind();
            // The blank item is inserted after DataBind so binding cannot drop it. Value "0" at
            // index 0 means no group chosen, and the selection handler and both buttons test for
            // that.
            ddlAttendanceGroup.Items.Insert(0, new ListItem("", "0"));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // With false the response is not ended at once; the error page reads the exception
            // from gException.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion

    protected void ddlAttendanceGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 is the blank entry, so the tabs are shown only once a real group is picked.
        if(ddlAttendanceGroup.SelectedIndex != 0)
        {
            TabContainer1.Visible = true;
            // Reopens on the first tab each time the group changes.
            TabContainer1.ActiveTabIndex = 0;
            FillGrid();
        }
        else
        {
            TabContainer1.Visible = false;
        }
    }

    #region FillGrid
    /// <summary>
    /// To fill grid
    /// </summary>
    private void FillGrid()
    {
        objAGS = new AttenGroupShifts(Convert.ToString(Session["Provider"]));

        DataTable dt_1 = new DataTable();

        try
        {
            // The id comes from the selected item's value. The blank entry gives 0 and skips both
            // loads, leaving the grids as they were.
            int AttenGroupId = Convert.ToInt32(ddlAttendanceGroup.Items[ddlAttendanceGroup.SelectedIndex].Value);
            if (AttenGroupId > 0)
            {
                dt_1 = objAGS.GetAttenGroupShiftsData(AttenGroupId);
                if (dt_1.Rows.Count > 0)
                {
                    // The view copies the rows into a new table ordered by ShiftCode ascending.
                    // For codes B, A and C the bound order is A, B, C.
                    DataView dv = new DataView(dt_1);
                    dv.Sort = " ShiftCode Asc";
                    dt_1 = dv.ToTable();
                    GridView2.DataSource = dt_1;
                    GridView2.DataBind();
                }

                // Shifts for the available grid. They are sorted and bound the same way as the
                // assigned shifts above.
                dt = objAGS.GetShiftData(AttenGroupId);
                if (dt.Rows.Count > 0)
                {
                    DataView dv = new DataView(dt);
                    dv.Sort = " ShiftCode Asc";
                    dt = dv.ToTable();
                    GridView1.DataSource = dt;
                    GridView1.DataBind();
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
        finally
        {
            // Both tables are disposed after binding, once the grids have built their rows from
            // them.
            if (dt != null)
            {
                dt.Dispose();
            }
            if (dt_1 != null)
            {
                dt_1.Dispose();
            }
        }
    }
    #endregion

    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            objAGS = new AttenGroupShifts(Convert.ToString(Session["Provider"]));
            CheckBox ChkBxItem;
            bool _chkData = false;
            List<AttenGroupShifts> lstAGS = new List<AttenGroupShifts>();

            // SelectedValue "0" is the blank entry, so nothing is collected and only the error is
            // shown.
            if (Convert.ToInt32(ddlAttendanceGroup.SelectedValue) == 0)
            {
                Message.ShowError(this, "Please Select Attendance Group...!!!", "Record not saved or modified");
            }
            else
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    ChkBxItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");

                    // Only enabled checkboxes count; a checked but disabled box is ignored.
                    if (ChkBxItem.Enabled == true)
                    {
                        if (ChkBxItem.Checked == true)
                        {
                            _chkData = true;
                            AttenGroupShifts ags = new AttenGroupShifts();
                            ags.AttenGroupId = Convert.ToInt32(ddlAttendanceGroup.SelectedValue);
                            // DataKeys is indexed in step with Rows, so DataKeys[i].Values[0] is
                            // the first key field of the same row, used here as the shift id.
                            ags.ShiftId = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                            lstAGS.Add(ags);
                        }
                    }
                }

                // If no enabled box was checked, SaveData is never called.
                if (_chkData == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    if (objAGS.SaveData(lstAGS))
                    {
                        Message.ShowSuccess_UP(this, "Shift Assigned Successfully.", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                }
            }

            // Runs after every branch, including the validation messages, so both grids are
            // rebound from stored data and the checkboxes are cleared.
            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Hides the tabs and returns to the blank entry; the grids keep their rows until the next
    /// FillGrid.
    /// </summary>
    protected void btnCancelAvailable_Click(object sender, EventArgs e)
    {
        TabContainer1.Visible = false;
        ddlAttendanceGroup.SelectedIndex = 0;
    }

    /// <summary>
    /// Mirror of btnSave_Click for the assigned grid. It reads chkItem2 in GridView2 and passes the
    /// list to RemoveShift instead of SaveData.
    /// </summary>
    protected void btnRemove_Click(object sender, EventArgs e)
    {
        try
        {
            objAGS = new AttenGroupShifts(Convert.ToString(Session["Provider"]));
            CheckBox ChkBxItem;
            bool _chkData = false;
            List<AttenGroupShifts> lstAGS = new List<AttenGroupShifts>();

            if (Convert.ToInt32(ddlAttendanceGroup.SelectedValue) == 0)
            {
                Message.ShowError(this, "Please Select Attendance Group...!!!", "Record not saved or modified");
            }
            else
            {
                // Rows and DataKeys of GridView2 share the same index, as in the save loop.
                for (int i = 0; i < GridView2.Rows.Count; i++)
                {
                    ChkBxItem = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");

                    if (ChkBxItem.Enabled == true)
                    {
                        if (ChkBxItem.Checked == true)
                        {
                            _chkData = true;
                            AttenGroupShifts ags = new AttenGroupShifts();
                            ags.AttenGroupId = Convert.ToInt32(ddlAttendanceGroup.SelectedValue);
                            ags.ShiftId = Convert.ToInt32(GridView2.DataKeys[i].Values[0]);
                            lstAGS.Add(ags);
                        }
                    }
                }

                if (_chkData == false)
                {
                    Message.ShowInfo_UP(this, "Please select a record.", "Info");
                }
                else
                {
                    if (objAGS.RemoveShift(lstAGS))
                    {
                        Message.ShowSuccess_UP(this, "Shift Removed Successfully.", "Success");
                    }
                    else
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                    }
                }
            }

            // Rebinding moves removed shifts back to the available grid if GetShiftData returns
            // them.
            FillGrid();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancelAssigned_Click(object sender, EventArgs e)
    {
        TabContainer1.Visible = false;
        ddlAttendanceGroup.SelectedIndex = 0;
    }

    /// <summary>
    /// Fires after GridView1 binds. With zero rows the save and cancel buttons are hidden, so
    /// nothing can be submitted from an empty list.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available - Available to Assign", "Info");
                btnCancelAvailable.Visible = false;
                btnSave.Visible = false;
            }
            else
            {
                btnCancelAvailable.Visible = true;
                btnSave.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Same rule for the assigned grid: with no rows, the remove and cancel buttons are hidden.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        try
        {
            if (GridView2.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available - Already Assigned", "Info");
                btnCancelAssigned.Visible = false;
                btnRemove.Visible = false;
            }
            else
            {
                btnCancelAssigned.Visible = true;
                btnRemove.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Header and footer rows are skipped; only data rows have time cells to reformat.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The cell text is HTML-encoded, so an empty value shows up as "&nbsp;". Decoding
                // it and then trimming turns that into whitespace-free text, so empty cells are
                // detected and not passed to FormatTime.
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mInTime].Text).Trim() != "")
                {
                    // Each non-empty time cell is replaced with FormatTime's result, using the
                    // same format argument for all three columns.
                    e.Row.Cells[mInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mInTime].Text, 106);
                }
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mOutTime].Text).Trim() != "")
                {
                    e.Row.Cells[mOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mOutTime].Text, 106);
                }
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mCutOffTime].Text).Trim() != "")
                {
                    e.Row.Cells[mCutOffTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mCutOffTime].Text, 106);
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
    /// Same formatting as GridView1_RowDataBound, since both grids use the same column layout.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Empty cells are skipped so FormatTime only ever receives a value.
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mInTime].Text).Trim() != "")
                {
                    e.Row.Cells[mInTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mInTime].Text, 106);
                }
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mOutTime].Text).Trim() != "")
                {
                    e.Row.Cells[mOutTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mOutTime].Text, 106);
                }
                if (GlobalFunctions.HtmlDecode(e.Row.Cells[mCutOffTime].Text).Trim() != "")
                {
                    e.Row.Cells[mCutOffTime].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[mCutOffTime].Text, 106);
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
    /// Select-all for the available grid. Checking the header ticks only rows whose checkbox cell
    /// is enabled, while unchecking it clears every row.
    /// </summary>
    protected void chkAll1_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i;
            // The same variable is reused below for each row's checkbox.
            CheckBox ChkBxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll1");
            if (ChkBxHeader.Checked == true)
            {
                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    ChkBxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");
                    // This tests the cell's Enabled, not the checkbox's, whereas btnSave_Click
                    // tests the checkbox itself.
                    if (GridView1.Rows[i].Cells[mChk].Enabled == true)
                    {
                        ChkBxHeader.Checked = true;
                    }
                }
            }
            else
            {
                // In this branch the header is already unchecked, so the inner test always holds.
                if (ChkBxHeader.Checked == false)
                {
                    for (i = 0; i < GridView1.Rows.Count; i++)
                    {
                        ChkBxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem1");
                        ChkBxHeader.Checked = false;
                    }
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
    /// Select-all for the assigned grid, with the same rules as chkAll1_CheckedChanged.
    /// </summary>
    protected void chkAll2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            int i;
            CheckBox ChkBxHeader = (CheckBox)GridView2.HeaderRow.FindControl("chkAll2");
            if (ChkBxHeader.Checked == true)
            {
                for (i = 0; i < GridView2.Rows.Count; i++)
                {
                    ChkBxHeader = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");
                    if (GridView2.Rows[i].Cells[mChk].Enabled == true)
                    {
                        ChkBxHeader.Checked = true;
                    }
                }
            }
            else
            {
                if (ChkBxHeader.Checked == false)
                {
                    for (i = 0; i < GridView2.Rows.Count; i++)
                    {
                        ChkBxHeader = (CheckBox)GridView2.Rows[i].FindControl("chkItem2");
                        ChkBxHeader.Checked = false;
                    }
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
    /// The hidden field supplies the query string. If the page opened without mnusr, the URL ends
    /// in a bare "?". Without the false argument, Redirect ends the response at this point.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Atten/AttenGrpMaster.aspx?"+ hdnBackPageMnu.Value);
    }
}
