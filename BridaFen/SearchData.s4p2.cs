// Written for the build: the SqlDataSource form of SearchData.EmployeeMaster that MultiApprover.aspx (387_part) and the
// employee search pages call: the same list as the DataSet form (Code, Employee_Code, Employee_Name).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public static partial class SearchData
    {
        /// <summary>
        /// Points the data source at the employees the filter (" and empinfo...") and status select: Code, Employee_Code,
        /// Employee_Name; pManagerCheck "Y" keeps the employees whose approver is pCurrentEmp; pExtraFilter is a further
        /// condition (" and ..."). rCount gets how many there are.
        /// </summary>
        public static void EmployeeMaster(ref int rCount, ref SqlDataSource pSqlDataSource, string pFilter, string mProvider, string pEmpStatus, string pManagerCheck = "", string pCurrentEmp = "", string pExtraFilter = "")
        {
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder where = new StringBuilder(" WHERE 1=1 ");
            if (!string.IsNullOrEmpty(pEmpStatus))
            {
                GlobalFunctions.SetEmployeeStatus(ref cmd, ref where, pEmpStatus);
                StringBuilder ignore = new StringBuilder();
                GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref ignore, pEmpStatus);
            }
            int mgr;
            if (Convert.ToString(pManagerCheck).Trim().ToUpper() == "Y" && int.TryParse(Convert.ToString(pCurrentEmp), out mgr))
            {
                where.Append(" AND empinfo.emp_code IN (SELECT WorkFlowEmpInfo.emp_code FROM WorkFlowEmpInfo WHERE WorkFlowEmpInfo.apr_emp_code = ?) ");
                cmd.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = mgr;
                pSqlDataSource.SelectParameters.Add("@apr_emp_code", TypeCode.Int32, mgr.ToString());
            }
            where.Append(pFilter ?? "");
            where.Append(pExtraFilter ?? "");
            pSqlDataSource.SelectCommand = " SELECT empinfo.emp_code AS Code, empinfo.emp_t_code AS Employee_Code, empinfo.emp_name AS Employee_Name FROM empinfo " + where + " ORDER BY empinfo.emp_name ";
            DataSet ds = objDB.ExecDataSet(" SELECT COUNT(*) FROM empinfo " + where, cmd.Parameters);
            rCount = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value ? Convert.ToInt32(ds.Tables[0].Rows[0][0]) : 0;
        }
    }
}
