// Written for the build (s4p4): members of BridaFen.HomePageComp that the restriction master page (164_part
// ADM/RestrictMaster.aspx, the names of a restriction's masters) and the web role master page (282_part
// ADM/ManageWebRoleMaster.aspx, copying an employee's web roles to the filtered employees) call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using WebConnection;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// The names of the masters whose ids stand comma separated in pIds ("Grade", "Branch", "Department",
        /// "Division", "Unit", "Category", "Group"), comma separated in the order of the ids; "" for no ids.
        /// </summary>
        public string GetMasterValue(string pMaster, string pIds)
        {
            string table, idCol, nameCol;
            switch (Convert.ToString(pMaster))
            {
                case "Grade": table = "EmpGrade"; idCol = "GradeId"; nameCol = "Grade"; break;
                case "Branch": table = "EmpBranch"; idCol = "BranchId"; nameCol = "Branch"; break;
                case "Department": table = "EmpDept"; idCol = "DeptId"; nameCol = "Dept"; break;
                case "Division": table = "DivisionMaster"; idCol = "DivisionId"; nameCol = "DivisionName"; break;
                case "Unit": table = "EmpUnit"; idCol = "UnitID"; nameCol = "UnitName"; break;
                case "Category": table = "EmpCategory"; idCol = "CategoryID"; nameCol = "CategoryName"; break;
                case "Group": table = "EmpGroup"; idCol = "GroupID"; nameCol = "GroupName"; break;
                default: return Convert.ToString(pIds);
            }
            List<int> ids = new List<int>();
            foreach (string s in System.Web.HttpUtility.HtmlDecode(Convert.ToString(pIds)).Split(','))
            {
                int id;
                if (int.TryParse(s.Trim(), out id)) ids.Add(id);
            }
            if (ids.Count == 0) return "";
            try
            {
                OleDbCommand cmd = null;
                SpineGlobal.GetCommand(ref cmd);
                StringBuilder sql = new StringBuilder(" SELECT " + idCol + ", " + nameCol + " FROM " + table + " WHERE " + idCol + " IN (");
                for (int i = 0; i < ids.Count; i++)
                {
                    sql.Append(i == 0 ? "?" : ", ?");
                    cmd.Parameters.Add("@Id" + i, OleDbType.Integer).Value = ids[i];
                }
                sql.Append(") ");
                cmd.CommandText = sql.ToString();
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                Dictionary<int, string> names = new Dictionary<int, string>();
                if (ds != null && ds.Tables.Count > 0)
                    foreach (DataRow dr in ds.Tables[0].Rows)
                        names[Convert.ToInt32(dr[0])] = Convert.ToString(dr[1]).Trim();
                List<string> result = new List<string>();
                foreach (int id in ids)
                    if (names.ContainsKey(id)) result.Add(names[id]);
                return string.Join(", ", result.ToArray());
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return "";
            }
        }

        /// <summary>
        /// Gives the web roles pRoleIds (the comma separated WebUserGroupIds of the master employee) to every
        /// employee of pFilter (" and empinfo...." conditions); rCount is the number of employees updated.
        /// False (with ex set) when it could not.
        /// </summary>
        public bool AssignWebRolesMulti(string pRoleIds, string pFilter, ref int rCount)
        {
            rCount = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = " UPDATE empinfo SET WebUserGroupIds = ? WHERE 1 = 1 " + Convert.ToString(pFilter);
                mCmd1.Parameters.Add("@WebUserGroupIds", OleDbType.VarChar).Value = Convert.ToString(pRoleIds);
                rCount = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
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
