// Written for the build (SpineAttendance was not shipped): attendance groups, the members its callers use.
// Groups stand in AttenGroupMaster (AttenGroupId, AttenGroupName); an employee's group with the OT and CO-plus
// kinds allowed to him (comma lists) in EmpAttenGroup (emp_code, AttenGroupId, OTAllow, COPlusAllow).
using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Interface;

namespace SpineAttendance
{
    public class AttenGroupMaster
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        public int Emp_Code { get; set; }
        public int AttenGroupId { get; set; }
        public string OTAllow { get; set; }
        public string COPlusAllow { get; set; }

        public AttenGroupMaster(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The attendance groups by name: id and name, or every column with pAllColumns.</summary>
        public void FillAttenGroupMaster(ref SqlDataSource pSqlDataSource, bool pAllColumns)
        {
            try
            {
                pSqlDataSource.SelectParameters.Clear();
                pSqlDataSource.SelectCommand = pAllColumns
                    ? " SELECT * FROM AttenGroupMaster ORDER BY AttenGroupName "
                    : " SELECT AttenGroupId, AttenGroupName FROM AttenGroupMaster ORDER BY AttenGroupName ";
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Employees with their attendance group and allowed OT / CO-plus kinds: pGroupId "" gives those
        /// without a group, "All" (or nothing chosen) every employee, else the members of that group; the
        /// filter text (beginning " and ") and the employee status narrow the list.
        /// </summary>
        public void getEmpAttendanceGroup(ref SqlDataSource pSqlDataSource, string pGroupId, string pCondition, string pEmpStatus)
        {
            try
            {
                sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, EmpAttenGroup.AttenGroupId, AttenGroupMaster.AttenGroupName, ");
                sb.Append(" EmpAttenGroup.OTAllow, EmpAttenGroup.COPlusAllow ");
                sb.Append(" FROM empinfo LEFT JOIN EmpAttenGroup ON empinfo.emp_code = EmpAttenGroup.emp_code ");
                sb.Append(" LEFT JOIN AttenGroupMaster ON EmpAttenGroup.AttenGroupId = AttenGroupMaster.AttenGroupId WHERE 1=1 ");
                string groupId = Convert.ToString(pGroupId).Trim();
                if (groupId == "")
                {
                    sb.Append(" AND EmpAttenGroup.AttenGroupId IS NULL ");
                }
                else if (groupId != "All" && groupId != "0")
                {
                    sb.Append(" AND EmpAttenGroup.AttenGroupId = ? ");
                    pSqlDataSource.SelectParameters.Add("@AttenGroupId", TypeCode.Int32, groupId);
                }
                GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
                sb.Append(pCondition ?? "");
                sb.Append(" ORDER BY empinfo.emp_code ");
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

        /// <summary>Gives the employee (Emp_Code) the group AttenGroupId with OTAllow and COPlusAllow, in place of any group he had.</summary>
        public bool SaveEmpAttenGroup()
        {
            try
            {
                objDB.BeginTrans();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM EmpAttenGroup WHERE emp_code = ? ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Emp_Code;
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " INSERT INTO EmpAttenGroup (emp_code, AttenGroupId, OTAllow, COPlusAllow) VALUES (?, ?, ?, ?) ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Emp_Code;
                mCmd1.Parameters.Add("@AttenGroupId", OleDbType.Integer).Value = AttenGroupId;
                mCmd1.Parameters.Add("@OTAllow", OleDbType.VarChar).Value = OTAllow ?? "";
                mCmd1.Parameters.Add("@COPlusAllow", OleDbType.VarChar).Value = COPlusAllow ?? "";
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                try { objDB.RollbackTrans(); } catch { }
                return false;
            }
        }

        /// <summary>Takes the employee (Emp_Code) out of his attendance group.</summary>
        public bool DeleteEmpAttenGroup()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " DELETE FROM EmpAttenGroup WHERE emp_code = ? ";
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Emp_Code;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
    }
}
