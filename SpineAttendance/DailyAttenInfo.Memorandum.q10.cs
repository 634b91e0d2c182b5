// Written for the build (SpineAttendance was not shipped): the in / out times of the memorandum report.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;

namespace SpineAttendance
{
    public partial class DailyAttenInfo
    {
        /// <summary>
        /// The in and out times of each day between the two dates (employee code, name, department, designation,
        /// date, in time, out time), of the employees of the gender given ("" all), the filter (" and empinfo...")
        /// and the status.
        /// </summary>
        public DataTable GetInOtrRpt_Memorandum(DateTime pFromDate, DateTime pToDate, string pGender, string pFilter, string pEmpStatus)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.dept, empinfo.DesigID, empinfo.sex, ");
                sb.Append(" DailyAtten.Dt, DailyAtten.InTime, DailyAtten.OutTime ");
                sb.Append(" FROM DailyAtten INNER JOIN empinfo ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDate.Date;
                mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDate.Date;
                if (!string.IsNullOrEmpty(pGender))
                {
                    sb.Append(" AND empinfo.sex = ? ");
                    mCmd1.Parameters.Add("@sex", OleDbType.VarChar).Value = pGender;
                }
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_t_code, DailyAtten.Dt ");
                mCmd1.CommandText = sb.ToString();
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
    }
}
