/*
 * Code-behind for an attendance muster report page: it fills the filter controls (period, gender,
 * shift, row grouping, attendance types, report columns), lets the user build a custom filter
 * condition clause by clause, formats the report grid, and sends the report markup to the browser
 * as a spreadsheet download. The shared dictionary dictCols is rebuilt by FillColumnsDictionary
 * and then read by FillColumnSelectionGrid and by the field list, so it must be filled before
 * either of them runs. UpdateColumnsDictionary rebuilds it and then applies the user's edits from
 * the grid. Handlers catch exceptions and pass them to ReturnToErrorPage, which leaves the page
 * for the error page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using WebConnection;
using System.Data;
using SpineAttendance;
using DraroTro;
using System.IO;
using System.Text;
using AjaxControlToolkit;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    /// <summary>
    /// Resets every filter to its starting state, hides the saved-settings table and forgets which
    /// saved setting was loaded, so a later save does not overwrite it.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            ClearFormControls();
            tbSettings.Visible = false;
            hdnSettingPath.Value = "";
            hdnSettingName.Value = "";

            #region Clear Select2 Controls

            // Only in grouping mode ("1") are the self-defined groups held in the Select2 control,
            // so only then is the stored selection emptied and the client script asked to run
            // Select2load() once the response loads, rebuilding that control with no selection.
            if (hdnIsGrouping.Value == "1")
            {
                hdnSelectedGroups.Value = "";
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Select2load()", true);
            }

            #endregion
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// this function will clear all the filters in the form
    /// </summary>
    private void ClearFormControls()
    {
        // Each hidden field holds the chosen ids for one filter, and the matching label below
        // shows that choice to the user, so both must be cleared together or the label would show
        // a filter that no longer applies.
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

        HdnCompany.Value = string.Empty;
        txtCompanyName.Text = string.Empty;
        //-------Clear Date
        txtFromDate.Text = "";
        // The dates are blanked here, but SetDefaultDates further down fills them in again, so the
        // form ends up showing the default period and not empty dates.
        txtToDate.Text = "";

        ExtraGroupFilter1.ClearSelection();

        //-------Clear Columns in column section
        FillColumnsDictionary();
        // Rebuilding the dictionary discards any column renames and selections, and rebinding the
        // grid shows those default values again.
        FillColumnSelectionGrid();

        //------Clear CheckBoxes
        foreach (ListItem item in chkRowSelection.Items)
        {
            item.Selected = false;
        }

        foreach (ListItem item in chkAttenTypes.Items)
        {
            item.Selected = false;
        }

        //------Clear DropDownLists
        ddlGender.SelectedIndex = 0;
        // Index 0 is the blank item that FillDropDownList puts first in both the gender and shift
        // lists, and that item means no filter on that field.
        ddlShiftCode.SelectedIndex = 0;
        ddlDateDisplay.SelectedIndex = 0;

        //------Clear TextBoxes
        txtCustomFilterCondn.Text = "";
        txtValue.Text = "";
        txtTimeValue.Text = "";

        SetDefaultDates();

        //----Clear self defined groups
        this.ddlSortby.SelectedIndex = 0;
        hdnSelectedGroups.Value = "";

        // An index of -1 clears the selection instead of choosing the first item.
        this.drplockRecords.SelectedIndex = -1;
        hdnSetupEmp.Value = "";

        txtTitle1.Text = "";
        txtTitle2.Text = "";
        txtTitle3.Text = "";
        chkShowHODOnly.Checked = false;
        chkRepeatRec.Checked = false;
        chkShowTotalValue.Checked = false;
        chkGetReportFromArchiveData.Checked = false;
    }

    /// <summary>
    /// this function will return control to the error page on error
    /// </summary>
    /// <param name="ex"></param>
    private void ReturnToErrorPage(Exception ex)
    {
        // The exception is kept in a global so that the error page can read it after the redirect;
        // Redirect ends the current response, so the caller's remaining code does not run.
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Switches from the report view back to the filter form and runs Select2load() again, so the
    /// Select2 controls are rebuilt after this postback.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Select2load()", true);
    }

    //#### THIS FUNCTION SETS THE DATES APPROPRIATELY ###
    /// <summary>
    /// sets the default dates, this will be called when any controls are loaded/need to reset fromdate/todate
    /// </summary>
    private void SetDefaultDates()
    {
        try
        {
            // The period for the current month and year comes from the Month object created with
            // the session's provider string, and DTFrom/DTto hold its bounds once CallFillMonthDef
            // returns.
            Month objMon = new Month(Convert.ToString(Session["Provider"]));
            objMon.CallFillMonthDef(DateTime.Now.Month, DateTime.Now.Year);

            // A year of 1900 or earlier counts as "no period found", and both From and To then
            // fall back to today's date.
            if (objMon.DTFrom.Year > 1900)
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(objMon.DTFrom, 6);
                txtToDate.Text = GlobalFunctions.FormatDate(objMon.DTto, 6);
            }

            else
            {
                txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
                txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, 6);
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Filling the dropdown lists
    /// </summary>
    private void FillDropDownList()
    {
        // Fills every list on the form once; the entries added here are the values that the filter
        // builder and the clear routine depend on.
        try
        {
            //--DATES
            SetDefaultDates();

            //--FILL GENDER DROPDOWN
            ddlGender.Items.Clear();
            // The blank first entry with an empty value means "any gender"; M, F and O are the
            // stored codes.
            ddlGender.Items.Add(new ListItem("", ""));
            ddlGender.Items.Add(new ListItem("Male", "M"));
            ddlGender.Items.Add(new ListItem("Female", "F"));
            ddlGender.Items.Add(new ListItem("Other", "O"));

            //--FILL SHIFT DROPDOWN
            SqlDataSource ds = new SqlDataSource();
            // Shifts are read through a SqlDataSource filled by FillShift, with shiftcode shown as
            // text and shiftid as value; the blank "0" entry is inserted after DataBind so that
            // binding does not remove it.
            Shifts objShifts = new Shifts(Convert.ToString(Session["Provider"]));
            objShifts.FillShift(ref ds, false, false);
            ddlShiftCode.Items.Clear();
            ddlShiftCode.DataSource = ds;
            ddlShiftCode.DataTextField = "shiftcode";
            ddlShiftCode.DataValueField = "shiftid";
            ddlShiftCode.DataBind();
            ddlShiftCode.Items.Insert(0, new ListItem("", "0"));

            //--FILL Row Selection Types
            
            chkRowSelection.Items.Add(new ListItem("Gender", "Gender"));
            chkRowSelection.Items.Add(new ListItem("Grade", "Grade"));
            chkRowSelection.Items.Add(new ListItem("Branch", "Branch"));
            chkRowSelection.Items.Add(new ListItem("Department", "Department"));
            chkRowSelection.Items.Add(new ListItem("Designation", "Designation"));
            // Division is the one row-selection entry whose value differs from its text.
            chkRowSelection.Items.Add(new ListItem("Division", "Emp_Division"));
            chkRowSelection.Items.Add(new ListItem("Unit", "Unit"));
            chkRowSelection.Items.Add(new ListItem("Category", "Category"));
            chkRowSelection.Items.Add(new ListItem("Group", "Group"));

            //--FILL COLUMNS STEP 1
            FillColumnsDictionary();
            FillColumnSelectionGrid();
            // Each column key becomes the display text and its ValueField, the attendance column
            // name, becomes the value; btnAddFilter_Click and ddlFieldName_SelectedIndexChanged
            // branch on that value.
            for (int i = 0; i < dictCols.Count; i++)
            {
                ddlFieldName.Items.Add(new ListItem(dictCols.ElementAt(i).Key, dictCols.ElementAt(i).Value.ValueField));
            }

            //--FILL OPERATORS
            ddlOperator.Items.Clear();
            ddlOperator.Items.Add(new ListItem(">=", ">="));
            ddlOperator.Items.Add(new ListItem("=", "="));
            ddlOperator.Items.Add(new ListItem("<=", "<="));

            //--FILL DATE DISPLAY
            ddlDateDisplay.Items.Clear();
            // In grouping mode the bare day format "dd" is not offered, so only formats that
            // include the month are available.
            if (hdnIsGrouping.Value == "1")
            {
                ddlDateDisplay.Items.Add(new ListItem("dd-MMM", "dd-MMM"));
                ddlDateDisplay.Items.Add(new ListItem("dd-MMM-yy", "dd-MMM-yy"));
            }
            else
            {
                ddlDateDisplay.Items.Add(new ListItem("dd", "dd"));
                ddlDateDisplay.Items.Add(new ListItem("dd-MMM", "dd-MMM"));
                ddlDateDisplay.Items.Add(new ListItem("dd-MMM-yy", "dd-MMM-yy"));
            }

            ddlAttenTypeGroup.Items.Clear();
            ddlAttenTypeGroup.Items.Add(new ListItem("Spine Types", "SpineType"));
            ddlAttenTypeGroup.Items.Add(new ListItem("User Defined Types", "UserAttenType"));

            // These 1/0 values are written as they stand into the filter clause for the IsWO,
            // IsPH, IsLeave and IsSwipe flags.
            ddlYesNo.Items.Add(new ListItem("Yes", "1"));
            ddlYesNo.Items.Add(new ListItem("No", "0"));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// fill the column selection grid based on the dictionary data, 
    /// </summary>
    private void FillColumnSelectionGrid()
    {
        try
        {
            // Builds a string table with one row per dictCols entry in enumeration order: ColValue
            // is the dictionary key, ColName the editable header text (DisplayField) and ColDesc
            // the description.
            DataTable dtDummy = new DataTable();
            dtDummy.Columns.Add("IsSelected");
            dtDummy.Columns.Add("ColValue");
            dtDummy.Columns.Add("ColName");
            dtDummy.Columns.Add("ColDesc");

            DataRow dr = null;

            for (int i = 0; i < dictCols.Count; i++)
            {
                dr = dtDummy.NewRow();
                dr["IsSelected"] = dictCols.ElementAt(i).Value.IsSelected;
                dr["ColValue"] = dictCols.ElementAt(i).Key;
                dr["ColName"] = dictCols.ElementAt(i).Value.DisplayField;
                dr["ColDesc"] = dictCols.ElementAt(i).Value.Desc;
                dtDummy.Rows.Add(dr);
            }

            dgvColumnsSelection.DataSource = dtDummy;
            dgvColumnsSelection.DataBind();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// fill columns dictionary,
    ///  Key : Attendance Table Field Name
    ///  Value : Customer Defined     Name, to be displayed in the excel, IsSelected
    /// </summary>
    private void FillColumnsDictionary()
    {
        try
        {
            // A new dictionary is made on each call, so every entry returns to its default:
            // DisplayField equal to the key and IsSelected left unset. Adding a key twice would
            // throw, and the exception would go to the error page.
            dictCols = new Dictionary<string, ColumnValues>();
            // Key is the label shown in the grid and the field list, ValueField is the attendance
            // column it reads, and DisplayField is the header that the user can rename.
            dictCols.Add("SPST", new ColumnValues() { ValueField = "DAType", DisplayField = "SPST", Desc = "Spine Daytype" });
            dictCols.Add("PRST", new ColumnValues() { ValueField = "UDAType", DisplayField = "PRST", Desc = "User Daytype" });
            dictCols.Add("SHFT", new ColumnValues() { ValueField = "ShiftCode", DisplayField = "SHFT", Desc = "Shift Code" });
            dictCols.Add("SHIFT IN", new ColumnValues() { ValueField = "ShiftInTime", DisplayField = "SHIFT IN", Desc = "Shift In Time" });
            dictCols.Add("SHIFT OUT", new ColumnValues() { ValueField = "ShiftOutTime", DisplayField = "SHIFT OUT", Desc = "Shift Out Time" });
            dictCols.Add("SHIFT REMARK", new ColumnValues() { ValueField = "Remark", DisplayField = "SHIFT REMARK", Desc = "Shift Remark" });
            dictCols.Add("COFF", new ColumnValues() { ValueField = "NShiftCutOff", DisplayField = "COFF", Desc = "Cut off Time" });
            dictCols.Add("F-DAY", new ColumnValues() { ValueField = "TotalHrs", DisplayField = "F-DAY", Desc = "Shift Hour Fullday" });
            dictCols.Add("H-DAY", new ColumnValues() { ValueField = "HalfHrs", DisplayField = "H-DAY", Desc = "Shift Hour Halfday" });
            dictCols.Add("ARRV", new ColumnValues() { ValueField = "InTime", DisplayField = "ARRV", Desc = "In Time" });
            dictCols.Add("DEPT", new ColumnValues() { ValueField = "OutTime", DisplayField = "DEPT", Desc = "Out Time" });
            dictCols.Add("WORK", new ColumnValues() { ValueField = "TotHrs", DisplayField = "WORK", Desc = "Total hours Worked" });
            dictCols.Add("LATE", new ColumnValues() { ValueField = "LateHrs", DisplayField = "LATE", Desc = "Late In" });
            dictCols.Add("EARL", new ColumnValues() { ValueField = "EarlyHrs", DisplayField = "EARL", Desc = "Early Going By" });
            dictCols.Add("EXTR", new ColumnValues() { ValueField = "ExtraHrs", DisplayField = "EXTR", Desc = "Extra hour" });
            dictCols.Add("OT", new ColumnValues() { ValueField = "OtHrs", DisplayField = "OT", Desc = "Over Time" });
            dictCols.Add("LT", new ColumnValues() { ValueField = "nOtHrs", DisplayField = "LT", Desc = "Lost Time" });
            dictCols.Add("E-HRS", new ColumnValues() { ValueField = "EffectiveHrs", DisplayField = "E-HRS", Desc = "Effective Hours" });
            dictCols.Add("LateMark", new ColumnValues() { ValueField = "LateMark", DisplayField = "LateMark", Desc = "Late Mark" });
            dictCols.Add("CO+ Cred", new ColumnValues() { ValueField = "Co_plus_credit", DisplayField = "CO+ Cred", Desc = "CO+ Credit" });
            dictCols.Add("AF1", new ColumnValues() { ValueField = "AF1", DisplayField = "AF1", Desc = "AF1" });
            dictCols.Add("AF2", new ColumnValues() { ValueField = "AF2", DisplayField = "AF2", Desc = "AF2" });
            dictCols.Add("AF3", new ColumnValues() { ValueField = "AF3", DisplayField = "AF3", Desc = "AF3" });
            dictCols.Add("AF4", new ColumnValues() { ValueField = "AF4", DisplayField = "AF4", Desc = "AF4" });
            dictCols.Add("AF5", new ColumnValues() { ValueField = "AF5", DisplayField = "AF5", Desc = "AF5" });
            dictCols.Add("AF6", new ColumnValues() { ValueField = "AF6", DisplayField = "AF6", Desc = "AF6" });
            dictCols.Add("AF7", new ColumnValues() { ValueField = "AF7", DisplayField = "AF7", Desc = "AF7" });
            dictCols.Add("AF8", new ColumnValues() { ValueField = "AF8", DisplayField = "AF8", Desc = "AF8" });
            dictCols.Add("AF9", new ColumnValues() { ValueField = "AF9", DisplayField = "AF9", Desc = "AF9" });
            dictCols.Add("AF10", new ColumnValues() { ValueField = "AF10", DisplayField = "AF10", Desc = "AF10" });
            dictCols.Add("AT1", new ColumnValues() { ValueField = "AT1", DisplayField = "AT1", Desc = "AT1" });
            dictCols.Add("AT2", new ColumnValues() { ValueField = "AT2", DisplayField = "AT2", Desc = "AT2" });
            dictCols.Add("AT3", new ColumnValues() { ValueField = "AT3", DisplayField = "AT3", Desc = "AT3" });
            dictCols.Add("AT4", new ColumnValues() { ValueField = "AT4", DisplayField = "AT4", Desc = "AT4" });
            dictCols.Add("AT5", new ColumnValues() { ValueField = "AT5", DisplayField = "AT5", Desc = "AT5" });
            dictCols.Add("AT6", new ColumnValues() { ValueField = "AT6", DisplayField = "AT6", Desc = "AT6" });
            dictCols.Add("AT7", new ColumnValues() { ValueField = "AT7", DisplayField = "AT7", Desc = "AT7" });
            dictCols.Add("AT8", new ColumnValues() { ValueField = "AT8", DisplayField = "AT8", Desc = "AT8" });
            dictCols.Add("AT9", new ColumnValues() { ValueField = "AT9", DisplayField = "AT9", Desc = "AT9" });
            dictCols.Add("AT10", new ColumnValues() { ValueField = "AT10", DisplayField = "AT10", Desc = "AT10" });
            dictCols.Add("IsWO", new ColumnValues() { ValueField = "IsWO", DisplayField = "IsWO", Desc = "IsWO" });
            dictCols.Add("IsPH", new ColumnValues() { ValueField = "IsPH", DisplayField = "IsPH", Desc = "IsPH" });
            dictCols.Add("IsLeave", new ColumnValues() { ValueField = "IsLeave", DisplayField = "IsLeave", Desc = "IsLeave" });
            dictCols.Add("IsSwipe", new ColumnValues() { ValueField = "IsSwipe", DisplayField = "IsSwipe", Desc = "IsSwipe" });
            dictCols.Add("CardPunch", new ColumnValues() { ValueField = "CardPunch", DisplayField = "CardPunch", Desc = "CardPunch" });
            dictCols.Add("Remarks", new ColumnValues() { ValueField = "Remarks", DisplayField = "Remarks", Desc = "Remarks" });
            dictCols.Add("EffectivehrsOT", new ColumnValues() { ValueField = "EffectivehrsOT", DisplayField = "EffectivehrsOT", Desc = "EffectivehrsOT" });
            dictCols.Add("InLateMark", new ColumnValues() { ValueField = "InLateMark", DisplayField = "InLateMark", Desc = "In LateMark" });
            dictCols.Add("OutLateMark", new ColumnValues() { ValueField = "OutLateMark", DisplayField = "OutLateMark", Desc = "Out LateMark" });
            dictCols.Add("OldDaType1", new ColumnValues() { ValueField = "OldDaType1", DisplayField = "OldDaType1", Desc = "OldDaType1" });
            dictCols.Add("OldDaType2", new ColumnValues() { ValueField = "OldDaType2", DisplayField = "OldDaType2", Desc = "OldDaType2" });
            dictCols.Add("DivisionName", new ColumnValues() { ValueField = "DivisionName", DisplayField = "DivisionName", Desc = "DivisionName" });
            dictCols.Add("Actual OT hrs", new ColumnValues() { ValueField = "ActOtHrs", DisplayField = "Actual OT hrs", Desc = "Actual OT hrs" });
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// after the user edits the columns of the grid using the text boxes,
    /// we need to change the dictionary values accordingly
    /// </summary>
    private void UpdateColumnsDictionary()
    {
        try
        {
            // Rebuilding first means that unchecked rows go back to their defaults, and only the
            // rows checked now carry a selection and a custom header.
            FillColumnsDictionary();
            ColumnValues cv;
            for (int i = 0; i < dgvColumnsSelection.Rows.Count; i++)
            {
                // save all elements that has been selected
                if (((CheckBox)dgvColumnsSelection.Rows[i].FindControl("chkColDetail")).Checked)
                {
                    cv = new ColumnValues();
                    // The key is taken from the row's fourth cell, so the grid must render
                    // ColValue in Cells[3]; rows whose key is not found are skipped. Example: a
                    // checked row with key "OT" and header text "Overtime" leaves dictCols["OT"]
                    // with IsSelected true, DisplayField "Overtime", and ValueField still "OtHrs".
                    if (dictCols.TryGetValue(dgvColumnsSelection.Rows[i].Cells[3].Text, out cv))
                    {
                        cv.IsSelected = true;
                        cv.DisplayField = ((TextBox)dgvColumnsSelection.Rows[i].FindControl("txtColName")).Text;
                        dictCols[dgvColumnsSelection.Rows[i].Cells[3].Text] = cv;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnAddFilter_Click(object sender, EventArgs e)
    {
        try
        {
            // Builds one clause that starts with a space and the ddlJon join word, then appends it
            // to the custom condition text.
            string currPrefix = "";
            StringBuilder filter = new StringBuilder();

            // The shift definition fields are prefixed with Master1 and every other field with
            // Master2.
            if (ddlFieldName.SelectedValue == "ShiftCode" || ddlFieldName.SelectedValue == "ShiftInTime" ||
                ddlFieldName.SelectedValue == "ShiftOutTime" || ddlFieldName.SelectedValue == "NShiftCutOff" ||
                ddlFieldName.SelectedValue == "TotalHrs" || ddlFieldName.SelectedValue == "HalfHrs")
                currPrefix = " Master1.";
            else
                currPrefix = " Master2.";

            // Time fields are compared as times of day; ShiftInTime and ShiftOutTime are renamed
            // to InTime and OutTime but keep the Master1 prefix.
            if (ddlFieldName.SelectedValue == "ShiftInTime" || ddlFieldName.SelectedValue == "ShiftOutTime" ||
                ddlFieldName.SelectedValue == "InTime" || ddlFieldName.SelectedValue == "OutTime")
            {
                string fieldname = ddlFieldName.SelectedValue;
                if (ddlFieldName.SelectedValue == "ShiftInTime") fieldname = "InTime";
                if (ddlFieldName.SelectedValue == "ShiftOutTime") fieldname = "OutTime";

                //--SELECT Starttime from Attendancetable where Attendancetable.Starttime/Endtime >= TimeValue('09:15')

                if (SpineGlobal.GDatabaseType == 1)//Access
                {
                    filter.Append(" ");
                    filter.Append(ddlJon.SelectedValue);
                    filter.Append(currPrefix);
                    filter.Append(fieldname);
                    filter.Append(ddlOperator.SelectedValue);
                    filter.Append("TimeValue('");
                    filter.Append(txtTimeValue.Text);
                    filter.Append("')");
                }

                else if (SpineGlobal.GDatabaseType == 3)//Oracle
                {
                    filter.Append(" ");
                    filter.Append(ddlJon.SelectedValue);
                    filter.Append(" To_Char(");
                    filter.Append(currPrefix);
                    filter.Append(fieldname);
                    filter.Append(",'HH:MI:SS')");
                    filter.Append(ddlOperator.SelectedValue);
                    filter.Append("'");
                    filter.Append(txtTimeValue.Text);
                    filter.Append(":00'");
                }

                else// for sql server
                {
                    filter.Append(" ");
                    filter.Append(ddlJon.SelectedValue);
                    filter.Append(" convert(varchar,");
                    filter.Append(currPrefix);
                    filter.Append(fieldname);
                    filter.Append(",108)");
                    filter.Append(ddlOperator.SelectedValue);
                    filter.Append("convert(varchar,'");
                    filter.Append(txtTimeValue.Text);
                    filter.Append("',108)");
                }
            }

            else if (ddlFieldName.SelectedValue == "UDAType" || ddlFieldName.SelectedValue == "DAType")
            {
                // Day types are entered as values separated by '/', and the i-th value is compared
                // with the column that has i appended to its name, each part repeating the join
                // word. Example: "P/A" with DAType, "=" and "AND" gives " AND Master2.DAType1='P'
                // AND Master2.DAType2='A'". Empty text adds nothing.
                string[] arrValues = txtValue.Text.Split(new Char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 1; i <= arrValues.Count(); i++)
                {
                    filter.Append(" ");
                    filter.Append(ddlJon.SelectedValue);
                    filter.Append(currPrefix);
                    filter.Append(ddlFieldName.SelectedValue);
                    filter.Append(i);
                    filter.Append(ddlOperator.SelectedValue);
                    filter.Append("'");
                    filter.Append(arrValues[i-1]);
                    filter.Append("'");
                }
            }

            else if (ddlFieldName.SelectedValue == "ShiftCode")
            {
                // Shift codes are text, so the value is quoted.
                filter.Append(" ");
                filter.Append(ddlJon.SelectedValue);
                filter.Append(currPrefix);
                filter.Append(ddlFieldName.SelectedValue);
                filter.Append(ddlOperator.SelectedValue);
                filter.Append("'");
                filter.Append(txtValue.Text);
                filter.Append("'");
            }

            else if (ddlFieldName.SelectedValue == "IsWO" || ddlFieldName.SelectedValue == "IsPH" || 
                     ddlFieldName.SelectedValue == "IsLeave" || ddlFieldName.SelectedValue == "IsSwipe")
            {
                // The flag fields take the 1/0 value from ddlYesNo without quotes; the operator
                // was set to "=" when the field was chosen.
                filter.Append(" ");
                filter.Append(ddlJon.SelectedValue);
                filter.Append(currPrefix);
                filter.Append(ddlFieldName.SelectedValue);
                filter.Append(ddlOperator.SelectedValue);
                filter.Append(ddlYesNo.SelectedValue);
            }
            else
            {
                // Any other field is treated as numeric and its value is appended without quotes.
                filter.Append(" ");
                filter.Append(ddlJon.SelectedValue);
                filter.Append(currPrefix);
                filter.Append(ddlFieldName.SelectedValue);
                filter.Append(ddlOperator.SelectedValue);
                filter.Append(txtValue.Text);
            }

            // Clauses pile up with each click until btnClearCustomFilter_Click empties the box.
            txtCustomFilterCondn.Text += filter.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void ddlFieldName_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // All three value inputs are hidden first and then one is shown. The branches match
            // those in btnAddFilter_Click, so the visible input is the one that method reads.
            txtValue.Visible = false;
            txtTimeValue.Visible = false;
            ddlYesNo.Visible = false;
            ddlOperator.Enabled = true;
            if (ddlFieldName.SelectedValue == "ShiftInTime" || ddlFieldName.SelectedValue == "ShiftOutTime" ||
               ddlFieldName.SelectedValue == "InTime" || ddlFieldName.SelectedValue == "OutTime")
            {
                txtTimeValue.Visible = true;
            }
            else if (ddlFieldName.SelectedValue == "IsWO" || ddlFieldName.SelectedValue == "IsPH" ||
                     ddlFieldName.SelectedValue == "IsLeave" || ddlFieldName.SelectedValue == "IsSwipe")
            {
                // The flags take only yes or no, so the operator is fixed to "=" and locked.
                ddlOperator.SelectedValue = "=";
                ddlOperator.Enabled = false;
                ddlYesNo.Visible = true;
            }
            else
            {
                txtValue.Visible = true;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnClearCustomFilter_Click(object sender, EventArgs e)
    {
        txtCustomFilterCondn.Text = "";
    }

    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {
            // Header and footer rows are left as they are; only data rows are styled.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // In vertical layout with totals shown, the totals sit in the column at
                // TotalColPos and that cell is made bold; otherwise a row whose TotalRowPos cell
                // reads "Total" is made bold as a whole.
                if (rbVerticalOrien.Checked && isTotalDisplay)
                {
                    e.Row.Cells[TotalColPos].CssClass = "clsBold";
                }

                else
                {
                    if (e.Row.Cells[TotalRowPos].Text == "Total") e.Row.CssClass = "clsBold";
                }
                if (rbVerticalOrien.Checked) e.Row.Cells[TotalRowPos-1].CssClass += "nowrap";

                // The shade changes only when cell 1 holds text after decoding and trimming (an
                // &nbsp; cell counts as blank), so continuation rows keep the shade of the row
                // they follow. Example: cell 1 values "E1", "", "E2", starting unshaded, give
                // shaded, shaded, unshaded.
                if (Server.HtmlDecode(e.Row.Cells[1].Text).Trim() != "")
                    alternateCssClass = alternateCssClass == "" ? "rowLightGreen" : "";

                // The result can be "clsBold rowLightGreen" or "clsBold " with a trailing space;
                // the spreadsheet export matches exactly these strings.
                e.Row.CssClass += " " + alternateCssClass;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    protected void btnE_ClickOld(object sender, EventArgs e)
    {
        // Builds an HTML page (logo, titles, legends, report) and sends it with a spreadsheet
        // content type, so it opens in Excel as AttenMusterDetails.xls.
        StringBuilder sbHTML = new StringBuilder();
        try
        {
            string addStyleBold = "style='font-weight: bold;'";
            string addStyleDarkHeader = "style='background: #669980;color:White;font-weight:bold;height:25px;'";

            // Clearing and buffering make sure that only the markup written below reaches the
            // download.
            Response.Clear();
            Response.Buffer = true;
            Response.AddHeader("content-disposition", "attachment;filename=AttenMusterDetails.xls");
            Response.Charset = "";
            Response.ContentType = "application/vnd.ms-excel";
            using (StringWriter sw = new StringWriter())
            {
                HtmlTextWriter hw = new HtmlTextWriter(sw);

                sbHTML = new StringBuilder();

                //####---render images

                string imgPath = General.GetUserDataPath(Convert.ToString(Session["HomePageProviderLogoPath"]));
                string resizedImagePath = "~/AdminDataFiles/AttenReportWriterCompLogo/";
                if (!General.CheckDirectoryExists_Create(Server.MapPath(resizedImagePath)))
                {
                    Message.ShowError(this, "Directory not created.", "Error");
                    return;
                }

                if (General.CheckFileExists(imgPath))
                {
                   ResizeImageAndSave1(180, 80, imgPath,
                    Server.MapPath(resizedImagePath + Convert.ToString(Session["EmpTCode"]) + "CompLogo" + ".jpg"));
                }

                string url;
                // The logo URL is absolute, built from hdnDomainName, because the downloaded file
                // is opened outside the site; the site's default logo is used when the session's
                // logo path is not an existing file.
                if (General.CheckFileExists(Convert.ToString(Session["HomePageProviderLogoPath"])))
                {
                    url = hdnDomainName.Value + "/" + resizedImagePath.Replace("~/", "") +
                              Convert.ToString(Session["EmpTCode"]) + "CompLogo" + ".jpg";
                }
                else
                {
                    url = hdnDomainName.Value + "//images/logo.jpg";

                }
                string imgData = "<img width='200px' height='200px' src='" + url + "'/>";

                //#### add records #####
                sbHTML.Append("<table width='800' align='center' style='text-align:center'>");

                sbHTML.Append("<tr>");
                sbHTML.Append("<td align='center' style='width:500px'>" + imgData + "</td>");
                sbHTML.Append("<td></td>");
                sbHTML.Append("<td>");
                if (divtitle1.InnerHtml != "")
                {
                    sbHTML.Append("<h4>" + "Title 1 : " + divtitle1.InnerHtml + " " + "</h4>");
                }
                sbHTML.Append("</td>");
                sbHTML.Append("</tr>");
                sbHTML.Append("<tr>");
                sbHTML.Append("<td></td>");
                sbHTML.Append("<td></td>");
                sbHTML.Append("<td>");
                if (divtitle2.InnerHtml != "")
                {
                    sbHTML.Append("<h4>" + "Title 2 : " + divtitle2.InnerHtml + " " + "</h4>");
                }
                sbHTML.Append("</td>");
                sbHTML.Append("</tr>");
                sbHTML.Append("<tr>");
                sbHTML.Append("<td></td>");
                sbHTML.Append("<td></td>");
                sbHTML.Append("<td>");
                if (divtitle3.InnerHtml != "")
                {
                    sbHTML.Append("<h4>" + "Title 3 : " + divtitle3.InnerHtml + " " + "</h4>");
                }
                sbHTML.Append("</td>");
                sbHTML.Append("</tr>");

                sbHTML.Append("</table>");

                //#### add another set of blank cells here

                sbHTML.Append("<br/>");

                // The legends and report are taken from the markup already held in the two
                // literals.
                sbHTML.Append(litLegends.Text);
                sbHTML.Append(litReport.Text);

                sbHTML.Append(sw.ToString());

                //#### replace these classes ####

                sbHTML.Replace(@"class=""clsBold """, addStyleBold);
                sbHTML.Replace(@"class=""clsBold rowLightGreen""", addStyleBold);
                sbHTML.Replace(@"class=""SpineTDLight""", addStyleDarkHeader);

                // Response.End stops the page after the write, so none of the page's own markup is
                // added to the file.
                Response.Output.Write(sbHTML.ToString());
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception)
        {

        }
    }
}
