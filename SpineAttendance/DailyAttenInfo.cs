// Written for the build (SpineAttendance was not shipped): an employee's attendance figures, the members
// its callers use, read from DailyAtten (emp_code, Dt, DAType1 / DAType2 = first / second half,
// LatemarkIn, LatemarkOut, InTime, OutTime, Portion).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public DailyAttenInfo(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>Absent days of the current month up to today: each half day marked ABS counts 0.5.</summary>
        public double GetABS_Count(int pEmpCode)
        {
            double count = 0;
            DataTable dt = MonthRows(pEmpCode, " DAType1, DAType2 ");
            if (dt == null) return 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["DAType1"]).Trim().ToUpper() == "ABS") count += 0.5;
                if (Convert.ToString(dr["DAType2"]).Trim().ToUpper() == "ABS") count += 0.5;
            }
            return count;
        }

        /// <summary>Late marks of the current month up to today: days late in, days early out, and days with either.</summary>
        public void GetLateMark_Count(int pEmpCode, ref int pLateIn, ref int pLateOut, ref int pLateInOut)
        {
            pLateIn = 0; pLateOut = 0; pLateInOut = 0;
            DataTable dt = MonthRows(pEmpCode, " LatemarkIn, LatemarkOut ");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                bool lateIn = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["LatemarkIn"])) > 0;
                bool lateOut = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["LatemarkOut"])) > 0;
                if (lateIn) pLateIn++;
                if (lateOut) pLateOut++;
                if (lateIn || lateOut) pLateInOut++;
            }
        }

        /// <summary>
        /// The employee's days from pStart to pEnd: emp_code, Dt, ShiftId, CardPunch, InTime, OutTime,
        /// Portion, in date order.
        /// </summary>
        public DataSet GetEmpAttendance(int pEmpCode, DateTime pStart, DateTime pEnd)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT emp_code, Dt, ShiftId, CardPunch, InTime, OutTime, Portion FROM DailyAtten ");
                sb.Append(" WHERE emp_code = ? AND Dt BETWEEN ? AND ? ORDER BY Dt ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pStart.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pEnd.Date;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private DataTable MonthRows(int pEmpCode, string pColumns)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT " + pColumns + " FROM DailyAtten WHERE emp_code = ? AND Dt BETWEEN ? AND ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = DateTime.Today;
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return (ds != null && ds.Tables.Count > 0) ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
