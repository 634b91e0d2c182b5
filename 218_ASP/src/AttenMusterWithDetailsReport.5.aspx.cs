/*
 * Code-behind for an attendance muster report page. It checks grid edits (user types against a
 * portion, in/out times, hour.minute values) and shapes three detail grids (swipe waiver, leave
 * and swipe requests) for display. It also switches the user-value input and locks GridView1 rows
 * for employees with processed attendance. The report path runs generateReport, which first calls
 * getGroupingReportData to put one group column per entry of hdnSelectedGroups in front of the
 * report table, filled from the raw data. It then writes a legend, a header row and the data rows,
 * with a heading row and a distinct-employee count from getGroupingTotal at each group change.
 * hdnSelectedGroups is shared state: its entry count must match the leading group columns of the
 * raw data.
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
using System.Globalization;
using HRLeave;
using SpineAttendance;
using DataGenerat;
using System.Runtime.CompilerServices;
using SpineCommon;
using BridaFen;
using DraroTro;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    #region Validation
    /// <summary>
    /// Resets all three controls to the valid style, then tests three rules in order; only the
    /// first failing rule marks controls and shows its message. Conversion.Val reads the leading
    /// number of the portion text, so "1" gives 1 and "0.5" gives 0.5. If any control is null, no
    /// check runs and the result is true.
    /// </summary>
    private bool ValidateUDAType(DropDownList uDAType1, DropDownList uDAType2, TextBox txtgvPortion)
    {
        try
        {
            bool isValidData = true;
            if (uDAType1 != null && uDAType2 != null && txtgvPortion != null)
            {
                // Removing the invalid marker before adding the valid one clears styling left by
                // an earlier failed postback before this check decides again.
                uDAType1.CssClass = uDAType1.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                uDAType2.CssClass = uDAType2.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                txtgvPortion.CssClass = txtgvPortion.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                // Both types at "---" means no type is chosen, whatever the portion is.
                if (uDAType1.SelectedValue == "---" && uDAType2.SelectedValue == "---")
                {
                    isValidData = false;
                    uDAType1.CssClass = uDAType1.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    uDAType2.CssClass = uDAType2.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    txtgvPortion.CssClass = txtgvPortion.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    Message.ShowError_UP(this, "Please check User Type 1 and User Type 2, both type can not be ---", "Error");
                }
                else if (Conversion.Val(txtgvPortion.Text) == 1 && uDAType2.SelectedValue != "---")
                {
                    isValidData = false;
                    uDAType2.CssClass = uDAType2.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    txtgvPortion.CssClass = txtgvPortion.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    Message.ShowError_UP(this, "Please check User Type 2, type 2 should be ---", "Error");
                }
                else if (Conversion.Val(txtgvPortion.Text) == 0.5 && (uDAType1.SelectedValue == "---" || uDAType2.SelectedValue == "---"))
                {
                    isValidData = false;
                    uDAType1.CssClass = uDAType1.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    uDAType2.CssClass = uDAType2.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    txtgvPortion.CssClass = txtgvPortion.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    Message.ShowError_UP(this, "* Please check User Type 1 and User Type 2", "Error");
                }
            }
            return isValidData;
        }
        catch (Exception ex)
        {
            // Any exception counts as invalid and shows no message.
            return false;
        }
    }
    /// <summary>
    /// Requires both times as text in the exact pattern "dd-MMM-yy HH:mm" under the invariant
    /// culture (24-hour clock, English month abbreviation). Checks stop at the first failure. Null
    /// controls give false without a message.
    /// </summary>
    private bool ValidateDate(TextBox txtFromDate, TextBox txtToDate)
    {
        try
        {
            bool isValidData = true;
            if (txtFromDate != null && txtToDate != null)
            {
                txtFromDate.CssClass = txtFromDate.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                txtToDate.CssClass = txtToDate.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                if (txtFromDate.Text.Trim() == string.Empty)
                {
                    isValidData = false;
                    Message.ShowError_UP(this, "In time can not be blank", "Error");
                }
                else if (txtToDate.Text.Trim() == string.Empty)
                {
                    isValidData = false;
                    Message.ShowError_UP(this, "Out time can not be blank", "Error");
                }
                else
                {
                    DateTime tmpInTime, tmpOutTime;
                    if (!DateTime.TryParseExact(txtFromDate.Text, "dd-MMM-yy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out tmpInTime))
                    {
                        isValidData = false;
                        Message.ShowError_UP(this, "* Invalid In time", "Error");
                    }
                    else if (!DateTime.TryParseExact(txtToDate.Text, "dd-MMM-yy HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out tmpOutTime))
                    {
                        isValidData = false;
                        Message.ShowError_UP(this, "* Invalid Out time", "Error");
                    }
                    else if (SpineCommon.GlobalFunctions.FormatTime(Convert.ToString(tmpOutTime), 106) != "12:00 AM")
                    {
                        if (tmpInTime > tmpOutTime)
                        {
                            isValidData = false;
                            Message.ShowError_UP(this, "* In time can not be greater than out time", "Error");
                        }
                    }

                }
                // Every failure marks both boxes, because a bad value or a wrong order involves
                // the pair.
                if (!isValidData)
                {
                    txtFromDate.CssClass = txtFromDate.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                    txtToDate.CssClass = txtToDate.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                }
            }
            else
            {
                isValidData = false;
            }
            return isValidData;
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    /// <summary>
    /// Text boxes must hold non-blank numbers whose fraction, read as minutes, is at most 59. The
    /// loop stops at the first bad box. Drop-down lists are checked afterwards even if a text box
    /// already failed, and must have a non-blank value and text. A null entry in either list makes
    /// the result false without a message.
    /// </summary>
    private bool ValidateData(List<TextBox> lstTextBox, List<DropDownList> lstDropDownList)
    {
        try
        {
            bool isValidData = true;
            decimal decVal = 0;
            if (lstTextBox != null)
            {
                foreach (TextBox txt in lstTextBox)
                {
                    if (txt != null)
                    {
                        // The valid style is set first so a corrected box loses an earlier invalid
                        // mark.
                        txt.CssClass = txt.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                        if (txt.Text.Trim() == string.Empty)
                        {
                            isValidData = false;
                            Message.ShowError_UP(this, "* Value cannot be blank", "Error");
                        }
                        else if (!decimal.TryParse(txt.Text.Trim(), out decVal))
                        {
                            isValidData = false;
                            Message.ShowError_UP(this, "* Value should be numeric only", "Error");
                        }
                        else if (!ValidateFractionDecimal(Convert.ToDecimal(txt.Text)))
                        {
                            isValidData = false;
                            Message.ShowError_UP(this, "* Decimal Value can not be greater than 59", "Error");
                        }
                        // Reads the shared flag, so once it is false the current box is marked
                        // invalid and the loop ends.
                        if (!isValidData)
                        {
                            txt.CssClass = txt.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                            break;
                        }
                    }
                    else
                    {
                        isValidData = false;
                    }
                }
            }
            if (lstDropDownList != null)
            {
                foreach (DropDownList ddl in lstDropDownList)
                {
                    if (ddl != null)
                    {
                        ddl.CssClass = ddl.CssClass.Replace("gvInvalidData", " ") + " gvValidData";
                        // An empty value or an empty display text counts as no choice; the first
                        // such list ends the loop.
                        if (ddl.SelectedValue.Trim() == string.Empty || ddl.SelectedItem.Text.Trim() == string.Empty)
                        {
                            isValidData = false;
                            ddl.CssClass = ddl.CssClass.Replace("gvValidData", " ") + " gvInvalidData";
                            Message.ShowError_UP(this, "Value cannot be blank", "Error");
                            break;
                        }
                    }
                    else
                    {
                        isValidData = false;
                    }
                }
            }
            return isValidData;
        }
        catch (Exception ex)
        {
            // An exception, for example from a list with no selected item, gives false.
            return false;
        }
    }
    /// <summary>
    /// Treats the digits after the decimal point as minutes and rejects more than 59. It works on
    /// the decimal's string form, which keeps the digits as given: 8.30 gives "30" and passes, 8.3
    /// gives "3" and passes, and 8.75 gives 75 and fails. Whole numbers have no '.', so they always
    /// pass.
    /// </summary>
    private bool ValidateFractionDecimal(decimal val)
    {
        try
        {
            bool isValid = true;
            // decimal.ToString uses the current culture, so this check runs only when that culture
            // writes '.' as the separator.
            if (val.ToString().Contains('.'))
            {
                string[] valueArr = val.ToString().Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                if (valueArr.Length > 0)
                {
                    // Conversion.Val of the fraction text; a decimal string always has digits
                    // before the point, so index 1 exists whenever '.' was found.
                    if (Conversion.Val(valueArr[1]) > 59)
                    {
                        isValid = false;
                    }
                }
            }
            return isValid;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    #endregion
    /// <summary>
    /// Hides the popup panel on close.
    /// </summary>
    protected void btnPopClose_Click(object sender, EventArgs e) { PnlPopUp.Visible = false; }
    #region swipeWaiver
    /// <summary>
    /// Clears the status label when rows came back. When there are none it shows a message, unless
    /// the page's isClickDatelnkbtn flag suppresses it.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        if (GridView2.Rows.Count > 0)
        {
            lblDailyInOut.Text = string.Empty;
        }
        else
        {
            if (!isClickDatelnkbtn)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;


            // An empty BoundField cell renders as "&nbsp;", so that value is treated as blank and
            // is not parsed as a date.
            if ((e.Row.Cells[3].Text == "") || (e.Row.Cells[3].Text == "&nbsp;"))
            {
                e.Row.Cells[3].Text = "";
            }
            else
            {
                // Convert.ToDateTime parses with the current culture; text it cannot read throws
                // out of this handler, since nothing here catches it.
                e.Row.Cells[3].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[3].Text));
            }
            if ((e.Row.Cells[4].Text == "") || (e.Row.Cells[4].Text == "&nbsp;"))
            {
                e.Row.Cells[4].Text = "";
            }
            else
            {
                e.Row.Cells[4].Text = string.Format("{0:hh:mm tt}", Convert.ToDateTime(e.Row.Cells[4].Text));
            }
            if ((e.Row.Cells[8].Text == "") || (e.Row.Cells[8].Text == "&nbsp;"))
            {
                e.Row.Cells[8].Text = "";
            }
            else
            {
                e.Row.Cells[8].Text = string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(e.Row.Cells[8].Text));
            }


            if ((e.Row.Cells[9].Text == "") || (e.Row.Cells[9].Text == "&nbsp;"))
            {
                e.Row.Cells[9].Text = "";
            }
            else
            {
                e.Row.Cells[9].Text = string.Format("{0:dd-MMM-yy hh:mm tt}", Convert.ToDateTime(e.Row.Cells[9].Text));
            }

            // Codes other than "I" and "O" are shown unchanged.
            if (e.Row.Cells[5].Text == "I")
            {
                e.Row.Cells[5].Text = "In";
            }
            else if (e.Row.Cells[5].Text == "O")
            {
                e.Row.Cells[5].Text = "Out";
            }
        }
        else if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[2].Visible = false;


            // Header texts are set by cell position, so they depend on the column order of the
            // bound data.
            e.Row.Cells[3].Text = "Date";
            e.Row.Cells[4].Text = "Entry Time";
            e.Row.Cells[5].Text = "In/Out";

            e.Row.Cells[8].Text = "Swipe Date";
            e.Row.Cells[9].Text = "Entry Date Time";

            e.Row.Cells[6].Text = "IP Address";
            e.Row.Cells[7].Text = "Machine Name";

        }
    }
    #endregion
    #region Leave
    /// <summary>
    /// Same pattern as the swipe-waiver grid: the label is cleared when rows exist, and the no-data
    /// message is shown unless isClickDatelnkbtn is set.
    /// </summary>
    protected void GridView3_DataBound(object sender, EventArgs e)
    {
        if (GridView3.Rows.Count > 0)
        {
            lblLeave.Text = string.Empty;
        }
        else
        {
            if (!isClickDatelnkbtn)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    /// <summary>
    /// Names the visible leave columns and hides cells 5, 6, 7 and 9 in both header and data rows
    /// so the columns line up. The two dates go through FormatDate with style 6.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = "From Date";
            e.Row.Cells[1].Text = "To Date";
            e.Row.Cells[2].Text = "Apply Days";
            e.Row.Cells[3].Text = "Remarks";
            e.Row.Cells[4].Text = "Status";
            e.Row.Cells[8].Text = "Leave Type";

            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[0].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[0].Text, 6);
            e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6);
        }
    }
    #endregion
    #region Swipe
    /// <summary>
    /// Same empty-grid handling as the other detail grids, clearing lblSwipe when rows exist.
    /// </summary>
    protected void GridView4_DataBound(object sender, EventArgs e)
    {
        if (GridView4.Rows.Count > 0)
        {
            lblSwipe.Text = string.Empty;
        }
        else
        {
            if (!isClickDatelnkbtn)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
            }
        }
    }
    /// <summary>
    /// Hides cells 0, 1, 7, 9 and the four cells at the cSw_ column indexes in both row types. The
    /// mode code in cell 3 decides which times show: "I" keeps only the in time, "O" only the out
    /// time, and any other code shows both and is labelled "Both".
    /// </summary>
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "From Date";
            e.Row.Cells[3].Text = "Mode";
            e.Row.Cells[4].Text = "In time";
            e.Row.Cells[5].Text = "Out time";
            e.Row.Cells[6].Text = "Remark";
            e.Row.Cells[8].Text = "Status";
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[cSw_appr_remark].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[7].Visible = false;
            e.Row.Cells[9].Visible = false;

            e.Row.Cells[cSw_appr_remark].Visible = false;
            e.Row.Cells[cSw_ReqType].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryId].Visible = false;
            e.Row.Cells[cSw_SwipeReqCategoryName].Visible = false;

            e.Row.Cells[2].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);
            // The raw code is tested before cell 3 is overwritten with its label, and the unused
            // time cell is blanked so a one-sided request shows one time.
            if (e.Row.Cells[3].Text == "I")
            {
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
                e.Row.Cells[5].Text = "";
                e.Row.Cells[3].Text = "In";
            }
            else if (e.Row.Cells[3].Text == "O")
            {
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[5].Text, 106);
                e.Row.Cells[4].Text = "";
                e.Row.Cells[3].Text = "Out";
            }
            else
            {
                e.Row.Cells[4].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[4].Text, 106);
                e.Row.Cells[5].Text = SpineCommon.GlobalFunctions.FormatTime(e.Row.Cells[5].Text, 106);
                e.Row.Cells[3].Text = "Both";
            }
        }
    }
    #endregion
    #region User Value
    /// <summary>
    /// Switches the value input for the chosen column. The two user-type columns take a value from
    /// ddlColumnValue, and every other column takes free text. Both inputs are cleared first so a
    /// value from the previous column is not carried over.
    /// </summary>
    protected void ddlHeaderCol_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            txtHeaderCol.Text = "";
            if (ddlColumnValue.Items.Count > 0)
            {
                ddlColumnValue.SelectedIndex = 0;
            }
            txtHeaderCol.Visible = false;
            ddlColumnValue.Visible = false;
            if (ddlHeaderCol.SelectedValue == "udatype1" || ddlHeaderCol.SelectedValue == "udatype2")
            {
                ddlColumnValue.Visible = true;
            }
            else
            {
                txtHeaderCol.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // Stores the exception for the error page and redirects; this Redirect overload ends
            // the current response.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion
    #region  DisableAttendanceAfterProcess
    /// <summary>
    /// Loads attendance for the page's date range through DailyAtten.Fill_Atten. For each GridView1
    /// row whose employee code appears in the first returned table, every cell but the first is
    /// disabled, so processed attendance cannot be edited from the grid. Unparseable dates or other
    /// failures go to the error page.
    /// </summary>
    private void DisableAttendanceAfterProcessing()
    {
        try
        {
            DataSet ds = new DataSet();
            DataView dv = new DataView();
            HRLeave.DailyAtten objAtten = new HRLeave.DailyAtten(Convert.ToString(Session["Provider"]));




            ds = objAtten.Fill_Atten(Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text));


            if (ds != null)
            {
                // Only the first table of the returned set is used.
                dv.Table = ds.Tables[0];


                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    Label lblEmpCode = (Label)GridView1.Rows[i].Cells[2].FindControl("lblgvemp_code");
                    // The code comes from the lblgvemp_code label in the row and is placed in the
                    // filter expression without quotes.
                    dv.RowFilter = " emp_code=" + lblEmpCode.Text;
                    dv.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dv.Count > 0)
                    {
                        // Starting at 1 leaves cell 0 enabled.
                        for (int j = 1; j < GridView1.Rows[i].Cells.Count; j++)
                        {
                            GridView1.Rows[i].Cells[j].Enabled = false;
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false lets the current request finish instead of ending it at once.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    #endregion
    /// <summary>
    /// Sums Conversion.Val of the column over all rows. A DBNull joined with "" becomes "", which
    /// Val reads as 0, so "1.5", null and "2" give 3.5.
    /// </summary>
    private double CalulateTotalAFValue(DataTable dt, string ColName, SpineAttendance.DailyAttendance objAtten)
    {
        double arAmt = 0;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            arAmt = arAmt + Conversion.Val(dt.Rows[i][ColName] + "");
        }
        return arAmt;
    }

    /// <summary>
    /// Builds the report HTML in two literals. litLegends gets one name cell and one coloured cell
    /// per group level. litReport gets a table whose header lists only the non-group columns. Each
    /// data row is preceded by heading rows for every group level that changed since the previous
    /// row, each with a distinct-employee total. All cell text is HTML-encoded.
    /// </summary>
    private void generateReport(DataTable dtReport, DataTable dtRawData, DataTable dtEmpCodes)
    {
        try
        {
            litReport.Text = "";
            DataTable dtData = getGroupingReportData(dtReport, dtRawData, dtEmpCodes);
            List<string> lstGroupBy = new List<string>();
            StringBuilder sb = new StringBuilder();
            // addTr opens one table row per data row, at its first non-group column.
            bool addTr = true;
            // Starting true with intBreak 0 makes the first data row emit headings for every group
            // level.
            bool startNewBreak = true;
            string rowVal1 = "";
            string rowVal2 = "";
            int intBreak = 0;
            List<string> SelGrps = new List<string>();

            // Vertical orientation drops the Total column before any HTML is built, so it appears
            // neither in the header nor in the rows.
            if (rbVerticalOrien.Checked)
            {
                if (dtData.Columns.Contains("Total"))
                {
                    dtData.Columns.Remove("Total");
                }
            }

            // One entry per group level; the count must match the group columns that
            // getGroupingReportData put at the front of dtData.
            lstGroupBy.AddRange(hdnSelectedGroups.Value.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries));

            //To show legends
            sb.Append("<div id='GroupingWithLegend'>" +
                        "<div Class='divLegend'>" +
                            "<table>" +
                                "<tr>" +
                                    "<td></td>" +
                                "</tr>" +
                                "<tr>");
            for (int i = 0; i < dtData.Columns.Count; i++)
            {
                if (i < lstGroupBy.Count)
                {
                    DataColumn dc = dtData.Columns[i];
                    sb.Append("<td>" +
                                    "<span class='LegendName'>");
                    sb.Append(HttpUtility.HtmlEncode(lstGroupBy[i]));
                    sb.Append("</span>" +
                               "</td>");
                    sb.Append("<td class='CommonLegend groupCol");
                    sb.Append(i);
                    sb.Append("'");

                    // Each recognised group name gets an inline background from GetColor at its
                    // position. Any other name gets only the groupCol class, so its colour must
                    // come from the stylesheet.
                    if (lstGroupBy[i] == "Division")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Category")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + "  !important;' ");
                    }
                    else if (lstGroupBy[i] == "Unit")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Grade")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Group")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Department")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Branch")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    else if (lstGroupBy[i] == "Designation")
                    {
                        sb.Append(" style='background-color: " + GetColor(i) + " !important;' ");
                    }
                    sb.Append("></td>");
                }
            }
            // litLegends is assigned here, before the table is built, so it keeps its content even
            // if a later step fails.
            sb.Append("</tr>" +
                   "<tr>" +
            "<td></td>" +
           "</tr>" +
               "</table>" +
            "</div> <br>");

            litLegends.Text = sb.ToString();

            // '****** Building GridView Table Header Start
            sb.Clear();
            sb.Append("<div class='container-table100'>");
            sb.Append(" <div class='wrap-table100'>");
            sb.Append("<div class='table100 ver1 m-b-110'>");
            sb.Append("<table style='border: 1px solid #e7e7e7;' class='tblReportWriter tblGrid6 cFreezeTbl2 cFreezeTable'>");
            sb.Append("<tr>");
            // Group columns are left out of the header because their values appear as heading rows
            // instead.
            for (int i = 0; i < dtData.Columns.Count; i++)
            {
                if (i >= lstGroupBy.Count)
                {
                    DataColumn dc = dtData.Columns[i];
                    sb.Append("<td style='background-color: #9ebfd4 !important;' class='SpineTDLight'>");
                    sb.Append(HttpUtility.HtmlEncode(dc.ColumnName));
                    sb.Append("</td>");
                }
            }
            sb.Append("</tr>");
            // Renamed only after the header is written, so the header still shows "Employee Code",
            // while getGroupingTotal can use the name EmpCode, which has no space, in a filter
            // expression.
            dtData.Columns["Employee Code"].ColumnName = "EmpCode";

            string strEmpCode = "";

            for (int i = 0; i < dtData.Rows.Count; i++)
            {

                DataRow dr = dtData.Rows[i];
                addTr = true;
                for (int j = 0; j < dtData.Columns.Count; j++)
                {
                    DataColumn dc = dtData.Columns[j];

                    // Group changes are checked once per row, at its first column.
                    if (j == 0 && lstGroupBy.Count > 0)
                    {
                        if (i > 0)
                        {
                            // Finds the first level whose value differs from the previous row.
                            // With groups Division and Department, (A, Sales) followed by (A, HR)
                            // gives intBreak 1, and only a Department heading is written; a change
                            // in Division gives 0 and headings for both levels. If nothing
                            // differs, startNewBreak stays false and no heading is written.
                            for (int k = 0; k < lstGroupBy.Count; k++)
                            {
                                rowVal1 = Convert.ToString(dtData.Rows[i - 1][k]);
                                rowVal2 = Convert.ToString(dr[k]);
                                if (rowVal1 != rowVal2)
                                {
                                    startNewBreak = true;
                                    intBreak = k;
                                    break;
                                }
                            }
                        }
                        if (startNewBreak)
                        {
                            for (int k = intBreak; k < lstGroupBy.Count; k++)
                            {
                                // Rows with an empty value at a level get no heading for that
                                // level.
                                if (Convert.ToString(dr[k]) != "")
                                {
                                    sb.Append("<tr>");
                                    sb.Append("<td class='commonGroup groupCol");
                                    sb.Append(k);
                                    sb.Append("' colspan='");
                                    // The colspan is fixed at 2 whatever the number of data
                                    // columns.
                                    sb.Append("2");
                                    sb.Append("'");

                                    if (lstGroupBy[k] == "Division")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Category")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + "  !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Unit")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Grade")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Group")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Department")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Branch")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    else if (lstGroupBy[k] == "Designation")
                                    {
                                        sb.Append(" style='background-color: " + GetColor(k) + " !important;' ");
                                    }
                                    sb.Append(">");
                                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr[k])));
                                    sb.Append(" (Total : ");
                                    // The count covers all rows sharing this row's values at every
                                    // level down to k.
                                    sb.Append(getGroupingTotal(dtData, k, dr) ?? "");
                                    sb.Append(")");
                                    sb.Append("</td>");
                                    sb.Append("</tr>");
                                }
                            }
                            startNewBreak = false;
                        }
                        strEmpCode = Convert.ToString(dr[dc]);
                    }
                    // Only columns after the group columns become data cells.
                    if (j >= lstGroupBy.Count)
                    {
                        if (addTr)
                        {
                            sb.Append("<tr  style='border: 1px solid #e7e7e7;'>");
                            addTr = false;
                        }

                        sb.Append("<td  style='border: 1px solid #e7e7e7;' class='tdData'>");
                        sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dr[dc])));
                        sb.Append("</td>");
                    }
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>" +
                    " </div>");
            sb.Append("</div>");
            sb.Append("</div>");
            sb.Append("</div>");

            string sbReport = sb.ToString();
            litReport.Text = sbReport;
        }
        catch (Exception ex)
        {
            // litReport was cleared at the start, so any failure, including a null table from
            // getGroupingReportData, leaves the report empty behind a generic message.
            Message.ShowError_UP(this, "* Something Went Wrong While Generating Report", "Error");
        }
    }

    /// <summary>
    /// Counts distinct employees in a group. The filter matches columns 0 through intBreakedPos
    /// against the row's values, treats an empty value as "is null", doubles apostrophes inside the
    /// quoted literal, and excludes rows with an empty EmpCode. The rows are then reduced to
    /// distinct EmpCode values, so an employee who appears on several rows counts once. For levels
    /// A and HR the filter reads "CustGroup_x = 'A' and CustGroup_y = 'HR' and EmpCode &lt;&gt;
    /// ''".
    /// </summary>
    private string getGroupingTotal(DataTable dt, int intBreakedPos, DataRow row)
    {
        string fltr = "";
        for (int i = 0; i <= intBreakedPos; i++)
        {
            if (i != 0)
            {
                fltr += " and ";
            }
            if (Convert.ToString(row[i]) == "")
            {
                fltr += dt.Columns[i].ColumnName + " is null ";
            }
            else
            {
                fltr += dt.Columns[i].ColumnName + " = '" + Convert.ToString(row[i]).Replace("'", "''") + "'";
            }
        }

        fltr += " and EmpCode <> ''";

        string retValue = dt.Select(fltr).CopyToDataTable().DefaultView.ToTable(true, new string[] { "EmpCode" }).Rows.Count + "";
        return retValue.ToString();
    }
    /// <summary>
    /// Puts one "CustGroup_" column per selected group in front of dtReport and fills each report
    /// row from the raw data of its employee. The preconditions are that the first noOfGroupBy raw
    /// columns are the group columns, and that dtEmpCodes lists employees in the order they first
    /// appear in dtReport, because j only moves forward.
    /// </summary>
    private DataTable getGroupingReportData(DataTable dtReport, DataTable dtrawData, DataTable dtEmpCodes)
    {
        try
        {
            int noOfGroupBy = hdnSelectedGroups.Value.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries).Count();
            string strColname = "";
            int j = 0;
            // Adding from the last group to the first, each time at ordinal 0, leaves them in raw
            // order. Raw columns Division, Department give [CustGroup_Division,
            // CustGroup_Department, ...].
            for (int i = noOfGroupBy - 1; i >= 0; i--)
            {
                strColname = dtrawData.Columns[i].ColumnName;
                DataColumn dcC = dtReport.Columns.Add("CustGroup_" + strColname);
                dcC.SetOrdinal(0);
            }
            //For groups

            if (noOfGroupBy > 0)
            {
                DataView rawDataView = dtrawData.DefaultView;
                for (int i = 0; i < dtReport.Rows.Count; i++)
                {
                    // If chkRepeatRec is unchecked, every row with a non-empty code moves to the
                    // next employee. If it is checked, only a row whose code differs from the
                    // previous row does. Rows with an empty code keep the previous filter and so
                    // copy the previous employee's group values.
                    if (!chkRepeatRec.Checked || i == 0)
                    {
                        if (Convert.ToString(dtReport.Rows[i]["Employee Code"]) != "")
                        {
                            rawDataView.RowFilter = "emptCode='" + dtEmpCodes.Rows[j]["emptcode"] + "'";
                            j++;
                        }
                    }
                    else
                    {
                        if (i != 0)
                        {
                            if (Convert.ToString(dtReport.Rows[i - 1]["Employee Code"]) != Convert.ToString(dtReport.Rows[i]["Employee Code"]))
                            {
                                if (Convert.ToString(dtReport.Rows[i]["Employee Code"]) != "")
                                {
                                    rawDataView.RowFilter = "emptCode='" + dtEmpCodes.Rows[j]["emptcode"] + "'";
                                    j++;
                                }
                            }
                        }
                    }
                    for (int k = 0; k < noOfGroupBy; k++)
                    {
                        // Group values are taken from the first raw row that matches the filter.
                        // If no raw row matches, this index throws and the catch returns null.
                        dtReport.Rows[i][k] = rawDataView[0][k];
                    }
                }
            }
            return dtReport;

        }
        catch (Exception ex)
        {
            // Returns null after the message, so the caller's use of the table fails and reaches
            // its own catch.
            Message.ShowError_UP(this, "* Something Went Wrong While Processing Report", "Error");
            return null;
        }
    }

    /// <summary>
    /// Rebuilds the grid by passing "Rcalc" to FillGrid.
    /// </summary>
    protected void btnRecalc_Click(object sender, EventArgs e)
    {
        FillGrid("Rcalc");
    }
}
