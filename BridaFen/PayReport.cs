using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Text;

namespace BridaFen
{
    /// <summary>
    /// Salary reports of one employee: the increment history (the salary heads of the processed
    /// months, DAYSSAL, at each month where an amount changed) and the promotions (promot).
    /// </summary>
    public class PayReport
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB;

        public PayReport(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// One row per salary head (col_mast) with its name and code, then one amount column per
        /// month at which the employee's processed salary changed (the first processed month and
        /// every later month where any head differs from the month before), then the rows Total,
        /// Difference (from the previous column) and Difference in %. Null when nothing is processed.
        /// </summary>
        public DataTable getIncrementHistoryReport(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT col_code, col_name FROM col_mast WHERE gr_code = (SELECT gr_code FROM empinfo WHERE emp_code = ?) ORDER BY col_code ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet dsHeads = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);

            cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM DAYSSAL WHERE emp_code = ? ORDER BY mnth_year ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet dsSal = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);

            if (dsHeads == null || dsHeads.Tables.Count == 0 || dsSal == null || dsSal.Tables.Count == 0 || dsSal.Tables[0].Rows.Count == 0)
                return null;

            DataTable sal = dsSal.Tables[0];
            List<DataRow> heads = new List<DataRow>();
            foreach (DataRow head in dsHeads.Tables[0].Rows)
            {
                if (sal.Columns.Contains(Convert.ToString(head["col_code"])))
                    heads.Add(head);
            }

            // The months whose amounts differ from the month before (the first month always counts).
            List<DataRow> changes = new List<DataRow>();
            DataRow previous = null;
            foreach (DataRow month in sal.Rows)
            {
                bool changed = previous == null;
                foreach (DataRow head in heads)
                {
                    string code = Convert.ToString(head["col_code"]);
                    if (!changed && Amount(month[code]) != Amount(previous[code]))
                        changed = true;
                }
                if (changed)
                    changes.Add(month);
                previous = month;
            }

            DataTable dt = new DataTable();
            dt.Columns.Add("Salary Head");
            dt.Columns.Add("Code");
            foreach (DataRow month in changes)
                dt.Columns.Add(MonthCaption(Convert.ToString(month["mnth_year"])));

            double[] totals = new double[changes.Count];
            foreach (DataRow head in heads)
            {
                string code = Convert.ToString(head["col_code"]);
                DataRow row = dt.NewRow();
                row[0] = Convert.ToString(head["col_name"]);
                row[1] = code;
                for (int i = 0; i < changes.Count; i++)
                {
                    double amount = Amount(changes[i][code]);
                    totals[i] += amount;
                    row[i + 2] = amount.ToString("0.00");
                }
                dt.Rows.Add(row);
            }

            DataRow total = dt.NewRow();
            DataRow diff = dt.NewRow();
            DataRow diffPer = dt.NewRow();
            total[0] = "Total";
            diff[0] = "Difference";
            diffPer[0] = "Difference in %";
            for (int i = 0; i < changes.Count; i++)
            {
                total[i + 2] = totals[i].ToString("0.00");
                double difference = i == 0 ? 0 : totals[i] - totals[i - 1];
                diff[i + 2] = difference.ToString("0.00");
                diffPer[i + 2] = (i == 0 || totals[i - 1] == 0 ? 0 : difference * 100 / totals[i - 1]).ToString("0.00");
            }
            dt.Rows.Add(total);
            dt.Rows.Add(diff);
            dt.Rows.Add(diffPer);
            return dt;
        }

        /// <summary>
        /// The employee's promotions (promot), latest first: code and name first (the page heads its
        /// report with them), then the date, old and new grade and the remarks.
        /// </summary>
        public DataTable getPromotionTransferDetails(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_t_code AS [Emp Code], empinfo.emp_name AS [Name], promot.pr_date AS [Date], ");
            sb.Append(" promot.old_grade AS [Old Grade], promot.new_grade AS [New Grade], promot.Remarks AS [Remarks] ");
            sb.Append(" FROM promot INNER JOIN empinfo ON empinfo.emp_code = promot.emp_code ");
            sb.Append(" WHERE promot.emp_code = ? ORDER BY promot.pr_date DESC ");
            cmd.CommandText = sb.ToString();
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            return dt;
        }

        private static double Amount(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            double amount;
            return double.TryParse(Convert.ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out amount) ? amount : 0;
        }

        // mnth_year is yyyyMM.
        private static string MonthCaption(string mnthYear)
        {
            DateTime date;
            if (DateTime.TryParseExact(mnthYear, "yyyyMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date.ToString("MMM yyyy", CultureInfo.InvariantCulture);
            return mnthYear;
        }
    }
}
