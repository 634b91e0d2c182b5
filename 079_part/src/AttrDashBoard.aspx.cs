/*
 * Turns headcount rows from DailyAttendance into an attrition dashboard. The monthly data gives
 * opening, joined and separation counts for one year, and the yearly data gives them for five
 * years. From these the page derives closing headcount and attrition percentages. On first load
 * the page fills three year dropdowns and binds two server-side grids. Four static WebMethod
 * endpoints return the same figures, either as HTML table markup or as label/series objects for
 * charts. Every calculation path removes the OrderBY column, reads rows 0 to 2 as opening, joined
 * and separation, and appends derived rows to the same DataTable, so the source row order is a
 * precondition. The chart methods pass a flat label/PeriodAlias/value table to getPMSGraphData,
 * which groups it into one series per alias.
 */
using SpineAttendance;
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Linq;
using System.Web.Services;
using AjaxControlToolkit;
using System.Web.Security;

public partial class Atten_AttrDashBoard : System.Web.UI.Page
{
    #region Filter and Global Vairable Declaration
    const int pMonth = 0;
    const int pJan = 1;
    const int pFeb = 2;
    const int pMar = 3;
    const int pApr = 4;
    const int pMay = 5;
    const int pJun = 6;
    const int pJul = 7;
    const int pAug = 8;
    const int pSep = 9;
    const int pOct = 10;
    const int pNov = 11;
    const int pDec = 12;
    const int pMnthYear = 0;
    const int pYear1 = 1;
    const int pYear2 = 2;
    const int pYear3 = 3;
    const int pYear4 = 4;
    const int pYear5 = 5;
    #endregion

    /// <summary>
    /// Setup runs only on the first request. Postbacks skip it, so the dropdown selections survive
    /// and the button handlers rebind the grid themselves. The header comes from
    /// General.GetMenuTitle with the mnusr query value, or with an empty string when that value is
    /// absent.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            lblHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");

            // Both General calls run before any data is loaded, so the grids are bound only after
            // they return.
            General.GetCurrentEmp();

            // User Access Control
            General.ValidateRoleEmp("3,4");

            // Each year dropdown lists the current year first and then the four years before it,
            // as plain year text, so the default selection is the current year. For example, a
            // current year Y gives Y, Y-1, Y-2, Y-3, Y-4.
            ddlMainFilter1.Items.Add(DateTime.Now.Year.ToString());
            ddlMainFilter1.Items.Add(DateTime.Now.AddYears(-1).Year.ToString());
            ddlMainFilter1.Items.Add(DateTime.Now.AddYears(-2).Year.ToString());
            ddlMainFilter1.Items.Add(DateTime.Now.AddYears(-3).Year.ToString());
            ddlMainFilter1.Items.Add(DateTime.Now.AddYears(-4).Year.ToString());


            // Same five years, newest first, as ddlMainFilter1.
            ddlMainFilter2.Items.Add(DateTime.Now.Year.ToString());
            ddlMainFilter2.Items.Add(DateTime.Now.AddYears(-1).Year.ToString());
            ddlMainFilter2.Items.Add(DateTime.Now.AddYears(-2).Year.ToString());
            ddlMainFilter2.Items.Add(DateTime.Now.AddYears(-3).Year.ToString());
            ddlMainFilter2.Items.Add(DateTime.Now.AddYears(-4).Year.ToString());


            // Same five years, newest first, as the other two dropdowns.
            ddlMainFilter3.Items.Add(DateTime.Now.Year.ToString());
            ddlMainFilter3.Items.Add(DateTime.Now.AddYears(-1).Year.ToString());
            ddlMainFilter3.Items.Add(DateTime.Now.AddYears(-2).Year.ToString());
            ddlMainFilter3.Items.Add(DateTime.Now.AddYears(-3).Year.ToString());
            ddlMainFilter3.Items.Add(DateTime.Now.AddYears(-4).Year.ToString());

