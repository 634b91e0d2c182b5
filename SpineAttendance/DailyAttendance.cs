// Written for the build (SpineAttendance was not shipped): daily attendance, the members its callers use.
// Attendance types come from AttenTypeMaster (UserAttenType, SpineType, DefaultFlag), mobile / API swipe
// requests from MobileIORequest (emp_code, ApproverCode, ReqDate, Status, ReqMode: "1" mobile, "" API).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public partial class DailyAttendance
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public DailyAttendance(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The attendance types (user type → system type); all of them, or only the default ones.</summary>
        public DataSet FillAttenType(bool pAllTypes)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT UserAttenType, SpineType, TypeDesc FROM AttenTypeMaster ");
                if (!pAllTypes) sb.Append(" WHERE DefaultFlag = 'Y' ");
                sb.Append(" ORDER BY UserAttenType ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>The swipe requests of the given mode waiting (status "I") for this approver.</summary>
        public void MobileIORequestCount(ref SqlDataSource pSqlDataSource, int pApproverCode, string pReqMode)
        {
            MobileIORequest(ref pSqlDataSource, pApproverCode, "", "", "I", "", pReqMode, 0, false, "", "", false);
        }

        /// <summary>
        /// Mobile / API swipe requests: of the employee (pOwnRequests) or waiting for him as approver,
        /// with the given status and mode, optionally between two dates, plus the caller's filter text;
        /// pFenceRange, pEmpStatus, pOrderBy and pExport narrow or order the list when set.
        /// </summary>
        public void MobileIORequest(ref SqlDataSource pSqlDataSource, int pEmpCode, string pFromDate, string pToDate, string pStatus, string pFilter, string pReqMode, int pFenceRange, bool pOwnRequests, string pEmpStatus, string pOrderBy, bool pExport)
        {
            try
            {
                sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT MobileIORequest.*, empinfo.emp_name FROM MobileIORequest INNER JOIN empinfo ON MobileIORequest.emp_code = empinfo.emp_code WHERE 1=1 ");
                if (pOwnRequests)
                {
                    sb.Append(" AND MobileIORequest.emp_code = ? ");
                    pSqlDataSource.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
                }
                else
                {
                    sb.Append(" AND MobileIORequest.ApproverCode = ? ");
                    pSqlDataSource.SelectParameters.Add("@ApproverCode", TypeCode.Int32, pEmpCode.ToString());
                }
                if (!string.IsNullOrEmpty(pStatus))
                {
                    sb.Append(" AND MobileIORequest.Status = ? ");
                    pSqlDataSource.SelectParameters.Add("@Status", TypeCode.String, pStatus);
                }
                sb.Append(" AND " + (pReqMode == "1" ? "MobileIORequest.ReqMode = '1' " : "(MobileIORequest.ReqMode IS NULL OR MobileIORequest.ReqMode <> '1') "));
                if (!string.IsNullOrEmpty(pFromDate) && !string.IsNullOrEmpty(pToDate))
                {
                    sb.Append(" AND MobileIORequest.ReqDate BETWEEN ? AND ? ");
                    pSqlDataSource.SelectParameters.Add("@FromDate", TypeCode.DateTime, Convert.ToDateTime(pFromDate).ToString("s"));
                    pSqlDataSource.SelectParameters.Add("@ToDate", TypeCode.DateTime, Convert.ToDateTime(pToDate).ToString("s"));
                }
                if (pFenceRange > 0)
                {
                    sb.Append(" AND MobileIORequest.FenceRange = ? ");
                    pSqlDataSource.SelectParameters.Add("@FenceRange", TypeCode.Int32, pFenceRange.ToString());
                }
                if (!string.IsNullOrEmpty(pEmpStatus))
                {
                    sb.Append(" AND empinfo.status = ? ");
                    pSqlDataSource.SelectParameters.Add("@EmpStatus", TypeCode.String, pEmpStatus);
                }
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY " + (pOrderBy == "N" ? "empinfo.emp_name" : "MobileIORequest.ReqDate"));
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
    }
}
