// Written for the build (SpineAttendance was not shipped): shifts, the members its callers use.
// A day's shift and punches come from DailyAtten (emp_code, Dt, ShiftId, InTime, OutTime) and ShiftMaster.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public partial class Shifts
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public Shifts(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// For the calendar: each day's shift code and in / out times of the employees the filter
        /// text (beginning " AND ", over empinfo) selects, from pFromDate to pToDate.
        /// </summary>
        public DataSet ShiftAllocationFillForCal(string pFilter, DateTime pFromDate, DateTime pToDate)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT DailyAtten.emp_code, DailyAtten.Dt, DailyAtten.InTime, DailyAtten.OutTime, ShiftMaster.ShiftCode ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT JOIN ShiftMaster ON DailyAtten.ShiftId = ShiftMaster.ShiftId ");
                sb.Append(" WHERE DailyAtten.Dt BETWEEN ? AND ? ");
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY DailyAtten.emp_code, DailyAtten.Dt ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
