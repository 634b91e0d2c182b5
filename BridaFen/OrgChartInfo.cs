// Written for the build (no part holds BridaFen.OrgChartInfo): the organisation chart, one row an employee in
// table OrgChart (Emp_Code, HeadEmpCode: the employee's head, LevelId: the level under the top, whose row names
// itself as head), with the members that OrgChartEntry.aspx (096_part), OrgChartImport.aspx (631_part) and
// ManageWebRole.aspx (152_part) call. Other pages use more members (the chart view and list pages): add them here
// as those pages come in.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class OrgChartInfo
    {
        private string mProvider;
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>The last failure of a save, update, transfer or delete (null when it went through).</summary>
        public Exception ex = null;

        public int EmpCode { get; set; }
        public int HeadEmpCode { get; set; }
        public int EmpLevelId { get; set; }

        public OrgChartInfo(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Points the data source at the chart: emp_t_code, emp_name, DesigName, Head_emp_t_code, Head_emp_name,
        /// Head_DesigName, Emp_Code, HeadEmpCode, LevelId, Do_resignoffer, Do_resign, Do_Left, by level and name;
        /// pHeadEmpCode other than 0 keeps the employees under that head.
        /// </summary>
        public void GetOrganizationChart(ref SqlDataSource pSqlDataSource, int pHeadEmpCode)
        {
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT E.emp_t_code, E.emp_name, D.DesigName, H.emp_t_code AS Head_emp_t_code, H.emp_name AS Head_emp_name, ");
            sb.Append(" HD.DesigName AS Head_DesigName, OrgChart.Emp_Code, OrgChart.HeadEmpCode, OrgChart.LevelId, ");
            sb.Append(" E.Do_resignoffer, E.Do_resign, E.Do_Left ");
            sb.Append(" FROM OrgChart INNER JOIN empinfo E ON E.emp_code = OrgChart.Emp_Code ");
            sb.Append(" LEFT JOIN DesigMaster D ON D.DesigId = E.DesigId ");
            sb.Append(" LEFT JOIN empinfo H ON H.emp_code = OrgChart.HeadEmpCode ");
            sb.Append(" LEFT JOIN DesigMaster HD ON HD.DesigId = H.DesigId ");
            if (pHeadEmpCode != 0)
            {
                sb.Append(" WHERE OrgChart.HeadEmpCode = ? ");
                pSqlDataSource.SelectParameters.Add("@HeadEmpCode", TypeCode.Int32, pHeadEmpCode.ToString());
            }
            sb.Append(" ORDER BY OrgChart.LevelId, E.emp_name ");
            pSqlDataSource.SelectCommand = sb.ToString();
        }

        /// <summary>The level an employee placed under pHeadEmpCode takes: one below the head's (1 when the head is not in the chart).</summary>
        public int GetEmpLevelId(int pHeadEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT LevelId FROM OrgChart WHERE Emp_Code = ? ";
            cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pHeadEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]) + 1;
            return 1;
        }

        /// <summary>Adds EmpCode under HeadEmpCode at EmpLevelId.</summary>
        public void SaveChartData()
        {
            Execute(" INSERT INTO OrgChart (Emp_Code, HeadEmpCode, LevelId) VALUES (?, ?, ?) ", EmpCode, HeadEmpCode, EmpLevelId);
        }

        /// <summary>Rewrites the row of pOldEmpCode: employee pNewEmpCode under HeadEmpCode at EmpLevelId.</summary>
        public void UpdateEmpData(int pOldEmpCode, int pNewEmpCode)
        {
            Execute(" UPDATE OrgChart SET Emp_Code = ?, HeadEmpCode = ?, LevelId = ? WHERE Emp_Code = ? ", pNewEmpCode, HeadEmpCode, EmpLevelId, pOldEmpCode);
        }

        /// <summary>pNewEmpCode takes pOldEmpCode's place in the chart: its row and the head of its reportees.</summary>
        public void EmpTransfer(int pOldEmpCode, int pNewEmpCode)
        {
            try
            {
                ex = null;
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " UPDATE OrgChart SET Emp_Code = ? WHERE Emp_Code = ? ";
                cmd.Parameters.Add("@NewEmp_Code", OleDbType.Integer).Value = pNewEmpCode;
                cmd.Parameters.Add("@OldEmp_Code", OleDbType.Integer).Value = pOldEmpCode;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                cmd = new OleDbCommand();
                cmd.CommandText = " UPDATE OrgChart SET HeadEmpCode = ? WHERE HeadEmpCode = ? ";
                cmd.Parameters.Add("@NewHeadEmpCode", OleDbType.Integer).Value = pNewEmpCode;
                cmd.Parameters.Add("@OldHeadEmpCode", OleDbType.Integer).Value = pOldEmpCode;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                objDB.CommitTrans();
            }
            catch (Exception e)
            {
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
            }
        }

        /// <summary>How many employees report to pEmpCode (its own top row not counted).</summary>
        public int GetChildCount(int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(*) FROM OrgChart WHERE HeadEmpCode = ? AND Emp_Code <> ? ";
            cmd.Parameters.Add("@HeadEmpCode", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            return 0;
        }

        /// <summary>Removes the link of pEmpCode under pHeadEmpCode at pLevelId.</summary>
        public void DeleteChartData(int pEmpCode, int pHeadEmpCode, int pLevelId)
        {
            Execute(" DELETE FROM OrgChart WHERE Emp_Code = ? AND HeadEmpCode = ? AND LevelId = ? ", pEmpCode, pHeadEmpCode, pLevelId);
        }

        /// <summary>The internal code of the employee with the given employee code (emp_t_code); 0 when there is none.</summary>
        public int getEmp_Code(string pEmpTCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT emp_code FROM empinfo WHERE emp_t_code = ? ";
            cmd.Parameters.Add("@emp_t_code", OleDbType.VarChar).Value = Convert.ToString(pEmpTCode).Trim();
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            return 0;
        }

        /// <summary>
        /// Saves the imported chart rows (Emp_Code, HeadEmpCode, LevelId) in one transaction: each employee's row is
        /// replaced by the imported one. False (and ex) when it fails; nothing is then saved.
        /// </summary>
        public bool SaveOrgChartFromDT(DataTable pDT)
        {
            try
            {
                ex = null;
                objDB.BeginTrans();
                foreach (DataRow dr in pDT.Rows)
                {
                    int emp = Convert.ToInt32(dr["Emp_Code"]);
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = " DELETE FROM OrgChart WHERE Emp_Code = ? ";
                    cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = emp;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                    cmd = new OleDbCommand();
                    cmd.CommandText = " INSERT INTO OrgChart (Emp_Code, HeadEmpCode, LevelId) VALUES (?, ?, ?) ";
                    cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = emp;
                    cmd.Parameters.Add("@HeadEmpCode", OleDbType.Integer).Value = Convert.ToInt32(dr["HeadEmpCode"]);
                    cmd.Parameters.Add("@LevelId", OleDbType.Integer).Value = Convert.ToInt32(dr["LevelId"]);
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
                return false;
            }
        }

        private void Execute(string pSql, params int[] pValues)
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = pSql;
                for (int i = 0; i < pValues.Length; i++)
                    cmd.Parameters.Add("@p" + i, OleDbType.Integer).Value = pValues[i];
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception e)
            {
                ex = e;
            }
        }
    }
}
