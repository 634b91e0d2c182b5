// Written for the build (BridaFen was not shipped): the employee's previous employment list (ViewPreviousExp.aspx)
// and the onboarding HR assignment (OnboardAssign.aspx: EmpInfo_Onboard.HR_Onboard_EmpCode).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpInfoEdit
    {
        /// <summary>
        /// Points the data source at the employee's previous employments (PrevExp), latest first, with the employee
        /// code as its @emp_code select parameter.
        /// </summary>
        public void getPrev_Exp(ref SqlDataSource mSqlDataSource1, string pEmpCode)
        {
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectCommand = " Select * From PrevExp Where Emp_Code = ? Order By FromDate Desc ";
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode);
        }

        /// <summary>The new joinee whose onboarding HR is set (UpdateOnboardHR).</summary>
        public int emp_code { get; set; }

        /// <summary>The HR employee who takes the joinee's onboarding (UpdateOnboardHR).</summary>
        public int Apr_Emp_code { get; set; }

        /// <summary>
        /// The new joinees in onboarding (EmpInfo_Onboard with empinfo) within the page's filter (pFilter, conditions
        /// beginning " and ") and employee status; pNotAssigned keeps those without an onboarding HR, pPending those
        /// whose onboarding is not complete; the joining date between the given dates (an empty date does not limit).
        /// </summary>
        public DataTable getEmployeeOnboard(string pFilter, string pEmpStatus, bool pNotAssigned, bool pPending, string pFromDate, string pToDate)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code, empinfo.Emp_T_Code, empinfo.Emp_Name, empinfo.do_join, EmpInfo_Onboard.HR_Onboard_EmpCode, HR.Emp_Name AS HR_Onboard_Name ");
            sb.Append(" FROM EmpInfo_Onboard INNER JOIN empinfo ON empinfo.emp_code = EmpInfo_Onboard.emp_code ");
            sb.Append(" LEFT JOIN empinfo HR ON HR.emp_code = EmpInfo_Onboard.HR_Onboard_EmpCode WHERE 1 = 1 ");
            sb.Append(pFilter ?? "");
            if (pNotAssigned)
                sb.Append(" AND IsNull(EmpInfo_Onboard.HR_Onboard_EmpCode, 0) = 0 ");
            if (pPending)
                sb.Append(" AND IsNull(EmpInfo_Onboard.IsCompleted, 'N') <> 'Y' ");
            if (Convert.ToString(pFromDate ?? "").Trim() != "")
            {
                sb.Append(" AND empinfo.do_join >= ? ");
                cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate);
            }
            if (Convert.ToString(pToDate ?? "").Trim() != "")
            {
                sb.Append(" AND empinfo.do_join <= ? ");
                cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate);
            }
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
            sb.Append(" ORDER BY empinfo.do_join DESC ");
            cmd.CommandText = sb.ToString();
            DataSet ds = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).ExecDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>Points the data source at the HR employees (web role 3) who can take onboardings: emp_code, Emp_Name.</summary>
        public void getOnboardHr(ref SqlDataSource mSqlDataSource)
        {
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).GetSqlDataSource(ref mSqlDataSource);
            mSqlDataSource.SelectCommand = " SELECT DISTINCT empinfo.emp_code, empinfo.Emp_Name FROM empinfo INNER JOIN WebUserRole ON WebUserRole.emp_code = empinfo.emp_code WHERE WebUserRole.RoleId = 3 ORDER BY empinfo.Emp_Name ";
        }

        /// <summary>Sets Apr_Emp_code as the onboarding HR of emp_code; false with the reason in rMsg when it fails.</summary>
        public bool UpdateOnboardHR(ref string rMsg)
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " UPDATE EmpInfo_Onboard SET HR_Onboard_EmpCode = ? WHERE emp_code = ? ";
                cmd.Parameters.Add("@HR_Onboard_EmpCode", OleDbType.Integer).Value = Apr_Emp_code;
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                rMsg = ex.Message;
                return false;
            }
        }
    }
}
