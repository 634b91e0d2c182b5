using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;

namespace SpineSalary.BLL.ReportWriter
{
    public partial class ReportWriterManager
    {
        /// <summary>
        /// The report of a FilterAndFields request (its page fields, filters and month range) for the
        /// signed-in user; ErrorMessage is set and null returned when it has no fields.
        /// </summary>
        public DataTable GetReportWriterData(FilterAndFields filterAndFields, ref string ErrorMessage)
        {
            return objReportWriterDB.GetReportWriterData(filterAndFields, objDalriTra, ref ErrorMessage, false, false);
        }

        /// <summary>
        /// The headings of the cross-tab report: the row field (obj.row), the sub-row field (obj.subRow) when
        /// given, then one column per value of the column field (obj.column) in the report data (per value
        /// field "value - field" when more than one field is summed), and "Grand Total" when the row total
        /// column is asked (RpTitle.ShowColumnTotal). Null with msg set when there is nothing to show.
        /// </summary>
        public List<string> GetCrossTabColumnList(CrossTabReport obj, int colCount, ref string msg)
        {
            DataTable dt = CrossTab(obj, colCount, ref msg, true);
            return dt == null ? null : dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
        }

        /// <summary>
        /// The cross tab of the report data: one row per value of the row field (and sub-row field), one column
        /// per value of the column field (in order), each cell the sum of the value fields (the first colCount
        /// selected fields, the ones the user chose, other than the row, sub-row and column) over the employees in it. With a sub-row, RpTitle.ShowSubTotal
        /// adds a "Sub Total" row after each row value; ShowRowTotal a last "Grand Total" row; ShowColumnTotal a
        /// "Grand Total" column. Null with msg set when there is nothing to show.
        /// </summary>
        public DataTable GetCrossTabReportWriterData(CrossTabReport obj, int colCount, ref string msg, bool unused)
        {
            return CrossTab(obj, colCount, ref msg, false);
        }

        private DataTable CrossTab(CrossTabReport obj, int colCount, ref string msg, bool onlyColumns)
        {
            if (obj == null || string.IsNullOrEmpty(obj.row) || string.IsNullOrEmpty(obj.column))
            {
                msg = "Please select the row and the column of the report.";
                return null;
            }
            List<PageField> fields = obj.PageFieldList ?? new List<PageField>();
            PageField rowField = FieldOf(fields, obj.row);
            PageField colField = FieldOf(fields, obj.column);
            PageField subField = string.IsNullOrEmpty(obj.subRow) ? null : FieldOf(fields, obj.subRow);
            if (rowField == null || colField == null || (!string.IsNullOrEmpty(obj.subRow) && subField == null))
            {
                msg = "The row, sub-row and column must be among the selected fields.";
                return null;
            }
            List<PageField> valueFields = fields.Take(colCount > 0 ? colCount : fields.Count).Where(f => f != rowField && f != colField && f != subField && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (valueFields.Count == 0)
            {
                msg = "Please select a field to sum.";
                return null;
            }
            DataTable dtData = GetReportWriterData(obj, ref msg);
            if (dtData == null || dtData.Rows.Count == 0)
            {
                if (string.IsNullOrEmpty(msg))
                    msg = "No record found.";
                return null;
            }

            string rowCaption = Caption(rowField), subCaption = subField == null ? null : Caption(subField);
            List<string> colValues = dtData.AsEnumerable().Select(r => Text(r, colField)).Distinct().OrderBy(v => v).ToList();
            DataTable dt = new DataTable();
            dt.Columns.Add(rowCaption);
            if (subField != null)
                dt.Columns.Add(subCaption);
            Dictionary<string, KeyValuePair<string, PageField>> cells = new Dictionary<string, KeyValuePair<string, PageField>>();
            foreach (string v in colValues)
            {
                foreach (PageField f in valueFields)
                {
                    string name = valueFields.Count == 1 ? v : v + " - " + Caption(f);
                    if (dt.Columns.Contains(name))
                        continue;
                    dt.Columns.Add(name, typeof(double));
                    cells[name] = new KeyValuePair<string, PageField>(v, f);
                }
            }
            bool grandCol = obj.RpTitle != null && obj.RpTitle.ShowColumnTotal;
            if (grandCol)
                dt.Columns.Add("Grand Total", typeof(double));
            if (onlyColumns)
                return dt;

            DataRow grand = dt.NewRow();
            grand[rowCaption] = "Grand Total";
            var byRows = dtData.AsEnumerable().GroupBy(r => Text(r, rowField)).OrderBy(g => g.Key);
            foreach (var byRow in byRows)
            {
                DataRow subTotal = dt.NewRow();
                subTotal[rowCaption] = byRow.Key;
                if (subField != null)
                    subTotal[subCaption] = "Sub Total";
                var groups = byRow.GroupBy(r => subField == null ? "" : Text(r, subField)).OrderBy(g => g.Key);
                foreach (var g in groups)
                {
                    DataRow dr = dt.NewRow();
                    dr[rowCaption] = byRow.Key;
                    if (subField != null)
                        dr[subCaption] = g.Key;
                    double rowTotal = 0;
                    foreach (KeyValuePair<string, KeyValuePair<string, PageField>> cell in cells)
                    {
                        double sum = Math.Round(g.Where(r => Text(r, colField) == cell.Value.Key).Sum(r => Number(r, cell.Value.Value)), 2);
                        dr[cell.Key] = sum;
                        rowTotal += sum;
                        Add(subTotal, cell.Key, sum);
                        Add(grand, cell.Key, sum);
                    }
                    if (grandCol)
                    {
                        dr["Grand Total"] = Math.Round(rowTotal, 2);
                        Add(subTotal, "Grand Total", rowTotal);
                        Add(grand, "Grand Total", rowTotal);
                    }
                    dt.Rows.Add(dr);
                }
                if (subField != null && obj.RpTitle != null && obj.RpTitle.ShowSubTotal)
                    dt.Rows.Add(subTotal);
            }
            if (obj.RpTitle != null && obj.RpTitle.ShowRowTotal)
                dt.Rows.Add(grand);
            return dt;
        }

        /// <summary>The selected field whose caption (or name) is the given one.</summary>
        private static PageField FieldOf(List<PageField> fields, string caption)
        {
            return fields.FirstOrDefault(f => string.Equals(f.FieldCaption, caption, StringComparison.OrdinalIgnoreCase))
                ?? fields.FirstOrDefault(f => string.Equals(f.FieldName, caption, StringComparison.OrdinalIgnoreCase));
        }

        private static string Caption(PageField f)
        {
            return string.IsNullOrEmpty(f.FieldCaption) ? f.FieldName : f.FieldCaption;
        }

        /// <summary>The row's value of the field (its column is named by the field name, else its caption).</summary>
        private static object Value(DataRow r, PageField f)
        {
            if (r.Table.Columns.Contains(f.FieldName))
                return r[f.FieldName];
            string caption = Caption(f);
            return r.Table.Columns.Contains(caption) ? r[caption] : null;
        }

        private static string Text(DataRow r, PageField f)
        {
            object v = Value(r, f);
            return v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v);
        }

        private static double Number(DataRow r, PageField f)
        {
            return Microsoft.VisualBasic.Conversion.Val(Text(r, f));
        }

        private static void Add(DataRow dr, string column, double value)
        {
            double current = dr[column] == DBNull.Value ? 0 : Convert.ToDouble(dr[column]);
            dr[column] = Math.Round(current + value, 2);
        }
    }
}
