// Written for the build (SpineAttendance was not shipped): the continuous absence list (AttenContAbsentListReport):
// the muster days (DailyAtten) whose first or second half carries one of the chosen types, by system type
// (DAType1 / DAType2) or user type (UDAType1 / UDAType2), one row a day, ordered by employee and date
// (the page joins consecutive days into runs).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>
        /// Days between pFromDate and pToDate of the employees the filter (" and empinfo...") selects whose half days carry one of
        /// pAttenTypes (a quoted list, 'ABS','LWP'; empty: any type) read from the system types ("SpineType") or the user types
        /// ("UserAttenType"); pEmpStatus ("1" working, "0" left, "" all) narrows the employees. Null when the query fails.
        /// </summary>
        public DataView GetAttenContAbsentListReport(string pFilter, DateTime pFromDate, DateTime pToDate, string pTypeGroup, string pAttenTypes, string pEmpStatus)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                string t1 = pTypeGroup == "UserAttenType" ? "DailyAtten.UDAType1" : "DailyAtten.DAType1";
                string t2 = pTypeGroup == "UserAttenType" ? "DailyAtten.UDAType2" : "DailyAtten.DAType2";
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.Emp_t_code, empinfo.emp_name, DailyAtten.dt, ");
                sb.Append(t1 + " AS AttenType1, " + t2 + " AS AttenType2 ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON empinfo.emp_code = DailyAtten.emp_code ");
                sb.Append(" WHERE DailyAtten.dt BETWEEN ? AND ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                if (!string.IsNullOrEmpty(pAttenTypes))
                    sb.Append(" AND (" + t1 + " IN (" + pAttenTypes + ") OR " + t2 + " IN (" + pAttenTypes + ")) ");
                if (!string.IsNullOrEmpty(pEmpStatus))
                {
                    sb.Append(" AND empinfo.status = ? ");
                    mCmd1.Parameters.Add("@EmpStatus", OleDbType.VarChar).Value = pEmpStatus;
                }
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_code, DailyAtten.dt ");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
