/*
 * Lists, filters, adds, edits and deletes roster definitions, where each definition ties a roster
 * to a week-and-shift pair and an implementation date. Page_Load and most handlers rebuild a
 * ShiftRosterMast from the session "Provider" value and rebind GridView1 from FillListRosterDef.
 * Picking a grid row loads one record into the edit view (MultiView1 index 1), and btnSave writes
 * it back from the hidden fields. Hidden fields carry the chosen ids between postbacks, and picker
 * values arrive as hyphen-joined text that the ValueChanged handlers split apart. A static web
 * method builds an HTML calendar of shift codes for the planner that each row's View link opens.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using SpineAttendance;
using SpineCommon;
using AjaxControlToolkit;
using System.Web.Services;

public partial class Atten_Roster_RosterDef : System.Web.UI.Page
{
    /// <summary>
    /// Instance fields do not survive a postback, so every handler that needs this object creates
    /// it again from the session "Provider" value.
    /// </summary>
    SpineAttendance.ShiftRosterMast objRoster = null;
    SpineAttendance.Shifts obj = null;
    int colPos = 0;
    /// <summary>
    /// These constants name grid column positions; the handlers index cells by the same literal
    /// numbers (2 id, 3 roster id, 5 shift id, 7 date, 8 assigned count, 9 planner link).
    /// </summary>
    const int mChk = 0;
    const int edit = 1;
    const int mShiftRosterDefId = 2;
    const int mRosterId= 3;
    const int mRosterName = 4;
    const int mShiftId= 5;
    const int mShiftCode = 6;
    const int mRosterStDate = 7;
    const int mAllocEmpCount = 8;
    const int mlnkViewPlanner = 9;

    #region "Page Methods"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Labels are cleared on every request so a message from the previous postback does not
        // linger.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";
        if (!IsPostBack)
        {
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // A result of 0 stops the load before the grid is bound.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) { return; }

            General.GetCurrentEmp();
            General.ValidateRoleEmp("4");
            objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
            obj = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));

            GridView1.PageSize = General.GridPageSize;
            // The grid page size comes from General.GridPageSize, and the first bind shows the
            // full definition list.
            GridView1.DataSource = objRoster.FillListRosterDef();
            GridView1.DataBind();

            // Starts the edit form blank, with today's date in the start-date box.
            emptyFill();
        }
    }

    /// <summary>
    /// Checks the item box of every row whose first cell is enabled. RowDataBound disables that
    /// cell for rows with a nonzero assigned count, so those rows stay unchecked. Unchecking the
    /// header clears every row without that test.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox chkBoxSelect = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (chkBoxSelect.Checked)
        {
            i = 0;
            for (; i < GridView1.Rows.Count; i++)
            {
                chkBoxSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[0].Enabled == true)
                {
                    chkBoxSelect.Checked = true;
                }
            }
        }
        else if (chkBoxSelect.Checked == false)
        {
            i = 0;
            for (; i < GridView1.Rows.Count; i++)
            {
                chkBoxSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                chkBoxSelect.Checked = false;
            }
        }
    }
    #endregion

    #region "Local Methods"
   
    /// <summary>
    /// Resets every hidden id to "0" and re-enables the roster name box and its button, which edit
    /// mode disables.
    /// </summary>
    private void emptyFill()
    {
        txtRosterName.Text = "";
        txtShiftCode.Text = "";
        txtRosterStDate.Text= GlobalFunctions.FormatDate(System.DateTime.Today,6);
        hdnShiftRosterDefId.Value = "0";
        hdnRosterId.Value = "0";
        hdnShiftId.Value = "0";
        hdnWeekDayNo.Value = "0";
        txtRosterName.Enabled  = true;
        imgBtn1.Enabled = true;
    }

    /// <summary>
    /// Paging rebinds the full list from FillListRosterDef, so an active filter or sort is not
    /// reapplied.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        GridView1.DataSource = objRoster.FillListRosterDef();
        GridView1.DataBind();
    }
    
    /// <summary>
    /// Joins the column-2 ids of the checked rows with commas and trims the trailing comma. For
    /// example, checked rows 12 and 15 build "12,15," and return "12,15". If nothing is checked it
    /// shows an info message and returns lblErrMsg.Text, which Page_Load has already cleared to ""
    /// on this request.
    /// </summary>
    private string ReturnSelecteID()
    {
        CheckBox chkBoxSelect = null;
        string ids = "";
        bool noRowSelected = false;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            chkBoxSelect = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
            if (chkBoxSelect.Checked)
            {
                noRowSelected = true;
                ids = ids + GridView1.Rows[i].Cells[2].Text + ",";
            }
        }
        if (noRowSelected == false)
        {
            Message.ShowInfo_UP(this, "Please select a record.", "Info");
            return lblErrMsg.Text;
        }
        else
        {
            if (ids != "")
            {
                ids = ids.Substring(0, ids.Length - 1);
            }
            return ids;
        }
    }

    /// <summary>
    /// ASP.NET only accepts a Theme assignment during PreInit, so the theme is set here.
    /// </summary>
    void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    #endregion

    #region "Filter"
    /// <summary>
    /// Holds the sorted view only inside cboFields_SelectedIndexChanged.
    /// </summary>
    DataView dvSource;

    /// <summary>
    /// Builds a prefix match on the column chosen in cboFields, converted to string, so numeric and
    /// date columns can be matched too. For example, field rostername with text Nig gives "Convert(
    /// rostername,'System.String') like 'Nig%'". Any failure stores the exception in
    /// GlobalFunctions.gException and redirects to the error page.
    /// </summary>
    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        try
        {
            objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
            DataView myView = objRoster.FillListRosterDef();
            if (txtSearch.Text != "")
            {
                // Doubling single quotes keeps a typed apostrophe literal inside the filter
                // expression.
                myView.RowFilter = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
            }
            else
            {
                myView.RowFilter = "";
            }
            GridView1.DataSource = myView;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Choosing another field clears the search text and rebinds the full list sorted by that
    /// column.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        dvSource = objRoster.FillListRosterDef();
        dvSource.Sort = cboFields.Items[cboFields.SelectedIndex].Value;
        GridView1.DataSource = dvSource;
        GridView1.DataBind();
    }

    #endregion

    #region "Control Events"

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Created up front because both the Delete and Filter branches rebind from it.
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        if (e.Item.Text.Trim() == "Add New")
        {
            emptyFill();

            hdnShiftRosterDefId.Value = "0";
            MultiView1.ActiveViewIndex = 1;
            // txtHFldMode holds "1" for add, "2" for edit (set on row select) and "0" after a
            // successful save.
            txtHFldMode.Value = "1";
            
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            string eMsg = "";
            // An empty eMsg means the delete succeeded and the list is refreshed; otherwise the
            // message is shown and the grid is left as it was.
            objRoster.DeleteRosterDef(ReturnSelecteID(),ref eMsg);
            if (eMsg == "")
            {
                GridView1.DataSource = objRoster.FillListRosterDef();
                GridView1.DataBind();
            }
            else
            {
                Message.ShowError_UP(this,eMsg, "Error");
            }
        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The item is matched by Value, but its state is read from Text, which toggles between
            // " Filter Data" and " Hide Filter"; the leading space is part of both comparisons.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                // ActiveViewIndex -1 hides the filter panel, and the unfiltered list is reloaded.
                MultiView2.ActiveViewIndex = -1;
                GridView1.DataSource = objRoster.FillListRosterDef();
                GridView1.DataBind();
                Menu1.Items[2].Text = " Filter Data";
                txtSearch.Text = "";
            }
        }
    }
    
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 identifies the header row.
        if (e.Row.RowIndex == -1) // for header
        {
            // The field list is filled only once, from the raw column names. Insert(0) puts each
            // item at the top, so items appear in reverse column order.
            if (cboFields.Items.Count == 0)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {
                    // An empty header cell renders as "&nbsp;" and is skipped.
                    if (e.Row.Cells[i].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[i].Text.ToLower())
                        {
                            case "rostername":
                                cboFields.Items.Insert(0, "Roster Name");
                                cboFields.Items[0].Value = ("rostername");
                                break;
                            case "shiftcode":
                                cboFields.Items.Insert(0, "Shift Code + Week No");
                                cboFields.Items[0].Value = ("shiftcode");
                                break;
                            case "rosterstdate":
                                cboFields.Items.Insert(0, "Roster Implemented Date");
                                cboFields.Items[0].Value = ("rosterstdate");
                                break;
                            case "allocempcount":
                                cboFields.Items.Insert(0, "Roster Assigned Count");
                                // This Value is used as a column name by RowFilter and Sort, so it
                                // must match the data column.
                                cboFields.Items[0].Value = ("AllocEmpCount");
                                break;
                        }
                    }
                }
            }

            // Runs after the field list is filled, because relabelling replaces the raw names that
            // the list matches on. It hides the id columns and gives the rest display titles.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                switch (e.Row.Cells[i].Text.ToLower())
                {
                    case "shiftrosterdefid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "rosterid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "shiftid":
                        e.Row.Cells[i].Visible = false;
                        break;
                    case "rostername":
                        e.Row.Cells[i].Text = "Roster Name";
                        break;
                    case "shiftcode":
                        e.Row.Cells[i].Text = "Shift Code + Week No ";
                        break;
                    case "rosterstdate":
                        e.Row.Cells[i].Text = "Roster Implemented Date";
                        break;
                    case "allocempcount":
                        e.Row.Cells[i].Text = "Roster Assigned Count";
                        break;
                    case "lnkviewplanner":
                        e.Row.Cells[i].Text = "View Planner";
                        break;
                }
            }
        }
        else if (e.Row.RowIndex > -1)
        {
            // Data rows hide the same id columns by position: 2, 3 and 5 match mShiftRosterDefId,
            // mRosterId and mShiftId.
            e.Row.Cells[2].Visible = false;
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[7].Text = GlobalFunctions.FormatDate(e.Row.Cells[7].Text,6);

            // A nonzero assigned count disables the row's checkbox and edit cells, so the row
            // cannot be edited from the grid or picked by chkAll.
            if (Convert.ToInt32(e.Row.Cells[8].Text) != 0 )
            {
                e.Row.Cells[0].Enabled = false; //  for check box 
                e.Row.Cells[1].Enabled = false; //  for edit 
            }

            // The View link carries roster id, week id from column 6, date and roster name as data
            // attributes. The date is the one already reformatted above, so that line must run
            // first.
            e.Row.Cells[9].Text = "<a href='javascript:;' data-RosterId='" + e.Row.Cells[3].Text
                + "' data-WeekId='" + e.Row.Cells[6].Text
                + "' data-ImplDate='" + e.Row.Cells[7].Text 
                + "' data-RosterName='" + e.Row.Cells[4].Text + "' class='showPlanner'>View</a>";
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // An empty result shows an info message instead of a blank grid.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo_UP(this,"No details available", "Info");
        }
    }

    /// <summary>
    /// Clears the form first so no stale values remain, then loads the record whose id is in column
    /// 2 of the selected row. callFill copies it into the controls, and the roster cannot be
    /// changed in edit mode.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        emptyFill();
        objRoster.ShiftRosterDefId = Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text);  //mShiftRosterDefId
        objRoster.CallfillShiftRosterDef(objRoster.ShiftRosterDefId);

        hdnShiftRosterDefId.Value = Convert.ToString(objRoster.ShiftRosterDefId);
        callFill();
        MultiView1.ActiveViewIndex = 1;
        txtHFldMode.Value = "2";
        txtRosterName.Enabled = false;
        imgBtn1.Enabled = false;
    }

    /// <summary>
    /// Shows the roster as "id - name" and the shift as "RWeekId-ShiftId" (for example, week 2 and
    /// shift 5 show "2-5"). It keeps the ids in hidden fields for btnSave, then recomputes the
    /// weekday number from the date.
    /// </summary>
    void callFill()
    {
        txtRosterName.Text = objRoster.RosterId + " - " + objRoster.RosterName;
        hdnRosterId.Value = Convert.ToString(objRoster.RosterId);
        txtShiftCode.Text = objRoster.RWeekId + "-" + objRoster.ShiftId;
        hdnShiftId.Value = Convert.ToString(objRoster.ShiftId);
        hdnRWeekId.Value = Convert.ToString(objRoster.RWeekId);
        txtRosterStDate.Text = GlobalFunctions.FormatDate(objRoster.RosterStDate, 6);
        GetWeekNo();
    }

    /// <summary>
    /// Only the start date is read from a text box; the ids come from the hidden fields. A
    /// validation problem returns in eMsg and is shown, while objRoster.ex sends the user to the
    /// error page. Any conversion failure, such as an unparsable date, also ends on the error page.
    /// On success the page returns to the list view with mode "0".
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string eMsg = "" ;
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));
        try
        {
            objRoster.ShiftRosterDefId = Convert.ToInt32(hdnShiftRosterDefId.Value);
            objRoster.RosterId = Convert.ToInt32(hdnRosterId.Value);
            objRoster.RosterStDate = Convert.ToDateTime(txtRosterStDate.Text);
            objRoster.RWeekId = Convert.ToInt32(hdnRWeekId.Value);
            objRoster.ShiftId = Convert.ToInt32(hdnShiftId.Value);
            objRoster.SaveShiftRosterDef(ref eMsg);
            if (objRoster.ex != null || eMsg != "")
            {
                if (eMsg != "")
                {
                    lblErrMsg.Visible = true;
                    lblErrMsg0.Visible = true;
                    Message.ShowError_UP(this, eMsg, "Error");
                    eMsg = "";
                }
                else
                {
                    GlobalFunctions.gException = objRoster.ex;
                    Response.Redirect("~/ErrorPage.aspx");
                }
                return;
            }
            GridView1.DataSource = objRoster.FillListRosterDef();
            GridView1.DataBind();
            ClearlblMsg();
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0";
        }
        catch (Exception)
        {
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Discards the edit form and returns to a refreshed list without saving.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        objRoster = new SpineAttendance.ShiftRosterMast(Convert.ToString(Session["Provider"]));        
        GridView1.DataSource = objRoster.FillListRosterDef();
        GridView1.DataBind();
        ClearlblMsg();
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// The picker posts "week-shift" into this field. For example, "2-5" sets hdnRWeekId to "2" and
    /// hdnShiftId to "5", while the text box keeps "2-5". The value must contain a hyphen for
    /// strSplit[1] to exist.
    /// </summary>
    protected void hdnShiftId_ValueChanged(object sender, EventArgs e)
    {
        txtShiftCode.Text = hdnShiftId.Value;
        if (txtShiftCode.Text != "")
        {
            String[] strSplitter, strSplit;
            // Splitting "-" on a space yields the one-element separator array {"-"}.
            strSplitter = "-".Split(' ');
            strSplit = txtShiftCode.Text.Split(strSplitter, System.StringSplitOptions.None);
            hdnRWeekId.Value = Convert.ToString(strSplit[0]);
            hdnShiftId.Value = Convert.ToString(strSplit[1]);
        }
    }

    /// <summary>
    /// Only the part before the first hyphen is kept as the id, and the text box shows the full
    /// value. For example, "14 - Night" stores "14 "; Convert.ToInt32 in btnSave accepts the
    /// trailing space.
    /// </summary>
    protected void hdnRosterId_ValueChanged(object sender, EventArgs e)
    {
        txtRosterName.Text = hdnRosterId.Value;
        if (txtRosterName.Text != "")
        {
            String[] strSplitter, strSplit;
            strSplitter = "-".Split(' ');
            strSplit = txtRosterName.Text.Split(strSplitter, System.StringSplitOptions.None);
            hdnRosterId.Value = Convert.ToString(strSplit[0]);

            GetWeekNo();
        }
        
    }

    /// <summary>
    /// Recomputes the weekday number and clears the shown shift code, so a shift must be picked
    /// again for the new date. Errors are ignored.
    /// </summary>
    protected void txtRosterStDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
            GetWeekNo();
            txtShiftCode.Text = "";

        }
        catch (Exception)
        {
            
        }
        
    }

    /// <summary>
    /// Maps the start date to 1 for Monday through 7 for Sunday in hdnWeekDayNo; for example, a
    /// Sunday gives "7". An unparsable date leaves the previous value unchanged.
    /// </summary>
    void GetWeekNo()
    {
        try
        {
            DateTime dtImpl;
            dtImpl = Convert.ToDateTime(txtRosterStDate.Text);
            switch (dtImpl.DayOfWeek.ToString())
            {
                case "Monday":
                    hdnWeekDayNo.Value = "1";
                    break;
                case "Tuesday":
                    hdnWeekDayNo.Value = "2";
                    break;
                case "Wednesday":
                    hdnWeekDayNo.Value = "3";
                    break;
                case "Thursday":
                    hdnWeekDayNo.Value = "4";
                    break;
                case "Friday":
                    hdnWeekDayNo.Value = "5";
                    break;
                case "Saturday":
                    hdnWeekDayNo.Value = "6";
                    break;
                case "Sunday":
                    hdnWeekDayNo.Value = "7";
                    break;
            }
        }
        catch (Exception)
        {

        }
    }
    #endregion

    /// <summary>
    /// The search button reuses the text-changed filter handler.
    /// </summary>
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        txtSearch_TextChanged(this, System.EventArgs.Empty);
    }

    /// <summary>
    /// Static page method returning HTML. It reaches the session through a new Page instance
    /// because no page instance exists here.
    /// </summary>
    [WebMethod()]
    [System.Web.Script.Services.ScriptMethod()]
    public static string GetRosterImplementedPlanner(int pRosterId,int pWeekId, string pdt,string pRosterName)
    {
        bool stopAfter30 = true;
        int colCount = 0;
        System.Text.StringBuilder sbResult = new System.Text.StringBuilder();
      
        
        DateTime dtImpl;
        dtImpl = Convert.ToDateTime(pdt);
        int iDayOfWeek = Convert.ToInt32( dtImpl.DayOfWeek);

        Page sessionData = new System.Web.UI.Page();
        SpineAttendance.Shifts obj = new SpineAttendance.Shifts(Convert.ToString(sessionData.Session["Provider"]));
        // DayOfWeek numbers Sunday as 0, so it is mapped to 7 to match the Monday-first 1 to 7
        // numbering of GetWeekNo; for example, a Wednesday passes 3.
        DataTable dtRoster = obj.FillShiftRosterTransList(pRosterId, pWeekId,(iDayOfWeek==0) ? 7 :iDayOfWeek );

        sbResult.Append("<table id='tbRosterPlanInfo' style='width:100%'><tr>");
        // The roster name and date are HTML-encoded before being placed in the markup.
        sbResult.Append("<td style='width: 100px;'>Roster Name :</td><td style='text-align:left'>"+ HttpUtility.HtmlEncode(pRosterName) +"</td>");
        sbResult.Append("<td style='width: 120px;'>Implemented Dt : </td><td style='text-align:left'>" + HttpUtility.HtmlEncode(pdt) + "</td>");

        sbResult.Append("<table id='tbRosterPlanView' cellspacing='0' cellpadding='0' style='width:100%'>");
        sbResult.Append("<tr class='clsHead'>");
        sbResult.Append("<td>Sun</td>");
        sbResult.Append("<td>Mon</td>");
        sbResult.Append("<td>Tue</td>");
        sbResult.Append("<td>Wed</td>");
        sbResult.Append("<td>Thu</td>");
        sbResult.Append("<td>Fri</td>");
        sbResult.Append("<td>Sat</td>");
        sbResult.Append("</tr>");
        sbResult.Append("<tr>");
        // The calendar columns start on Sunday, so DayOfWeek gives the number of blank leading
        // cells; a Wednesday start adds three.
        for (int i = 1; i <= Convert.ToInt32( dtImpl.DayOfWeek) ; i++)
        {
            sbResult.Append("<td></td>");
        }
        // Cycles through the roster rows again and again, one day per cell, until 30 cells are
        // written. An empty table writes no day cells.
        while (stopAfter30 == true && dtRoster.Rows.Count > 0)
        {
            for (int i = 0; i < dtRoster.Rows.Count; i++)
            {
                colCount += 1;
                // A row with RWeekDayNo 7, a Sunday, closes the current table row before its cell,
                // which starts a new calendar week.
                if (Convert.ToInt32(dtRoster.Rows[i]["RWeekDayNo"].ToString()) == 7) sbResult.Append("</tr><tr>");
                // Each cell shows the first six characters of the formatted date above the encoded
                // shift code, then moves the date forward one day.
                sbResult.Append("<td><div>"+ HttpUtility.HtmlEncode(GlobalFunctions.FormatDate(dtImpl,6).Substring(0,6)) + "</div><div class='clsShiftCode'>" + HttpUtility.HtmlEncode(dtRoster.Rows[i]["ShiftCode"].ToString()) + "</div></td>");
                dtImpl = dtImpl.AddDays(1);
                if(colCount == 30)
                {
                    stopAfter30 = false;
                    break;
                }
                  
            }
        }

        sbResult.Append("</tr>");
        sbResult.Append("</table>");


        return sbResult.ToString();

    }


    /// <summary>
    /// Clears only the two top labels; lblMsg0 and lblErrMsg0 are left to Page_Load.
    /// </summary>
    void ClearlblMsg()
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
    }
    
   
}
