using System;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Loads the employee's own master ids (grade, branch, department, designation, division, unit,
        /// category, group) from empinfo into GradeID ... GroupId and EmpId, which the module restriction
        /// checks compare with the restriction lists. The ids stay "" when the employee is not found.
        /// </summary>
        public void GetMasterIds(int pEmpCode)
        {
            GradeID = ""; BranchID = ""; DeptID = ""; DesigId = ""; DivisionId = ""; UnitID = ""; CategoryID = ""; GroupId = "";
            EmpId = Convert.ToString(pEmpCode);
            try
            {
                OleDbCommand cmd = null;
                WebConnection.SpineGlobal.GetCommand(ref cmd);
                cmd.CommandText = " Select gr_code, br_code, dept, DesigId, DivisionId, UnitID, CategoryID, GroupId From empinfo Where emp_code = ? ";
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    GradeID = Convert.ToString(dr["gr_code"]).Trim();
                    BranchID = Convert.ToString(dr["br_code"]).Trim();
                    DeptID = Convert.ToString(dr["dept"]).Trim();
                    DesigId = Convert.ToString(dr["DesigId"]).Trim();
                    DivisionId = Convert.ToString(dr["DivisionId"]).Trim();
                    UnitID = Convert.ToString(dr["UnitID"]).Trim();
                    CategoryID = Convert.ToString(dr["CategoryID"]).Trim();
                    GroupId = Convert.ToString(dr["GroupId"]).Trim();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
