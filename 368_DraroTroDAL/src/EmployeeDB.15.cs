/*
 * Keeps employee records in line through an OleDb database: it records maker/checker approval on
 * empinfo, reads budget limits and headcounts, reformats employee names from login records,
 * removes an employee's rows across several tables, backfills missing PersonalDetail and
 * EmpUserLogin rows, reads a single field, and inserts a default shift. Each method takes the
 * shared command mCmd1 from DBCommon.GetCommand, rebuilds the shared StringBuilder sb, clears the
 * parameters and runs the SQL through objDB, with reads going through the shared reader dr.
 * Because mCmd1, sb and dr are instance fields, overlapping calls on one instance would overwrite
 * each other's SQL and parameters. Failures are caught and turned into a sentinel return (false,
 * 0, -1 or an empty string), logged through SpineException everywhere except GetTableRecord.
 * Multi-row writes run between objDB.BeginTrans and CommitTrans and roll back in the catch.
 */
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
namespace DraroTro.DAL
{
    using DraroTro.BO;
    using DraroTro.DAL.EmployeeInfo;
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<Employee, int>
    {
     /// <summary>
     /// Records who made or checked one employee row and returns true once the update runs without
     /// throwing, even if no row has that emp_code. A type of "M" stores Checker 'N' and clears
     /// CheckerCode; any other type value marks the row checked. Any exception is logged and gives
     /// false.
     /// </summary>
     public   bool SaveMakerChecker(string type, int emp_code, int? makerCode, int? checkerCode)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE empinfo ");
                sb.Append(" SET MakerCode = ?, Checker = ?, CheckerCode = ? ");
                sb.Append(" WHERE emp_code = ?");
                mCmd1.CommandText = sb.ToString();
                // OleDb binds ? markers by position, so parameters must be added in the same order
                // as the SET columns followed by the WHERE value; the names are only labels.
                mCmd1.Parameters.Clear();
                // A null or non-positive makerCode is stored as NULL. Because a lifted comparison
                // with null is false, null relies on the == null test: null gives NULL, 0 gives
                // NULL, 15 gives 15.
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer).Value =
                    ((makerCode <= 0 || makerCode == null) ? Convert.DBNull : makerCode);
                if (type == "M")
                {
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = "N";
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.DBNull;
                }
                else
                {
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar).Value = "Y";
                    // The checker code bound here is objDalriTra.UserMapId, converted to int.
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer).Value = Convert.ToInt32(objDalriTra.UserMapId);
                }
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = Convert.ToInt32(emp_code);
                objDB.ExecNonQuery(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Update MakerCode, CheckerCode, Checker.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return false;
            }
        }

        /// <summary>
        /// Reads MaxBudCount and MaxBudAmt from a caller-named table, filtered on a caller-named
        /// column equal to an integer value. Only the value is a parameter; the table and column
        /// names become part of the SQL text. The count is returned and the amount goes out through
        /// MaxBudAmt. If no row matches, the result is 0 and MaxBudAmt keeps its incoming value. If
        /// several rows match, only the first one is read. On error, it logs and returns 0.
        /// </summary>
        public int MaxBudCount(string tabname, string fieldname, int fieldvalue,ref double MaxBudAmt)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int resultBudCount = 0;
                sb.Append(" select MaxBudCount,MaxBudAmt from ");
                sb.Append(tabname);
                sb.Append(" where ");
                sb.Append(fieldname);
                sb.Append(" = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@fieldvalue", OleDbType.Integer).Value = fieldvalue;
                dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Prefixing "" turns DBNull into an empty string, which Conversion.Val
                        // reads as 0, so a NULL column gives 0 instead of throwing.
                        resultBudCount = Convert.ToInt32(Conversion.Val("" + dr["MaxBudCount"]));
                        // The amount passes through Convert.ToInt32, which rounds to the nearest
                        // whole number before widening to double: a stored 1500.75 becomes Val
                        // 1500.75, then 1501.
                        MaxBudAmt= Convert.ToInt32(Conversion.Val("" + dr["MaxBudAmt"]));
                    }
                    dr.Close();
                }
                return resultBudCount;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Max Budget Count.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return 0;
            }
            finally
            {
                // The body already closes the reader on success, so this only acts when an
                // exception left it open.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

       /// <summary>
       /// Counts employees with Checker 'Y' whose do_join is on or before today and whose do_left
       /// is on or after today. sbField is raw SQL appended after the always-true base condition.
       /// It should begin with AND and hold one ? for each dictionary entry. Returns 0 when nothing
       /// matches or on a logged error.
       /// </summary>
       public int EmpCount(string sbField, Dictionary<string, int> lstParameter)
       {
           try
           {
               DBCommon.GetCommand(ref mCmd1);
               sb = new StringBuilder();
               int resultEmpCount = 0;
               sb.Append(" select count(*) as ecount from empinfo ");
               // The constant true condition lets sbField and the fixed clause that follows both
               // start with AND, whether or not sbField is empty.
               sb.Append(" where 1 = 1 ");
               sb.Append(sbField);             
               sb.Append(" AND empinfo.Checker = 'Y'  AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");   
               mCmd1.CommandText = sb.ToString();
               mCmd1.Parameters.Clear();
               // Entries are bound by position, in the dictionary's enumeration order. For
               // example, sbField " AND dept = ? AND grade = ?" needs the dept entry to be
               // enumerated before the grade entry.
               foreach (KeyValuePair<string, int> kvp in lstParameter)
               {
                   mCmd1.Parameters.Add("@" + kvp.Key + "", OleDbType.Integer).Value = kvp.Value;
               }
               // These two values fill the last two ? markers of the fixed clause, so they must be
               // added after the loop's parameters. DBDate carries only the date, so both
               // comparisons are against today's date.
               mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Now;
               mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = DateTime.Now;
               dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
               if (dr != null)
               {
                   if (dr.HasRows)
                   {
                       dr.Read();
                       resultEmpCount = Convert.ToInt32(Conversion.Val("" + dr["ecount"]));
                   }
                   dr.Close();
               }
               return resultEmpCount;
           }
           catch (Exception ex)
           {
               Type thisType = Type.GetType(MYNAMESPACE);
               SpineException.ExceptionLog("Cannot fetch employee count.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
               return 0;
           }
           finally
           {
               if (dr != null)
               {
                   if (!dr.IsClosed) dr.Close();
               }
           }
       }

       /// <summary>
       /// Sums ecount over the budgetmaster rows that match the caller's sbField filter. It uses
       /// the same sbField and positional-dictionary convention as EmpCount, but adds no Checker or
       /// date condition.
       /// </summary>
       public int BudgetCount(string sbField, Dictionary<string, int> lstParameter)
       {
           try
           {
               DBCommon.GetCommand(ref mCmd1);
               sb = new StringBuilder();
               int resultBudCount = 0;
               sb.Append(" select sum(ecount) as ecount ");
               sb.Append(" from budgetmaster ");
               sb.Append(" where 1 = 1 ");
               sb.Append(sbField); 
               mCmd1.CommandText = sb.ToString();
               mCmd1.Parameters.Clear();
               foreach (KeyValuePair<string, int> kvp in lstParameter)
               {
                   mCmd1.Parameters.Add("@" + kvp.Key + "", OleDbType.Integer).Value = kvp.Value;
               }
               dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
               if (dr != null)
               {
                   if (dr.HasRows)
                   {
                       dr.Read();
                       // SUM over no matching rows still returns one row holding NULL, which
                       // becomes 0 here; rows with 4 and 6 give 10.
                       resultBudCount = Convert.ToInt32(Conversion.Val("" + dr["ecount"]));
                   }
                   dr.Close();
               }
               return resultBudCount;
           }
           catch (Exception ex)
           {
               Type thisType = Type.GetType(MYNAMESPACE);
               SpineException.ExceptionLog("Cannot fetch employee count.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
               return 0;
           }
           finally
           {
               if (dr != null)
               {
                   if (!dr.IsClosed) dr.Close();
               }
           }
       }

        /// <summary>
        /// Rebuilds emp_name for every empinfo row that has a joined empuserlogin row with a
        /// non-empty first name. "FML" orders the name first-middle-last and "LFM" orders it
        /// last-first-middle. Returns the number of affected rows from ExecNonQuery, or -1 on a
        /// logged error. The statement uses SQL Server syntax (UPDATE with FROM, ISNULL and +
        /// concatenation).
        /// </summary>
        public int UpdateEmpNameAsFormat(string formatType)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int Result = 0;
                sb.Append(" UPDATE empinfo ");
                if (formatType == "FML")
                {
                    // Missing name parts become empty strings, but both separators stay, so a NULL
                    // middle name gives "First  Last" with two spaces.
                    sb.Append(" SET empinfo.emp_name = ISNULL(empuserlogin.EmpFirstName,'') + ' ' + ISNULL(empuserlogin.EmpMiddleName,'') + ' ' + ISNULL(empuserlogin.EmpLastName,'') ");
                }
                else if (formatType == "LFM")
                {
                    sb.Append(" SET empinfo.emp_name = ISNULL(empuserlogin.EmpLastName,'') + ' ' + ISNULL(empuserlogin.EmpFirstName,'') + ' ' + ISNULL(empuserlogin.EmpMiddleName,'') ");
                }
                // Any formatType other than "FML" or "LFM" leaves the statement with no SET
                // clause. The database then rejects it, so the call logs and returns -1.
                sb.Append(" FROM empinfo " +
                    " INNER JOIN  empuserlogin ON empinfo.emp_code = empuserlogin.emp_code where empuserlogin.EmpFirstName != '' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                Result = objDB.ExecNonQuery(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                return Result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot update employee name as format.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Removes the data of every employee in dtEmployee from every table in tabNames inside one
        /// transaction. The outer loop runs over tables and the inner loop over employees, so 2
        /// tables and 3 employees give 6 operations. dtEmployee must have an emp_code column.
        /// Returns 1 after commit, 0 without opening a transaction when the table is null or empty,
        /// and -1 after a rollback on any exception.
        /// </summary>
        public int DeleteEmployeeDetails(StandardFilters objStandardFilters, String[] tabNames, DataTable dtEmployee)
        {
            try
            {
                Result = 0;
                if (dtEmployee != null && dtEmployee.Rows.Count > 0)
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    mCmd1.Parameters.Clear();
                    // One parameter is created once and only its value changes per row, which
                    // keeps the single ? in each DELETE bound.
                    mCmd1
                            .Parameters.Add("@emp_code", OleDbType.Integer);
                    objDB.BeginTrans();
                    foreach (String tabName in tabNames)
                    {
                        foreach (DataRow empRow in dtEmployee.Rows)
                        {
                            sb.Clear();
                            // These three table names are handled through PersonalDetailDB.Save
                            // with all three flags true instead of a direct DELETE. A fresh
                            // PersonalDetailDB is built per employee each time one of these names
                            // appears.
                            if (tabName == "PersonalDetail" || tabName == "DrivingLicence" ||
                                tabName == "Passport")
                            {
                                PersonalDetailDB personalDetailDB = new PersonalDetailDB(mCompanyCode);
                                Employee empObj = new Employee();
                                empObj.emp_code = Convert.ToInt32(Conversion.Val("" + empRow["emp_code"]));
                                Result = personalDetailDB.Save(empObj, true, true, true);
                            }
                            else
                            {
                                sb.Append(" Delete from ");
                                sb.Append(tabName);
                                sb.Append(" where emp_code = ? ");
                                mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(Conversion.Val("" + empRow["emp_code"]));
                                mCmd1.CommandText = sb.ToString();
                                // Each DELETE's row count overwrites Result and is not checked, so
                                // a table with no rows for that employee does not stop the loop.
                                Result = objDB.ExecTrans(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                            }
                        }
                    }
                    // The per-statement counts are discarded; reaching this point means every
                    // statement ran without throwing.
                    Result = 1;
                    objDB.CommitTrans(true);
                }
                else
                {
                    Result = 0;
                }
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee details.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Finds employees in empinfo that lack a PersonalDetail row or an EmpUserLogin row, and
        /// inserts a row holding only emp_code into each table that is missing one. It works in two
        /// phases: it reads all candidates and closes the reader, then runs every insert in one
        /// transaction. Returns true after commit, including when nothing was missing, and false
        /// after a logged rollback.
        /// </summary>
        public bool UpdateUserDetails()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool Result = true;
                List<int> lstPersonalDetail = new List<int>();
                List<int> lstUserLogin = new List<int>();
                int empCode = 0;

                #region Get Employee Details
                // ISNULL maps a missing join match to 0, so 0 in pEmpCode or lEmpCode marks which
                // table lacks the employee.
                sb.Append(" SELECT empinfo.emp_code empCode,ISNULL(PersonalDetail.emp_code,0) pEmpCode, ISNULL(EmpUserLogin.emp_code,0) lEmpCode ");
                sb.Append(" FROM empinfo ");
                sb.Append(" LEFT OUTER JOIN EmpUserLogin ON EmpUserLogin.emp_code = empinfo.emp_code ");
                sb.Append(" LEFT OUTER JOIN PersonalDetail ON PersonalDetail.emp_code = empinfo.emp_code ");
                // Only employees missing at least one table come back. For example, one with a
                // login but no personal detail returns pEmpCode 0 and lEmpCode equal to its code,
                // and lands only in lstPersonalDetail.
                sb.Append(" WHERE EmpUserLogin.emp_code IS NULL OR PersonalDetail.emp_code IS NULL ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            empCode = Convert.ToInt32(dr["empCode"]);
                            if (Convert.ToInt32(Conversion.Val(dr["pEmpCode"])) == 0)
                            {
                                lstPersonalDetail.Add(empCode);
                            }

                            if (Convert.ToInt32(Conversion.Val(dr["lEmpCode"])) == 0)
                            {
                                lstUserLogin.Add(empCode);
                            }
                        }
                    }
                    // The reader is drained and closed before BeginTrans, so the inserts never run
                    // while it is still open.
                    dr.Close();
                }
                #endregion

                #region Save Employee Details
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                // A single positional parameter serves both insert loops, and its value is
                // reassigned for each employee.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                if (lstPersonalDetail.Count > 0)
                {
                    sb.Clear();
                    sb.Append(" INSERT INTO PersonalDetail (emp_code) VALUES (?) ");
                    mCmd1.CommandText = sb.ToString();
                    foreach (int empCd in lstPersonalDetail)
                    {
                        mCmd1.Parameters["@emp_code"].Value = empCd;
                        objDB.ExecTrans(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                    }
                }

                if (lstUserLogin.Count > 0)
                {
                    sb.Clear();
                    sb.Append(" INSERT INTO EmpUserLogin (emp_code) VALUES (?) ");
                    mCmd1.CommandText = sb.ToString();
                    foreach (int empCd in lstUserLogin)
                    {
                        mCmd1.Parameters["@emp_code"].Value = empCd;
                        objDB.ExecTrans(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                    }
                }
                objDB.CommitTrans(true);
                #endregion
                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot run Update user details utility", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// Returns, as a string, the fieldName column from tableName where whereFieldName equals
        /// fieldValue; the field and table names go into the SQL text. fieldValue is bound as
        /// Integer when Datatype is "integer" in any case, and as VarChar otherwise. When several
        /// rows match, the last row read wins. When none match, the result is "".
        /// </summary>
        public string GetTableRecord(string fieldName, string tableName, string whereFieldName, string fieldValue, string Datatype = "integer")
        {
            String Result = "";
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT " + fieldName + " from " + tableName);
                sb.Append(" Where " + whereFieldName + " = ? ");
                mCmd1.Parameters.Clear();
                if (Datatype.ToLower() == "integer")
                {
                    // A non-numeric fieldValue makes Convert.ToInt32 throw a FormatException,
                    // which the catch below turns into an empty result with nothing logged.
                    mCmd1.Parameters.Add("@fieldValue", OleDbType.Integer).Value = Convert.ToInt32(fieldValue);
                }
                else
                {
                    mCmd1.Parameters.Add("@fieldValue", OleDbType.VarChar).Value = fieldValue;
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // The reader column is looked up by fieldName, so fieldName has to
                            // match the name of the returned column. The "" prefix turns DBNull
                            // into an empty string.
                            Result = Convert.ToString("" + dr[fieldName]);
                        }
                    }
                    dr.Close();
                }
                return Result;
            }
            catch (Exception)
            {
                return Result;
            }
        }

        /// <summary>
        /// If the setup list sets AssignDefaultShift to 1, inserts one shifttrans row that gives
        /// the employee the configured default shift starting on their join date. It uses the
        /// caller's command and runs it with ExecTrans, with no BeginTrans or commit of its own.
        /// Returns true when the list is null, the setting is off, or the insert affects rows.
        /// Returns false when no row is inserted or after a logged exception.
        /// </summary>
        private bool SetEmployeeDefaultSetting(Employee obj, ref OleDbCommand mCmd1, List<SoldaFen.BO.AppSetUp> lstAppSetup)
        {
            int Result;
            try
            {
                if (lstAppSetup != null)
                {
                    // A missing AssignDefaultShift entry makes FirstOrDefault return the default
                    // value, which converts to 0, so the insert is skipped.
                    if (Convert.ToInt32(lstAppSetup.Where(x => x.SetupType == "AssignDefaultShift").Select(x => x.SetupValue).FirstOrDefault()) == 1)
                    {
                        sb = new StringBuilder();
                        sb.Append(" INSERT INTO shifttrans(");
                        sb.Append(" TransId, emp_code, ShiftId, Dt, SaturdayShiftId, AltShiftDays)");
                        sb.Append(" VALUES(?,?,?,?,?,?)");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        // The TransId comes from DBCommon.GetMaxID over shifttrans.transid, not
                        // from the database, and is bound as the first ? marker.
                        mCmd1.Parameters.Add("@TransId", OleDbType.Integer).Value =
                            DBCommon.GetMaxID("shifttrans", "transid", mProvider, objDB);
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                        // Like AssignDefaultShift, a missing DefaultShift, DefaultAltShift or
                        // DefaultAltShiftDay entry converts to 0 and is stored as 0.
                        mCmd1.Parameters.Add("@ShiftId", OleDbType.Integer).Value = Convert.ToInt32(lstAppSetup.Where(x => x.SetupType == "DefaultShift").Select(x => x.SetupValue).FirstOrDefault());
                        mCmd1.Parameters.Add("@dt", OleDbType.Date).Value = obj.do_join;
                        mCmd1.Parameters.Add("@SaturdayShiftId", OleDbType.Integer).Value = Convert.ToInt32(lstAppSetup.Where(x => x.SetupType == "DefaultAltShift").Select(x => x.SetupValue).FirstOrDefault());
                        mCmd1.Parameters.Add("@AltShiftDays", OleDbType.Integer).Value = Convert.ToInt32(lstAppSetup.Where(x => x.SetupType == "DefaultAltShiftDay").Select(x => x.SetupValue).FirstOrDefault());
                        Result = objDB.ExecTrans(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                        // A non-positive row count from ExecTrans is treated as a failed insert.
                        if (Result <= 0)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot set employee default settings.", ex, thisType, SpineException.SpineExceptionType.ErrorLog);
                return false;
            }
        }
    }
}
