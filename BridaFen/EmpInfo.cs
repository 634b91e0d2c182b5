using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    /// <summary>
    /// An employee's master record (EmpInfo table): CallFill_EmpInfo loads one employee into the
    /// properties, the role lists return the active employees who hold one of the given web roles.
    /// </summary>
    public partial class EmpInfo
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB;

        public EmpInfo(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        public int EmpCode { get; set; }
        public string EmpTCode { get; set; }
        public string EmpName { get; set; }
        public string EmailAdd { get; set; }
        public string Mobile { get; set; }
        public string Dept { get; set; }
        public string Grade { get; set; }
        public string Branch { get; set; }
        public string wklyoff { get; set; }
        public string EmpStatus { get; set; }
        public int DivisionId { get; set; }
        public int UnitId { get; set; }
        public int CategoryId { get; set; }
        public int GroupId { get; set; }
        /// <summary>Date of birth; null when not recorded.</summary>
        public DateTime? DoBirth { get; set; }
        /// <summary>Date of joining; null when not recorded.</summary>
        public DateTime? DoJoin { get; set; }

        /// <summary>
        /// Loads the employee with the given code. When no row matches, the properties are left
        /// empty and EmpCode is 0.
        /// </summary>
        public void CallFill_EmpInfo(int pEmpCode)
        {
            EmpCode = 0;
            EmpTCode = EmpName = EmailAdd = Mobile = Dept = Grade = Branch = wklyoff = EmpStatus = "";
            DivisionId = UnitId = CategoryId = GroupId = 0;
            DoBirth = DoJoin = null;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "Select emp_code, Emp_t_Code, Emp_Name, Email, mob_tel, Dept, Gr_Code, Br_Code, WklyOff, EmpStatus, DivisionId, UnitId, CategoryId, GroupId, do_birth, do_join from EmpInfo where emp_code = ?";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DbDataReader reader = null;
            try
            {
                reader = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                if (reader.Read())
                {
                    EmpCode = Convert.ToInt32(reader["emp_code"]);
                    EmpTCode = Convert.ToString(reader["Emp_t_Code"]);
                    EmpName = Convert.ToString(reader["Emp_Name"]);
                    EmailAdd = Convert.ToString(reader["Email"]);
                    Mobile = Convert.ToString(reader["mob_tel"]);
                    Dept = Convert.ToString(reader["Dept"]);
                    Grade = Convert.ToString(reader["Gr_Code"]);
                    Branch = Convert.ToString(reader["Br_Code"]);
                    wklyoff = Convert.ToString(reader["WklyOff"]);
                    EmpStatus = Convert.ToString(reader["EmpStatus"]);
                    DivisionId = reader["DivisionId"] == DBNull.Value ? 0 : Convert.ToInt32(reader["DivisionId"]);
                    UnitId = reader["UnitId"] == DBNull.Value ? 0 : Convert.ToInt32(reader["UnitId"]);
                    CategoryId = reader["CategoryId"] == DBNull.Value ? 0 : Convert.ToInt32(reader["CategoryId"]);
                    GroupId = reader["GroupId"] == DBNull.Value ? 0 : Convert.ToInt32(reader["GroupId"]);
                    DoBirth = reader["do_birth"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["do_birth"]);
                    DoJoin = reader["do_join"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["do_join"]);
                }
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// Active employees whose web user group holds one of the roles in pRoleIds (a comma list
        /// of role ids), with emp_code, Emp_t_Code, Emp_Name, Email, mob_tel and SendMail.
        /// pOnlyWithEmail keeps those with an e-mail address; pExcludeCurrent and pFilter narrow
        /// the list further (pFilter is a condition on empinfo).
        /// </summary>
        public DataSet RoleBasedEmpList(string pRoleIds, bool pOnlyWithEmail, bool pExcludeCurrent, string pFilter = "")
        {
            return RoleList(pRoleIds, 0, pOnlyWithEmail, pFilter);
        }

        /// <summary>
        /// The role holders (as RoleBasedEmpList) who may act for the given employee; pEmpCode is
        /// left out of the list.
        /// </summary>
        public DataSet RoleBasedEmpListForPMS(string pRoleIds, int pEmpCode, bool pOnlyWithEmail = false)
        {
            return RoleList(pRoleIds, pEmpCode, pOnlyWithEmail, "");
        }

        /// <summary>The HR role holders (as RoleBasedEmpList) as a table.</summary>
        public DataTable GetHR_EmployeeList(string pRoleIds)
        {
            DataSet ds = RoleList(pRoleIds, 0, false, "");
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        private DataSet RoleList(string pRoleIds, int pExceptEmpCode, bool pOnlyWithEmail, string pFilter)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select Distinct empinfo.emp_code, empinfo.Emp_t_Code, empinfo.Emp_Name, empinfo.Email, empinfo.mob_tel, 'Y' as SendMail ");
            sb.Append(" From empinfo Inner Join UA_GroupAssignRole ");
            sb.Append(" On (',' + empinfo.WebUserGroupIds + ',') like ('%,' + Cast(UA_GroupAssignRole.UserGroupId as varchar(10)) + ',%') ");
            sb.Append(" Where empinfo.EmpStatus = 'A' ");
            string[] roles = (pRoleIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (roles.Length > 0)
            {
                sb.Append(" And UA_GroupAssignRole.RoleId in (");
                for (int i = 0; i < roles.Length; i++)
                {
                    sb.Append(i == 0 ? "?" : ",?");
                    cmd.Parameters.Add("@RoleId" + i, OleDbType.Integer).Value = Convert.ToInt32(roles[i].Trim());
                }
                sb.Append(") ");
            }
            if (pExceptEmpCode != 0)
            {
                sb.Append(" And empinfo.emp_code <> ? ");
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pExceptEmpCode;
            }
            if (pOnlyWithEmail)
            {
                sb.Append(" And IsNull(empinfo.Email, '') <> '' ");
            }
            if (!string.IsNullOrEmpty(pFilter))
            {
                sb.Append(" And " + pFilter);
            }
            cmd.CommandText = sb.ToString();
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }
    }
}
