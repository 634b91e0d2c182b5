// Written for the build (BridaFen was not shipped): the employee lists (as DataSets) the attendance reports read.
// An approver's employees for a module: WorkFlowEmpInfo (emp_code, apr_emp_code, apr_level_id) over WorkFlow_Rule
// (apr_level_id, workmodule_id).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public static partial class SearchData
    {
        /// <summary>The employees the filter (" and empinfo...") and status select: Code, Employee_Code, Employee_Name.</summary>
        public static DataSet EmployeeMaster(string pFilter, string mProvider, string pEmpStatus)
        {
            OleDbCommand cmd = null;
            WebConnection.SpineGlobal.GetCommand(ref cmd);
            cmd.Parameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code AS Code, empinfo.emp_t_code AS Employee_Code, empinfo.emp_name AS Employee_Name FROM empinfo WHERE 1=1 ");
            if (!string.IsNullOrEmpty(pEmpStatus))
                GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
            sb.Append(pFilter ?? "");
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            return objDB.ExecDataSet(sb.ToString(), cmd.Parameters);
        }

        /// <summary>The employees whose approver for the module (pModuleId) is pHodEmpCode, narrowed as EmployeeMaster.</summary>
        public static DataSet HODEmployeeList(string pFilter, int pModuleId, int pHodEmpCode, string mProvider, string pEmpStatus)
        {
            OleDbCommand cmd = null;
            WebConnection.SpineGlobal.GetCommand(ref cmd);
            cmd.Parameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code AS Code, empinfo.emp_t_code AS Employee_Code, empinfo.emp_name AS Employee_Name FROM empinfo ");
            sb.Append(" WHERE empinfo.emp_code IN (SELECT WorkFlowEmpInfo.emp_code FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
            sb.Append(" ON WorkFlowEmpInfo.apr_level_id = WorkFlow_Rule.apr_level_id WHERE WorkFlow_Rule.workmodule_id = ? AND WorkFlowEmpInfo.apr_emp_code = ?) ");
            cmd.Parameters.Add("@workmodule_id", OleDbType.Integer).Value = pModuleId;
            cmd.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = pHodEmpCode;
            if (!string.IsNullOrEmpty(pEmpStatus))
                GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
            sb.Append(pFilter ?? "");
            IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
            return objDB.ExecDataSet(sb.ToString(), cmd.Parameters);
        }
    }
}
