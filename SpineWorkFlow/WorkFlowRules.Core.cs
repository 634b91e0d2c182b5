// Written for the build: the part of SpineWorkFlow.WorkFlowRules that 208_SpineWorkFlow/src/WorkFlowRules.cs
// uses and no shipped file holds (its fields, constructors, the approver list and the filter that leaves
// rejected / lapsed applications out of pending lists).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SpineDBCommon.Interface;

namespace SpineWorkFlow
{
    public partial class WorkFlowRules
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public WorkFlowRules(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
        }

        /// <summary>Works inside the caller's database object (and so its open transaction).</summary>
        public WorkFlowRules(IDatabase objDB, string mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = objDB;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
        }

        /// <summary>
        /// The approvers set for the employee in the module, stage by stage: w_Stage, apr_level_id and
        /// the approver's emp_code, emp_t_code, emp_name, mob_tel, Email; pFilter (beginning " AND ")
        /// narrows the rows. pForMail is not read here.
        /// </summary>
        public DataSet GetApproverList(int pModuleId, int pEmpCode, string pFilter, bool pForMail = false)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT WorkFlow_Rule.w_Stage, WorkFlowEmpInfo.apr_level_id, ");
                sb.Append(" empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.mob_tel, empinfo.Email ");
                sb.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlowEmpInfo.apr_level_id = WorkFlow_Rule.apr_level_id ");
                sb.Append(" INNER JOIN empinfo ON WorkFlowEmpInfo.apr_emp_code = empinfo.emp_code ");
                sb.Append(" WHERE WorkFlow_Rule.workmodule_id = ? AND WorkFlowEmpInfo.emp_code = ? ");
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY WorkFlow_Rule.w_Stage ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@workmodule_id", OleDbType.Integer).Value = pModuleId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// The condition (over WorkFlow_Log, which callers may rename) that keeps out applications whose
        /// log holds a rejection (action 3) or a lapse (action 4), in the module or, for 0, in any module.
        /// </summary>
        private string getRejectFilterForPendingApplications(int pModuleId)
        {
            StringBuilder filter = new StringBuilder();
            filter.Append(" AND NOT EXISTS (SELECT 1 FROM workflow_log RejLog WHERE RejLog.app_id = WorkFlow_Log.app_id ");
            filter.Append(" AND RejLog.workmodule_id = WorkFlow_Log.workmodule_id AND RejLog.action_id IN (3, 4) ");
            if (pModuleId > 0)
                filter.Append(" AND RejLog.workmodule_id = " + pModuleId.ToString());
            filter.Append(") ");
            return filter.ToString();
        }
    }
}
