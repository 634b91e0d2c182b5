/*
 * Counts an approver's pending approval items and returns them as a DataTable, with one row per
 * workflow module name plus one row for each of two groups of attendance swipes. The three-part
 * UNION query is built in the shared string builder. The approver code is bound to its three
 * positional placeholders on the shared command, and the query runs through objDB. Any exception
 * is logged and gives a null result.
 */
using System;
using SpineCommonLib;
using SpineDBCommon;
using SpineCommonLib.Interface;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BO;
namespace DraroTro.DAL
{
    public partial class EmployeeDB : IMaster<Employee, int>
    {
        /// <summary>
        /// Returns null when the query fails and also when no DataSet or table comes back, so
        /// callers must check for null rather than for an empty table.
        /// </summary>
        public DataTable GetWorkflowModuleWisePendingApplication(int empcode)
        {
            try
            {
                DataSet dsTemp = null;
                DataTable dtData = null;
                DBCommon.GetCommand(ref mCmd1);
                //shows pending application requests with count.
                sb = new StringBuilder();
                sb.Append(" Select	WorkModule_Mast.WorkModule_Name, Count(WorkFlow_Log.App_ID) As Cnt ");
                sb.Append(" From	WorkFlow_Log ");
                sb.Append(" Inner Join WorkModule_Mast On WorkModule_Mast.WorkModule_ID = WorkFlow_Log.WorkModule_ID ");
                sb.Append(" Inner Join WorkFlow_Rule On WorkFlow_Rule.WorkModule_ID = WorkFlow_Log.WorkModule_ID And WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                sb.Append(" Inner Join workflowempinfo On workflowempinfo.Emp_Code = WorkFlow_Log.Emp_Code And WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                // The ? takes the first parameter added below; the LIKE filter also requires the
                // approver's code to appear in the log's comma-separated approver list.
                sb.Append(" Where	WorkFlow_Log.Action_ID = 0 And workflowempinfo.Apr_Emp_Code = ?  ");
                sb.Append(" AND WorkFlow_Log.AvlbApproverList ");
                sb.Append(" LIKE ");
                // For empcode 12 this gives '%,12,%', which matches ",5,12,9," but not "112", so
                // every code in the stored list must have a comma on both sides.
                sb.Append(" '%," + Convert.ToString(empcode) + ",%' ");
                sb.Append(" Group	By WorkModule_Mast.WorkModule_Name ");
                // Modules with no pending rows are left out instead of showing a zero.
                sb.Append(" Having Count(WorkFlow_Log.App_ID) > 0 ");
                sb.Append(" Union ");
                sb.Append(" Select	'Mobile Swipe' As WorkModule_Name, Count(Attendence.SrNo) As Cnt ");
                sb.Append(" FROM	empinfo ");
                sb.Append(" INNER JOIN WorkFlow_EmpInfo ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                sb.Append(" INNER JOIN WorkFlow_Rule ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" INNER JOIN Attendence ON empinfo.emp_code = Attendence.emp_code ");
                sb.Append(" WHERE	WorkFlow_EmpInfo.Apr_level_id <> 1  AND Attendence.In_Out='Y' ");
                // The two swipe branches differ only in whether UserIPAdd equals the 'API Data
                // [For approval]' marker, so each matching swipe row is counted in only one of
                // them.
                sb.Append(" AND Attendence.UserIPAdd <> 'API Data [For approval]' ");
                sb.Append(" And WorkFlow_Rule.WorkModule_ID = 4 And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                // With no GROUP BY, the whole branch forms one group, and HAVING drops its single
                // row when the count is zero.
                sb.Append(" Having Count(Attendence.SrNo) > 0 ");
                sb.Append(" Union ");
                sb.Append(" Select	'API Swipe' As WorkModule_Name, Count(Attendence.SrNo) As Cnt ");
                sb.Append(" FROM	empinfo ");
                sb.Append(" INNER JOIN WorkFlow_EmpInfo ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                sb.Append(" INNER JOIN WorkFlow_Rule ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" INNER JOIN Attendence ON empinfo.emp_code = Attendence.emp_code ");
                sb.Append(" WHERE	WorkFlow_EmpInfo.Apr_level_id <> 1  AND Attendence.In_Out='Y' ");
                sb.Append(" AND Attendence.UserIPAdd = 'API Data [For approval]' ");
                sb.Append(" And WorkFlow_Rule.WorkModule_ID = 4 And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                sb.Append(" Having Count(Attendence.SrNo) > 0 ");
                // OleDb binds ? by position, not by name, so these Adds must stay in the same
                // order as the placeholders; clearing first removes parameters left on the shared
                // command by earlier calls.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = empcode;
                mCmd1.Parameters.Add("@Emp_code1", OleDbType.Integer).Value = empcode;
                mCmd1.Parameters.Add("@Emp_code2", OleDbType.Integer).Value = empcode;
                mCmd1.CommandText = sb.ToString();
                //Get the Records and return the DataTable 
                dsTemp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (dsTemp != null)
                {
                    if (dsTemp.Tables.Count > 0)
                    {
                        dtData = dsTemp.Tables[0];
                    }
                }
                return dtData;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch work flow module wise pending application.", ex, objType, SpineException.SpineExceptionType.SimpleException);
                return null;
            }
        }
    }
}
