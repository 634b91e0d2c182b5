// Written for the build (SpineAttendance was not shipped): the attrition dashboard (AttrDashBoard): per period the staff
// at its opening, joined in it and separated in it, from the employees' joining and leaving dates (empinfo.DoJoin,
// empinfo.DoLeft). Rows in the order the page reads them (OrderBY 1 opening, 2 joined, 3 separation); the first column
// names the row, then one column a period.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>Opening / joined / separation counts of each month (Jan … Dec) of the year pYear, of the employees the filter selects.</summary>
        public DataTable GetAttrAnalysisRptForYear(string pYear, string pFilter)
        {
            int year = Convert.ToInt32(pYear);
            var periods = new List<KeyValuePair<string, DateTime>>();
            for (int m = 1; m <= 12; m++)
                periods.Add(new KeyValuePair<string, DateTime>(new DateTime(year, m, 1).ToString("MMM"), new DateTime(year, m, 1)));
            return AttritionTable(periods, 1, pFilter);
        }

        /// <summary>Opening / joined / separation counts of each of the five years ending with pYear, of the employees the filter selects.</summary>
        public DataTable GetAttrAnalysisRptfor5Years(string pYear, string pFilter)
        {
            int year = Convert.ToInt32(pYear);
            var periods = new List<KeyValuePair<string, DateTime>>();
            for (int y = year - 4; y <= year; y++)
                periods.Add(new KeyValuePair<string, DateTime>(y.ToString(), new DateTime(y, 1, 1)));
            return AttritionTable(periods, 12, pFilter);
        }

        private DataTable AttritionTable(List<KeyValuePair<string, DateTime>> pPeriods, int pMonths, string pFilter)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.DoJoin, empinfo.DoLeft FROM empinfo WHERE empinfo.DoJoin < ? ");
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pPeriods[pPeriods.Count - 1].Value.AddMonths(pMonths);
                sb.Append(pFilter ?? "");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds == null || ds.Tables.Count == 0) return null;

                DataTable dt = new DataTable("Attrition");
                dt.Columns.Add("Particulars");
                foreach (var p in pPeriods) dt.Columns.Add(p.Key, typeof(int));
                dt.Columns.Add("OrderBY", typeof(int));
                string[] names = { "Opening", "Joined", "Separation" };
                for (int r = 0; r < names.Length; r++)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = names[r];
                    dr["OrderBY"] = r + 1;
                    foreach (var p in pPeriods) dr[p.Key] = 0;
                    dt.Rows.Add(dr);
                }
                foreach (DataRow emp in ds.Tables[0].Rows)
                {
                    if (emp["DoJoin"] == DBNull.Value) continue;
                    DateTime join = Convert.ToDateTime(emp["DoJoin"]).Date;
                    DateTime? left = emp["DoLeft"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(emp["DoLeft"]).Date;
                    foreach (var p in pPeriods)
                    {
                        DateTime from = p.Value, to = p.Value.AddMonths(pMonths);
                        if (join < from && (left == null || left >= from)) dt.Rows[0][p.Key] = (int)dt.Rows[0][p.Key] + 1;
                        if (join >= from && join < to) dt.Rows[1][p.Key] = (int)dt.Rows[1][p.Key] + 1;
                        if (left != null && left >= from && left < to) dt.Rows[2][p.Key] = (int)dt.Rows[2][p.Key] + 1;
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
