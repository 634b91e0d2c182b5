using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>
        /// Employees with their details: emp_code, Emp_t_Code, Emp_Name, Email, mob_tel, dept, DesigName, do_birth,
        /// do_join, AnvDt (marriage anniversary, from PersonalDetail), EmpStatus, PMSCategoryId.
        /// pFilter is a condition on empinfo / empuserlogin, with or without a leading "AND" as the callers give it;
        /// pPMSCategoryIds (a comma list of ids, may be empty) keeps those PMS categories; pOnlyWithEmail keeps
        /// employees who have an e-mail address.
        /// </summary>
        public DataSet EmployeeDetailsList(string pFilter, string pPMSCategoryIds, bool pOnlyWithEmail = false)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" Select empinfo.emp_code, empinfo.Emp_t_Code, empinfo.Emp_Name, empinfo.Email, empinfo.mob_tel, empinfo.dept, ");
            sb.Append(" DesigMaster.DesigName, empinfo.do_birth, empinfo.do_join, PersonalDetail.AnvDt, empinfo.EmpStatus, empinfo.PMSCategoryId ");
            sb.Append(" From empinfo Inner Join empuserlogin On empinfo.emp_code = empuserlogin.emp_code ");
            sb.Append(" Left Join DesigMaster On empinfo.DesigId = DesigMaster.DesigId ");
            sb.Append(" Left Join PersonalDetail On empinfo.emp_code = PersonalDetail.emp_code ");
            sb.Append(" Where 1=1 ");
            string filter = (pFilter ?? "").Trim();
            if (filter != "")
            {
                if (!filter.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
                    sb.Append(" And ");
                sb.Append(" " + filter + " ");
            }
            string[] ids = (pPMSCategoryIds ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length > 0)
            {
                sb.Append(" And empinfo.PMSCategoryId in (");
                for (int i = 0; i < ids.Length; i++)
                {
                    sb.Append(i == 0 ? "?" : ",?");
                    cmd.Parameters.Add("@PMSCategoryId" + i, OleDbType.Integer).Value = Convert.ToInt32(ids[i].Trim());
                }
                sb.Append(") ");
            }
            if (pOnlyWithEmail)
            {
                sb.Append(" And empinfo.Email is not null And empinfo.Email <> '' ");
            }
            sb.Append(" Order By empinfo.Emp_Name ");
            cmd.CommandText = sb.ToString();
            return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
        }
    }
}
