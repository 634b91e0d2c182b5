// Written for the build (SpineAttendance was not shipped): the employee count analysis of a day (EmpCountAnalysisRpt):
// per master value (grade, branch, ...) the employees and how their day stands in the muster (DailyAtten DAType1 /
// DAType2, half a day each: PRE present, ABS / LWP absent, OD on duty, WO / PH off, any other type a leave).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        /// <summary>
        /// One row a value of the master pTable (Name from pFieldName, joined on pFieldId = pEmpInfoFieldId) with TotalEmp,
        /// TotalPresent, TotalLeaves, TotalAbsLwp and TotalOd (days, halves counted as 0.5) of the working employees the
        /// filter (" and empinfo...") selects, on pForDate; pCondition narrows the master rows (" AND ...").
        /// </summary>
        public DataTable getEmpCountAnalysisReport(string pTable, string pFieldId, string pEmpInfoFieldId, string pFieldName, string pForDate, string pFilter, string pCondition)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT " + pFieldName + " AS Name, COUNT(DISTINCT empinfo.emp_code) AS TotalEmp, ");
                sb.Append(HalfSum("= 'PRE'") + " AS TotalPresent, ");
                sb.Append(HalfSum("NOT IN ('PRE', 'ABS', 'LWP', 'OD', 'WO', 'PH')") + " AS TotalLeaves, ");
                sb.Append(HalfSum("IN ('ABS', 'LWP')") + " AS TotalAbsLwp, ");
                sb.Append(HalfSum("= 'OD'") + " AS TotalOd ");
                sb.Append(" FROM empinfo INNER JOIN " + pTable + " ON " + pFieldId + " = " + pEmpInfoFieldId + " ");
                sb.Append(" LEFT JOIN DailyAtten ON DailyAtten.emp_code = empinfo.emp_code AND DailyAtten.Dt = ? ");
                mCmd1.Parameters.Add("@Dt", OleDbType.Date).Value = Convert.ToDateTime(pForDate).Date;
                sb.Append(" WHERE empinfo.EmpStatus = 'A' ");
                sb.Append(pCondition ?? "");
                sb.Append(pFilter ?? "");
                sb.Append(" GROUP BY " + pFieldName + " ORDER BY " + pFieldName + " ");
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

        private static string HalfSum(string pTest)
        {
            return " SUM(CASE WHEN DailyAtten.DAType1 " + pTest + " THEN 0.5 ELSE 0 END + CASE WHEN DailyAtten.DAType2 " + pTest + " THEN 0.5 ELSE 0 END) ";
        }
    }
}