            // Both grids are bound once here with no extra filter. The single-year grid uses the
            // dropdown's default selection, which is the current year.
            AttritionDashboardReport();
            AttritionDashboardReport5Years();
        }
    }
    /// <summary>
    /// The theme must be assigned in PreInit, because ASP.NET rejects changes to Page.Theme after
    /// that stage. General.LoadTheme supplies the theme name.
    /// </summary>
    protected void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #region GetAttrRptMonthWiseGrid
    /// <summary>
    /// Description    : Get the AttrRptMonthWiseGrid
    /// </summary>
    /// <param name="Calendar"></param>
    /// <param name="pFilter"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static string GetAttrRptMonthWiseGrid(string Calendar, string pFilter, string CallFrom)
    {
        // Returns the month-wise attrition table for the year in Calendar as HTML markup. Any
        // exception returns null, for example a non-numeric count or a table with fewer than 13
        // columns. A null or empty result from the data call yields an empty string instead.
        try
        {
            StringBuilder sbTable;
            string strOut;
            DataTable dt = new DataTable("Table");
            DataRow dr = null;
            dt.Columns.Add("label");
            dt.Columns.Add("PeriodAlias");
            dt.Columns.Add("value");
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0;
            decimal iAvgNoOfStaff = 0, iAttrAvgPer = 0, iAttrCumAvgPer = 0;
            DataRow drRecord = null;
            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This month");
            TableLables.Add("AttrCumulative", "Attrition Cumulative");
            DailyAttendance Attr = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            // A pFilter containing "undefined" is treated as no filter, so an unset client value
            // reaches the data layer as an empty string.
            DataTable dt2 = Attr.GetAttrAnalysisRptForYear(Calendar, pFilter.Contains("undefined") ? "" : pFilter);
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                // OrderBY must be removed before the loops, because every column from index 1
                // onward is treated as a numeric period column.
                dt2.Columns.Remove("OrderBY");

                // Each pass appends one derived row to dt2 itself. The dictionary keys are read
                // back by position with ElementAt, in the order they were added, so the rows
                // appear as Closing, Attrition This month, Attrition Cumulative.
                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt2.NewRow();
                    drRecord[dt2.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt2.Columns.Count; j++)
                    {
                        // Rows 0, 1 and 2 are taken as the opening, joined and separation counts.
                        // Convert.ToInt32 throws on an empty or non-numeric cell, which sends the
                        // method to its catch.
                        iNoOfStaffOpening = Convert.ToInt32(dt2.Rows[0][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt2.Rows[1][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt2.Rows[2][dt2.Columns[j].ColumnName.ToString()].ToString());
                        // Example: opening 100, joined 10 and separation 6 give closing 104.
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            // The sum is divided as integers before the cast, so the average is
                            // truncated and Math.Round has nothing left to round. With opening 100
                            // and closing 103 the average is 101, not 101.5.
                            iAvgNoOfStaff = Math.Round((decimal)((iNoOfStaffOpening + iNoOfStaffClosing) / 2), 0);
                            // Attrition percent is separations divided by average headcount, times
                            // 100, rounded to a whole number with banker's rounding. For example,
                            // 6 separations over an average of 102 gives 5.88, shown as 6. An
                            // average of 0 gives 0 instead of dividing by zero.
                            iAttrAvgPer = Math.Round((decimal)(iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100), 0);
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrAvgPer;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrCumulative")
                        {
                            // Row 4 is the Attrition This month row only when the source returned
                            // exactly three rows, which puts Closing at index 3. The value is a
                            // running sum across the columns, so this-month values 2, 3 and 1
                            // become 2, 5 and 6. iAttrCumAvgPer starts at zero and only this row
                            // changes it.
                            iAttrCumAvgPer = iAttrCumAvgPer + Convert.ToDecimal(dt2.Rows[4][dt2.Columns[j].ColumnName.ToString()].ToString());
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrCumAvgPer;
                        }
                    }
                    // Adding each row inside the outer loop is what makes row 4 exist before the
                    // cumulative pass reads it.
                    dt2.Rows.Add(drRecord);
                }
            }
            sbTable = new StringBuilder();
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                // The header and the cells are written for exactly columns 0 to 12: one label
                // column plus twelve month columns. Fewer columns throw and the method returns
                // null; any extra columns are left out.
                sbTable.Append(" <table id='myTable' class='Beta AttenDash__Grid' style='width: 100%;'>");
                sbTable.Append("<thead>");
                sbTable.Append(" <tr style='height: 30px; border-bottom: 1px solid #e7e7e7;'> ");
                // Header text is the DataTable column name, so the month headings are whatever
                // names the data call gives its columns.
                sbTable.Append(" <th >" + dt2.Columns[0].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[1].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[2].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[3].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[4].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[5].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[6].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[7].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[8].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[9].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[10].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[11].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt2.Columns[12].ColumnName.ToString() + "</th> ");
                sbTable.Append(" </tr> ");
                sbTable.Append("</thead><tbody>");

                // All rows are rendered in table order: the source rows first, then the three
                // derived rows.
                for (int iRow = 0; iRow < dt2.Rows.Count; iRow++)
                {
                    sbTable.Append(" <tr style='border-bottom: 1px solid #e7e7e7;'> ");
                    sbTable.Append(" <td> ");
                    // Convert.ToString turns DBNull into an empty string, so missing cells render
                    // as empty.
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[0].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[1].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[2].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[3].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[4].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[5].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[6].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[7].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[8].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[9].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[10].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[11].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt2.Rows[iRow][dt2.Columns[12].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" </tr> ");

                }
                sbTable.Append(" </tbody></table> ");
            }

            // When dt2 was null or empty, no table is written and the result is an empty string
            // rather than null.
            strOut = sbTable.ToString();

            return strOut;

        }
        catch (Exception ex)
        {
            return null;
        }
    }
    #endregion

    #region GetAttrRptYearWiseGrid
    /// <summary>
    /// Description    : Get the AttrRptYearWiseGrid
    /// </summary>
    /// <param name="Calendar"></param>
    /// <param name="pFilter"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static string GetAttrRptYearWiseGrid(string Calendar, string pFilter, string CallFrom)
    {
        // Returns the five-year attrition table as HTML. The year passed to
        // GetAttrAnalysisRptfor5Years is the current year from the server clock. Only the Closing
        // and Attrition This Year rows are derived; there is no cumulative row.
        try
        {
            DailyAttendance Attr = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0;
            decimal iAvgNoOfStaff = 0, iAttrAvgPer = 0;
            DataRow drRecord = null;
            StringBuilder sbTable;
            string strOut;

            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This Year");
            // A pFilter containing "undefined" is sent as an empty filter, as in the month-wise
            // grid.
            DataTable dt = Attr.GetAttrAnalysisRptfor5Years(Convert.ToString(DateTime.Now.Date.Year), pFilter.Contains("undefined") ? "" : pFilter);
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Columns.Remove("OrderBY");

                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt.NewRow();
                    drRecord[dt.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt.Columns.Count; j++)
                    {
                        // Each year column uses the same row 0 to 2 layout as the monthly data.
                        // The key AttrThisMonth is reused here for the yearly percentage.
                        iNoOfStaffOpening = Convert.ToInt32(dt.Rows[0][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt.Rows[1][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt.Rows[2][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            // Same truncated average and rounded percentage as the monthly grid,
                            // applied to a whole year's counts. For example, opening 200, joined
                            // 40 and separation 30 give closing 210, an average of 205, and 14.63,
                            // shown as 15.
                            iAvgNoOfStaff = Math.Round((decimal)((iNoOfStaffOpening + iNoOfStaffClosing) / 2), 0);
                            iAttrAvgPer = Math.Round((decimal)(iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100), 0);
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iAttrAvgPer;
                        }
                    }
                    dt.Rows.Add(drRecord);
                }
            }
            sbTable = new StringBuilder();
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only columns 0 to 5 are written: the label column plus five year columns. A
                // narrower table throws and the method returns null.
                sbTable.Append(" <table id='myTable' class='Beta AttenDash__Grid' style='width: 100%;'>");
                sbTable.Append("<thead>");
                sbTable.Append(" <tr style='height: 30px; border-bottom: 1px solid #e7e7e7;'> ");
                sbTable.Append(" <th >" + dt.Columns[0].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt.Columns[1].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt.Columns[2].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt.Columns[3].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt.Columns[4].ColumnName.ToString() + "</th> ");
                sbTable.Append(" <th style='text-align: right;'>" + dt.Columns[5].ColumnName.ToString() + "</th> ");
                sbTable.Append(" </tr> ");
                sbTable.Append("</thead><tbody>");

                for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
                {
                    sbTable.Append(" <tr style='border-bottom: 1px solid #e7e7e7;'> ");
                    sbTable.Append(" <td> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[0].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[1].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[2].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[3].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[4].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" <td style='text-align: right;'> ");
                    sbTable.Append(Convert.ToString(dt.Rows[iRow][dt.Columns[5].ColumnName.ToString()]));
                    sbTable.Append(" </td> ");
                    sbTable.Append(" </tr> ");

                }
                sbTable.Append(" </tbody></table> ");
            }
            strOut = sbTable.ToString();

            return strOut;

        }
        catch (Exception ex)
        {
            return null;
        }
    }
    #endregion

    #region GetCatWisePeriodSummaryChart
    /// <summary>
    /// Description    : Get the GetCatWisePeriodSummaryChart
    /// </summary>
    /// <param name="Calendar"></param>
    /// <param name="pFilter"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetCatWisePeriodSummaryChart(string Calendar, string pFilter, string CallFrom)
    {
        // Builds chart data for one year. The same three derived rows are appended to dt2. Then
        // the monthly attrition and cumulative rows are flattened into dt as
        // label/PeriodAlias/value triples for getPMSGraphData. Returns null when the data call
        // yields no rows, and false on any exception.
        try
        {
            // dt is the flat chart table. Each month contributes two rows to it, one for each
            // series.
            DataTable dt = new DataTable("Table");
            DataRow dr1 = null;
            dt.Columns.Add("label");
            dt.Columns.Add("PeriodAlias");
            dt.Columns.Add("value");
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0;
            decimal iAvgNoOfStaff = 0, iAttrAvgPer = 0, iAttrCumAvgPer = 0;
            DataRow drRecord = null;
            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This month");
            TableLables.Add("AttrCumulative", "Attrition Cumulative");
            DailyAttendance Attr = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt2 = Attr.GetAttrAnalysisRptForYear(Calendar, pFilter.Contains("undefined") ? "" : pFilter);
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                dt2.Columns.Remove("OrderBY");

                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt2.NewRow();
                    drRecord[dt2.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt2.Columns.Count; j++)
                    {
                        iNoOfStaffOpening = Convert.ToInt32(dt2.Rows[0][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt2.Rows[1][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt2.Rows[2][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            iAvgNoOfStaff = Math.Round((decimal)((iNoOfStaffOpening + iNoOfStaffClosing) / 2), 0);
                            iAttrAvgPer = Math.Round((decimal)(iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100), 0);
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrAvgPer;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrCumulative")
                        {
                            iAttrCumAvgPer = iAttrCumAvgPer + Convert.ToDecimal(dt2.Rows[4][dt2.Columns[j].ColumnName.ToString()].ToString());
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrCumAvgPer;
                        }
                    }
                    dt2.Rows.Add(drRecord);
                }
            }
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                for (int iRow = 0; iRow < dt2.Rows.Count; iRow++)
                {
                    // Rows are skipped until the first one whose Month cell is not one of the four
                    // headcount labels. With three source rows, that is the Attrition This month
                    // row at index 4, and the row after it holds the cumulative values. The first
                    // column must be named Month, or this lookup throws.
                    if (Convert.ToString(dt2.Rows[iRow]["Month"]) == "Opening" || Convert.ToString(dt2.Rows[iRow]["Month"]) == "Joined" || Convert.ToString(dt2.Rows[iRow]["Month"]) == "Separation" || Convert.ToString(dt2.Rows[iRow]["Month"]) == "Closing")
                    {

                    }
                    else
                    {
                        // Month names come from column position, not column names: column 1 is Jan
                        // through column 12, which is Dec. Any later column gets an empty label.
                        for (int j = 1; j < dt2.Columns.Count; j++)
                        {
                            dr1 = dt.NewRow();
                            dr1["label"] = j == 1 ? "Jan" : j == 2 ? "Feb" : j == 3 ? "Mar" : j == 4 ? "Apr" : j == 5 ? "May" : j == 6 ? "Jun" : j == 7 ? "Jul" : j == 8 ? "Aug" : j == 9 ? "Sep" : j == 10 ? "Oct" : j == 11 ? "Nov" : j == 12 ? "Dec" : "";
                            dr1["PeriodAlias"] = "Attrition This Month";
                            dr1["value"] = dt2.Rows[iRow][dt2.Columns[j].ColumnName.ToString()].ToString();
                            dt.Rows.Add(dr1);

                            dr1 = dt.NewRow();
                            dr1["label"] = j == 1 ? "Jan" : j == 2 ? "Feb" : j == 3 ? "Mar" : j == 4 ? "Apr" : j == 5 ? "May" : j == 6 ? "Jun" : j == 7 ? "Jul" : j == 8 ? "Aug" : j == 9 ? "Sep" : j == 10 ? "Oct" : j == 11 ? "Nov" : j == 12 ? "Dec" : "";
                            dr1["PeriodAlias"] = "Attrition Cumulative";
                            // iRow + 1 relies on the cumulative row having been appended directly
                            // after the this-month row.
                            dr1["value"] = dt2.Rows[iRow + 1][dt2.Columns[j].ColumnName.ToString()].ToString();
                            dt.Rows.Add(dr1);
                        }
                        // The break stops after the first matching row, so only one pair of series
                        // is emitted, giving 24 rows for 12 month columns.
                        break;
                    }
                }

            }
            else
            {
                return null;
            }
            // With 12 distinct labels and 12 rows per alias, getPMSGraphData takes its direct path
            // and keeps the months in order.
            return getPMSGraphData(dt, "label", "value", "AttrSummary");
        }
        catch (Exception ex)
        {
            return false;
        }

    }
    #endregion

    #region GetAttrYearWiseChart
    /// <summary>
    /// Description    : Get the GetAttrYearWiseChart
    /// </summary>
    /// <param name="Calendar"></param>
    /// <param name="pFilter"></param>
    /// <param name="CallFrom"></param>
    /// <returns></returns>
    [WebMethod]
    public static object GetAttrYearWiseChart(string Calendar, string pFilter, string CallFrom)
    {
        // Builds chart data for the five-year view based on the current year. It plots a single
        // series, Attrition This Year, with one point per year column.
        try
        {
            DataTable dt = new DataTable("Table");
            DataRow dr1 = null;
            dt.Columns.Add("label");
            dt.Columns.Add("PeriodAlias");
            dt.Columns.Add("value");
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0;
            decimal iAvgNoOfStaff = 0, iAttrAvgPer = 0, iAttrCumAvgPer = 0;
            DataRow drRecord = null;
            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This month");
            TableLables.Add("AttrCumulative", "Attrition Cumulative");
            DailyAttendance Attr = new DailyAttendance(Convert.ToString(HttpContext.Current.Session["Provider"]));
            DataTable dt2 = Attr.GetAttrAnalysisRptfor5Years(Convert.ToString(DateTime.Now.Date.Year), pFilter.Contains("undefined") ? "" : pFilter);
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                dt2.Columns.Remove("OrderBY");

                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt2.NewRow();
                    drRecord[dt2.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt2.Columns.Count; j++)
                    {
                        iNoOfStaffOpening = Convert.ToInt32(dt2.Rows[0][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt2.Rows[1][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt2.Rows[2][dt2.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            iAvgNoOfStaff = Math.Round((decimal)((iNoOfStaffOpening + iNoOfStaffClosing) / 2), 0);
                            iAttrAvgPer = Math.Round((decimal)(iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100), 0);
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrAvgPer;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrCumulative")
                        {
                            // Unlike the monthly methods, this cumulative row is rebuilt from the
                            // method's own rounded percentages instead of being read from row 4.
                            // For example, yearly percentages 15, 12 and 10 give 15, 27 and 37.
                            iAvgNoOfStaff = Math.Round((decimal)((iNoOfStaffOpening + iNoOfStaffClosing) / 2), 0);
                            iAttrAvgPer = Math.Round((decimal)(iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100), 0);
                            iAttrCumAvgPer = iAttrCumAvgPer + iAttrAvgPer;
                            drRecord[dt2.Columns[j].ColumnName.ToString()] = iAttrCumAvgPer;
                        }
                    }
                    dt2.Rows.Add(drRecord);
                }
            }
            if (dt2 != null && dt2.Rows.Count > 0)
            {
                for (int iRow = 0; iRow < dt2.Rows.Count; iRow++)
                {
                    // The first row whose Year cell is not a headcount label is taken as the
                    // yearly percentage row. The table must have a column named Year.
                    if (Convert.ToString(dt2.Rows[iRow]["Year"]) == "Opening" || Convert.ToString(dt2.Rows[iRow]["Year"]) == "Joined" || Convert.ToString(dt2.Rows[iRow]["Year"]) == "Separation" || Convert.ToString(dt2.Rows[iRow]["Year"]) == "Closing")
                    {

                    }
                    else
                    {
                        // The year counter starts five years back and is advanced before each use.
                        // Column 1 is therefore labelled with the current year minus 4, and column
                        // 5 with the current year. This assumes the year columns run from oldest
                        // to newest.
                        DateTime iYear = DateTime.Now.Date.AddYears(-5);
                        for (int j = 1; j < dt2.Columns.Count; j++)
                        {
                            iYear = iYear.AddYears(1);
                            dr1 = dt.NewRow();
                            dr1["label"] = iYear.Year;
                            dr1["PeriodAlias"] = "Attrition This Year";
                            dr1["value"] = dt2.Rows[iRow][dt2.Columns[j].ColumnName.ToString()].ToString();
                            dt.Rows.Add(dr1);
                        }
                        // Only the first matching row is plotted, so the cumulative row never
                        // reaches the chart data.
                        break;
                    }
                }

            }
            else
            {
                return null;
            }
            return getPMSGraphData(dt, "label", "value", "AttrSummary");
        }
        catch (Exception ex)
        {
            return false;
        }

    }
    #endregion

    #region To Bind Table & Graph
    /// <summary>
    /// Description    : To Bind Table Based on Filters
    /// </summary>    
    private void AttritionDashboardReport()
    {
        // Server-side version of the month-wise calculation for GridView6. It reads the year from
        // ddlMainFilter1 and passes no filter. Here iAvgNoOfStaff is an int and the percentage is
        // not rounded, so 6 separations over an average of 102 shows as 5.88235…, not 6 as in the
        // HTML grid.
        try
        {
            DailyAttendance Attr = new DailyAttendance(Convert.ToString(Session["Provider"]));
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0, iAvgNoOfStaff = 0;
            decimal iAttrAvgPer = 0, iAttrCumAvgPer = 0;
            DataRow drRecord = null;
            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This month");
            TableLables.Add("AttrCumulative", "Attrition Cumulative");
            DataTable dt = Attr.GetAttrAnalysisRptForYear(ddlMainFilter1.SelectedValue, "");
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Columns.Remove("OrderBY");

                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt.NewRow();
                    drRecord[dt.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt.Columns.Count; j++)
                    {
                        iNoOfStaffOpening = Convert.ToInt32(dt.Rows[0][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt.Rows[1][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt.Rows[2][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            // Integer division truncates the average, the same as in the page
                            // methods.
                            iAvgNoOfStaff = (iNoOfStaffOpening + iNoOfStaffClosing) / 2;
                            iAttrAvgPer = iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100;
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iAttrAvgPer;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrCumulative")
                        {
                            // Row 4 is read as the unrounded this-month row, so the cumulative
                            // figures keep full decimal precision.
                            iAttrCumAvgPer = iAttrCumAvgPer + Convert.ToDecimal(dt.Rows[4][dt.Columns[j].ColumnName.ToString()].ToString());
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iAttrCumAvgPer;
                        }
                    }
                    dt.Rows.Add(drRecord);
                }
                // The grid is bound only when rows came back. A null or empty result leaves it
                // unbound, so it keeps what it showed before and GridView6_DataBound does not run.
                GridView6.DataSource = dt;                
                GridView6.DataBind();
            }

        }
        catch (Exception ex)
        {
            // On any failure the grid is bound to null, which empties it and lets
            // GridView6_DataBound show the no-data text.
            GridView6.DataSource = null;
            GridView6.DataBind();
        }

    }

    /// <summary>
    /// Description    : To Bind Table Based on Filters
    /// </summary>    
    private void AttritionDashboardReport5Years()
    {
        // Five-year counterpart that fills GridView7. It always uses the current year with no
        // filter, and derives the Closing and Attrition This Year rows without rounding.
        try
        {

            DailyAttendance Attr = new DailyAttendance(Convert.ToString(Session["Provider"]));
            int iNoOfStaffOpening = 0, iNoOfStaffJoined = 0, iNoOfStaffSepration = 0, iNoOfStaffClosing = 0, iAvgNoOfStaff = 0;
            decimal iAttrAvgPer = 0;
            DataRow drRecord = null;
            Dictionary<string, string> TableLables = new Dictionary<string, string>();
            TableLables.Add("Closing", "Closing");
            TableLables.Add("AttrThisMonth", "Attrition This Year");
            DataTable dt = Attr.GetAttrAnalysisRptfor5Years(Convert.ToString(DateTime.Now.Date.Year), "");
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.Columns.Remove("OrderBY");

                for (int i = 0; i < TableLables.Count; i++)
                {
                    drRecord = dt.NewRow();
                    drRecord[dt.Columns[0].ColumnName.ToString()] = TableLables.Values.ElementAt(i);
                    for (int j = 1; j < dt.Columns.Count; j++)
                    {
                        iNoOfStaffOpening = Convert.ToInt32(dt.Rows[0][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffJoined = Convert.ToInt32(dt.Rows[1][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffSepration = Convert.ToInt32(dt.Rows[2][dt.Columns[j].ColumnName.ToString()].ToString());
                        iNoOfStaffClosing = iNoOfStaffOpening + iNoOfStaffJoined - iNoOfStaffSepration;
                        if (TableLables.Keys.ElementAt(i) == "Closing")
                        {
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iNoOfStaffClosing;

                        }
                        else if (TableLables.Keys.ElementAt(i) == "AttrThisMonth")
                        {
                            // Truncated integer average, as in the monthly grid. For example,
                            // opening 200 and closing 210 give 205, and 30 separations give
                            // 14.634….
                            iAvgNoOfStaff = (iNoOfStaffOpening + iNoOfStaffClosing) / 2;
                            iAttrAvgPer = iAvgNoOfStaff == 0 ? 0 : (decimal)(iNoOfStaffSepration) / iAvgNoOfStaff * 100;
                            drRecord[dt.Columns[j].ColumnName.ToString()] = iAttrAvgPer;
                        }
                    }
                    dt.Rows.Add(drRecord);
                }
                GridView7.DataSource = dt;
                GridView7.DataBind();
            }

        }
        catch (Exception ex)
        {
            // Failure binds null, so GridView7_DataBound shows its no-data text.
            GridView7.DataSource = null;
            GridView7.DataBind();
        }

    }
    #endregion

    #region Events
    /// <summary>
    /// Rebinds GridView6 from the year currently selected in ddlMainFilter1. The five-year grid is
    /// not touched.
    /// </summary>
    protected void btnFilter1_Click(object sender, EventArgs e)
    {
        AttritionDashboardReport();
    }

    /// <summary>
    /// Reset runs the same rebind and leaves the dropdown unchanged, so it reloads the currently
    /// selected year.
    /// </summary>
    protected void btnReset1_Click(object sender, EventArgs e)
    {
        AttritionDashboardReport();
    }
    #endregion

    #region Table Events
    protected void GridView6_DataBound(object sender, EventArgs e)
    {
        // Rows.Count counts only data rows. An empty bind shows the message, and any bound data
        // clears it.
        if (GridView6.Rows.Count == 0)
        {
            lblFilter1NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter1NoData.Text = "";
        }


    }
    protected void GridView6_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header cell 0 gets both the alignment property and an inline text-align. Data rows align
        // column 0 left and columns 1 to 12 right. Every data row must have at least 13 cells, or
        // the indexing throws.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            e.Row.Cells[0].Style.Add("text-align", "left");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[6].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[7].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[8].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[9].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[10].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[11].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[12].HorizontalAlign = HorizontalAlign.Right;
        }
    }
    protected void GridView7_DataBound(object sender, EventArgs e)
    {
        // An empty bind shows the message, and any bound data clears it.
        if (GridView7.Rows.Count == 0)
        {
            lblFilter13NoData.Text = "Details not available.";
        }
        else
        {
            lblFilter13NoData.Text = "";
        }


    }
    protected void GridView7_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Same alignment as GridView6, but data rows need at least six cells: column 0 left,
        // columns 1 to 5 right.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            e.Row.Cells[0].Style.Add("text-align", "left");
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].HorizontalAlign = HorizontalAlign.Left;
            e.Row.Cells[1].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[3].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[4].HorizontalAlign = HorizontalAlign.Right;
            e.Row.Cells[5].HorizontalAlign = HorizontalAlign.Right;
        }
    }

    #endregion

    #region Public Class for Chart Data
    /// <summary>
    /// One chart series. DatasetLabels holds the series name taken from PeriodAlias, and
    /// DatasetValues holds its values in label order.
    /// </summary>
    public class AttrSummary
    {
        string _label;
        string[] _value;

        public string DatasetLabels
        {
            get { return _label; }
            set { _label = value; }
        }
        public string[] DatasetValues
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    #endregion

    #region Common Functions
    /// <summary>
    /// Returns " AND " plus the session's AllowALL text, then " AND " plus RestrictALL, but only
    /// when both session values are set. Otherwise it returns an empty string.
    /// </summary>
    private static string GetFilter()
    {
        StringBuilder sbFilter = new StringBuilder();
        if (HttpContext.Current.Session["AllowALL"] != null && HttpContext.Current.Session["RestrictALL"] != null)
        {
            sbFilter.Append(" AND ");
            sbFilter.Append(Convert.ToString(HttpContext.Current.Session["AllowALL"]));
            sbFilter.Append(" AND ");
            sbFilter.Append(Convert.ToString(HttpContext.Current.Session["RestrictALL"]));

        }
        return sbFilter.ToString();
    }
    /// <summary>
    /// Turns a flat label/value table into chart-ready data. For rptType AttrSummary it returns
    /// xvallist, the distinct labels, and yvallist, one AttrSummary for each distinct PeriodAlias.
    /// For any other rptType it returns the strLabel and strValue columns as two parallel arrays.
    /// Returns null for a null or empty table, and false if anything throws.
    /// </summary>
    private static object getPMSGraphData(DataTable dt, string strLabel, string strValue, string rptType = "")
    {
        try
        {
            DataTable Table1 = new DataTable();
            string[] xvalue;
            string[] yvalue;
            if (dt != null && dt.Rows.Count > 0)
            {
                if (rptType == "AttrSummary")
                {
                    #region For Attr Summary
                    DataView view = new DataView();
                    view.Table = dt;
                    AttrSummary yAxix = null;
                    List<AttrSummary> dataset = new List<AttrSummary>();
                    // ToTable with distinct set to true keeps one row per label. The labels come
                    // from the unsorted default view, so xvalue follows the order in which rows
                    // were added to dt.
                    DataTable dtUniqueCategory = dt.DefaultView.ToTable(true, "label");
                    DataTable dtUniquePAlias = dt.DefaultView.ToTable(true, "PeriodAlias");
                    DataTable dtResult = null;
                    xvalue = dtUniqueCategory.AsEnumerable().Select(x => Convert.ToString(x["label"])).ToArray();
                    for (int i = 0; i < dtUniquePAlias.Rows.Count; i++)
                    {
                        yAxix = new AttrSummary();
                        yAxix.DatasetLabels = Convert.ToString(dtUniquePAlias.Rows[i]["PeriodAlias"]);
                        // The alias is placed inside single quotes in the filter expression. An
                        // alias containing a quote makes the expression fail, and the method
                        // returns false.
                        view.RowFilter = "PeriodAlias='" + Convert.ToString(dtUniquePAlias.Rows[i]["PeriodAlias"]) + "'";
                        Table1 = view.ToTable();

                        dtResult = new DataTable();
                        dtResult.Columns.Add("label", typeof(string));
                        dtResult.Columns.Add("PeriodAlias", typeof(string));
                        dtResult.Columns.Add("value", typeof(string));


                        // When an alias has as many rows as there are labels, its values are used
                        // as filtered. Otherwise a padded table is built so that the series has an
                        // entry for each label.
                        if (dtUniqueCategory.Rows.Count != Table1.Rows.Count)
                        {
                            for (int k = 0; k < dtUniqueCategory.Rows.Count; k++)
                            {
                                bool empExists = Table1.Select().ToList().Exists(row => row["label"].ToString().ToUpper() == dtUniqueCategory.Rows[k]["label"].ToString().ToUpper());

                                DataRow drNew = dtResult.NewRow();
                                // A label with no row under this alias gets the value "0", so the
                                // series keeps one entry per label.
                                if (!empExists)
                                {
                                    dtResult.Rows.Add(dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtUniquePAlias.Rows[i]["PeriodAlias"]), "0");
                                }
                                else
                                {
                                    // With two or more rows, every row whose label matches exactly
                                    // is copied. With a single row, that row's value is used
                                    // directly.
                                    if (Table1.Rows.Count >= 2)
                                    {
                                        for (int j = 0; j < Table1.Rows.Count; j++)
                                        {
                                            if (dtUniqueCategory.Rows[k]["label"].ToString() == Table1.Rows[j]["label"].ToString())
                                            {
                                                dtResult.Rows.Add(dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtUniquePAlias.Rows[i]["PeriodAlias"]), Convert.ToString(Table1.Rows[j]["value"]));

                                            }
                                        }

                                    }
                                    else
                                    {
                                        dtResult.Rows.Add(dtUniqueCategory.Rows[k]["label"], Convert.ToString(dtUniquePAlias.Rows[i]["PeriodAlias"]), Convert.ToString(Table1.Rows[0]["value"]));
                                    }

                                }
                            }
                            // The padded table is sorted by label as text, so its values come out
                            // in alphabetical label order, for example Apr before Jan.
                            dtResult = new DataView(dtResult) { Sort = "label ASC" }.ToTable();

                        }
                        // Example: 12 month labels and 12 rows for Attrition Cumulative take this
                        // branch and keep dt's order.
                        if (dtUniqueCategory.Rows.Count == Table1.Rows.Count)
                        {
                            yAxix.DatasetValues = Table1.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        }
                        else
                        {
                            yAxix.DatasetValues = dtResult.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                        }
                        // The filter is cleared before the next alias sets its own.
                        view.RowFilter = string.Empty;
                        dataset.Add(yAxix);
                    }

                    // This anonymous object is what the calling page method returns to its client.
                    return new { xvallist = xvalue, yvallist = dataset };
                    #endregion
                }
                else
                {
                    // This path pairs strLabel and strValue row by row, without any grouping or
                    // padding.
                    xvalue = dt.AsEnumerable().Select(x => Convert.ToString(x[strLabel])).ToArray();
                    yvalue = dt.AsEnumerable().Select(x => Convert.ToString(x[strValue])).ToArray();
                    return new { label = xvalue, value = yvalue };
                }
            }
            else
            {
                return null;
            }
        }
        catch (Exception ex)
        {
            return false;
        }
    }
    #endregion
}
