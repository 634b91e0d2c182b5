/*
 * Builds the default set of attendance-report field rows for the page's setup grid and pages that
 * grid. GetDefaultDailyAttenRptSetup picks its rows from the value selected in dpSetType and from
 * hdnCaptureTemp, so both controls must hold their posted values before it runs. Its result is one
 * DataSet holding a single table named FieldTable, or null if building it throws. The paging
 * handler sets the new page index first and then calls FillAttenReportSettings.
 */
#region USING DIRECTIVES
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using SpineEssData;
using AjaxControlToolkit;

#endregion

public partial class AttenStdSett : System.Web.UI.Page
{
    #region Private Function(s)

    /// <summary>
    /// Data set containing default attenreport fields with related informations
    /// </summary>
    private DataSet GetDefaultDailyAttenRptSetup()
    {
        // Any exception inside this block, such as a control that is not yet set, makes the method
        // return null instead of a partial table.
        try
        {
            // oDS stays null until the table is complete, so no half-filled set is ever returned.
            DataSet oDS = null;
            // The columns are added by name only, so each gets the default string type, and
            // numbers such as 1 or 0 passed to Rows.Add are stored as "1" or "0".
            DataTable oDT = new DataTable("FieldTable");
            // Row values are given by position in this column order: SrNo (always 0 here), table
            // name, field name, caption, title, visible flag, order number and show-total flag.
            oDT.Columns.Add("SrNo");
            oDT.Columns.Add("TabName");
            oDT.Columns.Add("FieldName");
            oDT.Columns.Add("FieldCaption");
            oDT.Columns.Add("FieldTitle");
            oDT.Columns.Add("IsVisible");
            oDT.Columns.Add("OrderNo");
            oDT.Columns.Add("ShowTotal");

            // Only the exact values "AttnRptSet" and "AttnMusterPlus" add a leading block; any
            // other value skips both, leaving the 19 shared rows and perhaps BodyTemp.
            if (dpSetType.SelectedValue == "AttnRptSet")
            {
                // In this block the first ten fields are visible by default, with order numbers 1
                // to 10.
                oDT.Rows.Add(0, "DailyAtten", "Dt", "Dt", "Date", 1, 1, 0);
                oDT.Rows.Add(0, "DailyAtten", "day", "day", "Day", 1, 2, 0);
                oDT.Rows.Add(0, "DailyAtten", "ShiftCode", "ShiftCode", "Shift Code", 1, 3, 0);
                oDT.Rows.Add(0, "DailyAtten", "ShiftInTime", "ShiftInTime", "Shift InTime", 1, 4, 0);
                oDT.Rows.Add(0, "DailyAtten", "ShiftOutTime", "ShiftOutTime", "Shift OutTime", 1, 5, 0);
                oDT.Rows.Add(0, "DailyAtten", "InTime", "InTime", "InTime", 1, 6, 0);
                oDT.Rows.Add(0, "DailyAtten", "OutTime", "OutTime", "OutTime", 1, 7, 0);
                oDT.Rows.Add(0, "DailyAtten", "UDAType1", "UDAType1", "User Type1", 1, 8, 0);
                oDT.Rows.Add(0, "DailyAtten", "UDAType2", "UDAType2", "User Type2", 1, 9, 0);
                // Portion is the only default row with the show-total flag set to 1.
                oDT.Rows.Add(0, "DailyAtten", "Portion", "Portion", "Portion", 1, 10, 1);
                // TotHrs is hidden by default for this type, while the AttnMusterPlus block adds
                // it as visible.
                oDT.Rows.Add(0, "DailyAtten", "TotHrs", "Tot. Hrs.", "Tot. Hrs.", 0, 11, 0);
                
            }
            else if (dpSetType.SelectedValue == "AttnMusterPlus")
            {
                // This type adds employee code and name from the empinfo table and the shift code
                // from Shifts, rather than taking every field from DailyAtten.
                oDT.Rows.Add(0, "DailyAtten", "Dt", "Dt", "Date", 1, 1, 0);
                oDT.Rows.Add(0, "DailyAtten", "day", "day", "Day", 1, 2, 0);
                oDT.Rows.Add(0, "empinfo", "emp_t_code", "Emp Code", "Emp Code", 1, 3, 0);
                oDT.Rows.Add(0, "empinfo", "emp_name", "Emp Name", "Emp Name", 1, 4, 0);
                oDT.Rows.Add(0, "Shifts", "ShiftCode", "ShiftCode", "Shift Code", 1, 3, 0);
                oDT.Rows.Add(0, "DailyAtten", "InTime", "InTime", "InTime", 1, 6, 0);
                oDT.Rows.Add(0, "DailyAtten", "OutTime", "OutTime", "OutTime", 1, 7, 0);
                oDT.Rows.Add(0, "DailyAtten", "UDAType1", "UDAType1", "User Type1", 1, 8, 0);
                // Rows are added in a different sequence from their order numbers. Portion comes
                // before UDAType2 but carries 10 against 9, so display order must be taken from
                // OrderNo, not from row position.
                oDT.Rows.Add(0, "DailyAtten", "Portion", "Portion", "Portion", 1, 10, 1);
                oDT.Rows.Add(0, "DailyAtten", "UDAType2", "UDAType2", "User Type2", 1, 9, 0);
                oDT.Rows.Add(0, "DailyAtten", "TotHrs", "Tot. Hrs.", "Tot. Hrs.", 1, 11, 0);
                
            }

            // These 19 rows are added for every setting type and are all hidden by default, with
            // order numbers from 12 to 34.
            oDT.Rows.Add(0, "DailyAtten", "LateHrs", "Late Hrs.", "Late Hrs.", 0, 12, 0);
            oDT.Rows.Add(0, "DailyAtten", "EarlyHrs", "Early Hrs.", "Early Hrs.", 0, 13, 0);
            oDT.Rows.Add(0, "DailyAtten", "ExtraHrs", "Extra Hrs.", "Extra Hrs.", 0, 14, 0);
            oDT.Rows.Add(0, "DailyAtten", "OtHrs", "OT Hrs.", "OT Hrs.", 0, 15, 0);
            oDT.Rows.Add(0, "DailyAtten", "Remarks", "Remarks", "Remarks", 0, 16, 0);
            oDT.Rows.Add(0, "DailyAtten", "LateMark", "LateMark", "LateMark", 0, 17, 0);
            oDT.Rows.Add(0, "DailyAtten", "CardPunch", "CardPunch", "CardPunch", 0, 18, 0);
            oDT.Rows.Add(0, "DailyAtten", "InTimeApprov", "InTimeApprov", "InTime Approv", 0, 19, 0);
            oDT.Rows.Add(0, "DailyAtten", "OutTimeApprov", "OutTimeApprov", "OutTime Approv", 0, 20, 0);
            oDT.Rows.Add(0, "DailyAtten", "InOTApprov", "InOTApprov", "InOT Approv", 0, 21, 0);
            oDT.Rows.Add(0, "DailyAtten", "OutOTApprov", "OutOTApprov", "OutOT Approv", 0, 22, 0);
            oDT.Rows.Add(0, "DailyAtten", "nOtHrs", "nOtHrs", "LT", 0, 23, 0);
            oDT.Rows.Add(0, "DailyAtten", "EffectiveHrs", "Eff. Hrs.", "Eff. Hrs.", 0, 24, 0);
            oDT.Rows.Add(0, "DailyAtten", "ActOtHrs", "Actl. OT Hrs.", "Actl. OT Hrs.", 0, 25, 0);
            oDT.Rows.Add(0, "DailyAtten", "EffectiveHrsOT", "Eff. OT Hrs.", "Eff. OT Hrs.", 0, 26, 0);
            oDT.Rows.Add(0, "DailyAtten", "CompMinHrs", "Compensation Hrs.", "Compensation Hrs.", 0, 28, 0);
            oDT.Rows.Add(0, "DailyAtten", "Co_plus_credit", "Co_plus_credit", "Co_plus_credit", 0, 31, 0);
            oDT.Rows.Add(0, "DailyAtten", "InLateMark", "InLateMark", "InLateMark", 0, 33, 0);
            oDT.Rows.Add(0, "DailyAtten", "OutLateMark", "OutLateMark", "OutLateMark", 0, 34, 0);

            // The same type test is made again, so only the two known types get the twenty extra
            // fields below.
            if (dpSetType.SelectedValue == "AttnRptSet")
            {
                // AF1 to AF10 take order numbers 35 to 44.
                oDT.Rows.Add(0, "DailyAtten", "AF1", "AF1", "AF1", 0, 35, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF2", "AF2", "AF2", 0, 36, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF3", "AF3", "AF3", 0, 37, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF4", "AF4", "AF4", 0, 38, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF5", "AF5", "AF5", 0, 39, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF6", "AF6", "AF6", 0, 40, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF7", "AF7", "AF7", 0, 41, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF8", "AF8", "AF8", 0, 42, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF9", "AF9", "AF9", 0, 43, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF10", "AF10", "AF10", 0, 44, 0);

                // AT1 to AT10 continue at 45 to 54, directly after the AF block.
                oDT.Rows.Add(0, "DailyAtten", "AT1", "AT1", "AT1", 0, 45, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT2", "AT2", "AT2", 0, 46, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT3", "AT3", "AT3", 0, 47, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT4", "AT4", "AT4", 0, 48, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT5", "AT5", "AT5", 0, 49, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT6", "AT6", "AT6", 0, 50, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT7", "AT7", "AT7", 0, 51, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT8", "AT8", "AT8", 0, 52, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT9", "AT9", "AT9", 0, 53, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT10", "AT10", "AT10", 0, 54, 0);
            }
            else if (dpSetType.SelectedValue == "AttnMusterPlus")
            {
                // Both known types add identical AF and AT rows, all hidden. For example,
                // AttnRptSet with temperature capture on gives 11 + 19 + 20 + 1 = 51 rows.
                oDT.Rows.Add(0, "DailyAtten", "AF1", "AF1", "AF1", 0, 35, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF2", "AF2", "AF2", 0, 36, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF3", "AF3", "AF3", 0, 37, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF4", "AF4", "AF4", 0, 38, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF5", "AF5", "AF5", 0, 39, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF6", "AF6", "AF6", 0, 40, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF7", "AF7", "AF7", 0, 41, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF8", "AF8", "AF8", 0, 42, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF9", "AF9", "AF9", 0, 43, 0);
                oDT.Rows.Add(0, "DailyAtten", "AF10", "AF10", "AF10", 0, 44, 0);

                oDT.Rows.Add(0, "DailyAtten", "AT1", "AT1", "AT1", 0, 45, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT2", "AT2", "AT2", 0, 46, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT3", "AT3", "AT3", 0, 47, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT4", "AT4", "AT4", 0, 48, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT5", "AT5", "AT5", 0, 49, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT6", "AT6", "AT6", 0, 50, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT7", "AT7", "AT7", 0, 51, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT8", "AT8", "AT8", 0, 52, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT9", "AT9", "AT9", 0, 53, 0);
                oDT.Rows.Add(0, "DailyAtten", "AT10", "AT10", "AT10", 0, 54, 0);
            }
            // BodyTemp is added, hidden, at order number 55 only when the hidden field holds
            // exactly "Y". Any other value, including "y", leaves it out.
            if (hdnCaptureTemp.Value == "Y")
            {
                oDT.Rows.Add(0, "DailyAtten", "BodyTemp", "BodyTemp", "Body Temp.", 0, 55, 0);
            }

            // The table is wrapped in a new DataSet, so callers find it as the first table or by
            // the name FieldTable.
            oDS = new DataSet();
            oDS.Tables.Add(oDT);
            return oDS;
        }
        catch (Exception)
        {
            // A null result means the defaults could not be built, so callers must check for null
            // before reading Tables.
            return null;
        }
    }

    #endregion

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The page index is set before FillAttenReportSettings runs, so that call works with the
        // newly requested page.
        GridView1.PageIndex = e.NewPageIndex;
        FillAttenReportSettings();
    }
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
}
