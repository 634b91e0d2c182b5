// Written for the build (no part holds SpineWorkFlow.ApproverWorkFlow): the approver levels (Aprlevel_Mast:
// Apr_level_id, Apr_level_Name, Remark), the levels of each module's workflow (WorkFlow_Rule: WorkModule_ID,
// Apr_level_Id, w_Stage; module names in WorkModule_Mast), and each employee's approver at a level: primary
// (WorkFlowEmpInfo: emp_code, apr_level_id, apr_emp_code) and secondary (WorkFlow_EmpInfo_Extn: Emp_Code,
// Apr_Level_Id, Apr_Emp_Code), as the workflow queries of the libraries name them. Members are those that
// MyApprover.aspx (247), MultiApprover.aspx (387), AppraisalReports.aspx (239), ApproverMast (456),
// ApproverList_Workflow (483) and ApproverLevel (591) call; add more here as other pages come in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace SpineWorkFlow
{
    public partial class ApproverWorkFlow
    {
        /// <summary>
        /// The provider key given to SpineDatabaseFactory for this instance's database handle.
        /// </summary>
        private string mProvider;
        /// <summary>
        /// The one handle for every instance call. The transactional calls of SaveApprover,
        /// DeleteApprovers and InsertDefultApproverLevel all go through it, between BeginTrans and
        /// CommitTrans or RollbackTrans.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>The last failure of a call (the call then returns false/null).</summary>
        public Exception ex = null;

        /// <summary>
        /// The employee used by CheckEntryExistsInWorkFlowEmpInfo and
        /// CheckWorkFlowEmpInfoExtnEntryUnique. It is also the only employee SaveApprover handles
        /// when its list yields no codes.
        /// </summary>
        public int EmpCode { get; set; }
        /// <summary>
        /// The level for approver saves and checks. In SaveApproverLevel, 0 means a new level is
        /// inserted and any other value names the level row to update.
        /// </summary>
        public int ApproverLevelId { get; set; }
        public string ApproverLevelName { get; set; } = string.Empty;
        public string ApproverRemark { get; set; } = string.Empty;
        /// <summary>
        /// The approver that SaveApprover writes and that the uniqueness checks compare against.
        /// </summary>
        public int ApproverEmpCode { get; set; }

        /// <summary>
        /// What the last save or delete did, one entry a row: a save gives "Added$emp" or "Updated$emp$previous
        /// approver"; a primary delete "emp$level"; a secondary delete "emp$level$approver".
        /// </summary>
        public List<string> EmpAssignApproverList { get; set; }

        public ApproverWorkFlow(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Runs the command outside any transaction and returns the first table, or an empty table,
        /// so callers can test Rows.Count without a null check.
        /// </summary>
        private DataTable Table(OleDbCommand cmd)
        {
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Same as Table, but the read goes through TransDataSet. It is used between BeginTrans and
        /// CommitTrans, together with ExecTrans writes.
        /// </summary>
        private DataTable TransTable(OleDbCommand cmd)
        {
            DataSet ds = objDB.TransDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>
        /// Turns a comma list into integer codes. Entries are trimmed, and empty or non-numeric
        /// ones are dropped without error, so " 12, x,,7" gives [12, 7].
        /// </summary>
        private static int[] Codes(string pList)
        {
            List<int> codes = new List<int>();
            foreach (string s in Convert.ToString(pList).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int v;
                // An entry that fails TryParse is left out rather than failing the whole call.
                if (int.TryParse(s.Trim(), out v)) codes.Add(v);
            }
            return codes.ToArray();
        }

        // ---------------------------------------------------------------- approver levels

        /// <summary>
        /// Points the data source at the approver levels (Apr_level_id, Apr_level_Name, Remark); pWithSelf keeps the
        /// SELF level too. rColPos gets the position of the name column.
        /// </summary>
        public static void FillApproverLevel(ref int rColPos, ref SqlDataSource pSqlDataSource, string pProvider, bool pWithSelf)
        {
            // This static method uses a fresh handle for pProvider, not objDB. The parameters and
            // query are set after GetSqlDataSource, so they are the ones in effect.
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(pProvider).GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            // Without pWithSelf, only the level named exactly SELF is left out, matched by name
            // and not by id.
            pSqlDataSource.SelectCommand = " SELECT Apr_level_id, Apr_level_Name, Remark FROM Aprlevel_Mast " +
                (pWithSelf ? "" : " WHERE Apr_level_Name <> 'SELF' ") + " ORDER BY Apr_level_id ";
            // Apr_level_Name is the second column of the select, at zero-based position 1.
            rColPos = 1;
        }

        /// <summary>The levels of a module's workflow in stage order: w_Stage, Apr_level_Id, Apr_level_Name.</summary>
        public DataSet ApproverLevelList(int pWorkModuleId)
        {
            try
            {
                // ex is cleared first, so a failure left from an earlier call is not reported for
                // this one.
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " SELECT WorkFlow_Rule.w_Stage, WorkFlow_Rule.Apr_level_Id, Aprlevel_Mast.Apr_level_Name FROM WorkFlow_Rule " +
                    " INNER JOIN Aprlevel_Mast ON Aprlevel_Mast.Apr_level_id = WorkFlow_Rule.Apr_level_Id WHERE WorkFlow_Rule.WorkModule_ID = ? ORDER BY WorkFlow_Rule.w_Stage ";
                cmd.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pWorkModuleId;
                // Unlike the other readers, this returns the whole DataSet and not its first
                // table.
                return objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            }
            catch (Exception e)
            {
                // null signals failure, and the exception is in ex.
                ex = e;
                return null;
            }
        }

        /// <summary>The modules whose workflow uses each level: Apr_level_Id, WorkModule_Name.</summary>
        public DataTable GetApproverLevelForModules()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // DISTINCT gives one row per level and module, even when a module uses the level
                // at several stages.
                cmd.CommandText = " SELECT DISTINCT WorkFlow_Rule.Apr_level_Id, WorkModule_Mast.WorkModule_Name FROM WorkFlow_Rule " +
                    " INNER JOIN WorkModule_Mast ON WorkModule_Mast.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ORDER BY WorkFlow_Rule.Apr_level_Id ";
                return Table(cmd);
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }

        /// <summary>
        /// Saves the level ApproverLevelName/ApproverRemark: a new one when ApproverLevelId is 0, else that level.
        /// False when another level has the same name.
        /// </summary>
        public bool SaveApproverLevel()
        {
            try
            {
                ex = null;
                OleDbCommand cmd = new OleDbCommand();
                // Counts other levels with the same name. For a new level ApproverLevelId is 0, so
                // every level whose id is not 0 takes part in the comparison.
                cmd.CommandText = " SELECT COUNT(*) FROM Aprlevel_Mast WHERE Apr_level_Name = ? AND Apr_level_id <> ? ";
                cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = ApproverLevelName ?? "";
                cmd.Parameters.Add("@Apr_level_id", OleDbType.Integer).Value = ApproverLevelId;
                DataTable dt = Table(cmd);
                // A duplicate name returns false with ex still null, while a database failure
                // returns false with ex set, so callers can tell the two apart.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToInt32(dt.Rows[0][0]) > 0)
                    return false;
                cmd = new OleDbCommand();
                // Insert or update is chosen only on ApproverLevelId being 0. The insert gives no
                // id, leaving it to the database.
                if (ApproverLevelId == 0)
                {
                    cmd.CommandText = " INSERT INTO Aprlevel_Mast (Apr_level_Name, Remark) VALUES (?, ?) ";
                    cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = ApproverLevelName ?? "";
                    cmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApproverRemark ?? "";
                }
                else
                {
                    cmd.CommandText = " UPDATE Aprlevel_Mast SET Apr_level_Name = ?, Remark = ? WHERE Apr_level_id = ? ";
                    cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = ApproverLevelName ?? "";
                    cmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApproverRemark ?? "";
                    cmd.Parameters.Add("@Apr_level_id", OleDbType.Integer).Value = ApproverLevelId;
                }
                // The affected row count is not checked, so an update of an id that has no row
                // still returns true.
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                // The failure is also copied to the global gException, as the other write methods
                // do.
                SpineCommon.GlobalFunctions.gException = e;
                return false;
            }
        }

        /// <summary>
        /// Deletes the levels of the comma-separated ids; a level that a module's workflow or an employee's approver
        /// still uses is kept and rMessage names it (false is then returned).
        /// </summary>
        public bool DeleteApproverLevel(string pIds, ref string rMessage)
        {
            try
            {
                ex = null;
                rMessage = "";
                // Levels are deleted one at a time with no transaction. If a later id in the list
                // is in use, the earlier ones are already deleted when false is returned.
                foreach (int id in Codes(pIds))
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // Adds the level's WorkFlow_Rule rows to its WorkFlowEmpInfo (primary
                    // approver) rows. Any sum above 0 keeps the level.
                    cmd.CommandText = " SELECT (SELECT COUNT(*) FROM WorkFlow_Rule WHERE Apr_level_Id = ?) + (SELECT COUNT(*) FROM WorkFlowEmpInfo WHERE apr_level_id = ?) ";
                    // The same id is bound twice because each ? placeholder binds by position, one
                    // for each subquery.
                    cmd.Parameters.Add("@Apr_level_Id1", OleDbType.Integer).Value = id;
                    cmd.Parameters.Add("@Apr_level_Id2", OleDbType.Integer).Value = id;
                    DataTable dt = Table(cmd);
                    if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToInt32(dt.Rows[0][0]) > 0)
                    {
                        // The loop stops at the first level in use, and the ids after it are not
                        // attempted.
                        rMessage = "* Approver level is in use, it can not be deleted.";
                        return false;
                    }
                    cmd = new OleDbCommand();
                    cmd.CommandText = " DELETE FROM Aprlevel_Mast WHERE Apr_level_id = ? ";
                    cmd.Parameters.Add("@Apr_level_id", OleDbType.Integer).Value = id;
                    objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                }
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                // A failure part way through leaves the levels deleted before it in place.
                rMessage = "Record not deleted.";
                return false;
            }
        }

        /// <summary>Adds the level pLevelName when there is none and makes every employee without it his own approver at it.</summary>
        public void InsertDefultApproverLevel(string pLevelName)
        {
            try
            {
                ex = null;
                // The level insert and the employee rows run in one transaction, so either both
                // are committed or both are rolled back.
                objDB.BeginTrans();
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " SELECT Apr_level_id FROM Aprlevel_Mast WHERE Apr_level_Name = ? ";
                cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = pLevelName;
                DataTable dt = TransTable(cmd);
                // A level with this name is inserted only when none exists. Its Remark comes from
                // ApproverRemark.
                if (dt.Rows.Count == 0)
                {
                    cmd = new OleDbCommand();
                    cmd.CommandText = " INSERT INTO Aprlevel_Mast (Apr_level_Name, Remark) VALUES (?, ?) ";
                    cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = pLevelName;
                    cmd.Parameters.Add("@Remark", OleDbType.VarChar).Value = ApproverRemark ?? "";
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                cmd = new OleDbCommand();
                // Pairs every employee with every level of this name and inserts the employee as
                // his own approver wherever he has no primary row at that level. If several levels
                // share the name, each gets rows.
                cmd.CommandText = " INSERT INTO WorkFlowEmpInfo (emp_code, apr_level_id, apr_emp_code) SELECT empinfo.emp_code, Aprlevel_Mast.Apr_level_id, empinfo.emp_code " +
                    " FROM empinfo, Aprlevel_Mast WHERE Aprlevel_Mast.Apr_level_Name = ? AND NOT EXISTS (SELECT 1 FROM WorkFlowEmpInfo W " +
                    " WHERE W.emp_code = empinfo.emp_code AND W.apr_level_id = Aprlevel_Mast.Apr_level_id) ";
                cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = pLevelName;
                objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                objDB.CommitTrans();
            }
            catch (Exception e)
            {
                // The rollback has its own try, so a failing rollback does not replace the
                // original exception in ex.
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
            }
        }

        /// <summary>How many employees have no approver at the SELF level.</summary>
        public int GetSelfNotAssignedCount()
        {
            try
            {
                OleDbCommand cmd = new OleDbCommand();
                // Counts employees with no primary (WorkFlowEmpInfo) row at any level named SELF.
                // A secondary approver there does not count.
                cmd.CommandText = " SELECT COUNT(*) FROM empinfo WHERE NOT EXISTS (SELECT 1 FROM WorkFlowEmpInfo INNER JOIN Aprlevel_Mast " +
                    " ON Aprlevel_Mast.Apr_level_id = WorkFlowEmpInfo.apr_level_id WHERE WorkFlowEmpInfo.emp_code = empinfo.emp_code AND Aprlevel_Mast.Apr_level_Name = ?) ";
                cmd.Parameters.Add("@Apr_level_Name", OleDbType.VarChar).Value = "SELF";
                DataTable dt = Table(cmd);
                // A failure also returns 0, so 0 is only a true count when ex is null.
                return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToInt32(dt.Rows[0][0]) : 0;
            }
            catch (Exception e)
            {
                ex = e;
                return 0;
            }
        }

        // ---------------------------------------------------------------- employees' approvers

        /// <summary>
        /// The approvers of employee pEmpCode (0: all) in the workflows of module pWorkModuleId (0: all) at level
        /// pAprLevelId (0: all) and stage pStage (0: all): workmodule_name, w_stage, apr_level_name, apr_level_id,
        /// Approver, apr_emp_code, emp_name, emp_code, Approvercode, Empcode, workmodule_id, and with pSecondary the
        /// secondary approvers of the level (SecondaryAppr). pActiveOnly keeps active approvers.
        /// </summary>
        public DataTable EmpApproverList(int pWorkModuleId, int pEmpCode, int pAprLevelId, int pStage, bool pActiveOnly, bool pSecondary)
        {
            // This method has no try/catch, so a query failure reaches the caller as an exception
            // and ex is not set.
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT WorkModule_Mast.WorkModule_Name AS workmodule_name, WorkFlow_Rule.w_Stage AS w_stage, Aprlevel_Mast.Apr_level_Name AS apr_level_name, ");
            sb.Append(" WorkFlowEmpInfo.apr_level_id, A.emp_name AS Approver, WorkFlowEmpInfo.apr_emp_code, E.emp_name, WorkFlowEmpInfo.emp_code, ");
            sb.Append(" A.emp_t_code AS Approvercode, E.emp_t_code AS Empcode, WorkFlow_Rule.WorkModule_ID AS workmodule_id ");
            // When an employee has several secondary approvers at the level, MIN gives the
            // alphabetically first name. It gives null when there are none.
            if (pSecondary)
                sb.Append(" , (SELECT MIN(S.emp_name) FROM WorkFlow_EmpInfo_Extn X INNER JOIN empinfo S ON S.emp_code = X.Apr_Emp_Code WHERE X.Emp_Code = WorkFlowEmpInfo.emp_code AND X.Apr_Level_Id = WorkFlowEmpInfo.apr_level_id) AS SecondaryAppr ");
            // The join to WorkFlow_Rule is on the level alone, so a primary approver row appears
            // once for every module stage using that level. A level used by two modules gives two
            // rows.
            sb.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ON WorkFlow_Rule.Apr_level_Id = WorkFlowEmpInfo.apr_level_id ");
            sb.Append(" INNER JOIN WorkModule_Mast ON WorkModule_Mast.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
            sb.Append(" INNER JOIN Aprlevel_Mast ON Aprlevel_Mast.Apr_level_id = WorkFlowEmpInfo.apr_level_id ");
            // Both empinfo joins are INNER, so rows whose employee or approver has no empinfo row
            // are not returned.
            sb.Append(" INNER JOIN empinfo E ON E.emp_code = WorkFlowEmpInfo.emp_code INNER JOIN empinfo A ON A.emp_code = WorkFlowEmpInfo.apr_emp_code WHERE 1 = 1 ");
            // Each non-zero filter appends its condition and its parameter together, keeping the
            // placeholder order of sb and cmd in step.
            if (pWorkModuleId != 0)
            {
                sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                cmd.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = pWorkModuleId;
            }
            if (pEmpCode != 0)
            {
                sb.Append(" AND WorkFlowEmpInfo.emp_code = ? ");
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            }
            if (pAprLevelId != 0)
            {
                sb.Append(" AND WorkFlowEmpInfo.apr_level_id = ? ");
                cmd.Parameters.Add("@apr_level_id", OleDbType.Integer).Value = pAprLevelId;
            }
            if (pStage != 0)
            {
                sb.Append(" AND WorkFlow_Rule.w_Stage = ? ");
                cmd.Parameters.Add("@w_Stage", OleDbType.Integer).Value = pStage;
            }
            // The active status test applies to the approver (alias A), not to the employee.
            if (pActiveOnly)
                sb.Append(" AND A.EmpStatus = 'A' ");
            sb.Append(" ORDER BY WorkFlow_Rule.WorkModule_ID, WorkFlow_Rule.w_Stage ");
            cmd.CommandText = sb.ToString();
            return Table(cmd);
        }

        /// <summary>
        /// The employees within pFilter (conditions beginning " and ") and status pEmpStatus with their primary
        /// approver at level pAprLevelId: emp_code, emp_name, emp_t_code, gr_code, br_code, dept, Approver.
        /// pMode "assign" keeps those whose approver is pAprEmpCode (any approver when 0), "unassign" those without one.
        /// </summary>
        public DataTable ShowAllApproverList(int pAprLevelId, string pMode, string pFilter, string pEmpStatus, int pAprEmpCode)
        {
            // The primary table's column names are passed in, so one query builder serves both
            // approver tables.
            return ApproverList("WorkFlowEmpInfo", "emp_code", "apr_level_id", "apr_emp_code", pAprLevelId, pMode, pFilter, pEmpStatus, pAprEmpCode);
        }

        /// <summary>As ShowAllApproverList for the secondary approvers (WorkFlow_EmpInfo_Extn).</summary>
        public DataTable ShowAllApproverExtnList(int pAprLevelId, string pMode, string pFilter, int pAprEmpCode)
        {
            // No status is passed for secondary approvers, so pEmpStatus takes no part here.
            return ApproverList("WorkFlow_EmpInfo_Extn", "Emp_Code", "Apr_Level_Id", "Apr_Emp_Code", pAprLevelId, pMode, pFilter, "", pAprEmpCode);
        }

        private DataTable ApproverList(string pTable, string pEmp, string pLevel, string pApr, int pAprLevelId, string pMode, string pFilter, string pEmpStatus, int pAprEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code, empinfo.dept, A.emp_name AS Approver ");
            // The level's ? sits in the join, ahead of any WHERE placeholder, so its parameter
            // must be added first.
            sb.Append(" FROM empinfo LEFT JOIN " + pTable + " W ON W." + pEmp + " = empinfo.emp_code AND W." + pLevel + " = ? ");
            cmd.Parameters.Add("@Apr_level_Id", OleDbType.Integer).Value = pAprLevelId;
            sb.Append(" LEFT JOIN empinfo A ON A.emp_code = W." + pApr + " WHERE 1 = 1 ");
            // The mode is trimmed and lower-cased. A value other than "assign" or "unassign" adds
            // no assignment condition, so every employee with any approver is listed.
            string mode = Convert.ToString(pMode).Trim().ToLower();
            if (mode == "assign")
            {
                // "assign" keeps employees whose LEFT JOIN found an approver row at the level, and
                // with a non-zero pAprEmpCode only that approver's rows.
                sb.Append(" AND W." + pApr + " IS NOT NULL ");
                if (pAprEmpCode != 0)
                {
                    sb.Append(" AND W." + pApr + " = ? ");
                    cmd.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = pAprEmpCode;
                }
            }
            else if (mode == "unassign")
                sb.Append(" AND W." + pApr + " IS NULL ");
            // Called after the mode's parameters are added, so its condition follows them in both
            // the text and the parameter list.
            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref cmd, ref sb, pEmpStatus);
            // pFilter is appended as raw SQL with no parameters added for it, so it must contain
            // no ? placeholder.
            sb.Append(pFilter ?? "");
            sb.Append(" ORDER BY empinfo.emp_name ");
            cmd.CommandText = sb.ToString();
            return Table(cmd);
        }

        /// <summary>
        /// Makes ApproverEmpCode the primary approver at ApproverLevelId of the employees in the comma-separated list
        /// (EmpCode when it is empty): a new row, or the approver changed. EmpAssignApproverList says what was done.
        /// </summary>
        public bool SaveApproverInfo(string pEmpList)
        {
            // The primary table allows one approver per level, so an existing row is updated
            // rather than a second one added.
            return SaveApprover("WorkFlowEmpInfo", "emp_code", "apr_level_id", "apr_emp_code", pEmpList, true);
        }

        /// <summary>
        /// Adds ApproverEmpCode as a secondary approver at ApproverLevelId of the employees in the list (EmpCode when
        /// empty), where it is not one already; pReplace replaces the employee's secondary approvers of the level.
        /// </summary>
        public bool SaveApproverInfoExtn(string pEmpList, bool pReplace)
        {
            // pReplace decides whether an existing secondary approver is overwritten (true) or a
            // further secondary row is inserted (false).
            return SaveApprover("WorkFlow_EmpInfo_Extn", "Emp_Code", "Apr_Level_Id", "Apr_Emp_Code", pEmpList, pReplace);
        }

        private bool SaveApprover(string pTable, string pEmp, string pLevel, string pApr, string pEmpList, bool pOnePerLevel)
        {
            try
            {
                ex = null;
                EmpAssignApproverList = new List<string>();
                // When the list holds no valid code, the single employee EmpCode is used instead.
                int[] emps = Codes(pEmpList);
                if (emps.Length == 0) emps = new int[] { EmpCode };
                // All employees are saved in one transaction. Any failure rolls back the whole
                // list and leaves EmpAssignApproverList null.
                objDB.BeginTrans();
                foreach (int emp in emps)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // Reads the approvers the employee already has at ApproverLevelId in this
                    // table.
                    cmd.CommandText = " SELECT " + pApr + " FROM " + pTable + " WHERE " + pEmp + " = ? AND " + pLevel + " = ? ";
                    cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = emp;
                    cmd.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = ApproverLevelId;
                    DataTable dt = TransTable(cmd);
                    bool already = false;
                    // If ApproverEmpCode is already among them, the employee is skipped and gets
                    // no entry in EmpAssignApproverList.
                    foreach (DataRow dr in dt.Rows)
                        if (Convert.ToInt32(dr[0]) == ApproverEmpCode) already = true;
                    if (already)
                        continue;
                    cmd = new OleDbCommand();
                    // An update sets every row of the employee at that level to the new approver,
                    // but records only the first previous approver. For example, emp 15 with
                    // approver 40, saved with 52, gives "Updated$15$40".
                    if (pOnePerLevel && dt.Rows.Count > 0)
                    {
                        cmd.CommandText = " UPDATE " + pTable + " SET " + pApr + " = ? WHERE " + pEmp + " = ? AND " + pLevel + " = ? ";
                        EmpAssignApproverList.Add("Updated$" + emp + "$" + Convert.ToString(dt.Rows[0][0]));
                    }
                    else
                    {
                        // Otherwise a row is inserted, for example "Added$15".
                        cmd.CommandText = " INSERT INTO " + pTable + " (" + pApr + ", " + pEmp + ", " + pLevel + ") VALUES (?, ?, ?) ";
                        EmpAssignApproverList.Add("Added$" + emp);
                    }
                    // Both statements take approver, employee, level in that order. This matches
                    // the SET/WHERE order of the UPDATE and the column list of the INSERT.
                    cmd.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = ApproverEmpCode;
                    cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = emp;
                    cmd.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = ApproverLevelId;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return true;
            }
            catch (Exception e)
            {
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                // A null list, rather than an empty one, tells the caller the save failed.
                EmpAssignApproverList = null;
                return false;
            }
        }

        /// <summary>Deletes primary approvers, the list holding "level-emp," entries; EmpAssignApproverList gets "emp$level" of each.</summary>
        public void DeleteApproverInfo(string pIds)
        {
            // Primary entries need only level and employee, since there is one approver per level.
            DeleteApprovers("WorkFlowEmpInfo", "emp_code", "apr_level_id", "apr_emp_code", pIds, false);
        }

        /// <summary>Deletes secondary approvers, the list holding "level-emp-approver," entries; EmpAssignApproverList gets "emp$level$approver".</summary>
        public void DeleteApproverInfoExtn(string pIds)
        {
            // Secondary entries also carry the approver, because an employee may have several at
            // one level.
            DeleteApprovers("WorkFlow_EmpInfo_Extn", "Emp_Code", "Apr_Level_Id", "Apr_Emp_Code", pIds, true);
        }

        private void DeleteApprovers(string pTable, string pEmp, string pLevel, string pApr, string pIds, bool pWithApprover)
        {
            try
            {
                ex = null;
                EmpAssignApproverList = new List<string>();
                objDB.BeginTrans();
                // Entries are comma-separated, each "level-emp" or "level-emp-approver", all in
                // one transaction.
                foreach (string entry in Convert.ToString(pIds).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = entry.Split('-');
                    // Entries with too few parts are skipped. A non-numeric part throws and rolls
                    // back the whole batch.
                    if (p.Length < (pWithApprover ? 3 : 2)) continue;
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = " DELETE FROM " + pTable + " WHERE " + pLevel + " = ? AND " + pEmp + " = ? " + (pWithApprover ? " AND " + pApr + " = ? " : "");
                    cmd.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = Convert.ToInt32(p[0].Trim());
                    cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = Convert.ToInt32(p[1].Trim());
                    if (pWithApprover)
                        cmd.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = Convert.ToInt32(p[2].Trim());
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                    // The entry is written employee first, then level, the reverse of the input:
                    // "3-15" gives "15$3", and "3-15-40" gives "15$3$40".
                    EmpAssignApproverList.Add(p[1].Trim() + "$" + p[0].Trim() + (pWithApprover ? "$" + p[2].Trim() : ""));
                }
                objDB.CommitTrans();
            }
            catch (Exception e)
            {
                try { objDB.RollbackTrans(); } catch (Exception) { }
                ex = e;
                SpineCommon.GlobalFunctions.gException = e;
                EmpAssignApproverList = null;
            }
        }

        /// <summary>True when EmpCode already has a primary approver at ApproverLevelId.</summary>
        public bool CheckEntryExistsInWorkFlowEmpInfo()
        {
            // This has no try/catch, so failures reach the caller.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT COUNT(*) FROM WorkFlowEmpInfo WHERE emp_code = ? AND apr_level_id = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
            cmd.Parameters.Add("@apr_level_id", OleDbType.Integer).Value = ApproverLevelId;
            DataTable dt = Table(cmd);
            return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        /// <summary>
        /// True when ApproverEmpCode may be EmpCode's approver at ApproverLevelId: not yet his secondary approver there
        /// and (for a secondary approver, pSecondary) not his primary one.
        /// </summary>
        public bool CheckWorkFlowEmpInfoExtnEntryUnique(bool pSecondary)
        {
            OleDbCommand cmd = new OleDbCommand();
            // Counts secondary rows with this exact employee, level and approver. With pSecondary,
            // the matching primary rows are added, so a total of 0 returns true.
            StringBuilder sb = new StringBuilder(" SELECT (SELECT COUNT(*) FROM WorkFlow_EmpInfo_Extn WHERE Emp_Code = ? AND Apr_Level_Id = ? AND Apr_Emp_Code = ?) ");
            cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = EmpCode;
            cmd.Parameters.Add("@Apr_Level_Id", OleDbType.Integer).Value = ApproverLevelId;
            cmd.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = ApproverEmpCode;
            if (pSecondary)
            {
                sb.Append(" + (SELECT COUNT(*) FROM WorkFlowEmpInfo WHERE emp_code = ? AND apr_level_id = ? AND apr_emp_code = ?) ");
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
                cmd.Parameters.Add("@apr_level_id", OleDbType.Integer).Value = ApproverLevelId;
                cmd.Parameters.Add("@apr_emp_code", OleDbType.Integer).Value = ApproverEmpCode;
            }
            cmd.CommandText = sb.ToString();
            DataTable dt = Table(cmd);
            return !(dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value && Convert.ToInt32(dt.Rows[0][0]) > 0);
        }

        /// <summary>
        /// True when an application of pEmpCode is still in process (WorkFlow_Log, not approved or rejected) with one
        /// of the approvers of the "level-approver," list; rModules gets those modules' names (comma-separated),
        /// rEmpName and rEmpCode the employee.
        /// </summary>
        public bool CheckInprocessDataInWorkFlowLog(string pIds, ref string rModules, ref string rEmpName, ref string rEmpCode, int pEmpCode)
        {
            rModules = "";
            StringBuilder modules = new StringBuilder();
            foreach (string entry in Convert.ToString(pIds).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = entry.Split('-');
                // Only p[1], the approver code, enters the query. The level in p[0] does not.
                if (p.Length < 2) continue;
                OleDbCommand cmd = new OleDbCommand();
                cmd.CommandText = " SELECT DISTINCT WorkModule_Mast.WorkModule_Name, empinfo.emp_name, empinfo.emp_t_code FROM WorkFlow_Log " +
                    " INNER JOIN WorkModule_Mast ON WorkModule_Mast.WorkModule_ID = WorkFlow_Log.WorkModule_ID INNER JOIN empinfo ON empinfo.emp_code = WorkFlow_Log.Emp_Code " +
                    " WHERE WorkFlow_Log.Emp_Code = ? AND WorkFlow_Log.Apr_Emp_Code = ? AND IsNull(WorkFlow_Log.Action_ID, 0) = 0 ";
                cmd.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = Convert.ToInt32(p[1].Trim());
                foreach (DataRow dr in Table(cmd).Rows)
                {
                    // Each module name gets a trailing comma, and names can repeat across entries,
                    // as in "Leave,Leave,".
                    modules.Append(Convert.ToString(dr["WorkModule_Name"]) + ",");
                    // Overwritten on every row. All rows share the one employee pEmpCode, so the
                    // last value is kept.
                    rEmpName = Convert.ToString(dr["emp_name"]);
                    rEmpCode = Convert.ToString(dr["emp_t_code"]);
                }
            }
            rModules = modules.ToString();
            // True when any in-process module was found for any listed approver.
            return rModules != "";
        }

        /// <summary>Points the data source at pEmpCode's primary approvers: emp_code, emp_t_code, Apr_Level_Id, Apr_level_Name, apr_emp_code, Approver.</summary>
        public void CallFill_WorkflowEmpinfo(int pEmpCode, ref SqlDataSource pSqlDataSource)
        {
            FillEmpApprovers("WorkFlowEmpInfo", "emp_code", "apr_level_id", "apr_emp_code", pEmpCode, ref pSqlDataSource);
        }

        /// <summary>As CallFill_WorkflowEmpinfo for pEmpCode's secondary approvers.</summary>
        public void CallFill_WorkflowEmpinfoExtn(int pEmpCode, ref SqlDataSource pSqlDataSource)
        {
            FillEmpApprovers("WorkFlow_EmpInfo_Extn", "Emp_Code", "Apr_Level_Id", "Apr_Emp_Code", pEmpCode, ref pSqlDataSource);
        }

        private void FillEmpApprovers(string pTable, string pEmp, string pLevel, string pApr, int pEmpCode, ref SqlDataSource pSqlDataSource)
        {
            // This uses the instance handle objDB, unlike the static FillApproverLevel, and sets
            // the query after it.
            objDB.GetSqlDataSource(ref pSqlDataSource);
            pSqlDataSource.SelectParameters.Clear();
            // Columns are aliased to the same names for both tables, so either table binds to the
            // same grid fields.
            pSqlDataSource.SelectCommand = " SELECT W." + pEmp + " AS emp_code, E.emp_t_code, W." + pLevel + " AS Apr_Level_Id, Aprlevel_Mast.Apr_level_Name, " +
                " W." + pApr + " AS apr_emp_code, A.emp_name AS Approver FROM " + pTable + " W INNER JOIN empinfo E ON E.emp_code = W." + pEmp +
                " INNER JOIN Aprlevel_Mast ON Aprlevel_Mast.Apr_level_id = W." + pLevel + " LEFT JOIN empinfo A ON A.emp_code = W." + pApr +
                " WHERE W." + pEmp + " = ? ORDER BY W." + pLevel + " ";
            // The employee code is passed as text with TypeCode.Int32, filling the single ? in the
            // WHERE.
            pSqlDataSource.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }
    }
}
