// Written for the build (SpineAttendance was not shipped): the alternate swipe date of punches (UpdateAlternateSwipeDt
// page). The punches read from the machines stand in AttenSwipeData (srno, emp_code, EntryDateTime: when punched,
// In_Out: I / O / Z, Swipedt: the attendance date the punch counts for, AltSwipeDt: the date it is moved to, if any).
using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using WebConnection;

namespace SpineAttendance
{
    public partial class SwipeRequest
    {
        /// <summary>
        /// Points the data source at the punches (srno, emp_t_code, emp_name, EntryDateTime, In_Out, Swipedt, AltSwipeDt)
        /// whose pBasedOnCol (EntryDateTime or Swipedt) falls between the two dates, and whose alternate date falls
        /// between the alternate dates when given; of the in / out mode ("All" any), the status and the filter
        /// (" and empinfo..."); for an approver (pCallFrom "hod") only his employees; with pOnlyAltSwipe only the punches
        /// already moved. Ordered by pOrderBy.
        /// </summary>
        public void GetAlternateSwipeDT(ref SqlDataSource pSqlDataSource, string pFromDate, string pToDate, string pAltFromDate, string pAltToDate, string pBasedOnCol, string pInOutMode, string pOrderBy, string pEmpStatus, string pCallFrom, int pCurrentEmp, bool pOnlyAltSwipe, string pFilter)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                string dateCol = pBasedOnCol == "Swipedt" ? "AttenSwipeData.Swipedt" : "AttenSwipeData.EntryDateTime";
                sb.Append(" SELECT AttenSwipeData.srno, empinfo.emp_t_code, empinfo.emp_name, AttenSwipeData.EntryDateTime, AttenSwipeData.In_Out, ");
                sb.Append(" AttenSwipeData.Swipedt, AttenSwipeData.AltSwipeDt FROM AttenSwipeData INNER JOIN empinfo ON empinfo.emp_code = AttenSwipeData.emp_code ");
                sb.Append(" WHERE " + dateCol + " >= ? AND " + dateCol + " < ? ");
                pSqlDataSource.SelectParameters.Add("@FromDate", TypeCode.DateTime, Convert.ToDateTime(pFromDate).ToString("s"));
                pSqlDataSource.SelectParameters.Add("@ToDate", TypeCode.DateTime, Convert.ToDateTime(pToDate).Date.AddDays(1).ToString("s"));
                if (!string.IsNullOrEmpty(pAltFromDate) && !string.IsNullOrEmpty(pAltToDate))
                {
                    sb.Append(" AND AttenSwipeData.AltSwipeDt >= ? AND AttenSwipeData.AltSwipeDt <= ? ");
                    pSqlDataSource.SelectParameters.Add("@AltFromDate", TypeCode.DateTime, Convert.ToDateTime(pAltFromDate).ToString("s"));
                    pSqlDataSource.SelectParameters.Add("@AltToDate", TypeCode.DateTime, Convert.ToDateTime(pAltToDate).ToString("s"));
                }
                if (!string.IsNullOrEmpty(pInOutMode) && pInOutMode != "All")
                {
                    sb.Append(" AND AttenSwipeData.In_Out = ? ");
                    pSqlDataSource.SelectParameters.Add("@In_Out", TypeCode.String, pInOutMode);
                }
                if (pOnlyAltSwipe)
                    sb.Append(" AND AttenSwipeData.AltSwipeDt IS NOT NULL ");
                if (pCallFrom == "hod")
                {
                    sb.Append(" AND empinfo.emp_code IN (SELECT WorkFlowEmpInfo.emp_code FROM WorkFlowEmpInfo WHERE WorkFlowEmpInfo.apr_emp_code = ?) ");
                    pSqlDataSource.SelectParameters.Add("@apr_emp_code", TypeCode.Int32, pCurrentEmp.ToString());
                }
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                string order = pOrderBy == "EntryDateTime" || pOrderBy == "emp_t_code" || pOrderBy == "emp_name" ? pOrderBy : "Swipedt";
                sb.Append(" ORDER BY " + order + " ");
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

        /// <summary>Moves the punch to the alternate date given ("" clears it); true when done.</summary>
        public bool UpdateAlternateSwipeDate(int pSrno, string pAltSwipeDate)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " UPDATE AttenSwipeData SET AltSwipeDt = ? WHERE srno = ? ";
                mCmd1.Parameters.Add("@AltSwipeDt", OleDbType.Date).Value = string.IsNullOrEmpty(pAltSwipeDate) ? (object)DBNull.Value : Convert.ToDateTime(pAltSwipeDate).Date;
                mCmd1.Parameters.Add("@srno", OleDbType.Integer).Value = pSrno;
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
