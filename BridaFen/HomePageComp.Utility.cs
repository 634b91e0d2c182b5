// Written for the build (059_BridaFen's HomePageComp came without them): the members of HomePageComp that only the
// TelneVia tool (269_TelneVia) calls, worked out from its calls and from the neighbouring ManagerRoleList and the
// other modules' GetHRSql_* lists.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// The active holders of the web roles in mRoleFilter (as ManagerRoleList, mFilter a further " AND ..." condition)
        /// who have an e-mail address, with their address in the column email.
        /// </summary>
        public DataSet ManagerRoleListWithEmail(string mFilter, string mRoleFilter)
        {
            try
            {
                DataSet ds = ManagerRoleList(Convert.ToString(mFilter) + " AND ISNULL(empinfo.Email, '') <> '' ", mRoleFilter, "3");
                if (ds == null || ds.Tables.Count == 0)
                    return ds;
                DataTable dt = ds.Tables[0];
                dt.Columns.Add("email", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " SELECT Email FROM empinfo WHERE emp_code = ? ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(dr["emp_code"]);
                    DataSet dsMail = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (dsMail != null && dsMail.Tables.Count > 0 && dsMail.Tables[0].Rows.Count > 0)
                        dr["email"] = Convert.ToString(dsMail.Tables[0].Rows[0]["Email"]);
                }
                return ds;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The leave encashment applications (LeaveAdjTrans of the type pAppType) for the HR lists: emp_t_code, emp_name,
        /// UserAppType, EnchDays, Remark, RequestDt, AprDate and Status; applied between appFromDate and appToDate and/or
        /// approved between ApproveFromDate and ApproveToDate (each pair "" for no limit), of the status AppStatus
        /// ("I" in process, "A" approved, "" any). With isHR, HRFilterCond (" AND ...") narrows to the employees the HR
        /// user may see.
        /// </summary>
        public DataSet GetHRSql_LeaveEncashment(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, string AppStatus, string pAppType)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, LeaveAdjTrans.UserAppType, LeaveAdjTrans.EnchDays, LeaveAdjTrans.Remark, ");
                sb.Append(" LeaveAdjTrans.RequestDt, LeaveAdjTrans.AprDate, ");
                sb.Append(" CASE LeaveAdjTrans.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status ");
                sb.Append(" FROM LeaveAdjTrans INNER JOIN empinfo ON empinfo.emp_code = LeaveAdjTrans.emp_code WHERE 1 = 1 ");
                if (isHR)
                {
                    sb.Append(HRFilterCond);
                }
                if (Convert.ToString(pAppType) != "")
                {
                    sb.Append(" AND LeaveAdjTrans.AppType = ? ");
                    mCmd1.Parameters.Add("@AppType", OleDbType.VarChar).Value = pAppType;
                }
                if (appFromDate != "" && appToDate != "")
                {
                    sb.Append(" AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                    mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
                    mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
                }
                if (ApproveFromDate != "" && ApproveToDate != "")
                {
                    sb.Append(" AND LeaveAdjTrans.AprDate >= ? AND LeaveAdjTrans.AprDate <= ? ");
                    mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
                    mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
                }
                if (AppStatus != "")
                {
                    sb.Append(" AND LeaveAdjTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
                }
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
