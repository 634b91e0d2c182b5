// Written for the build (SpineAttendance was not shipped): re-opening submitted timesheets (TSUnlock page). An
// employee's sheet: TimeSheetMast (SheetMastId, SheetId, emp_code, AppDate, SubmitToHOD1, AppStatus, Appr_Remark, AprDate)
// of a period PTMDefMast (SheetId, FromDt, ToDt, SheetDesc).
using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using WebConnection;

namespace SpineAttendance
{
    public partial class TimeSheet
    {
        /// <summary>
        /// Points the data source at the submitted sheets (of the period pSheetId, 0 = all), approved between the two
        /// dates when given, of the employees the filter (" and empinfo...") and status select: emp_code, emp_t_code,
        /// emp_name, Remark, FromDt, ToDt, SheetDesc, AppDate, AppTime, AppStatus, ApproveDate, ApproveTime, SheetMastId, SheetId.
        /// </summary>
        public void UnLockTimeSheetList(ref SqlDataSource pSqlDataSource, int pSheetId, string pFromDate, string pToDate, string pFilter, string pEmpStatus)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, TimeSheetMast.Appr_Remark AS Remark, PTMDefMast.FromDt, PTMDefMast.ToDt, ");
                sb.Append(" PTMDefMast.SheetDesc, TimeSheetMast.AppDate, TimeSheetMast.AppDate AS AppTime, ");
                sb.Append(" CASE TimeSheetMast.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS AppStatus, ");
                sb.Append(" TimeSheetMast.AprDate AS ApproveDate, TimeSheetMast.AprDate AS ApproveTime, TimeSheetMast.SheetMastId, TimeSheetMast.SheetId ");
                sb.Append(" FROM TimeSheetMast INNER JOIN PTMDefMast ON PTMDefMast.SheetId = TimeSheetMast.SheetId ");
                sb.Append(" INNER JOIN empinfo ON empinfo.emp_code = TimeSheetMast.emp_code WHERE TimeSheetMast.SubmitToHOD1 = 1 ");
                if (pSheetId != 0)
                {
                    sb.Append(" AND TimeSheetMast.SheetId = ? ");
                    pSqlDataSource.SelectParameters.Add("@SheetId", TypeCode.Int32, pSheetId.ToString());
                }
                if (!string.IsNullOrEmpty(pFromDate) && !string.IsNullOrEmpty(pToDate))
                {
                    sb.Append(" AND TimeSheetMast.AprDate >= ? AND TimeSheetMast.AprDate < ? ");
                    pSqlDataSource.SelectParameters.Add("@FromDate", TypeCode.DateTime, Convert.ToDateTime(pFromDate).ToString("s"));
                    pSqlDataSource.SelectParameters.Add("@ToDate", TypeCode.DateTime, Convert.ToDateTime(pToDate).AddDays(1).ToString("s"));
                }
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_t_code ");
                pSqlDataSource.SelectCommand = sb.ToString();
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Re-opens the employee's sheet for filling: not submitted, back in process, the approval cleared; the period text
        /// goes into the remark. True when done.
        /// </summary>
        public bool UnLockTimeSheet(int pSheetMastId, int pEmpCode, string pPeriod)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " UPDATE TimeSheetMast SET SubmitToHOD1 = 0, AppStatus = 'I', AprDate = NULL, Appr_Remark = ? WHERE SheetMastId = ? AND emp_code = ? ";
                mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = "Unlocked" + (string.IsNullOrEmpty(pPeriod) ? "" : " (" + pPeriod + ")");
                mCmd1.Parameters.Add("@SheetMastId", OleDbType.Integer).Value = pSheetMastId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
