// The process (pay) month a date falls in, from the Month table (year, mnth, DTFrom, DTto), as DailyAtten.GetProcessMonthDate
// reads it by month and year.
using System;
using System.Data;
using System.Data.OleDb;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        /// <summary>
        /// Sets pFromDt / pToDt to the first and last day of the process month that pDate falls in; with no such month
        /// they keep the values passed in.
        /// </summary>
        public void GetProcessMonthDateForLeave(DateTime pDate, ref DateTime pFromDt, ref DateTime pToDt)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            mCmd1.CommandText = " SELECT DTFrom, DTto FROM Month WHERE DTFrom <= ? AND DTto >= ? ORDER BY DTFrom ";
            mCmd1.Parameters.Add("@DTFrom", OleDbType.Date).Value = pDate.Date;
            mCmd1.Parameters.Add("@DTto", OleDbType.Date).Value = pDate.Date;
            DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                pFromDt = Convert.ToDateTime(ds.Tables[0].Rows[0]["DTFrom"]);
                pToDt = Convert.ToDateTime(ds.Tables[0].Rows[0]["DTto"]);
            }
        }
    }
}
