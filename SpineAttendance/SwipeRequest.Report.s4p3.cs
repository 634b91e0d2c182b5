// Written for the build (SpineAttendance was not shipped): the swipe request report (SwipeReport) and its category list.
// Requests stand in AttenSwipeTrans (see SwipeRequest.cs; ReqType 0 swipe, 1 regularisation, 2 shift change, 3 on duty;
// SwipeReqCategoryId), the categories in SwipeReqCategory (SwipeReqCategoryId, SwipeReqCategoryName).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using WebConnection;

namespace SpineAttendance
{
    public partial class SwipeRequest
    {
        /// <summary>Points the data source at the swipe request categories (SwipeReqCategoryId, SwipeReqCategoryName).</summary>
        public void FillSwipeReqCategory(ref SqlDataSource pSqlDataSource, string pProvider)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = " SELECT SwipeReqCategoryId, SwipeReqCategoryName FROM SwipeReqCategory ORDER BY SwipeReqCategoryName ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = pProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// The swipe requests of the employees the filter (" and empinfo..." / " AND (AttenSwipeTrans...)") selects, approved between
        /// pApproveFrom and pApproveTo, applied between pAppFrom and pAppTo, for swipe days between pSwipeFrom and pSwipeTo
        /// (each pair when given), of the status (I / A / R / L, "" any), in / out type ("Both", "In", "Out", "" any), request
        /// type (ReqType, "" any) and category ("" any); pIsHOD "Y": only of the employees reporting to pEmpCode; pApprovers: a
        /// comma list of approvers' codes; pShowFeedback adds the approver's remark as Feedback; pEmpStatus the employee status.
        /// Ordered by pOrderBy ("Employee Code", "Employee Name", "Approved Date", else the swipe day).
        /// </summary>
        public DataSet SwipeRequestReport(int pEmpCode, string pFilter, string pApproveFrom, string pApproveTo, string pAppFrom, string pAppTo, string pStatus,
            string pOrderBy, string pSwipeFrom, string pSwipeTo, string pInOutType, string pIsHOD, string pApprovers,
            string pSwipeType, string pSwipeCategory, bool pShowFeedback, string pEmpStatus)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, AttenSwipeTrans.TransNo, AttenSwipeTrans.AppDate, AttenSwipeTrans.FromDate, ");
                sb.Append(" AttenSwipeTrans.InOutMode, AttenSwipeTrans.InTime, AttenSwipeTrans.OutTime, AttenSwipeTrans.Remark, AttenSwipeTrans.ReqType, ");
                sb.Append(" CASE AttenSwipeTrans.AppStatus WHEN 'I' THEN 'In Process' WHEN 'A' THEN 'Approved' WHEN 'R' THEN 'Rejected' WHEN 'L' THEN 'Lapsed' END AS Status, ");
                sb.Append(" AttenSwipeTrans.AprDate, AttenSwipeTrans.Apr_Emp_Code, SwipeReqCategory.SwipeReqCategoryName, ");
                sb.Append(pShowFeedback ? " AttenSwipeTrans.Appr_Remark AS Feedback " : " '' AS Feedback ");
                sb.Append(" FROM AttenSwipeTrans INNER JOIN empinfo ON empinfo.emp_code = AttenSwipeTrans.emp_code ");
                sb.Append(" LEFT JOIN SwipeReqCategory ON SwipeReqCategory.SwipeReqCategoryId = AttenSwipeTrans.SwipeReqCategoryId WHERE 1=1 ");
                sb.Append(pFilter ?? "");
                DateRange(sb, "AttenSwipeTrans.AprDate", pApproveFrom, pApproveTo, "Apr");
                DateRange(sb, "AttenSwipeTrans.AppDate", pAppFrom, pAppTo, "App");
                DateRange(sb, "AttenSwipeTrans.FromDate", pSwipeFrom, pSwipeTo, "Swipe");
                if (!string.IsNullOrEmpty(pStatus))
                {
                    sb.Append(" AND AttenSwipeTrans.AppStatus = ? ");
                    mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = pStatus;
                }
                string mode = pInOutType == "Both" ? "B" : pInOutType == "In" ? "I" : pInOutType == "Out" ? "O" : "";
                if (mode != "")
                {
                    sb.Append(" AND AttenSwipeTrans.InOutMode = ? ");
                    mCmd1.Parameters.Add("@InOutMode", OleDbType.VarChar).Value = mode;
                }
                if (!string.IsNullOrEmpty(pSwipeType))
                {
                    sb.Append(" AND AttenSwipeTrans.ReqType = ? ");
                    mCmd1.Parameters.Add("@ReqType", OleDbType.Integer).Value = Convert.ToInt32(pSwipeType);
                }
                if (!string.IsNullOrEmpty(pSwipeCategory))
                {
                    sb.Append(" AND AttenSwipeTrans.SwipeReqCategoryId = ? ");
                    mCmd1.Parameters.Add("@SwipeReqCategoryId", OleDbType.Integer).Value = Convert.ToInt32(pSwipeCategory);
                }
                if (pIsHOD == "Y")
                {
                    sb.Append(" AND empinfo.ReportingTo = ? ");
                    mCmd1.Parameters.Add("@ReportingTo", OleDbType.Integer).Value = pEmpCode;
                }
                if (!string.IsNullOrEmpty(pApprovers))
                {
                    StringBuilder ids = new StringBuilder();
                    int n = 0;
                    foreach (string s in pApprovers.Split(new string[] { ",", GlobalFunctions.SplitChar }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int code;
                        if (!int.TryParse(s.Trim(), out code)) continue;
                        ids.Append(ids.Length == 0 ? "?" : ", ?");
                        mCmd1.Parameters.Add("@Apr" + (n++), OleDbType.Integer).Value = code;
                    }
                    if (ids.Length > 0) sb.Append(" AND AttenSwipeTrans.Apr_Emp_Code IN (" + ids + ") ");
                }
                if (!string.IsNullOrEmpty(pEmpStatus))
                    GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, pEmpStatus);
                sb.Append(" ORDER BY " + (pOrderBy == "Employee Code" ? "empinfo.emp_t_code" : pOrderBy == "Employee Name" ? "empinfo.emp_name" : pOrderBy == "Approved Date" ? "AttenSwipeTrans.AprDate" : "AttenSwipeTrans.FromDate") + " ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        private void DateRange(StringBuilder sb, string pColumn, string pFrom, string pTo, string pName)
        {
            DateTime from, to;
            if (!DateTime.TryParse(pFrom, out from) || !DateTime.TryParse(pTo, out to) || from == DateTime.MinValue || to == DateTime.MinValue) return;
            sb.Append(" AND " + pColumn + " >= ? AND " + pColumn + " <= ? ");
            mCmd1.Parameters.Add("@" + pName + "From", OleDbType.Date).Value = from.Date;
            mCmd1.Parameters.Add("@" + pName + "To", OleDbType.Date).Value = to.Date;
        }
    }
}
