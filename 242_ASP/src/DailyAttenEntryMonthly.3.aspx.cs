/*
 * Fills a month attendance grid for one employee, then reacts to that grid's data binding.
 * GridView1_DataBound calls CallFill only when the grid has rows, then builds the summary literal
 * from dsSummery. CallFill makes several passes over the grid rows in a fixed order. It first
 * copies each stored daily record into the row for the same date, then marks unmarked weekly offs
 * and then unmarked public holidays. Next it greys out every row when Fill_Atten finds records for
 * the employee, and last it colours indicators from the attendance type table. The passes share
 * the field mEmpCode and the controls in each row, so each pass sees what earlier passes wrote.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineAttendance;
using HRLeave;
using HRUserSetup;
using BridaFen;
using SpineCommon;

public partial class DailyAttenEntryMonthly : Page
{
    /// <summary>
    /// Rows are matched by the date text in cell 1, so the grid must already be bound with one row
    /// per date before this runs. Any exception stores its message in Session["ErrorMsg"] and
    /// redirects to the error page.
    /// </summary>
    private void CallFill()
    {
        DropDownList ddlDAType1;
        DropDownList ddlDAType2;
        DataSet ds = new DataSet();
        DataSet dsAttenType;
        DataView DTweekoff = new DataView();
        DataView dvAttenType;
        int totCol;
        int j, k;
        DateTime sDate, sEndDate;
        string[] sep = { "-" };
        string[] gEmp;
        string strDate;
        DailyAtten clsDAtt;
        bool isNightShift = false;
        TextBox txtLT;
        TextBox txtOT;
        TextBox txtType;
        TextBox txtindicator;
        TextBox txtBodyTemp;
        CheckBox chkInTimeApr;
        CheckBox chkOutTimeApr;
        CheckBox chkRowLock;
        dvAttenType = new DataView();
        isNightShift = false;
        // Each helper is built from the same Session["Provider"] value; the three page fields set
        // here keep their objects after the call returns.
        clsDAtt = new DailyAtten(Convert.ToString(Session["Provider"]));
        objAttendence = new DailyAttendance(Convert.ToString(Session["Provider"]));
        objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objUserSetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

        // Starts from the calendar month picked in the drop-downs, with the date text built in
        // month/day/year order; both ends may then be moved by the ref call below.
        sDate = Convert.ToDateTime(General.ReturnMonthID(drpMonth.Text) + "/01/" + drpYear.Text);
        sEndDate = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text));

        // The employee label is split on "-" and its second piece becomes the code, so "Name-1042"
        // gives 1042. When the label is empty, mEmpCode keeps its previous value.
        if (lEmpName.Text != "")
        {
            gEmp = lEmpName.Text.Split(sep, StringSplitOptions.None);
            mEmpCode = Convert.ToInt32(gEmp[1]);
        }

        try
        {
            // The processing period for the chosen month may replace both calendar bounds through
            // the ref arguments.
            clsDAtt.GetProcessMonthDate(Convert.ToInt32(General.ReturnMonthID(drpMonth.Text)), Convert.ToInt32(drpYear.Text), ref sDate, ref sEndDate);
            objEmpInfo.CallFill_EmpInfo(mEmpCode);
            // The join date replaces the start only when it falls strictly inside the period, so a
            // join before the start or on the last day leaves sDate unchanged.
            if (DateTime.Compare((DateTime)(objEmpInfo.DoJoin), sDate) > 0 & DateTime.Compare((DateTime)(objEmpInfo.DoJoin), sEndDate) < 0) {
                sDate = (DateTime)(objEmpInfo.DoJoin);
            }
            // A leaving date before the period end shortens the range; a leaving date on or after
            // the end leaves sEndDate unchanged.
            if (DateTime.Compare((DateTime)(objEmpInfo.DoLeft), sEndDate) < 0) {
                sEndDate = (DateTime)(objEmpInfo.DoLeft);
            }
            ds = clsDAtt.Fill_DailyAtten(sDate, sEndDate, mEmpCode, true);

            objUserSetup.AttendanceSetup();
            // The type table loaded with true feeds dvAttenType, which the weekly-off and holiday
            // passes filter for their WO and PH rows.
            dsAttenType = objAttendence.FillAttenType(true);
            if ((dsAttenType != null))
            {
                dvAttenType.Table = dsAttenType.Tables[0];
            }
            // For each stored record the grid is scanned from the top for the row with the same
            // date; the emp_code test keeps records for other employees out of the grid.
            foreach (DataRow dr1 in ds.Tables[0].Rows) {
                if ((GridView1.Rows.Count > 0))
                {
                    totCol = GridView1.Rows.Count - 1;
                    for (j = 0; j <= totCol; j++) {
                        if (DateTime.Compare(Convert.ToDateTime(dr1["dt"].ToString()), Convert.ToDateTime(GridView1.Rows[j].Cells[1].Text)) == 0 & dr1["emp_code"].ToString() == mEmpCode.ToString())
                        {
                            ddlDAType1 = ((DropDownList)(GridView1.Rows[j].FindControl("DropDownList1")));
                            txtType = ((TextBox)(GridView1.Rows[j].FindControl("txtType")));
                            ddlDAType2 = ((DropDownList)(GridView1.Rows[j].FindControl("daType2")));
                            txtOT = ((TextBox)(GridView1.Rows[j].FindControl("txtOT")));
                            txtLT = ((TextBox)(GridView1.Rows[j].FindControl("txtLT")));
                            chkInTimeApr = ((CheckBox)(GridView1.Rows[j].FindControl("chkInTimeApr")));
                            chkOutTimeApr = ((CheckBox)(GridView1.Rows[j].FindControl("chkOutTimeApr")));
                            txtindicator = ((TextBox)(GridView1.Rows[j].FindControl("txtIndicator")));

                            ddlDAType1.Text = dr1["UDAType1"].ToString();
                            // Numeric columns go through Conversion.Val, so a null or non-numeric
                            // value shows as "0.00" instead of throwing.
                            txtType.Text = Strings.Format(Conversion.Val(dr1["portion"]), "0.00");
                            ddlDAType2.Text = dr1["UDAType2"].ToString();
                            txtOT.Text = Strings.Format(Conversion.Val(dr1["OTHrs"]), "0.00");
                            txtLT.Text = Strings.Format(Conversion.Val(dr1["notHrs"]), "0.00");

                            // Appending "" turns a DBNull into an empty string, so a missing time
                            // leaves the cell untouched. A formatted value of "12:00 AM" counts as
                            // no time and is blanked, so a punch exactly at midnight also shows
                            // empty.
                            if (Convert.ToString(dr1["InTime"] + "") != "") {
                                GridView1.Rows[j].Cells[cInTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr1["InTime"]), 106);
                                    if (GridView1.Rows[j].Cells[cInTime].Text == "12:00 AM") {
                                        GridView1.Rows[j].Cells[cInTime].Text = "";
                                    }
                            }
                            if (Convert.ToString(dr1["OutTime"] + "") != "") {
                                GridView1.Rows[j].Cells[cOutTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr1["OutTime"]), 106);
                                    if (GridView1.Rows[j].Cells[cOutTime].Text == "12:00 AM") {
                                        GridView1.Rows[j].Cells[cOutTime].Text = "";
                                    }
                            }
                            if (Convert.ToString(dr1["ShiftInTime"] + "") != "") {
                                GridView1.Rows[j].Cells[cShiftInTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr1["ShiftInTime"]),106);
                                    if (GridView1.Rows[j].Cells[cShiftInTime].Text == "12:00 AM") {
                                        GridView1.Rows[j].Cells[cShiftInTime].Text = "";
                                    }
                            }
                            if (Convert.ToString(dr1["ShiftOutTime"] + "") != "") {
                                GridView1.Rows[j].Cells[cShiftOutTime].Text = GlobalFunctions.FormatTime(Convert.ToString(dr1["ShiftOutTime"]),106);
                                    if (GridView1.Rows[j].Cells[cShiftOutTime].Text == "12:00 AM") {
                                        GridView1.Rows[j].Cells[cShiftOutTime].Text = "";
                                    }
                            }

                            // These texts are read back after the blanking above, so a midnight
                            // time counts as missing in the combined cells and in the test that
                            // disables cells 8 and 9.
                            string inTime = GridView1.Rows[j].Cells[cInTime].Text;
                            string outTime = GridView1.Rows[j].Cells[cOutTime].Text;
                            string shiftInTime = GridView1.Rows[j].Cells[cShiftInTime].Text;
                            string shiftOutTime = GridView1.Rows[j].Cells[cShiftOutTime].Text;

                            string inOnlyDiv = "<div class='divTableRow'><div class='divTableCell txtBold'>I</div><div class='divTableCell text-right'>";
                            string outOnlyDiv = "<div class='divTableRow'><div class='divTableCell txtBold'>O</div><div class='divTableCell text-right'>";
                        if (inTime != "" || outTime != "")
                            {
                                GridView1.Rows[j].Cells[cInOutTime].Text = (inTime == "" ? "" : inOnlyDiv + inTime + "</div></div>") + (outTime == "" ? "" : outOnlyDiv + outTime + "</div></div>") + "</div></div>";
                            }
                        if (shiftInTime != "" || shiftOutTime != "")
                            {
                                GridView1.Rows[j].Cells[cShiftInOutTime].Text = (shiftInTime == "" ? "" : inOnlyDiv + shiftInTime + "</div></div>") + (shiftOutTime == "" ? "" : outOnlyDiv + shiftOutTime + "</div></div>") + "</div></div>";
                            }
                            // The late mark, total hours to two decimals, shift id and night-shift
                            // flag are copied straight from the record into their cells.
                            GridView1.Rows[j].Cells[cLateMark].Text = dr1["LateMark"].ToString();
                            GridView1.Rows[j].Cells[cTotHrs].Text = Strings.Format(Conversion.Val(dr1["TotHrs"] + ""), "0.00");
                            GridView1.Rows[j].Cells[cShiftId].Text = Conversion.Val(dr1["ShiftId"] + "").ToString();
                            //For NightShift --------
                            GridView1.Rows[j].Cells[cNightshift].Text = dr1["nightshift"].ToString();
                            // A positive late mark shows the indicator in pale blue with a
                            // tooltip; the final colour pass skips indicators that already have a
                            // colour, so this one stays.
                            if (Convert.ToDouble(dr1["LateMark"]) > 0)
                            {
                                txtindicator.Visible = true;
                                txtindicator.BackColor = ColorTranslator.FromHtml("#CCCCFF");
                                txtindicator.ToolTip = "LateMark";
                            }
                            // An approval flag of "Y" ticks the checkbox; any other value,
                            // including null, leaves it unticked.
                            if (chkInTimeApr != null) {
                                chkInTimeApr.Checked = (bool)(Interaction.IIf((dr1["InTimeApprov"] + "") == "Y", true, false));
                            }
                            if (chkOutTimeApr != null) {
                                chkOutTimeApr.Checked = (bool)(Interaction.IIf((dr1["OutTimeApprov"] + "") == "Y", true, false));
                            }
                            // An approved in time locks cell 8 and an approved out time locks cell
                            // 9.
                            if (chkInTimeApr.Checked == true)
                            {
                                GridView1.Rows[j].Cells[8].Enabled = false;
                            }
                            if (chkOutTimeApr.Checked == true)
                            {
                                GridView1.Rows[j].Cells[9].Enabled = false;
                            }
                            // Cells 8 and 9 are also disabled when the in time, the out time or
                            // the shift out time is empty, whatever the approval state.
                            if (((GridView1.Rows[j].Cells[cInTime].Text == "")) || ((GridView1.Rows[j].Cells[cOutTime].Text == "")) || ((GridView1.Rows[j].Cells[cOutTime].Text == "")) || ((GridView1.Rows[j].Cells[cShiftOutTime].Text == "")))
                            {
                                GridView1.Rows[j].Cells[8].Enabled = false;
                                GridView1.Rows[j].Cells[9].Enabled = false;
                            }
                            chkRowLock = ((CheckBox)(GridView1.Rows[j].FindControl("chkDayLock")));
                            // A day lock of 1 disables every cell from index 1 on and greys the
                            // row. The lock checkbox is then ticked and disabled, so a locked day
                            // cannot be unlocked here. Any other value unticks the checkbox.
                            if (Convert.ToByte(dr1["daylock"]) == 1)
                            {
                                for (k = 1; k <= Convert.ToByte(GridView1.Rows[j].Cells.Count - 1); k++)
                                {
                                    GridView1.Rows[j].Cells[k].Enabled = false;
                                    GridView1.Rows[j].BackColor = Color.LightGray;
                                }
                                if (Information.IsNothing(chkRowLock) != true)
                                {
                                    // If it is already locked then don't allow to lock and unlock
                                    chkRowLock.Checked = true;
                                    chkRowLock.Enabled = false;
                                }
                            }
                            else
                            {
                                if (Information.IsNothing(chkRowLock) != true)
                                    chkRowLock.Checked = false;
                            }

                            txtBodyTemp = ((TextBox)(GridView1.Rows[j].FindControl("txtBodyTemp")));
                            // Body temperature is rounded to two decimals; a null becomes "0.00".
                            txtBodyTemp.Text = Convert.ToString(Strings.Format(Convert.ToDecimal(Math.Round(Conversion.Val(dr1["BodyTemp"] + ""), 2)), "0.00"));
                            // Stops at the first matching row, so each record fills at most one
                            // grid row.
                            break;
                        }
                    }
                }
            }

            //weekly off----
            ds.Tables.Clear();
            //checking for weekly off ------
            ds = clsDAtt.Fill_WeeklyOff(Conversions.ToString(Session["MusterCond"]));

            // The weekly off table comes from Fill_WeeklyOff with Session["MusterCond"]. Each grid
            // row is checked against this employee's weekly-off list and against the shift details
            // for its date.
            if ((ds != null))
            {
                DTweekoff.Table = ds.Tables[0];
                totCol = GridView1.Rows.Count - 1;
                for (j = 0; j <= totCol; j++)
                {
                    strDate = GridView1.Rows[j].Cells[1].Text;
                    DTweekoff.RowFilter = " emp_code=" + mEmpCode;
                    DTweekoff.RowStateFilter = DataViewRowState.CurrentRows;
                    dsAttenType = new DataSet();
                    // When the shift lookup returns a row, an NIsWeeklyOff value of 1 sets
                    // isNightShift. When it returns no row, the flag keeps its value from the
                    // previous grid row.
                    dsAttenType = clsDAtt.GetShiftDetails(mEmpCode, Convert.ToDateTime(strDate));
                    if (dsAttenType.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToByte(dsAttenType.Tables[0].Rows[0]["NIsWeeklyOff"]) == 1)
                        {
                            isNightShift = true;
                        }
                        else
                        {
                            isNightShift = false;
                        }
                    }
                    ddlDAType1 = ((DropDownList)(GridView1.Rows[j].FindControl("DropDownList1")));
                    txtType = ((TextBox)(GridView1.Rows[j].FindControl("txtType")));
                    ddlDAType2 = ((DropDownList)(GridView1.Rows[j].FindControl("daType2")));
                    txtOT = ((TextBox)(GridView1.Rows[j].FindControl("txtOT")));
                    txtLT = ((TextBox)(GridView1.Rows[j].FindControl("txtLT")));

                    // A row is considered when the employee has a weekly-off entry or the shift
                    // marks the day off.
                    if (DTweekoff.Count > 0 | isNightShift == true)
                    {
                        string strWeek = "";
                        // The list is wrapped in commas so that a token matches only a whole
                        // entry.
                        if (DTweekoff.Count > 0)
                            strWeek = "," + DTweekoff[0]["WklyOff"].ToString() + ",";
                        // The token is the weekday number, with Sunday as 1, followed by
                        // GlobalFunctions.WeekNumber of the day of month. If WeekNumber gives 3
                        // for a Monday, the token is ",23," and matches a list such as "11,23,71".
                        // Because & binds tighter than |, this reads (list match and no in time)
                        // or (shift day off and no in time), so a day with an in time is never
                        // marked.
                        if (strWeek.Contains("," + Conversions.ToString(DateAndTime.Weekday(Conversions.ToDate(strDate), Microsoft.VisualBasic.FirstDayOfWeek.Sunday)) + GlobalFunctions.WeekNumber(Convert.ToDateTime(strDate).Day) + ",") & GridView1.Rows[j].Cells[cInTime].Text == "" | (isNightShift == true) & GridView1.Rows[j].Cells[cInTime].Text == "")
                        {
                            // Only a row still showing "---" gets the WO type; a type already set
                            // from the stored record is kept.
                            if (ddlDAType1.Text == "---")
                            {
                                // The first type whose SpineType is WO supplies the shown type and
                                // colour, gives the indicator a dark border and reveals the WO
                                // legend. With no WO type the drop-down stays "---", but the
                                // portion still becomes 1.00.
                                dvAttenType.RowFilter = "SpineType='WO'";
                                dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                                if (dvAttenType.Count > 0) {
                                    ddlDAType1.Text = dvAttenType[0]["UserAttenType"].ToString();
                                    txtindicator = ((TextBox)(GridView1.Rows[j].FindControl("txtIndicator")));
                                    txtindicator.BackColor = ColorTranslator.FromHtml(Conversions.ToString(dvAttenType[0]["ColourValue"]));
                                    txtindicator.ToolTip = "WO not marked in muster";
                                    txtindicator.Style.Add("border", "2px solid #444444");
                                    txtindicator.Style.Add("padding", "5px");
                                    WOLegend.Style.Add("background", Strings.Mid(Conversions.ToString(dvAttenType[0]["ColourValue"]), 1));
                                    WOLegend.Visible = true;
                                    lblWo.Visible = true;
                                }
                                else
                                {
                                    ddlDAType1.Text = "---";
                                }
                                txtType.Text = "1.00";
                                ddlDAType2.Text = "---";
                            }
                            // Overtime and late hours are zeroed for the qualifying day unless the
                            // row's lock checkbox is ticked, as it is for a day-locked row from
                            // the record pass.
                            chkRowLock = ((CheckBox)(GridView1.Rows[j].FindControl("chkDayLock")));
                            if (chkRowLock.Checked == false) {
                                txtOT.Text = "0.00";
                                txtLT.Text = "0.00";
                            }
                        }

                    }



                }
            }

            ds.Tables.Clear();
            // Holidays for the clamped period and employee; the same view object is reused with
            // the new table.
            ds = clsDAtt.Fill_Holidays("", sDate, sEndDate, mEmpCode);

            if ((ds != null))
            {
                DTweekoff.Table = ds.Tables[0];
                totCol = GridView1.Rows.Count - 1;
                for (j = 0; j <= totCol; j++)
                {
                    DTweekoff.RowFilter = " emp_code=" + mEmpCode;
                    DTweekoff.RowStateFilter = DataViewRowState.CurrentRows;
                    ddlDAType1 = ((DropDownList)(GridView1.Rows[j].FindControl("DropDownList1")));
                    txtType = ((TextBox)(GridView1.Rows[j].FindControl("txtType")));
                    ddlDAType2 = ((DropDownList)(GridView1.Rows[j].FindControl("daType2")));
                    txtOT = ((TextBox)(GridView1.Rows[j].FindControl("txtOT")));
                    txtLT = ((TextBox)(GridView1.Rows[j].FindControl("txtLT")));

                    // Only rows with no in time are checked, and only when the employee has at
                    // least one holiday. Each holiday date is compared with the row date in cell
                    // 1.
                    if (DTweekoff.Count > 0 & GridView1.Rows[j].Cells[cInTime].Text == "")
                    {
                        for (k = 0; k <= Convert.ToInt32(DTweekoff.Count - 1); k++) {
                            if (DateTime.Compare(Convert.ToDateTime(DTweekoff[k]["dt"]), Convert.ToDateTime(GridView1.Rows[j].Cells[1].Text)) == 0) {
                                // Same rule as for weekly offs: a row still at "---" gets the
                                // first PH type, its colour, a bordered indicator and the PH
                                // legend. A type from the record or the weekly-off pass is kept.
                                if (ddlDAType1.Text == "---") {
                                    dvAttenType.RowFilter = "SpineType='PH'";
                                    dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                                    if (dvAttenType.Count > 0) {
                                        ddlDAType1.Text = dvAttenType[0]["UserAttenType"].ToString();
                                        txtindicator = ((TextBox)(GridView1.Rows[j].FindControl("txtIndicator")));
                                        txtindicator.BackColor = ColorTranslator.FromHtml(Conversions.ToString(dvAttenType[0]["ColourValue"]));
                                        txtindicator.ToolTip = "PH not marked in muster";
                                        txtindicator.Style.Add("border", "2px solid #444444");
                                        txtindicator.Style.Add("padding", "5px");
                                        PhLegend.Style.Add("background", Strings.Mid(Conversions.ToString(dvAttenType[0]["ColourValue"]), 1));
                                        PhLegend.Visible = true;
                                        lblPh.Visible = true;
                                    }
                                    else
                                    {
                                        ddlDAType1.Text = "---";
                                    }
                                    txtType.Text = "1.00";
                                    ddlDAType2.Text = "---";
                                }
                                chkRowLock = ((CheckBox)(GridView1.Rows[j].FindControl("chkDayLock")));
                                if (chkRowLock.Checked == false) {
                                    txtOT.Text = "0.00";
                                    txtLT.Text = "0.00";
                                }
                            }
                        }
                    }
                }
            }

            ds.Tables.Clear();
            // Attendance rows for the clamped period, filtered below by employee only and not by
            // date.
            ds = clsDAtt.Fill_Atten(sDate, sEndDate);
            if ((ds != null))
            {
                DTweekoff.Table = ds.Tables[0];
                totCol = GridView1.Rows.Count - 1;
                for (j = 0; j <= totCol; j++)
                {
                    txtindicator = ((TextBox)(GridView1.Rows[j].FindControl("txtIndicator")));
                    DTweekoff.RowFilter = " emp_code=" + mEmpCode;
                    DTweekoff.RowStateFilter = DataViewRowState.CurrentRows;
                    // The filter does not depend on the row, so if the employee has any row in
                    // this table, every grid row is disabled and tinted; otherwise none is.
                    if (DTweekoff.Count > 0)
                    {
                        txtindicator.Visible = true;
                        // The loop starts at index 1, so the first cell of each row stays enabled.
                        for (k = 1; k <= Convert.ToByte(GridView1.Rows[j].Cells.Count - 1); k++)
                        {
                            GridView1.Rows[j].Cells[k].Enabled = false;
                            GridView1.Rows[j].Style.Add("Background", "#eaf4ff");
                            GridView1.Rows[j].Cells[k].Style.Add("Background", "#eaf4ff");
                        }
                    }
                }
            }


            dsAttenType.Tables.Clear();
            // Reloads the type table with false for the colour pass.
            dsAttenType = objAttendence.FillAttenType(false);
            if ((dsAttenType != null))
            {
                dvAttenType.Table = dsAttenType.Tables[0];
                totCol = GridView1.Rows.Count - 1;
                for (j = 0; j <= totCol; j++)
                {
                    ddlDAType1 = ((DropDownList)(GridView1.Rows[j].FindControl("DropDownList1")));
                    txtType = ((TextBox)(GridView1.Rows[j].FindControl("txtType")));
                    ddlDAType2 = ((DropDownList)(GridView1.Rows[j].FindControl("daType2")));
                    txtindicator = ((TextBox)(GridView1.Rows[j].FindControl("txtIndicator")));
                    // Looks up the type shown in the drop-down by its user name; with no match the
                    // indicator is left as it is.
                    dvAttenType.RowFilter = "UserAttenType='" + ddlDAType1.Text + "'";
                    dvAttenType.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dvAttenType.Count > 0)
                    {
                        if (dvAttenType[0]["ColourValue"].ToString() != "")
                        {
                            // An indicator whose colour was never set is Color.Empty, whose Name
                            // is "0". Only these get the type colour and description, so
                            // late-mark, WO and PH colours survive.
                            if (txtindicator.BackColor.Name == "0")
                            {
                                txtindicator.BackColor = ColorTranslator.FromHtml(Conversions.ToString(dvAttenType[0]["ColourValue"]));
                                txtindicator.ToolTip = Convert.ToString(dvAttenType[0]["TypeDesc"]);
                            }
                        }

                    }
                }
            }
        }
        catch (Exception ex) {
        // The message reaches the error page through Session["ErrorMsg"].
        ProjectData.SetProjectError(ex);
            Session["ErrorMsg"] = ex.Message;
            Response.Redirect("~/ErrorPage.aspx");
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Runs after GridView1 binds, so the date rows exist when CallFill matches records against
    /// them.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        bool isShowGradient = false;
        // Either archive checkbox turns on the gradient argument passed to FillSummary.
        if (chkGetReportFromArchiveDataList.Checked) isShowGradient = true;
        if (chkGetReportFromArchiveDataChart.Checked) isShowGradient = true;
        Literal summaryLiteral;
        if (GridView1.Rows.Count > 0) {
            CallFill();
            // Literal1 is copied to a local, passed by ref and assigned back, so FillSummary can
            // replace the literal it receives.
            summaryLiteral = Literal1;
            FillSummary(dsSummery, ref summaryLiteral, 1, isShowGradient);
            Literal1 = summaryLiteral;
            lblErr.Visible = false;
            // Both save buttons are hidden while the list comes from archive data; the cancel
            // buttons are not changed in this branch.
            btnSave.Visible = !chkGetReportFromArchiveDataList.Checked;
            btnSaveTop.Visible = !chkGetReportFromArchiveDataList.Checked;
            tblRowLocked.Visible = true;
        }
        else
        {
            // With no rows the user is told there are no details. dsSummery is cleared so the
            // summary is built from null, and both save and cancel buttons are hidden.
            Message.ShowInfo_UP(this, "No details available", "Info");
            tblRowLocked.Visible = false;
            dsSummery = null;
            summaryLiteral = Literal1;
            FillSummary(dsSummery, ref summaryLiteral, 1, isShowGradient);
            Literal1 = summaryLiteral;
            btnSave.Visible = false;
            btnSaveTop.Visible = false;
            btnCancel.Visible = false;
            btnCancelTop.Visible = false;
        }
    }
}
