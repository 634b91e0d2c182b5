/*
 * Builds the salary journal voucher lines of one processed month in memory. It reads the
 * account-coded salary columns and the month's allowance rows, then walks every employee row
 * against every coded column. Amounts are summed into one DataTable row per key, where the key is
 * the employee plus the column, or just the column. SaveJVSql then copies that table row by row
 * into JVData on a separately opened database, in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The salary journal voucher of a processed month: each salary column with an account code
    /// (col_mast.AccountCode) posts the month's amounts (ALLOWSAL) of the filtered employees, as a
    /// debit for pay heads and a credit for deductions (col_mast.sal_reg D). jvWith "Employee" gives
    /// one line per employee and head, anything else one line per head. SaveJVSql writes the lines to
    /// the JVData table of another database.
    /// </summary>
    public partial class JVManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.JVManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public JVManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The JV lines of the month objReportFilters.fromMnth_year dated selectedDate.</summary>
        public DataTable GetJVData(StandardFilters objStandardFilters, ReportFilters objReportFilters, string jvWith, DateTime selectedDate, string jvFormat, string[] variableColumns)
        {
            int mnthYear = objReportFilters.fromMnth_year;
            OleDbCommand cmd = new OleDbCommand();
            // Only salary columns with a non-empty AccountCode take part, in print order. A column
            // without an account code never reaches the voucher.
            cmd.CommandText = " SELECT col_code, col_name, AccountCode, OppAccountCode, sal_reg, GradeId FROM col_mast WHERE AccountCode IS NOT NULL AND AccountCode <> '' ORDER BY PrintOrder, col_code ";
            DataTable dtCols = PayrollQuery.ReadTable(objDB, cmd);

            cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT ALLOWSAL.*, EmpInfo.emp_t_code, EmpInfo.ticket_no, EmpInfo.emp_name, EmpInfo.GradeId AS EmpGradeId, GradeMaster.GradeName, BranchMaster.BranchName, DeptMaster.DeptName, DesigMaster.DesigName ");
            sb.Append(" FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code ");
            sb.Append(" LEFT JOIN GradeMaster ON GradeMaster.GradeId = EmpInfo.GradeId ");
            sb.Append(" LEFT JOIN BranchMaster ON BranchMaster.BranchId = EmpInfo.BranchId ");
            sb.Append(" LEFT JOIN DeptMaster ON DeptMaster.DeptId = EmpInfo.DeptId ");
            sb.Append(" LEFT JOIN DesigMaster ON DesigMaster.DesigId = EmpInfo.DesigId ");
            sb.Append(" WHERE ALLOWSAL.mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" ORDER BY EmpInfo.emp_t_code ");
            cmd.CommandText = sb.ToString();
            DataTable dtSal = PayrollQuery.ReadTable(objDB, cmd);

            // jvWith is compared without regard to case, so "employee" also gives per-employee
            // lines.
            bool byEmployee = string.Equals(jvWith, "Employee", StringComparison.OrdinalIgnoreCase);
            DataTable dt = NewTable();
            // Maps a line key to its row so amounts add into existing lines. With byEmployee the
            // key is "emp_code|col_code"; otherwise it is col_code alone, which sums the head over
            // all employees.
            Dictionary<string, DataRow> byHead = new Dictionary<string, DataRow>();
            foreach (DataRow drSal in dtSal.Rows)
            {
                foreach (DataRow drCol in dtCols.Rows)
                {
                    string colCode = Convert.ToString(drCol["col_code"]);
                    int colGrade = PayrollQuery.ToInt(drCol["GradeId"]);
                    // Skips a coded column that is not a column of ALLOWSAL. It also skips a
                    // column tied to a grade other than the employee's; a column GradeId of 0
                    // applies to every grade.
                    if (!dtSal.Columns.Contains(colCode) || (colGrade != 0 && colGrade != PayrollQuery.ToInt(drSal["EmpGradeId"])))
                        continue;
                    double amount = PayrollQuery.ToDouble(drSal[colCode]);
                    // Zero amounts create no line, so a head that is zero for everyone is missing
                    // from the voucher.
                    if (amount == 0)
                        continue;
                    string key = byEmployee ? drSal["emp_code"] + "|" + colCode : colCode;
                    DataRow row;
                    if (!byHead.TryGetValue(key, out row))
                    {
                        row = dt.NewRow();
                        row["dt"] = selectedDate.ToString("dd/MM/yyyy");
                        // The yyyyMM month is split apart. For example, 202403 gives mnth 3 and
                        // year 2024.
                        row["mnth"] = mnthYear % 100;
                        row["year"] = mnthYear / 100;
                        row["mnth_year"] = mnthYear;
                        row["AccountCode"] = drCol["AccountCode"];
                        row["OppAccountCode"] = drCol["OppAccountCode"];
                        row["SalaryCode"] = colCode;
                        row["SalaryHead"] = drCol["col_name"];
                        // A sal_reg starting with "D" (trimmed, in any case) marks a deduction,
                        // which is credited; all other heads are debited.
                        row["DRCR"] = Convert.ToString(drCol["sal_reg"]).Trim().ToUpper().StartsWith("D") ? "CR" : "DR";
                        row["Amount"] = 0d;
                        row["Narration"] = "Salary for " + SpineCommonLib.SpineStdFunctions.GetMonthYearName(mnthYear, "MMM");
                        row["user_code"] = objDalriTra.UserId;
                        // The employee columns are filled only for per-employee lines; per-head
                        // lines leave them DBNull.
                        if (byEmployee)
                        {
                            row["emp_t_code"] = drSal["emp_t_code"];
                            row["ticket_no"] = drSal["ticket_no"];
                            row["emp_name"] = drSal["emp_name"];
                            row["Grade"] = drSal["GradeName"];
                            row["Branch"] = drSal["BranchName"];
                            row["Dept"] = drSal["DeptName"];
                            row["DesigName"] = drSal["DesigName"];
                        }
                        byHead[key] = row;
                        dt.Rows.Add(row);
                    }
                    // Adds this employee's amount to the line and rounds at each step. For
                    // example, 1500.25 then 2000.50 gives 3500.75.
                    row["Amount"] = Math.Round((double)row["Amount"] + amount, 2);
                }
            }
            return dt;
        }

        /// <summary>The JV of format 3: the same lines, employee-wise.</summary>
        public DataTable GetJVData_Format2(StandardFilters objStandardFilters, ReportFilters objReportFilters, string jvWith, DateTime selectedDate, string jvFormat, string[] variableColumns)
        {
            // Always passes "Employee", so whatever jvWith the caller gives, the lines are per
            // employee and head.
            return GetJVData(objStandardFilters, objReportFilters, "Employee", selectedDate, jvFormat, variableColumns);
        }

        /// <summary>
        /// Writes the JV lines into the table JVData of the database the connection string names. True on
        /// success; false with the error message set.
        /// </summary>
        public bool SaveJVSql(DataTable dt, string conn, ref string errormessage)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                errormessage = "No Record Found.";
                return false;
            }
            // The lines go to the database that conn names, not to the payroll database objDB. The
            // transaction therefore belongs to this separate connection.
            IDatabase objJVDB = SpineDatabaseFactory.CreateFactory(conn, 0);
            try
            {
                objJVDB.BeginTrans();
                foreach (DataRow dr in dt.Rows)
                {
                    OleDbCommand cmd = new OleDbCommand();
                    List<string> cols = new List<string>();
                    // Every column of dt, including unfilled ones such as TrfFlag, becomes a
                    // column of the INSERT. JVData must have all 20 of them. Values are sent as
                    // text, and DBNull is kept as NULL.
                    foreach (DataColumn col in dt.Columns)
                    {
                        cols.Add(col.ColumnName);
                        cmd.Parameters.Add("@" + col.ColumnName, OleDbType.VarChar).Value = dr[col] == DBNull.Value ? (object)DBNull.Value : Convert.ToString(dr[col]);
                    }
                    cmd.CommandText = " INSERT INTO JVData (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", cols.ConvertAll(c => "?")) + ") ";
                    objJVDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objJVDB.CommitTrans();
                return true;
            }
            catch (Exception ex)
            {
                // One failing line undoes every line already inserted, so JVData never receives
                // part of a voucher.
                objJVDB.RollbackTrans();
                errormessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Builds the line layout. Only Amount is typed as double, which lets GetJVData cast and
        /// sum it directly; the other columns hold text.
        /// </summary>
        private static DataTable NewTable()
        {
            DataTable dt = new DataTable();
            foreach (string col in new[] { "emp_t_code", "ticket_no", "emp_name", "dt", "mnth", "year", "mnth_year", "AccountCode", "OppAccountCode", "SalaryCode", "SalaryHead" })
                dt.Columns.Add(col);
            dt.Columns.Add("Amount", typeof(double));
            foreach (string col in new[] { "DRCR", "Grade", "Branch", "Dept", "DesigName", "Narration", "TrfFlag", "user_code" })
                dt.Columns.Add(col);
            return dt;
        }
    }
}
