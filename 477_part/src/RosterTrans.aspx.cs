/*
 * A web page for assigning a shift to each weekday of each week of a shift roster, and for
 * removing those assignments in bulk. The query-string "view" value chooses the first view, where
 * a roster is picked and its week count entered, or the third view, which lists rosters for
 * deletion. Picking a roster posts an "id-name" value into hdnRosterId, which is split and looked
 * up; if weeks are already stored, the count is filled in and txtWeekDayNo is disabled. That
 * disabled state tells GridView1_DataBound to preselect the stored shifts after OK builds one grid
 * row per week. Save replaces all stored assignments for the roster with one record per weekday
 * per grid row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Atten_Roster_RosterTrans : System.Web.UI.Page
{
    /// <summary>
    /// Created anew with the session's "Provider" value in every handler that uses it, since a page
    /// instance lasts a single request and nothing carries the object between postbacks.
    /// </summary>
    SpineAttendance.ShiftRosterMast objRoster = null;

    const int mRWeekId = 0;

    const int mMon = 1;
    const int mTue = 2;
    const int mWed = 3;
    const int mThu = 4;
    const int mFri = 5;
    const int mSat = 6;
    const int mSun = 7;

    const int mchk = 0;
    const int mRosterId = 1;

    protected ScriptManager ScriptManager1;
    protected Label LabelFormTitle;
    protected Panel pnlNote;
    protected Label lblMsg;
    protected Label lblErrMsg;
    protected Label lblRosterName;
    protected TextBox txtRosterName;
    protected ImageButton ImgBtn;
    protected Label lblRWeekDayNo;
    protected TextBox txtWeekDayNo;
    protected Button btnOk;
    protected Button btnCancel;
    protected HtmlTableRow trWeekDayNo;
    protected View View1;
    protected Label lblRName;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Button btnSave;
    protected Button btnCancel1;
    protected View View2;
    protected Button btnDelete;
    protected GridView GridView2;
    protected SqlDataSource SqlDataSource2;
    protected View View3;
    protected MultiView MultiView1;
    protected UpdateProgress UpdateProgress1;
    protected HiddenField txtHFld;
    protected HiddenField hdnRosterId;
    protected HiddenField hdnShiftId;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// A page theme can only be set during PreInit, so it is assigned here and not in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on each request so a message from one postback does not reappear on the next.
        lblMsg.Text = "";
        lblErrMsg.Text = "";

        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            // A result of 0 stops setup, leaving the title set but no view chosen.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("4");

            if (General.DecodeData(Request["view"]) == "edit")
            {
                // The week-count row stays hidden until a roster is picked in
                // hdnRosterId_ValueChanged.
                trWeekDayNo.Visible = false;
                MultiView1.ActiveViewIndex = 0;
            }
            else if (General.DecodeData(Request["view"]) == "delete")
            {
                objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

                // Binds the roster list to SqlDataSource2 before switching to the delete view that
                // shows GridView2.
                objRoster.FillRosterTransDelete(ref SqlDataSource2);
                MultiView1.ActiveViewIndex = 2;
            }
        }
    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        // The grid is built first, then the Save button is enabled or disabled for the chosen
        // roster.
        VirtualTable();
        CheckIfRosterPlanIsEditable();
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        EmptyFill();
        trWeekDayNo.Visible = false;
        ImgBtn.Enabled = true;
    }
    /// <summary>
    /// Builds an in-memory table with one row per week and only RWeekId set, and fills
    /// SqlDataSource1 with shifts for the day dropdowns. Entering 3 gives rows with RWeekId 1, 2
    /// and 3. A value that is not an integer makes Convert.ToInt32 throw before any row is built.
    /// </summary>
    private void VirtualTable()
    {
        DataTable Dt = new DataTable();

        Dt.Columns.Add("RWeekId", typeof(int));
        Dt.Columns.Add("Mon", typeof(int));
        Dt.Columns.Add("Tue", typeof(int));
        Dt.Columns.Add("Wed", typeof(int));
        Dt.Columns.Add("Thu", typeof(int));
        Dt.Columns.Add("Fri", typeof(int));
        Dt.Columns.Add("Sat", typeof(int));
        Dt.Columns.Add("Sun", typeof(int));

        SpineAttendance.Shifts objShift = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
        objShift.FillShifts(ref  SqlDataSource1, "");

      
        DataRow dtrow = null;
        // WeekNo is read once in the initializer; a value of 0 or less adds no rows.
        for (int WeekNo = Convert.ToInt32(txtWeekDayNo.Text), i = 1; i <= WeekNo; i++)
        {
            dtrow = Dt.NewRow();
            dtrow["RWeekId"] = i;
            Dt.Rows.Add(dtrow);
        }
        GridView1.DataSource = Dt;
        GridView1.DataBind();

        lblRName.Text = "Roster Name : <b>" + txtRosterName.Text;

        MultiView1.ActiveViewIndex = 1;
    }
    /// <summary>
    /// Runs after GridView1 is bound. It only loads stored shifts when txtWeekDayNo is disabled,
    /// which hdnRosterId_ValueChanged does only when the roster already has stored weeks.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        DataSet Ds = null;

        int WeekNo = 0;

        if (txtWeekDayNo.Enabled == false)
        {
            WeekNo = Convert.ToInt32(txtWeekDayNo.Text);

            objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

            Ds = objRoster.callFillRosterWise(Convert.ToInt32(hdnRosterId.Value));

            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                for (int j = 1; j <= WeekNo; j++)
                {
                    DataView view = Ds.Tables[0].DefaultView;
                    // Narrows the stored rows to week j. For a grid row whose first cell reads
                    // "2", only j = 2 matches.
                    view.RowFilter = "RWeekId = " + j;
                    view.RowStateFilter = DataViewRowState.CurrentRows;

                    // The comparison reads RWeekId, which is the same in every filtered row, so
                    // setting the sort only after this read does not change the result.
                    if (GridView1.Rows[i].Cells[0].Text == view[0]["RWeekId"].ToString())
                    {
                        // Sorting by RWeekDayNo lets positions 0 to 6 map to Monday through
                        // Sunday, and the code expects seven rows per week.
                        view.Sort = "RWeekDayNo";
                        ((DropDownList)GridView1.Rows[i].FindControl("dpMon")).SelectedValue = view[0]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpTue")).SelectedValue = view[1]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpWed")).SelectedValue = view[2]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpThu")).SelectedValue = view[3]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpFri")).SelectedValue = view[4]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpSat")).SelectedValue = view[5]["ShiftId"].ToString();
                        ((DropDownList)GridView1.Rows[i].FindControl("dpSun")).SelectedValue = view[6]["ShiftId"].ToString();

                    }

                }
            }
        }
    }
    /// <summary>
    /// Deletes every stored assignment for the roster before inserting, so a save replaces the plan
    /// instead of merging with it.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

        objRoster.DeleteShiftRosterTrans(Convert.ToInt32(hdnRosterId.Value));

        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            string IncStr = "";

            // The trailing comma leaves an empty last piece, which the split drops.
            // "3,3,5,5,5,1,1," gives seven ids.
            IncStr = ((DropDownList)GridView1.Rows[i].FindControl("dpMon")).SelectedValue + "," +
                        ((DropDownList)GridView1.Rows[i].FindControl("dpTue")).SelectedValue + "," +
                          ((DropDownList)GridView1.Rows[i].FindControl("dpWed")).SelectedValue + "," +
                            ((DropDownList)GridView1.Rows[i].FindControl("dpThu")).SelectedValue + "," +
                              ((DropDownList)GridView1.Rows[i].FindControl("dpFri")).SelectedValue + "," +
                               ((DropDownList)GridView1.Rows[i].FindControl("dpSat")).SelectedValue + "," +
                                   ((DropDownList)GridView1.Rows[i].FindControl("dpSun")).SelectedValue + ",";

              string[] arrIncStr = IncStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

              objRoster.RosterId = Convert.ToInt32(hdnRosterId.Value);
              // The grid row's position sets the week number, so row order must match the week
              // order built in VirtualTable.
              objRoster.RWeekId = i + 1;
            for (int j = 0; j < arrIncStr.Length; j++)
            {
                // Day numbers run 1 to 7 in the Monday-to-Sunday order in which the string was
                // built.
                objRoster.RWeekDayNo = j + 1;
                objRoster.ShiftId = Convert.ToInt32(arrIncStr[j]);
                objRoster.SaveShiftRosterTrans();
            }
        }
        // ShowSuccess_UP runs whatever happened; ShowSuccess is added only when objRoster.ex is
        // null after the loop.
        Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
        if (objRoster.ex == null)
        {
            Message.ShowSuccess(this, "Record saved successfully", "Success");
        }
    }
    /// <summary>
    /// Leaves the grid and returns to the selection view with the form reset.
    /// </summary>
    protected void btnCancel1_Click(object sender, EventArgs e)
    {
        trWeekDayNo.Visible = false;
        ImgBtn.Enabled = true;
        EmptyFill();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Resets hdnRosterId to "0" and not to empty, so later Convert.ToInt32 reads give 0.
    /// </summary>
    private void EmptyFill()
    {
        txtRosterName.Text = "";
        txtWeekDayNo.Text = "";
        hdnRosterId.Value = "0";
    }
    /// <summary>
    /// For each checked row, deletes the stored assignments of the roster whose id is in cell 1.
    /// The list is rebound only when objRoster.ex is null. Any exception in the loop or the rebind
    /// redirects to the error page.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

        try
        {
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                if (((CheckBox)GridView2.Rows[i].Cells[0].FindControl("chkItem")).Checked)
                {
                    objRoster.DeleteShiftRosterTrans(Convert.ToInt32(GridView2.Rows[i].Cells[1].Text));
                }
            }
            if (objRoster.ex == null)
            {
                objRoster.FillRosterTransDelete(ref SqlDataSource2);
            }
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for rows that are not data rows, which includes the header whose cells
        // hold the generated column names.
        if (e.Row.RowIndex == -1)
        {
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
            {
                case "rosterid":
                        {
                            // The id column is hidden in the header here and in data rows below,
                            // yet btnDelete_Click and GridView2_DataBound still read the id from
                            // Cells[1].
                            e.Row.Cells[i].Visible = false;
                            break;
                        }
                case "rostername":
                        {
                            e.Row.Cells[i].Text = "Roster Name";
                            break;
                        }
                case "rosterdesc":
                        {
                            e.Row.Cells[i].Text = "Roster Description";
                            break;
                        }
                }
            }
        }
        else
        {
            e.Row.Cells[1].Visible = false;
        }
    }
    /// <summary>
    /// Disables the checkbox of each roster whose id appears in ShiftRosterDefList, so those rows
    /// cannot be chosen for deletion; the inner loop stops at the first match.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        DataTable Dt = null;

        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        Dt = objRoster.ShiftRosterDefList();

        for (int i = 0; i < GridView2.Rows.Count; i++)
        {
            for (int j = 0; j < Dt.Rows.Count; j++)
            {
                if (GridView2.Rows[i].Cells[1].Text == Dt.Rows[j]["RosterId"].ToString())
                {
                    ((CheckBox)GridView2.Rows[i].Cells[0].FindControl("chkItem")).Enabled = false;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Expects the hidden value as "id-name". "12-Night" gives id 12 and the name "Night"; with
    /// "12-A-B" only "A" is kept as the name.
    /// </summary>
    protected void hdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        txtRosterName.Text = hdnRosterId.Value;

        if (txtRosterName.Text != "")
        {
            string[] arrStr = { "-" };
            string[] Str = txtRosterName.Text.Split(arrStr, StringSplitOptions.None);

            hdnRosterId.Value = Convert.ToString(Str[0]);
            txtRosterName.Text = Convert.ToString(Str[1]);

            trWeekDayNo.Visible = true;
            ImgBtn.Enabled = false;
            // CheckRecord sets objRoster.RWeekId; a nonzero value means weeks are stored, so the
            // count is shown and locked, which also signals GridView1_DataBound to preselect the
            // stored shifts.
            objRoster.CheckRecord(Convert.ToInt32(hdnRosterId.Value));

            if (objRoster.RWeekId != 0)
            {
                txtWeekDayNo.Text = Convert.ToString(objRoster.RWeekId);
                txtWeekDayNo.Enabled = false;
            }
            else
            {
                txtWeekDayNo.Enabled = true;
            }
        }
    }
    /// <summary>
    /// Save stays enabled only when the roster is not implemented and no employees are allocated to
    /// it; either condition disables it.
    /// </summary>
    private void CheckIfRosterPlanIsEditable()
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));

        if (objRoster.IsRosterImplemented(Convert.ToInt32(hdnRosterId.Value)))
        {
            btnSave.Enabled = false;
        }
        else
        {
            if (objRoster.GetEmpCountForAllocRoster(Convert.ToInt32(hdnRosterId.Value)) > 0)
            {
                btnSave.Enabled = false;
            }
            else
                btnSave.Enabled = true;
        }
    }
}
