// Written for the build (SpineAttendance was not shipped): the timesheet project report. Projects stand in
// TSProjectMast (ProjectId, ProjectName, ProjectDept, ProjectDesc); the employees assigned to a project in
// TSProjectEmp (ProjectId, emp_code); an approver's employees in WorkFlowEmpInfo (emp_code, apr_emp_code).
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using WebConnection;

namespace SpineAttendance
{
    public partial class TimeSheet
    {
        /// <summary>
        /// Assigned (pReportType "A": project and employee pairs, ordered by project for pGroupBy "P", else by employee)
        /// or unassigned ("U": with a project, the employees not on it; with an employee, the projects he is not on;
        /// with neither, the employees on no project). pProjectId / pEmpCode 0 = all. Called by an approver
        /// (pCalledFrom "hod"), only the employees that report to pCurrentEmp.
        /// </summary>
        public DataSet TimeSheetProjectReport(string pGroupBy, string pReportType, int pProjectId, int pEmpCode, string pCalledFrom, int pCurrentEmp)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                StringBuilder sb = new StringBuilder();
                if (pReportType == "U" && pEmpCode != 0)
                {
                    sb.Append(" SELECT TSProjectMast.ProjectId, TSProjectMast.ProjectName, TSProjectMast.ProjectDept, TSProjectMast.ProjectDesc FROM TSProjectMast ");
                    sb.Append(" WHERE NOT EXISTS (SELECT 1 FROM TSProjectEmp WHERE TSProjectEmp.ProjectId = TSProjectMast.ProjectId AND TSProjectEmp.emp_code = ?) ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                    sb.Append(" ORDER BY TSProjectMast.ProjectName ");
                }
                else if (pReportType == "U")
                {
                    sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.dept FROM empinfo WHERE empinfo.Do_resign IS NULL ");
                    if (pProjectId != 0)
                    {
                        sb.Append(" AND NOT EXISTS (SELECT 1 FROM TSProjectEmp WHERE TSProjectEmp.emp_code = empinfo.emp_code AND TSProjectEmp.ProjectId = ?) ");
                        mCmd1.Parameters.Add("@ProjectId", OleDbType.Integer).Value = pProjectId;
                    }
                    else
                        sb.Append(" AND NOT EXISTS (SELECT 1 FROM TSProjectEmp WHERE TSProjectEmp.emp_code = empinfo.emp_code) ");
                    AppendApprover(sb, pCalledFrom, pCurrentEmp);
                    sb.Append(" ORDER BY empinfo.emp_t_code ");
                }
                else
                {
                    sb.Append(" SELECT TSProjectMast.ProjectId, TSProjectMast.ProjectName, TSProjectMast.ProjectDept, empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.dept ");
                    sb.Append(" FROM TSProjectEmp INNER JOIN TSProjectMast ON TSProjectMast.ProjectId = TSProjectEmp.ProjectId ");
                    sb.Append(" INNER JOIN empinfo ON empinfo.emp_code = TSProjectEmp.emp_code WHERE 1=1 ");
                    if (pProjectId != 0)
                    {
                        sb.Append(" AND TSProjectEmp.ProjectId = ? ");
                        mCmd1.Parameters.Add("@ProjectId", OleDbType.Integer).Value = pProjectId;
                    }
                    if (pEmpCode != 0)
                    {
                        sb.Append(" AND TSProjectEmp.emp_code = ? ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                    }
                    AppendApprover(sb, pCalledFrom, pCurrentEmp);
                    sb.Append(pGroupBy == "P" ? " ORDER BY TSProjectMast.ProjectName, empinfo.emp_t_code " : " ORDER BY empinfo.emp_t_code, TSProjectMast.ProjectName ");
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

        private void AppendApprover(StringBuilder sb, string pCalledFrom, int pCurrentEmp)
        {
            if (pCalledFrom == "hod")
            {
                sb.Append(" AND empinfo.emp_code IN (SELECT WorkFlowEmpInfo.emp_code FROM WorkFlowEmpInfo WHERE WorkFlowEmpInfo.apr_emp_code = ?) ");
                mCmd1.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = pCurrentEmp;
            }
        }
    }
}
