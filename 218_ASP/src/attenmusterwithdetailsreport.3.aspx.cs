/*
 * Builds and shows an attendance muster report for a date range, filtered by the page's controls,
 * in one of three layouts. FillGrid first validates the dates and the custom filter text, then
 * joins the standard, group, custom and attendance-type conditions into one SQL fragment for
 * DailyAttendance. With hdnReportType "AttnMusterPlus" it binds an editable per-day grid,
 * GridView1 or GridView5 for recalculation, and fills the shift-time lookup. Otherwise it turns
 * the per-day rows into dtResult, either one row per day (horizontal) or one row per selected
 * field with one column per date (vertical), adding totals where the user asked for them. The
 * result goes to generateReport when grouping is on, else to gvReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;
using System.Web.UI.WebControls.Expressions;
using System.Xml.Xsl;
using SpineCommon;
using SpineUserSetup;
using SpineAttendance;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Data.OleDb;
using WebConnection;
using Microsoft.VisualBasic;
using SpineEssData;
using DraroTro;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// callfrm "Rcalc" picks the recalculation grid in Muster Plus mode; any other value, including
    /// the default empty string, picks the normal editable grid. Every check that fails shows a
    /// message and returns early, and any exception thrown along the way ends in ReturnToErrorPage.
    /// </summary>
    private void FillGrid(string callfrm = "")
    {
        StringBuilder sbFilterCondition = new StringBuilder();
        // DT is a page field that holds the current day while rows are built below, so it is
        // cleared here before each run.
        DT = default(DateTime);
        StringBuilder sbOtherFilters = new StringBuilder();
        StringBuilder sbAtytypeFilter = new StringBuilder();
        string strOrderBy = "";
        DataTable dtResult = null;
        try
        {
            // The checks run in order: blank, then not a date according to Information.IsDate,
            // then From after To. Only the first failing check is reported.
            if (txtFromDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* From date can not blank.", "Error");
                return;
            }
            if (txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* To date can not blank.", "Error");
                return;
            }
            if (!Information.IsDate(txtFromDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* From date should be in dd-MMM-yy format.", "Error");
                return;
            }
            if (!Information.IsDate(txtToDate.Text.Trim()))
            {
                Message.ShowError_UP(this, "* To date should be in dd-MMM-yy format.", "Error");
                return;
            }
            // Equal dates pass, which gives a one-day report; for example 05-Mar-24 to 05-Mar-24
            // is accepted.
            if (Convert.ToDateTime(txtFromDate.Text) > Convert.ToDateTime(txtToDate.Text))
            {
                Message.ShowError_UP(this, "* From date can not be greater than To date.", "Error");
                return;
            }
            // dtStartDate is a page field, and it is also used as a moving cursor later. The loops
            // below reset it from txtFromDate before each employee.
            dtStartDate = Convert.ToDateTime(txtFromDate.Text);
            // The text is lowercased here only for the keyword test; the original text of
            // txtCustomFilterCondn is what gets appended to the filter further down.
            string ct = txtCustomFilterCondn.Text.ToLower();

            // This is a plain substring test, so any occurrence matches, including one inside a
            // longer word; a column such as "updated_on" is rejected the same way as the word
            // "update". The user is sent to tab index 1 of TabContainer1.
            if (ct.Contains("drop") || ct.Contains("delete") || ct.Contains("insert") || ct.Contains("update") || ct.Contains("truncate"))
            {
                Message.ShowError_UP(this, "* Reserved keywords are used in filter condition", "Error");
                TabContainer1.ActiveTabIndex = 1;
                return;
            }
            // A non-empty result from ValidateFilterCondi is shown in lblErrMsg rather than in a
            // popup, and the report is not built.
            string strValidateFilter = ValidateFilterCondi();
            if (strValidateFilter.Trim() != "")
            {
                lblErrMsg.Text = strValidateFilter;
                return;
            }
            // Values other than "1" or "2" leave strOrderBy empty. The value is passed to the
            // non-Plus report call and used in the Muster Plus sort string.
            if (ddlSortby.SelectedValue == "1")
            {
                strOrderBy = "emp_name";
            }
            else if (ddlSortby.SelectedValue == "2")
            {
                strOrderBy = "emp_t_code";
            }

            // This runs before any use of dictCols below, and the horizontal and vertical layouts
            // both read dictCols to decide which fields become columns or rows.
            UpdateColumnsDictionary();
            // The filter is put together in a fixed order: the standard condition, the extra-group
            // condition, the raw custom text, and finally the attendance-type clause built below.
            sbFilterCondition.Append(GetFilterCondition(true));
            sbFilterCondition.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            // IsValid is read only after GetMultiGroupCondition has run and its text has already
            // been appended; on failure the partly built filter is dropped.
            if (!ExtraGroupFilter1.IsValid)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }
            sbFilterCondition.Append(txtCustomFilterCondn.Text);

            //Handle Attendance Type
            foreach (ListItem li in chkAttenTypes.Items)
            {
                if (!li.Selected)
                    continue;
                if (sbAtytypeFilter.ToString().Length != 0)
                    sbAtytypeFilter.Append(",");
                // Each selected value is wrapped in single quotes and joined by commas; for
                // example, selecting P and A gives 'P','A'.
                sbAtytypeFilter.Append("'" + li.Value + "'");
            }
            // With 'P','A' the clause becomes " and ( DailyAtten.DAType1 in ('P','A' ) or
            // DailyAtten.DAType2 in ('P','A' ) )". When nothing is selected, no attendance-type
            // clause is added.
            if (sbAtytypeFilter.ToString().Length > 0)
            {
                // The archive option only changes the table name the clause refers to:
                // DailyAttenArchiveList instead of DailyAtten.
                if (!chkGetReportFromArchiveData.Checked)
                {
                    sbOtherFilters.Append(" and ( DailyAtten.DAType1 in (");
                    sbOtherFilters.Append(sbAtytypeFilter.ToString() + " ) or DailyAtten.DAType2 in (");
                    sbOtherFilters.Append(sbAtytypeFilter.ToString() + " ) )");
                }
                else
                {
                    sbOtherFilters.Append(" and ( DailyAttenArchiveList.DAType1 in (");
                    sbOtherFilters.Append(sbAtytypeFilter.ToString() + " ) or DailyAttenArchiveList.DAType2 in (");
                    sbOtherFilters.Append(sbAtytypeFilter.ToString() + " ) )");
                }
            }

            // For user attendance types the same clause is rewritten to the UDAType1 and UDAType2
            // columns. The rewrite touches only sbOtherFilters, so the earlier parts of the filter
            // are left as they are.
            if (ddlAttenTypeGroup.SelectedValue == "UserAttenType")
            {
                sbOtherFilters.Replace("DAType1", "UDAType1").Replace("DAType2", "UDAType2");
            }
            sbFilterCondition.Append(sbOtherFilters.ToString());
            // The provider string comes from Session["Provider"]. The same objDailyAtten is later
            // passed to the total helpers, so it has to outlive the data fetch.
            SpineAttendance.DailyAttendance objDailyAtten = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

            // The Muster Plus branch always returns before the horizontal and vertical code below,
            // so dictCols, the orientation radio buttons and the grouping settings play no part in
            // it.
            if (hdnReportType.Value == "AttnMusterPlus")
            {
                DataSet dsSettings = new DataSet();
                DataTable dtSettings = null;
                dtResult = null;

                // The alias map is rebuilt from scratch on each run, mapping the lowercased
                // FieldName to FieldTitle.
                rptAttenMusterPlusColumnAlias = new Dictionary<string, string>();
                // hdnCaptureTemp is passed to the settings query, and an empty string is used when
                // it is null.
                dsSettings = objDailyAtten.GetDailyAttenRptSetupDataForRept((byte)eRequestTypeRpt.eERMP, Convert.ToString(hdnCaptureTemp.Value ?? ""));
                dtSettings = SpineCommon.GlobalFunctions.getDataTable(dsSettings);
                // A null table and an empty table both give the same "not configured" message and
                // stop the run.
                if (dtSettings == null)
                {
                    Message.ShowError_UP(this, "* Attendance Muster Plus Settings not configured.", "Error");
                    return;
                }
                if (dtSettings.Rows.Count == 0)
                {
                    Message.ShowError_UP(this, "* Attendance Muster Plus Settings not configured.", "Error");
                    return;
                }
                if (dtSettings != null)
                {
                    // ToDictionary throws if two settings rows share a FieldName after
                    // lowercasing. That exception ends in the catch below.
                    rptAttenMusterPlusColumnAlias = dtSettings.AsEnumerable().ToDictionary(x => Convert.ToString(x["FieldName"]).ToLower(), x => Convert.ToString(x["FieldTitle"]));
                    // When temperature capture is "N", the bodytemp entry is removed from the
                    // alias map.
                    if (hdnCaptureTemp.Value == "N")
                    {
                        rptAttenMusterPlusColumnAlias.Remove("bodytemp");
                    }
                    // ddlHeaderCol is filled only while it is empty, so on later postbacks it
                    // keeps its items instead of adding them again.
                    if (ddlHeaderCol.Items.Count == 0)
                    {
                        // The first seven settings rows (indexes 0 to 6) are never offered in
                        // ddlHeaderCol. From index 7 on, Remarks and the four approval fields are
                        // skipped; every other field is added with its title as text and its
                        // lowercased name as value.
                        for (int i = 7; i < dtSettings.Rows.Count; i++)
                        {

                            if (Convert.ToString(dtSettings.Rows[i]["FieldName"]) == "Remarks"
                                || Convert.ToString(dtSettings.Rows[i]["FieldName"]) == "InTimeApprov"
                                || Convert.ToString(dtSettings.Rows[i]["FieldName"]) == "OutTimeApprov"
                                || Convert.ToString(dtSettings.Rows[i]["FieldName"]) == "InOTApprov"
                                || Convert.ToString(dtSettings.Rows[i]["FieldName"]) == "OutOTApprov")
                            {

                            }
                            else
                            {
                                ddlHeaderCol.Items.Add(new ListItem(Convert.ToString(dtSettings.Rows[i]["FieldTitle"]), Convert.ToString(dtSettings.Rows[i]["FieldName"]).ToLower()));
                            }
                        }
                    }
                }

                // Both branches make the same call with the same arguments; callfrm only matters
                // later, when the grid is chosen.
                if (callfrm == "Rcalc")
                {
                    dtResult = objDailyAtten.GetAttendanceMusterPlusEditableReport(sbFilterCondition.ToString(), dtStartDate, Convert.ToDateTime(txtToDate.Text), ddlGender.SelectedValue, Convert.ToInt32(ddlShiftCode.SelectedValue), rdoEmp.SelectedValue, drplockRecords.SelectedValue);
                }
                else
                {
                    dtResult = objDailyAtten.GetAttendanceMusterPlusEditableReport(sbFilterCondition.ToString(), dtStartDate, Convert.ToDateTime(txtToDate.Text), ddlGender.SelectedValue, Convert.ToInt32(ddlShiftCode.SelectedValue), rdoEmp.SelectedValue, drplockRecords.SelectedValue);
                }

                // The sort is applied only when there are rows. An empty or null result is handled
                // further down, after the shift and attendance-type data have been loaded.
                if (dtResult.Rows.Count > 0)
                {
                    DataView dvResult = dtResult.DefaultView;
                    // Rows are ordered by date first and then by the ddlSortby column. For
                    // example, with "1" the sort string is "Dt , emp_name".
                    dvResult.Sort = "Dt , " + strOrderBy;
                    dtResult = dvResult.ToTable();
                }

                SpineAttendance.Shifts objShifts = new SpineAttendance.Shifts(Convert.ToString(Session["Provider"]));
                SqlDataSource srcShifts = new SqlDataSource();
                objShifts.FillShift(ref srcShifts, true, false);
                // The shift list is read by running the SqlDataSource's Select and copying the
                // returned DataView into a DataTable.
                dtShifts = ((DataView)srcShifts.Select(DataSourceSelectArguments.Empty)).ToTable();
                if (dtShifts != null)
                {
                    // A blank shift with id 0 and an empty code is inserted at index 0, so the
                    // shift lists start with an empty choice.
                    DataRow drShift = dtShifts.NewRow();
                    drShift["shiftid"] = "0";
                    drShift["shiftcode"] = "";
                    dtShifts.Rows.InsertAt(drShift, 0);

                    DataColumn dc = null;
                    DataRow drNew = null;

                    // dtShiftsTime is built to hold one row per shift row, including the blank
                    // one, keyed by shiftid and carrying a packed time string.
                    dtShiftsTime = new DataTable();
                    dc = new DataColumn();
                    dc.ColumnName = "shiftid";
                    dc.DataType = typeof(int);
                    dtShiftsTime.Columns.Add(dc);

                    dc = new DataColumn();
                    dc.ColumnName = "ShiftTime";
                    dc.DataType = typeof(string);
                    dtShiftsTime.Columns.Add(dc);

                    for (int j = 0; j < dtShifts.Rows.Count; j++)
                    {
                        drNew = dtShiftsTime.NewRow();
                        drNew["shiftid"] = dtShifts.Rows[j]["shiftid"];
                        string strInTime = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dtShifts.Rows[j]["intime"]), 108);
                        string strOutTime = SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(dtShifts.Rows[j]["outtime"]), 108);
                        // ShiftTime is in-time|out-time|total hours. Times shorter than five
                        // characters get a leading zero, so "9:30" becomes "09:30", and TotalHrs
                        // goes through Conversion.Val and is printed with two decimals. For
                        // example, 9:30 to 18:00 with 8.5 hours gives "09:30|18:00|8.50".
                        drNew["ShiftTime"] = (strInTime.Length < 5 ? "0" + strInTime : strInTime) + "|"
                            + (strOutTime.Length < 5 ? "0" + strOutTime : strOutTime) + "|"
                            + String.Format("{0:0.00}", Conversion.Val(Convert.ToString(dtShifts.Rows[j]["TotalHrs"])));
                        dtShiftsTime.Rows.Add(drNew);

                    }
                }

                // ValidateEssKey is called with Session["ModuleKey"] before AdditionalLeave is
                // read, and that flag is then passed to FillUserAttenType_MusterPlus.
                SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
                objSpineEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

                objDailyAtten.FillUserAttenType_MusterPlus(ref SqlDataSource2, objSpineEssData.AdditionalLeave);
                if (dtResult == null)
                {
                    Message.ShowInfo_UP(this, "No details available", "Info");
                    return;
                }
                // When there are no rows and isCalfromSavebtn is true, no message is shown and the
                // recalculation save and day-lock controls are hidden instead.
                if (dtResult.Rows.Count == 0)
                {
                    if (!isCalfromSavebtn)
                    {
                        Message.ShowInfo_UP(this, "No details available", "Info");
                    }
                    else
                    {
                        btnRecalSave.Visible = false;
                        lblDayLock.Visible = false;
                        drpDayLock.Visible = false;
                    }
                    return;
                }

                // In recalculation mode remarks is removed, shiftinouttime is added, and remarks
                // is added back. GridView5 and the day-lock controls are then shown, and
                // GridView1, its save button and the apply-to-all panel are hidden.
                if (callfrm == "Rcalc")
                {
                    rptAttenMusterPlusColumnAlias.Remove("remarks");
                    rptAttenMusterPlusColumnAlias.Add("shiftinouttime", "Shift In/Out Time");
                    rptAttenMusterPlusColumnAlias.Add("remarks", "Remarks");
                    GridView5.DataSource = dtResult;
                    GridView5.DataBind();
                    GridView5.Visible = true;
                    btnRecalSave.Visible = true;
                    lblDayLock.Visible = true;
                    drpDayLock.Visible = true;
                    GridView1.Visible = false;
                    btnAttenMusterPlusSave.Visible = false;
                    PnlApplyValuesToAll.Visible = false;
                }
                else
                {
                    // The normal mode is the mirror image of recalculation: GridView1 with its
                    // save button and apply-to-all panel are shown, and every recalculation
                    // control is hidden.
                    GridView1.DataSource = dtResult;
                    GridView1.DataBind();
                    GridView5.Visible = false;
                    btnRecalSave.Visible = false;
                    lblDayLock.Visible = false;
                    drpDayLock.Visible = false;
                    GridView1.Visible = true;
                    btnAttenMusterPlusSave.Visible = true;
                    PnlApplyValuesToAll.Visible = true;
                }
                // The apply-to-all inputs go back to the first item and an empty text box after
                // every bind.
                txtHeaderCol.Text = "";
                if (ddlHeaderCol.Items.Count > 0)
                {
                    ddlHeaderCol.SelectedIndex = 0;
                }

                if (ddlColumnValue.Items.Count > 0)
                {
                    ddlColumnValue.SelectedIndex = 0;
                }
                // The header-column change handler is called directly, with null sender and args,
                // so controls that depend on the reset selection are updated.
                ddlHeaderCol_SelectedIndexChanged(null, null);
                vwReportForm.Visible = false;
                vwReportViewer.Visible = true;
                return;
            }
            DataView dv = null;
            DataTable dtEmpList = new DataTable();
            // hdnIsGrouping "1" passes true plus the joined group columns and orderings; otherwise
            // false and two empty strings are passed.
            if (hdnIsGrouping.Value == "1")
            {
                string empgroup = "";
                string orderby = "";
                // Empty entries are dropped, so "a,,b," yields two keys. A key missing from
                // dictGroupingCols or dictGroupingColsOrderBy throws KeyNotFoundException, which
                // ends in the catch.
                List<string> lstSelGroups = new List<string>(hdnSelectedGroups.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                for (int i = 0; i < lstSelGroups.Count(); i++)
                {
                    // Each mapped name is followed by a comma, so both strings keep a trailing
                    // comma; for example, two keys give "x,y,".
                    empgroup += dictGroupingCols[lstSelGroups[i]] + ",";
                    orderby += dictGroupingColsOrderBy[lstSelGroups[i]] + ",";
                }
                // The last two arguments are whether hdnCall is "hod" and the current employee
                // from General.GetCurrentEmp.
                dv = objDailyAtten.GetAttendanceWithMusterDetailsReport(sbFilterCondition.ToString(), dtStartDate, Convert.ToDateTime(txtToDate.Text),
                    ddlGender.SelectedValue, Convert.ToInt32(ddlShiftCode.SelectedValue), rdoEmp.SelectedValue, strOrderBy, chkShowHODOnly.Checked, true,
                    empgroup, orderby, drplockRecords.SelectedValue, chkGetReportFromArchiveData.Checked, (hdnCall.Value == "hod") ? true : false, Convert.ToString(General.GetCurrentEmp()));
            }
            else
            {
                dv = objDailyAtten.GetAttendanceWithMusterDetailsReport(sbFilterCondition.ToString(), dtStartDate, Convert.ToDateTime(txtToDate.Text),
                    ddlGender.SelectedValue, Convert.ToInt32(ddlShiftCode.SelectedValue), rdoEmp.SelectedValue, strOrderBy, chkShowHODOnly.Checked, false,
                    "", "", drplockRecords.SelectedValue, chkGetReportFromArchiveData.Checked, (hdnCall.Value == "hod") ? true : false, Convert.ToString(General.GetCurrentEmp()));
            }

            // A null view means the load failed and is reported as an error. An empty view is
            // reported as information.
            if (dv == null)
            {
                Message.ShowError_UP(this, "* Could Not Load Report.", "Error");
                return;
            }
            if (dv.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }
            if (dv != null && dv.Count > 0)
            {
                // dtEmpList holds the whole unfiltered table and is only used by generateReport
                // when grouping is on.
                dtEmpList = dv.Table;
            }

            // These comma lists say which fields get totals: AT columns go through
            // CalulateTotalTime and AF columns, plus Co_plus_credit, through CalulateTotalAFValue.
            string _ATColumn = "AT1,AT2,AT3,AT4,AT5,AT6,AT7,AT8,AT9,AT10";
            string _AFColumn = "Co_plus_credit,AF1,AF2,AF3,AF4,AF5,AF6,AF7,AF8,AF9,AF10";
            // A date display of "dd" adds a Month column formatted MMM-yy, and "dd-MMM" adds a
            // Year column formatted yyyy. Any other display leaves monthYearColFormat as it was.
            if (ddlDateDisplay.SelectedValue == "dd")
                monthYearColFormat = "MMM-yy";
            else if (ddlDateDisplay.SelectedValue == "dd-MMM")
                monthYearColFormat = "yyyy";

            // The distinct employee codes taken from the full view drive the per-employee loops in
            // both layouts.
            DataTable dtEmpCode = dv.ToTable(true, new String[] { "emptCode" });
            DataRow dr;

            // Column 0, empCode, is only used to group rows in the vertical layout and is removed
            // again near the end, before display.
            dtResult = new DataTable();
            dtResult.Columns.Add("empCode");
            dtResult.Columns.Add("Employee Name");
            dtResult.Columns.Add("Employee Code");
            dtResult.Columns.Add("Join Date");

            // Each selected row-selection item adds a column named by its text and filled from the
            // field named by its value. TotalRowPos goes up by one for each of these extra leading
            // columns.
            foreach (ListItem li in chkRowSelection.Items)
            {
                if (li.Selected)
                {
                    dtResult.Columns.Add(li.Text);
                    TotalRowPos++;
                }
            }

            // In the horizontal layout each employee gets one row per day, with one column per
            // selected dictCols field and an optional totals row after the last day.
            if (rbHorizontalOrien.Checked)
            {
                // to add month and years col
                string MonthYearColName = "";
                if (monthYearColFormat != "")
                {
                    if (monthYearColFormat == "MMM-yy")
                        MonthYearColName = "Month";
                    else
                        MonthYearColName = "Year";

                    dtResult.Columns.Add(MonthYearColName);
                    TotalRowPos++;
                }
                dtResult.Columns.Add("Day");
                dtResult.Columns.Add("Date");
                // Columns follow dictCols enumeration order, and only entries with IsSelected set
                // become columns.
                for (int i = 0; i < dictCols.Count; i++)
                    if (dictCols.ElementAt(i).Value.IsSelected)
                        dtResult.Columns.Add(dictCols.ElementAt(i).Value.DisplayField);

                for (int i = 0; i < dtEmpCode.Rows.Count; i++)
                {
                    dtStartDate = Convert.ToDateTime(txtFromDate.Text);
                    // The view is filtered to one employee, so dv[0] gives that employee's details
                    // and dv.Count their number of days.
                    dv.RowFilter = "emptcode='" + dtEmpCode.Rows[i]["emptcode"] + "'";
                    dr = dtResult.NewRow();
                    // The first row is filled with name, code, join date and the row-selection
                    // values. Later rows get them only when chkRepeatRec is checked.
                    dr[1] = dv[0]["Employee_Name"];
                    dr[2] = dv[0]["emptcode"];
                    dr["Join Date"] = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dv[0]["do_join"]));

                    foreach (ListItem li in chkRowSelection.Items)
                    {
                        if (li.Selected)
                            dr[li.Text] = dv[0][((ListItem)li).Value];
                    }
                    // Each row is added to the table first and filled afterwards. This works
                    // because dr is a reference to the row already in the table.
                    for (int j = 0; j < dv.Count; j++)
                    {
                        dtResult.Rows.Add(dr);

                        DT = Convert.ToDateTime(dv[j]["Dt"]);
                        // When repeating is on, the employee details are copied from dv[0] into
                        // every day row, not only the first one.
                        if (chkRepeatRec.Checked)
                        {
                            dr[1] = dv[0]["Employee_Name"];
                            dr[2] = dv[0]["emptcode"];
                            dr["Join Date"] = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dv[0]["do_join"]));
                            foreach (ListItem li in chkRowSelection.Items)
                            {
                                if (li.Selected)
                                    dr[li.Text] = dv[0][((ListItem)li).Value];
                            }
                        }

                        // to set month and years value to display
                        if (monthYearColFormat != "")
                            dr[MonthYearColName] = String.Format("{0:" + monthYearColFormat + "}", DT);

                        // Day is the first three letters of the English weekday name, for example
                        // "Mon".
                        dr["Day"] = Strings.Left(DT.DayOfWeek.ToString(), 3);
                        // Date uses ddlDateDisplay's value directly as the format string; for
                        // example, "dd-MMM" on 5 March 2024 gives "05-Mar".
                        dr["Date"] = String.Format("{0:" + ddlDateDisplay.SelectedValue + "}", DT);

                        for (int x = 0; x < dictCols.Count; x++)
                        {
                            if (dictCols.ElementAt(x).Value.IsSelected)
                            {
                                if (dictCols.ElementAt(x).Value.ValueField == "ShiftInTime"
                                     || dictCols.ElementAt(x).Value.ValueField == "ShiftOutTime"
                                     || dictCols.ElementAt(x).Value.ValueField == "NShiftCutOff"
                                     || dictCols.ElementAt(x).Value.ValueField == "InTime"
                                     || dictCols.ElementAt(x).Value.ValueField == "OutTime")
                                {
                                    // Times are printed with a 12-hour clock and AM/PM. A value
                                    // that prints as "12:00 AM" is shown as blank, so a real
                                    // midnight time also shows as empty.
                                    dr[dictCols.ElementAt(x).Value.DisplayField] = String.Format("{0:hh:mm tt}",
                                        dv[j][dictCols.ElementAt(x).Value.ValueField]);
                                    // Blank the time values
                                    if (dr[dictCols.ElementAt(x).Value.DisplayField].ToString() == "12:00 AM")
                                    {
                                        dr[dictCols.ElementAt(x).Value.DisplayField] = "";
                                    }
                                }
                                else if (dictCols.ElementAt(x).Value.ValueField == "UDAType"
                                     || dictCols.ElementAt(x).Value.ValueField == "ShiftCode")
                                    dr[dictCols.ElementAt(x).Value.DisplayField] = dv[j][dictCols.ElementAt(x).Value.ValueField];
                                else
                                {
                                    // These flags print "Yes" only when their text is exactly "1"
                                    // and "No" for anything else, including DBNull. All other
                                    // fields are printed with two decimals.
                                    if (dictCols.ElementAt(x).Value.ValueField == "IsWO"
                                    || dictCols.ElementAt(x).Value.ValueField == "IsPH"
                                    || dictCols.ElementAt(x).Value.ValueField == "IsLeave"
                                    || dictCols.ElementAt(x).Value.ValueField == "IsSwipe")
                                    {
                                        dr[dictCols.ElementAt(x).Value.DisplayField] =
                                            Convert.ToString(dv[j][dictCols.ElementAt(x).Value.ValueField]) == "1" ? "Yes" : "No";
                                    }
                                    else
                                        dr[dictCols.ElementAt(x).Value.DisplayField] =
                                            String.Format("{0:0.00}", dv[j][dictCols.ElementAt(x).Value.ValueField]);
                                }
                            }
                        }
                        // dtStartDate moves to the day after the current row. The next employee
                        // resets it from txtFromDate.
                        dtStartDate = DT.AddDays(1);
                        // show total values
                        dr = dtResult.NewRow();
                        // On the employee's last day the fresh row becomes the totals row.
                        // dv.ToTable() keeps the RowFilter, so the totals cover only this
                        // employee.
                        if (j + 1 == dv.Count)
                        {
                            for (int x = 0; x < dictCols.Count; x++)
                            {
                                if (dictCols.ElementAt(x).Value.IsSelected)
                                {
                                    if (dictCols.ElementAt(x).Value.ValueField == "LateHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "EarlyHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "ExtraHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "OtHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "nOtHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "EffectiveHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "TotHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "LateMark"
                                        || _ATColumn.Split(',').Contains(dictCols.ElementAt(x).Value.ValueField)
                                        || dictCols.ElementAt(x).Value.ValueField == "ActOtHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "EffectivehrsOT")
                                    {
                                        // Each hour-type or AT column gets its total, printed with
                                        // two decimals, and isTotalDisplay is set; that page field
                                        // is not reset between employees.
                                        dr[dictCols.ElementAt(x).Value.DisplayField] =
                                          String.Format("{0:0.00}", CalulateTotalTime(dv.ToTable().Copy(), dictCols.ElementAt(x).Value.ValueField, objDailyAtten));
                                        isTotalDisplay = true;
                                    }
                                    else
                                    {
                                        // Fields in neither total list leave the totals row empty
                                        // for that column.
                                        if (_AFColumn.Split(',').Contains(dictCols.ElementAt(x).Value.ValueField))
                                        {
                                            dr[dictCols.ElementAt(x).Value.DisplayField] =
                                          String.Format("{0:0.00}", CalulateTotalAFValue(dv.ToTable().Copy(), dictCols.ElementAt(x).Value.ValueField, objDailyAtten));
                                            isTotalDisplay = true;
                                        }
                                    }

                                }
                            }
                            // The totals row is added only when totals are on, some field was
                            // totalled, and grouping is off. Otherwise the row is dropped, because
                            // the next employee starts with a new row.
                            if (isTotalDisplay && chkShowTotalValue.Checked)
                            {
                                if (hdnIsGrouping.Value != "1")
                                {
                                    dr["Date"] = "Total";
                                    dtResult.Rows.Add(dr);
                                    dr = dtResult.NewRow();
                                }
                            }
                        }
                    }


                }
            }
            else
            {
                // In the vertical layout each employee gets one row per selected field, named in
                // Desc, with one column per date and a Total column.
                Boolean bFirstCol = true;
                dtResult.Columns.Add("Desc");

                // The date range is inclusive: 01-Jan to 03-Jan gives TotalDays 2 and, through i
                // from 0 to 2, three date columns.
                Int32 TotalDays = Convert.ToInt32(Convert.ToDateTime(txtToDate.Text).Subtract(dtStartDate).TotalDays);
                for (int i = 0; i <= TotalDays; i++)
                {
                    if (hdnIsGrouping.Value == "1")
                    {
                        // If the chosen format gives the same text for two dates in the range, for
                        // example "dd" across a month end, Columns.Add throws on the duplicate
                        // name and the catch takes over.
                        dtResult.Columns.Add(String.Format("{0:" + ddlDateDisplay.SelectedValue + "}", dtStartDate));
                    }
                    else
                    {
                        dtResult.Columns.Add(String.Format("{0:dd-MMM-yy}", dtStartDate));
                    }
                    dtStartDate = dtStartDate.AddDays(1);
                }

                // Total is added after all date columns, so it is the last column; the code near
                // the end relies on this when it removes or marks it.
                dtResult.Columns.Add("Total");
                for (int i = 0; i < dtEmpCode.Rows.Count; i++)
                {
                    bFirstCol = true;
                    dtStartDate = Convert.ToDateTime(txtFromDate.Text);
                    // Rows for this employee are filtered by emptcode here, and later found again
                    // in dtResult by emp_code held in empCode.
                    dv.RowFilter = "emptcode='" + dtEmpCode.Rows[i]["emptcode"] + "'";
                    dr = dtResult.NewRow();
                    dr[0] = dv[0]["emp_code"];
                    dr[1] = dv[0]["Employee_Name"];
                    dr[2] = dv[0]["emptcode"];
                    dr["Join Date"] = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dv[0]["do_join"]));

                    foreach (ListItem li in chkRowSelection.Items)
                    {
                        if (li.Selected)
                            dr[li.Text] = dv[0][((ListItem)li).Value];
                    }
                    for (int x = 0; x < dictCols.Count; x++)
                    {
                        if (dictCols.ElementAt(x).Value.IsSelected)
                        {
                            // The row created before this loop is used for the first selected
                            // field; each later field gets a new row. Both rows carry empCode so
                            // dvTemp can find them.
                            if (bFirstCol)
                            {
                                dr["empCode"] = dv[0]["emp_code"];
                                if (chkRepeatRec.Checked)
                                {
                                    dr[1] = dv[0]["Employee_Name"];
                                    dr[2] = dv[0]["emptcode"];
                                    dr["Join Date"] = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dv[0]["do_join"]));
                                    foreach (ListItem li in chkRowSelection.Items)
                                    {
                                        if (li.Selected)
                                            dr[li.Text] = dv[0][((ListItem)li).Value];
                                    }
                                }
                                // A field whose display name is "SHIFT REMARK" never gets a row,
                                // but the total checks below still run against the unattached row.
                                if (dictCols.ElementAt(x).Value.DisplayField != "SHIFT REMARK")
                                {
                                    dr["Desc"] = dictCols.ElementAt(x).Value.DisplayField;
                                    dtResult.Rows.Add(dr);
                                }
                                bFirstCol = false;
                            }
                            else
                            {
                                dr = dtResult.NewRow();
                                dr["empCode"] = dv[0]["emp_code"];
                                if (chkRepeatRec.Checked)
                                {
                                    dr[1] = dv[0]["Employee_Name"];
                                    dr[2] = dv[0]["emptcode"];
                                    dr["Join Date"] = String.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(dv[0]["do_join"]));
                                    foreach (ListItem li in chkRowSelection.Items)
                                    {
                                        if (li.Selected)
                                            dr[li.Text] = dv[0][((ListItem)li).Value];
                                    }
                                }
                                if (dictCols.ElementAt(x).Value.DisplayField != "SHIFT REMARK")
                                {
                                    dr["Desc"] = dictCols.ElementAt(x).Value.DisplayField;
                                    dtResult.Rows.Add(dr);
                                }
                            }

                            // The horizontal total list also includes EffectivehrsOT, while this
                            // one does not. Each row's Total cell is the field's sum for this
                            // employee, with two decimals.
                            if (dictCols.ElementAt(x).Value.ValueField == "LateHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "EarlyHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "ExtraHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "OtHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "nOtHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "EffectiveHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "TotHrs"
                                        || dictCols.ElementAt(x).Value.ValueField == "LateMark"
                                        || _ATColumn.Split(',').Contains(dictCols.ElementAt(x).Value.ValueField)
                                        || dictCols.ElementAt(x).Value.ValueField == "ActOtHrs")
                            {
                                dr["Total"] =
                                          String.Format("{0:0.00}", CalulateTotalTime(dv.ToTable().Copy(), dictCols.ElementAt(x).Value.ValueField, objDailyAtten));
                                isTotalDisplay = true;
                            }
                            else if (_AFColumn.Split(',').Contains(dictCols.ElementAt(x).Value.ValueField))
                            {
                                dr["Total"] =
                              String.Format("{0:0.00}", CalulateTotalAFValue(dv.ToTable().Copy(), dictCols.ElementAt(x).Value.ValueField, objDailyAtten));
                                isTotalDisplay = true;
                            }
                        }
                    }

                    DataView dvTemp;
                    // dvTemp is the default view of dtResult, narrowed to this employee's field
                    // rows through the empCode filter.
                    dvTemp = dtResult.DefaultView;
                    string s = "";
                    dvTemp.RowFilter = "empCode='" + dv[0]["emp_code"] + "'";

                    // Each day in dv is mapped to the date column it belongs to, using the same
                    // format that named the columns.
                    for (int j = 0; j < dv.Count; j++)
                    {
                        if (hdnIsGrouping.Value == "1")
                        {
                            s = String.Format("{0:" + ddlDateDisplay.SelectedValue + "}", Convert.ToDateTime(dv[j]["Dt"]));
                        }
                        else
                        {
                            s = String.Format("{0:dd-MMM-yy}", Convert.ToDateTime(dv[j]["Dt"]));
                        }
                        // A day whose column is missing, for example a date outside the header
                        // range, stops the whole report with an error message.
                        if (!dvTemp.Table.Columns.Contains(s))
                        {
                            Message.ShowError_UP(this, "* Invalid condition or column selection", "Error");
                            return;
                        }

                        // For each of the employee's rows, the Desc value is checked against each
                        // dictCols DisplayField as objects. On the first hit the day's value is
                        // formatted the same way as in the horizontal layout and written to column
                        // s.
                        for (int k = 0; k < dvTemp.Count; k++)
                        {
                            for (int p = 0; p < dictCols.Count; p++)
                            {
                                if (dvTemp[k]["Desc"] == (object)dictCols.ElementAt(p).Value.DisplayField)
                                {
                                    if (dictCols.ElementAt(p).Value.ValueField == "ShiftInTime"
                                     || dictCols.ElementAt(p).Value.ValueField == "ShiftOutTime"
                                     || dictCols.ElementAt(p).Value.ValueField == "NShiftCutOff"
                                     || dictCols.ElementAt(p).Value.ValueField == "InTime"
                                     || dictCols.ElementAt(p).Value.ValueField == "OutTime")
                                    {
                                        dvTemp[k][s] = String.Format("{0:hh:mm tt}",
                                            dv[j][dictCols.ElementAt(p).Value.ValueField]);
                                        if (dvTemp[k][s].ToString() == "12:00 AM")
                                        {
                                            dvTemp[k][s] = "";
                                        }
                                    }
                                    else if (dictCols.ElementAt(p).Value.ValueField == "UDAType"
                                     || dictCols.ElementAt(p).Value.ValueField == "ShiftCode")
                                        dvTemp[k][s] = dv[j][dictCols.ElementAt(p).Value.ValueField];
                                    else
                                    {
                                        if (dictCols.ElementAt(p).Value.ValueField == "IsWO"
                                        || dictCols.ElementAt(p).Value.ValueField == "IsPH"
                                        || dictCols.ElementAt(p).Value.ValueField == "IsLeave"
                                        || dictCols.ElementAt(p).Value.ValueField == "IsSwipe")
                                        {
                                            dvTemp[k][s] = Convert.ToString(dv[j][dictCols.ElementAt(p).Value.ValueField]) == "1" ? "Yes" : "No";
                                        }
                                        else
                                            dvTemp[k][s] = String.Format("{0:0.00}",
                                           dv[j][dictCols.ElementAt(p).Value.ValueField]);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    // The filter is cleared so the next employee's rows can be selected and new
                    // rows show up in the default view.
                    dvTemp.RowFilter = "";
                }
            }
            // This removes empCode, the first column; after this, all column positions are one
            // lower than during building.
            dtResult.Columns.RemoveAt(0);
            // Totals show only when the checkbox is on and some field was totalled. Vertical
            // reports without totals lose their last column, Total; in every other case
            // TotalColPos points at the last column.
            isTotalDisplay = chkShowTotalValue.Checked && isTotalDisplay;
            if (!isTotalDisplay && rbVerticalOrien.Checked)
                dtResult.Columns.RemoveAt(dtResult.Columns.Count - 1);
            else
                TotalColPos = dtResult.Columns.Count - 1;

            // Grouped reports are handed to generateReport together with the full employee table
            // and the distinct codes, and the result is also kept in Session["dtGrouping"].
            if (hdnIsGrouping.Value == "1")
            {
                generateReport(dtResult, dtEmpList, dtEmpCode);
                Session["dtGrouping"] = dtResult;
            }
            else
            {
                gvReport.DataSource = dtResult;
                gvReport.DataBind();
            }
            // The form view is hidden and the report view shown only after a successful bind;
            // every early return leaves the form visible.
            vwReportForm.Visible = false;
            vwReportViewer.Visible = true;
        }
        catch (Exception Ex)
        {
            // Any exception from validation, data access, dictionary lookups or column handling
            // ends up here.
            ReturnToErrorPage(Ex);
        }
    }
}
