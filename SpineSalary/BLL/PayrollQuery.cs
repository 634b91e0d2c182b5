using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// What the salary and tax managers share: the company's database for the signed-in user, a
    /// query read into a DataTable, the filtered employees (EmpInfo with their master names) and
    /// the processed salary rows (DAYSSAL) of a month range, and macro values filled from a row.
    /// </summary>
    internal static class PayrollQuery
    {
        /// <summary>The database of the user's company.</summary>
        public static IDatabase CreateDB(DalriTra objDalriTra)
        {
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            return SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The rows of the command's query (an empty table when none).</summary>
        public static DataTable ReadTable(IDatabase objDB, OleDbCommand cmd)
        {
            DataTable dt = new DataTable();
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                if (dr != null)
                    dt.Load(dr);
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return dt;
        }

        /// <summary>
        /// The employees the standard filters choose: EmpInfo with the grade, branch, department and
        /// designation names, ordered by employee code. extraCond (with its parameters already in cmd)
        /// is added to the WHERE clause.
        /// </summary>
        public static OleDbCommand EmployeeSelect(StandardFilters objStandardFilters, DalriTra objDalriTra, string extraCond = "", OleDbCommand cmd = null)
        {
            if (cmd == null)
                cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT EmpInfo.*, GradeMaster.GradeName, BranchMaster.BranchName, DeptMaster.DeptName, DesigMaster.DesigName ");
            sb.Append(" FROM EmpInfo LEFT JOIN GradeMaster ON GradeMaster.GradeId = EmpInfo.GradeId ");
            sb.Append(" LEFT JOIN BranchMaster ON BranchMaster.BranchId = EmpInfo.BranchId ");
            sb.Append(" LEFT JOIN DeptMaster ON DeptMaster.DeptId = EmpInfo.DeptId ");
            sb.Append(" LEFT JOIN DesigMaster ON DesigMaster.DesigId = EmpInfo.DesigId ");
            sb.Append(" WHERE 1 = 1 ");
            sb.Append(extraCond);
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref cmd, objStandardFilters));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            return cmd;
        }

        /// <summary>The filtered employees as a DataTable.</summary>
        public static DataTable GetEmployees(IDatabase objDB, StandardFilters objStandardFilters, DalriTra objDalriTra)
        {
            return ReadTable(objDB, EmployeeSelect(objStandardFilters, objDalriTra));
        }

        /// <summary>One employee's EmpInfo row with the master names; null when there is none.</summary>
        public static DataRow GetEmployee(IDatabase objDB, int empCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            DataTable dt = ReadTable(objDB, EmployeeSelect(null, null, " AND EmpInfo.emp_code = ? ", cmd));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>The filtered employees as payslip filters (code, employee code, name, email).</summary>
        public static List<PaySlipFilter> GetEmployeeFilters(IDatabase objDB, StandardFilters objStandardFilters, DalriTra objDalriTra, string extraCond = "", OleDbCommand cmd = null)
        {
            DataTable dt = ReadTable(objDB, EmployeeSelect(objStandardFilters, objDalriTra, extraCond, cmd));
            List<PaySlipFilter> lst = new List<PaySlipFilter>();
            foreach (DataRow dr in dt.Rows)
            {
                PaySlipFilter obj = new PaySlipFilter();
                obj.EmpCode = ToInt(Value(dr, "emp_code"));
                obj.EmpTCode = Convert.ToString(Value(dr, "emp_t_code"));
                obj.EmpName = Convert.ToString(Value(dr, "emp_name"));
                obj.Email = Convert.ToString(Value(dr, "Email"));
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>
        /// The processed salary rows (DAYSSAL) of the filtered employees for the months fromMnthYr..toMnthYr
        /// (yyyyMM), with the employee code, name and master names, ordered by employee and month.
        /// </summary>
        public static DataTable GetSalaryRows(IDatabase objDB, StandardFilters objStandardFilters, DalriTra objDalriTra, int fromMnthYr, int toMnthYr)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT DAYSSAL.*, EmpInfo.emp_t_code, EmpInfo.emp_name, GradeMaster.GradeName, BranchMaster.BranchName, DeptMaster.DeptName, DesigMaster.DesigName ");
            sb.Append(" FROM DAYSSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = DAYSSAL.emp_code ");
            sb.Append(" LEFT JOIN GradeMaster ON GradeMaster.GradeId = EmpInfo.GradeId ");
            sb.Append(" LEFT JOIN BranchMaster ON BranchMaster.BranchId = EmpInfo.BranchId ");
            sb.Append(" LEFT JOIN DeptMaster ON DeptMaster.DeptId = EmpInfo.DeptId ");
            sb.Append(" LEFT JOIN DesigMaster ON DesigMaster.DesigId = EmpInfo.DesigId ");
            sb.Append(" WHERE DAYSSAL.mnth_year BETWEEN ? AND ? ");
            cmd.Parameters.Add("@fromMnthYr", OleDbType.Integer).Value = fromMnthYr;
            cmd.Parameters.Add("@toMnthYr", OleDbType.Integer).Value = toMnthYr;
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code, DAYSSAL.mnth_year ");
            cmd.CommandText = sb.ToString();
            return ReadTable(objDB, cmd);
        }

        /// <summary>
        /// Copies of the macros with MacroValue taken from the row: the column MacroField names (or the
        /// macro name without its # / { } marks); extra values (place, date…) win over the row.
        /// </summary>
        public static List<MacroTemplate> FillMacros(List<MacroTemplate> lstMacro, DataRow dr, Dictionary<string, object> extra)
        {
            List<MacroTemplate> lst = new List<MacroTemplate>();
            if (lstMacro == null)
                return lst;
            foreach (MacroTemplate macro in lstMacro)
            {
                MacroTemplate obj = new MacroTemplate();
                obj.MacroName = macro.MacroName;
                obj.MacroField = macro.MacroField;
                obj.MacroTabName = macro.MacroTabName;
                string field = !string.IsNullOrEmpty(macro.MacroField) ? macro.MacroField : Convert.ToString(macro.MacroName).Trim('#', '{', '}', '[', ']', '@', ' ');
                if (field.Contains("."))
                    field = field.Substring(field.LastIndexOf('.') + 1);
                object value = null;
                if (extra != null && extra.ContainsKey(field))
                    value = extra[field];
                else if (dr != null && dr.Table.Columns.Contains(field))
                    value = dr[field] == DBNull.Value ? string.Empty : dr[field];
                obj.MacroValue = value is DateTime ? ((DateTime)value).ToString("dd/MM/yyyy") : Convert.ToString(value ?? string.Empty);
                lst.Add(obj);
            }
            return lst;
        }

        public static object Value(DataRow dr, string column)
        {
            return dr.Table.Columns.Contains(column) ? dr[column] : null;
        }

        // A salary column code goes into the SQL as a name: letters, digits and '_' only.
        public static bool IsColumnName(string col)
        {
            return !string.IsNullOrEmpty(col) && System.Linq.Enumerable.All(col, c => char.IsLetterOrDigit(c) || c == '_');
        }

        public static int ToInt(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value)));
        }

        public static double ToDouble(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Microsoft.VisualBasic.Conversion.Val(Convert.ToString(value));
        }
    }
}
