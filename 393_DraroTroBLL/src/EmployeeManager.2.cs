/*
 * Builds and reshapes an employee head-count report. EmployeeCountRptBuildQuery turns the chosen
 * vertical, horizontal and group-by selections into a SQL SELECT that counts employees, optionally
 * based on attendance, and leaves "?" placeholders for a month or date filter.
 * GetEmployeeCountReport passes that text to objEmployeeDB, then reshapes the returned table in
 * memory. Without a group-by it adds row totals, a grand-total row and an optional percentage row.
 * With a group-by it splits the rows into one block per vertical value, each ending in a subtotal,
 * and finishes with a grand total. Both methods log failures through SpineException and return
 * null or an empty string instead of throwing.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using DraroTro.BO;
using DraroTro.DAL;
using System.Linq;
using SpineDBHelper;
using FarPoint.Web.Spread;
using SpineCommonLib;
using Microsoft.VisualBasic;
using System.Text;

using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.DAL;

#endregion


namespace DraroTro.BLL
{
        public partial class EmployeeManager : SpineCommonLib.Interface.IManager<Employee, int>
        {
            #region Employee Count Report
            /// <summary>
            /// Returns the shaped table, or null when an exception is caught. The value "None" in
            /// GroupByColumn or HorizontalColumn switches that axis off. When the query returns no
            /// rows, the data layer's result is returned unchanged.
            /// </summary>
            public DataTable GetEmployeeCountReport(StandardFilters objStandardFilters, string VerticalColumn, string HorizontalColumn, string GroupByColumn, string BasedOn, string AsOnDate, int MnthYear, bool PrintRowTotal, bool PrintPercentage, int comp_code = 0)
            {

                try
                {
                    int sum1 = 0;
                    DataTable dtPayslip = new DataTable();
                    DataTable dtResult = new DataTable();
                    List<String> dqry = null;
                    // dqry receives the output column names by ref. Only the SQL text goes to the
                    // data layer.
                    String dqry11 = EmployeeCountRptBuildQuery(objStandardFilters, VerticalColumn, HorizontalColumn, GroupByColumn, BasedOn, ref dqry);
                    // The placeholders the builder wrote depend on these same values. An
                    // attendance-based report ("A") has one month placeholder. Other reports have
                    // one or two date placeholders, depending on the employee status.
                    dtPayslip = objEmployeeDB.GetEmployeeCountReport(dqry11, BasedOn, MnthYear, AsOnDate, objStandardFilters.EmployeeStatus, comp_code);
                    if (dtPayslip != null && dtPayslip.Rows.Count > 0)
                    {

                        // In the ungrouped layout, column 0 holds the vertical value and every
                        // later column is a count: either a single "Count" column or one column
                        // per horizontal value.
                        if (GroupByColumn == "None")
                        {
                            // The clone copies the schema without any data. This matters because
                            // DataColumn.DataType can only be changed while the table is empty, so
                            // the count columns are retyped to double before any row is imported.
                            // As doubles they can also hold the percentage values written later.
                            DataTable dtCloned = dtPayslip.Clone();
                            for (int d = 1; d < dtPayslip.Columns.Count; d++)
                            {
                                dtCloned.Columns[d].DataType = typeof(double);
                            }
                            foreach (DataRow row in dtPayslip.Rows)
                            {
                                dtCloned.ImportRow(row);
                            }
                            // The row total sums columns 1 to Count-2, which leaves out the Total
                            // column just added. For example, counts 3 and 2 give a Total of 5.
                            if (PrintRowTotal == true)
                            {
                                dtCloned.Columns.Add(new DataColumn("Total", System.Type.GetType("System.Double")));
                                for (int i = 0; i < dtCloned.Rows.Count; i++)
                                {
                                    sum1 = 0;
                                    for (int j = 1; j < dtCloned.Columns.Count - 1; j++)
                                    {
                                        // Conversion.Val reads the leading number in the cell's
                                        // text, and an empty or DBNull cell becomes "" and so
                                        // reads as 0. Convert.ToInt32 then rounds that number to
                                        // an int before it is added.
                                        sum1 = sum1 + Convert.ToInt32(Conversion.Val(dtCloned.Rows[i][j] + ""));
                                    }
                                    dtCloned.Rows[i]["Total"] = sum1;
                                }
                            }
                            // In the grand-total row, column 0 is labelled "Total" and every other
                            // column, including the row-total column when present, gets the sum of
                            // that column.
                            DataRow dRow = dtCloned.NewRow();
                            dRow[0] = "Total";
                            for (int i = 1; i < dtCloned.Columns.Count; i++)
                            {
                                dRow[i] = dtCloned.AsEnumerable().Sum(x => x.Field<double>(dtCloned.Columns[i].ColumnName));
                            }
                            dtCloned.Rows.Add(dRow);
                            // The percentages are computed from the "Total" column added by the
                            // row-total step.
                            if (PrintPercentage == true)
                            {
                                dtCloned.Columns.Add(new DataColumn("Percentage", System.Type.GetType("System.Double")));
                                // Adds the percentage row, labelled "Percentage" in column 0 and
                                // left empty until the loop below fills it.
                                dtCloned.Rows.Add("Percentage");
                                double num1 = 0;
                                double num2 = 0;
                                double num3 = 0;
                                // The loop skips only the last row, the percentage row, so the
                                // grand-total row is included and gets 100. Rows.Count-2 is the
                                // grand-total row, and num2 is its Total. Example: rows A (3,2 →
                                // 5) and B (1,4 → 5) give a grand total of 10, so A and B each get
                                // 50.
                                for (int i = 0; i < dtCloned.Rows.Count - 1; i++)
                                {
                                    num1 = Convert.ToDouble(dtCloned.Rows[i]["Total"]);
                                    num2 = Convert.ToDouble(dtCloned.Rows[dtCloned.Rows.Count - 2]["Total"]);
                                    num3 = (num1 * 100) / num2;
                                    dtCloned.Rows[i]["Percentage"] = SpineStdFunctions.RoundOff(num3, 2);
                                    // Fills the percentage row with each column's share of the
                                    // grand total. With column totals 4 and 6 out of 10 it gets 40
                                    // and 60, plus 100 under Total. The values do not depend on i,
                                    // so every pass writes the same numbers.
                                    for (int j = 1; j < dtCloned.Columns.Count - 1; j++)
                                    {
                                        num1 = Convert.ToDouble(dtCloned.Rows[dtCloned.Rows.Count - 2][dtCloned.Columns[j].ColumnName]);
                                        num3 = (num1 * 100) / num2;
                                        dtCloned.Rows[dtCloned.Rows.Count - 1][dtCloned.Columns[j].ColumnName] = SpineStdFunctions.RoundOff(num3, 2);
                                    }
                                }
                            }
                            // The reshaped clone replaces the raw table as the return value.
                            dtPayslip = dtCloned;
                        }

                        else if (GroupByColumn != "None")
                        {
                            // In the grouped layout, the raw columns are the vertical value (0),
                            // the group-by value (1), then the counts from column 2 on.
                            DataTable tempDt = null;
                            DataRow dr = null;
                            dtResult.Columns.Add(new DataColumn(VerticalColumn, System.Type.GetType("System.String")));
                            List<String> HeadCodeList = new List<String>();
                            // Each distinct vertical value, in sorted order, produces one block in
                            // the result.
                            HeadCodeList = dtPayslip.DefaultView.ToTable(true, VerticalColumn).AsEnumerable().Select(x => x.Field<String>(VerticalColumn).ToString()).ToList();
                            HeadCodeList.Sort();
                            if (HeadCodeList != null)
                            {
                                for (int p = 0; p < HeadCodeList.Count; p++)
                                {
                                    tempDt = new DataTable();
                                    // The RowFilter selects a single vertical value. Single quotes
                                    // are doubled so that a value containing an apostrophe still
                                    // forms a valid filter literal.
                                    dtPayslip.DefaultView.RowFilter = VerticalColumn + " ='" + HeadCodeList[p].Replace("'", "''") + "'";
                                    tempDt = dtPayslip.DefaultView.ToTable();
                                    // In this layout Total is Int32, and row sums start at column
                                    // 2 so that both the vertical and group-by columns are
                                    // skipped.
                                    tempDt.Columns.Add(new DataColumn("Total", System.Type.GetType("System.Int32")));
                                    for (int i = 0; i < tempDt.Rows.Count; i++)
                                    {
                                        sum1 = 0;
                                        for (int j = 2; j < tempDt.Columns.Count - 1; j++)
                                        {
                                            sum1 = sum1 + Convert.ToInt32(Conversion.Val(tempDt.Rows[i][j] + ""));
                                        }
                                        tempDt.Rows[i]["Total"] = sum1;
                                    }
                                    // Adds the block's subtotal row, summing every count column
                                    // and Total. Int32? is used so null cells are skipped. Columns
                                    // 0 and 1 stay empty.
                                    dr = tempDt.NewRow();
                                    for (int i = 2; i < tempDt.Columns.Count; i++)
                                    {
                                        dr[i] = tempDt.AsEnumerable().Sum(x => x.Field<Int32?>(tempDt.Columns[i].ColumnName));
                                    }
                                    tempDt.Rows.Add(dr);
                                    // The vertical column is removed before the merge. As a
                                    // result, each block shows its vertical value only once, on
                                    // the header row added next, and the detail rows carry null
                                    // there.
                                    tempDt.Columns.Remove(VerticalColumn);
                                    dr = dtResult.NewRow();
                                    dr[0] = Convert.ToString((HeadCodeList[p] == null) ? "" : HeadCodeList[p]);
                                    dtResult.Rows.Add(dr);
                                    // Merge appends tempDt's rows. On the first pass dtResult has
                                    // only the vertical column, so Merge adds the group-by, count
                                    // and Total columns by name; later blocks map onto those same
                                    // columns.
                                    dtResult.Merge(tempDt);
                                    // The last merged row is the block's subtotal. It is labelled
                                    // "Total" so that the grand-total step can find it.
                                    dtResult.Rows[dtResult.Rows.Count - 1][0] = "Total";
                                    // Adds a blank separator row after each block.
                                    dr = dtResult.NewRow();
                                    dtResult.Rows.Add(dr);
                                }
                                // Adds the grand-total row, whose count cells are filled below.
                                dr = dtResult.NewRow();
                                dr[0] = "Total";
                                dtResult.Rows.Add(dr);
                            }
                            // Each count column of the last row gets the sum of all rows labelled
                            // "Total" in the vertical column. The grand-total row is still null in
                            // that column when the sum is taken, so only the block subtotals are
                            // added; for example, subtotals 7 and 5 give 12.
                            for (int i = 2; i < dtResult.Columns.Count; i++)
                            {
                                dtResult.Rows[dtResult.Rows.Count - 1][i] =
                                    dtResult.AsEnumerable().Where(t => t.Field<String>(VerticalColumn) == "Total").Sum(x => x.Field<Int32?>(dtResult.Columns[i].ColumnName));
                                // This assignment sits inside the column loop. So dtResult becomes
                                // the return value only when it has at least one column beyond
                                // index 1.
                                dtPayslip = dtResult;
                            }
                        }
                    }
                    return dtPayslip;

                }
                catch (Exception ex)
                {
                    // Logs the failure with the type resolved from MYNAMESPACE and returns null,
                    // so callers see a failure as a null table.
                    Type MethodBase = Type.GetType(MYNAMESPACE);
                    SpineException.ExceptionLog("Cannot fetch Count of Employee Report .", ex, MethodBase, SpineException.SpineExceptionType.Failure);
                    return null;
                }
            }



            /// <summary>
            /// Builds the report SQL and fills lstColumns with the output column names in SELECT
            /// order. Returns "" when the horizontal master list is empty or missing, or when an
            /// exception is caught. The "?" placeholders are left for the data layer to bind.
            /// </summary>
            private string EmployeeCountRptBuildQuery(StandardFilters objStandardFilters, string VerticalColumn, string HorizontalColumn,
                              string GroupByColumn, string BasedOn, ref List<String> lstColumns)
            {

                try
                {
                    // lstColumns is always replaced with a new list, so any list the caller passed
                    // in is discarded.
                    lstColumns = new List<String>();
                    DataTable HorizontalDt = new DataTable();
                    StringBuilder strQry = new StringBuilder();
                    String strVerticalCol = "";
                    String strTableNameFromVerCol = "";
                    String strFldNameFromVerCol = "";
                    String strFldWithAliasNameFromVer = "";
                    string strHorizontalCol = "";
                    string HorizontalTableName = "";
                    string HorizontalDisplayField = "";
                    string HorizontalInnerColumn = "";
                    string strGroupByCol = "";
                    string strGroupByTableName = "";
                    string GroupByDisplayField = "";
                    string GroupByInnerColumn = "";
                    string wrKColumn2 = "";
                    // For each axis, GetEmployeeCountRptFieldNames returns four names. The first
                    // is the SELECT expression. The third is the joined source, the fourth is the
                    // left side of the ON equality and the second is its right side. For the
                    // vertical axis the fourth also goes inside COUNT and GROUP BY. "None" is
                    // passed through like any other selection.
                    GetEmployeeCountRptFieldNames(VerticalColumn, ref strVerticalCol, ref strTableNameFromVerCol, ref strFldNameFromVerCol, ref strFldWithAliasNameFromVer, false, "", BasedOn);
                    GetEmployeeCountRptFieldNames(HorizontalColumn, ref strHorizontalCol, ref HorizontalTableName, ref HorizontalDisplayField, ref HorizontalInnerColumn, false, "", BasedOn);
                    GetEmployeeCountRptFieldNames(GroupByColumn, ref strGroupByCol, ref strGroupByTableName, ref GroupByDisplayField, ref GroupByInnerColumn, false, "", BasedOn);
                    // The simple form produces one row per vertical value (and per group-by value,
                    // when grouped) with a single "Count" column.
                    if (HorizontalColumn == "None")
                    {
                        if (GroupByColumn != "None")
                        {
                            // When the group-by join source is the same as the vertical one, the
                            // group-by names are fetched again with the flag set and "G", before
                            // they are written into SELECT, JOIN and GROUP BY.
                            if (strFldNameFromVerCol == GroupByDisplayField)
                            {
                                GetEmployeeCountRptFieldNames(GroupByColumn, ref strGroupByCol, ref strGroupByTableName, ref GroupByDisplayField, ref GroupByInnerColumn, true
                                                                                                                                            , "G", BasedOn);
                            }
                        }
                        strQry.Append("SELECT ");
                        strQry.Append(strVerticalCol);
                        // Each alias is wrapped in double quotes, with any embedded double quotes
                        // doubled, so the user-facing label becomes the column name.
                        strQry.Append(" as \"");
                        strQry.Append(VerticalColumn.Replace("\"", "\"\""));
                        strQry.Append("\"");
                        lstColumns.Add(VerticalColumn);
                        if (GroupByColumn != "None")
                        {
                            strQry.Append(",");
                            strQry.Append(strGroupByCol);
                            strQry.Append(" as \"");
                            strQry.Append(GroupByColumn.Replace("\"", "\"\""));
                            strQry.Append("\"");
                            lstColumns.Add(GroupByColumn);
                        }
                        strQry.Append(", COUNT(");
                        strQry.Append(strFldWithAliasNameFromVer);
                        strQry.Append(") as \"Count\"");
                        strQry.Append(" FROM empinfo Inner Join ");
                        lstColumns.Add("Count");
                        // For attendance-based counts ("A"), employees are joined to atten on
                        // emp_code, and "atten" is later passed to BuildStdCondition.
                        if (BasedOn == "A")
                        {
                            strQry.Append(" atten On atten.emp_code = empinfo.emp_code Inner Join ");
                            wrKColumn2 = "atten";
                        }
                        strQry.Append(strFldNameFromVerCol);
                        strQry.Append(" On ");
                        strQry.Append(strFldWithAliasNameFromVer);
                        strQry.Append("=");
                        strQry.Append(strTableNameFromVerCol);
                        if (GroupByColumn != "None")
                        {
                            strQry.Append(" Left Join ");
                            strQry.Append(GroupByDisplayField);
                            strQry.Append(" On ");
                            strQry.Append(GroupByInnerColumn);
                            strQry.Append("=");
                            strQry.Append(strGroupByTableName);
                        }
                        // WHERE 1=1 lets every later condition begin with "and".
                        strQry.Append(" WHERE 1=1 ");
                        // The number of placeholders depends on the branch. "A" adds one, for
                        // mnth_year. Otherwise "Current" adds two (do_left on or after a date,
                        // do_join on or before one), "Left" adds one with a strict "<" on do_left,
                        // and any other status adds one on do_join.
                        if (BasedOn == "A")
                        {
                            strQry.Append(" And atten.mnth_year = ? ");
                        }
                        else
                        {
                            if (objStandardFilters.EmployeeStatus == "Current")
                            {
                                strQry.Append(" and empinfo.do_left >= ? and empinfo.do_join <= ? ");
                            }
                            else if (objStandardFilters.EmployeeStatus == "Left")
                            {
                                strQry.Append(" and empinfo.do_left < ? ");
                            }
                            else
                            {
                                strQry.Append(" and empinfo.do_join <= ? ");
                            }
                        }
                        // Appends the standard filter conditions built from objStandardFilters.
                        // wrKColumn2 is "atten" only for attendance-based reports and empty
                        // otherwise.
                        strQry.Append(CalriLorFilters.BuildStdCondition(objStandardFilters, objDalriTra, wrKColumn2));
                        // Groups on the vertical join key as well as the display expression. This
                        // branch has no ORDER BY.
                        strQry.Append(" GROUP BY ");
                        strQry.Append(strFldWithAliasNameFromVer);
                        strQry.Append(",");
                        strQry.Append(strVerticalCol);
                        if (GroupByColumn != "None")
                        {
                            strQry.Append(",");
                            strQry.Append(strGroupByCol);
                        }
                    }
                    else
                    {
                        // The horizontal names are fetched again with "H" when its join source
                        // equals the vertical one. The group-by names are then fetched again if
                        // they clash with either the vertical source or the possibly updated
                        // horizontal source.
                        if (strFldNameFromVerCol == HorizontalDisplayField)
                        {
                            GetEmployeeCountRptFieldNames(HorizontalColumn, ref strHorizontalCol, ref HorizontalTableName, ref HorizontalDisplayField, ref HorizontalInnerColumn
                                                                                                                                    , true, "H", BasedOn);

                        }
                        if (GroupByColumn != "None")
                        {
                            if (strFldNameFromVerCol == GroupByDisplayField || HorizontalDisplayField == GroupByDisplayField)
                            {
                                GetEmployeeCountRptFieldNames(GroupByColumn, ref strGroupByCol, ref strGroupByTableName, ref GroupByDisplayField, ref GroupByInnerColumn
                                                                                                                                            , true, "G", BasedOn);
                            }
                        }
                        // The horizontal axis values come from a master list, and each row of that
                        // list becomes one count column in the output.
                        HorizontalDt = objEmployeeDB.GetHorizontalColumnMasterList(HorizontalTableName, strHorizontalCol, HorizontalDisplayField);
                        if (HorizontalDt != null)
                        {
                            // An empty master list ends the build with "", since there would be no
                            // count columns. A null list leaves strQry empty, so it also yields
                            // "".
                            if (HorizontalDt.Rows.Count == 0)
                            {
                                return "";
                            }
                            strQry.Append(" SELECT ");
                            strQry.Append(strVerticalCol);
                            strQry.Append(" as \"");
                            strQry.Append(VerticalColumn.Replace("\"", "\"\""));
                            strQry.Append("\"");
                            lstColumns.Add(VerticalColumn);
                            if (GroupByColumn != "None")
                            {
                                strQry.Append(",");
                                strQry.Append(strGroupByCol);
                                strQry.Append(" as \"");
                                // In this form the group-by alias is "Group By <name> ", with a
                                // trailing space, and the same string is added to lstColumns.
                                strQry.Append(("Group By " + GroupByColumn + " ").Replace("\"", "\"\""));
                                strQry.Append("\"");
                                lstColumns.Add("Group By " + GroupByColumn + " ");
                            }
                            // Pivots by conditional sums. For a master row with label L in column
                            // 0 and value V in column 1, SUM(CASE inner WHEN 'V' THEN 1 ELSE 0
                            // END) AS 'L' counts the employees whose horizontal field equals V.
                            // Single quotes in both V and L are doubled.
                            for (int i = 0; i < HorizontalDt.Rows.Count; i++)
                            {
                                strQry.Append(", SUM(");
                                strQry.Append("CASE ");
                                strQry.Append(HorizontalInnerColumn);
                                strQry.Append(" WHEN '");
                                strQry.Append(Convert.ToString(HorizontalDt.Rows[i][1]).Replace("'", "''"));
                                strQry.Append("' THEN 1 ELSE 0 END");
                                strQry.Append(") AS ");
                                strQry.Append("'" + Convert.ToString(HorizontalDt.Rows[i][0]).Replace("'", "''") + "'");
                                lstColumns.Add(Convert.ToString(HorizontalDt.Rows[i][0]));
                            }
                            strQry.Append(" FROM empinfo Inner Join ");
                            if (BasedOn == "A")
                            {
                                strQry.Append(" atten On atten.emp_code = empinfo.emp_code Inner Join ");
                                wrKColumn2 = "atten";
                            }
                            strQry.Append(strFldNameFromVerCol);
                            strQry.Append(" On ");
                            strQry.Append(strFldWithAliasNameFromVer);
                            strQry.Append("=");
                            strQry.Append(strTableNameFromVerCol);
                            if (GroupByColumn != "None")
                            {
                                strQry.Append(" Left Join ");
                                strQry.Append(GroupByDisplayField);
                                strQry.Append(" On ");
                                strQry.Append(GroupByInnerColumn);
                                strQry.Append("=");
                                strQry.Append(strGroupByTableName);
                            }
                            // The horizontal source is left-joined, so an employee with no match
                            // is still counted in its vertical group but adds 0 to every CASE
                            // column.
                            strQry.Append(" Left Join ");
                            strQry.Append(HorizontalDisplayField);
                            strQry.Append(" On ");
                            strQry.Append(HorizontalInnerColumn);
                            strQry.Append("=");
                            strQry.Append(HorizontalTableName);
                            strQry.Append(" WHERE 1=1 ");
                            // The filters repeat the simple form, with one difference: here the
                            // "Left" status compares do_left with "<=".
                            if (BasedOn == "A")
                            {
                                strQry.Append(" And atten.mnth_year = ? ");
                            }
                            else
                            {
                                if (objStandardFilters.EmployeeStatus == "Current")
                                {
                                    strQry.Append(" and empinfo.do_left >= ? and empinfo.do_join <= ? ");
                                }
                                else if (objStandardFilters.EmployeeStatus == "Left")
                                {
                                    strQry.Append(" and empinfo.do_left <= ? ");
                                }
                                else
                                {
                                    strQry.Append(" and empinfo.do_join <= ? ");
                                }
                            }
                            strQry.Append(CalriLorFilters.BuildStdCondition(objStandardFilters, objDalriTra, wrKColumn2));
                            strQry.Append(" GROUP BY ");
                            strQry.Append(strFldWithAliasNameFromVer);
                            strQry.Append(",");
                            strQry.Append(strVerticalCol);
                            if (GroupByColumn != "None")
                            {
                                strQry.Append(",");
                                strQry.Append(strGroupByCol);
                            }
                            // Orders by the same keys as the GROUP BY, so the rows for each
                            // vertical value come out together.
                            strQry.Append(" ORDER BY ");
                            strQry.Append(strFldWithAliasNameFromVer);
                            strQry.Append(",");
                            strQry.Append(strVerticalCol);
                            if (GroupByColumn != "None")
                            {
                                strQry.Append(",");
                                strQry.Append(strGroupByCol);
                            }
                        }
                    }
                    return strQry.ToString();
                }
                catch (Exception ex)
                {
                    // Logs the failure and returns "", the same value as for an empty master list,
                    // so the caller cannot tell the two cases apart from the string alone.
                    Type MethodBase = Type.GetType(MYNAMESPACE);
                    SpineException.ExceptionLog("Cannot Build Query of Employee Count Report.", ex, MethodBase, SpineException.SpineExceptionType.Failure);
                    return "";
                }
            }
            #endregion
        }
    }
