// Written for the build (SpineAttendance was not shipped): the timesheet project departments (TSProjectDept page),
// in TSProjectDept (ProjectDeptId, ProjectDeptName, ProjectDeptDesc); the projects of a department in TSProjectMast
// (ProjectDept).
using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using WebConnection;

namespace SpineAttendance
{
    public partial class TimeSheet
    {
        /// <summary>
        /// ProjectDeptId picks the action for SaveProjectDept: 0 adds a department and any other
        /// value updates that row. DeleteProjectDept also uses it, both to find the department's
        /// projects and to choose the row to remove.
        /// </summary>
        public int ProjectDeptId { get; set; }
        public string ProjectDepartmentName { get; set; }
        public string ProjectDepartmentDesc { get; set; }

        /// <summary>Points the data source at the departments (ProjectDeptId, ProjectDeptName, ProjectDeptDesc).</summary>
        public void GetProjectDeptList(ref SqlDataSource pSqlDataSource)
        {
            try
            {
                // The select below has no placeholders, so parameters left on the data source from
                // an earlier binding are removed first.
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = " SELECT ProjectDeptId, ProjectDeptName, ProjectDeptDesc FROM TSProjectDept ORDER BY ProjectDeptName ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                // The connection string is mProvider, the same string the constructor handed to
                // the database factory for objDB.
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                // Errors are not thrown; they are kept in the public ex field, so the caller has
                // to check ex to learn whether binding failed.
                this.ex = ex;
            }
        }

        /// <summary>Adds (ProjectDeptId 0) or updates the department; a name another department has is refused (message in pErrMsg).</summary>
        public bool SaveProjectDept(ref string pErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The department being saved is left out by its id. For example, saving department
                // 5 under its own name counts only other rows, while a new department (id 0) is
                // checked against every row.
                mCmd1.CommandText = " SELECT COUNT(*) FROM TSProjectDept WHERE ProjectDeptName = ? AND ProjectDeptId <> ? ";
                mCmd1.Parameters.Add("@ProjectDeptName", OleDbType.VarChar).Value = ProjectDepartmentName ?? "";
                mCmd1.Parameters.Add("@ProjectDeptId", OleDbType.Integer).Value = ProjectDeptId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // A count above 0 stops the save before any write. No result table at all is
                // treated as no duplicate.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    pErrMsg = "* Name already exists.";
                    return false;
                }
                // The command is taken again and cleared because the name check left two
                // parameters on it.
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                if (ProjectDeptId == 0)
                    mCmd1.CommandText = " INSERT INTO TSProjectDept (ProjectDeptName, ProjectDeptDesc) VALUES (?, ?) ";
                else
                    mCmd1.CommandText = " UPDATE TSProjectDept SET ProjectDeptName = ?, ProjectDeptDesc = ? WHERE ProjectDeptId = ? ";
                // OleDb binds parameters by position, so they are added in the order of the ?
                // marks: name, description, then the id only for the update.
                mCmd1.Parameters.Add("@ProjectDeptName", OleDbType.VarChar).Value = ProjectDepartmentName ?? "";
                mCmd1.Parameters.Add("@ProjectDeptDesc", OleDbType.VarChar).Value = ProjectDepartmentDesc ?? "";
                if (ProjectDeptId != 0)
                    mCmd1.Parameters.Add("@ProjectDeptId", OleDbType.Integer).Value = ProjectDeptId;
                // The number of affected rows is not checked, so an update of an id with no row
                // still returns true.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The exception's message goes to pErrMsg for the page, and ex keeps the exception
                // itself.
                pErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Deletes the department (ProjectDeptId) unless a project belongs to it (message in pErrMsg).</summary>
        public bool DeleteProjectDept(ref string pErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // Any project whose ProjectDept equals this id blocks the delete, whatever the
                // state of that project.
                mCmd1.CommandText = " SELECT COUNT(*) FROM TSProjectMast WHERE ProjectDept = ? ";
                mCmd1.Parameters.Add("@ProjectDept", OleDbType.Integer).Value = ProjectDeptId;
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0)
                {
                    pErrMsg = "The department has projects.";
                    return false;
                }
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM TSProjectDept WHERE ProjectDeptId = ? ";
                mCmd1.Parameters.Add("@ProjectDeptId", OleDbType.Integer).Value = ProjectDeptId;
                // As with the save, deleting an id that has no row still returns true.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                pErrMsg = ex.Message;
                return false;
            }
        }
    }
}
