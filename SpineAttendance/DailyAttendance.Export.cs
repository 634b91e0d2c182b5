// The daily attendance copied to the export database (connection string AttenMusterExport_ConnectionString):
// the rows of the view DailyAttenExportView for a date range, and their copy into the table of the same name there.
// Written from the page Atten/AttenJVReport.aspx that calls them.
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>The rows of DailyAttenExportView with AttenDate from pFromDate to pToDate; null on failure.</summary>
        public DataTable GetDailyAttenExportView(string pFromDate, string pToDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " SELECT * FROM DailyAttenExportView WHERE AttenDate BETWEEN ? AND ? ";
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate);
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate);
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Inserts each row of pData into DailyAttenExportView of this database; false with the error in pMessage on failure.</summary>
        public bool PushMusterData(DataTable pData, ref string pMessage)
        {
            try
            {
                string[] cols = pData.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                string text = " INSERT INTO DailyAttenExportView (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", cols.Select(c => "?")) + ") ";
                foreach (DataRow dr in pData.Rows)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = text;
                    foreach (string c in cols) mCmd1.Parameters.AddWithValue("@" + c, dr[c]);
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                return true;
            }
            catch (Exception ex)
            {
                pMessage = ex.Message;
                return false;
            }
        }
    }
}
