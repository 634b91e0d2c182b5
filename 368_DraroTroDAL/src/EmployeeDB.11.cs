/*
 * Looks up where one employee stands for a chosen pay column within their company, department,
 * branch and designation for a given month, counts live employees, deletes an employee along with
 * rows in many dependent tables, and proposes the next ticket number. Every method shares the
 * class fields mCmd1, sb, dr and objDB: each public method first resets the command through
 * DBCommon.GetCommand and a fresh StringBuilder, then sends SQL text and parameters to objDB.
 * Delete opens a transaction, and DeleteRecord runs inside it using the StringBuilder that Delete
 * created, so DeleteRecord should only be called after that setup. Errors are logged through
 * SpineException and turned into sentinel return values rather than thrown to the caller.
 */
using System;
using System.Text;
using System.Collections.Generic;

using SpineDBCommon;
using SpineDBCommon.Interface;

using System.Data.OleDb;
using System.Data.Common;
using SpineCommonLib;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;

using DraroTro.BO;

namespace DraroTro.DAL
{
    public partial class EmployeeDB : SpineCommonLib.Interface.IMaster<DraroTro.BO.Employee, int>
    {
        /// <summary>
        /// Runs eight queries over empinfo joined to emppayhis for one mnth_year value, giving a
        /// rank and a group size for four groupings: company, department, branch and designation.
        /// All results go into one SalaryCard. On success it returns a list holding just that card.
        /// It returns null when col_code is rejected or any query throws. A grouping whose query
        /// returns no row leaves its fields as the SalaryCard constructor set them.
        /// </summary>
        public List<DraroTro.BO.Salary.SalaryCard> GetEmployeeRankList(int emp_code, int year, int compid, int deptid, int branchid, int desigid, string col_code)
        {

            try
            {
                // col_code is spliced into the SQL text as a column name, not bound as a
                // parameter, so it must match a bare identifier: a letter or underscore followed
                // by letters, digits or underscores. For example, "basic_pay" passes, while "pay
                // desc" or "a;b" returns null before any command is built.
                if (col_code == null || !System.Text.RegularExpressions.Regex.IsMatch(col_code, "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return null;
                }

                DBCommon.GetCommand(ref mCmd1);
                List<DraroTro.BO.Salary.SalaryCard> lst = new List<DraroTro.BO.Salary.SalaryCard>();
                // One card collects all eight values. Each query below fills only its own rank or
                // total field.
                DraroTro.BO.Salary.SalaryCard objSal = new DraroTro.BO.Salary.SalaryCard();
                sb = new StringBuilder();

                // DENSE_RANK orders by the pay column descending, and equal values share a rank
                // with no gap after them. With values 900, 900 and 700, the ranks are 1, 1 and 2.
                // The emp_code filter sits outside the derived table, so the ranking is computed
                // over the whole company first and then narrowed to this employee. Moving that
                // filter inside would rank the employee against only themselves.
                sb.Append(" select * from  (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.compid = ? ) AS Result ");
                sb.Append(" where emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds '?' placeholders by position, not by name. Parameters must be added
                // in the order mnth_year, group id, emp_code to match the text.
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@compid", OleDbType.Integer).Value = compid;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                // Only the first row is read, on the assumption that the filtered result holds one
                // row for this employee. If DISTINCT left several rows for the same emp_code, the
                // others are ignored.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Conversion.Val turns an empty string into 0, and Convert.ToString turns
                        // DBNull into an empty string. So a null rank becomes 0 instead of
                        // throwing.
                        objSal.company_rank = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rank"]))));
                    }
                    dr.Close();
                }

                // Counts the rows of the same ranked subquery without the emp_code filter. This
                // gives the size of the company group that the rank is measured against, for
                // example rank 2 of 40.
                sb.Clear();
                sb.Append(" select count(*) as total from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.compid = ? ) AS Result ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@compid", OleDbType.Integer).Value = compid;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.company_total = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["total"]))));
                    }
                    dr.Close();
                }

                // Same rank query, grouped by department. Note that the WHERE clause filters by
                // deptid instead of compid, so the department ranking is not limited to one
                // company.
                sb.Clear();
                sb.Append(" select * from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.deptid = ? ) AS Result ");
                sb.Append(" where emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@deptid", OleDbType.Integer).Value = deptid;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.dept_rank = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rank"]))));
                    }
                    dr.Close();
                }

                // Department group size, using the same mnth_year and deptid parameters as the
                // rank query above.
                sb.Clear();
                sb.Append(" select count(*) as total from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.deptid = ? ) AS Result ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@deptid", OleDbType.Integer).Value = deptid;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.dept_total = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["total"]))));
                    }
                    dr.Close();
                }

                // Branch ranking, filtered by branchid with the same positional parameter order.
                sb.Clear();
                sb.Append(" select * from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.branchid = ? ) AS Result ");
                sb.Append(" where emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@branchid", OleDbType.Integer).Value = branchid;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.branch_rank = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rank"]))));
                    }
                    dr.Close();
                }

                // Branch group size for the same month.
                sb.Clear();
                sb.Append(" select count(*) as total from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.branchid = ? ) AS Result ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@branchid", OleDbType.Integer).Value = branchid;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.branch_total = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["total"]))));
                    }
                    dr.Close();
                }
                sb.Clear();

                // Designation ranking, filtered by desigid.
                sb.Append(" select * from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.desigid = ? ) AS Result ");
                sb.Append(" where emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@desigid", OleDbType.Integer).Value = desigid;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.desig_rank = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["rank"]))));
                    }
                    dr.Close();
                }

                // Designation group size, the last of the eight queries.
                sb.Clear();
                sb.Append(" select count(*) as total from (");
                sb.Append(" select distinct empinfo.emp_code,emppayhis.");
                sb.Append(col_code);
                sb.Append(", DENSE_RANK()over (order by emppayhis.");
                sb.Append(col_code);
                sb.Append(" desc) as rank ");
                sb.Append(" from empinfo inner join  emppayhis on empinfo.emp_code=emppayhis.emp_code ");
                sb.Append(" where emppayhis.mnth_year = ? and empinfo.desigid = ? ) AS Result ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = year;
                mCmd1.Parameters.Add("@desigid", OleDbType.Integer).Value = desigid;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objSal.desig_total = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["total"]))));
                    }
                    dr.Close();
                }
                // The list always has exactly one card on this path, even when every query came
                // back empty.
                lst.Add(objSal);
                return lst;
            }
            catch (System.Exception objException)
            {
                // Any failure in any of the eight queries discards the card built so far. The
                // caller gets null, not a partly filled card.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee rank list.", objException, objType, SpineException.SpineExceptionType.Error);

                return null;
            }
            finally
            {
                // If an exception was thrown between ExecReader and Close, the shared reader may
                // still be open. It is closed here so that the next method using dr or the
                // connection does not find it busy.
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
         /// Counts empinfo rows whose do_left date is today or later. It returns 0 when the reader
         /// is null or an error is logged.
         /// </summary>
         public int GetLiveEmployeeCountForLicense_Login()
         {
             int empCount = 0;
             DBCommon.GetCommand(ref mCmd1);
             sb = new StringBuilder();
             try
             {
                 // "where 1=1" lets each following condition start with AND. Rows whose do_left is
                 // NULL fail the >= comparison in SQL and are not counted.
                 sb.Append(" Select Count(1) TotalEmployees from empinfo  ");
                 sb.Append(" where 1=1 ");
                 sb.Append(" AND empinfo.do_left >= ? ");

                 // Uses only the date part of the current time, so an employee whose do_left is
                 // today still counts.
                 mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = System.DateTime.Now.Date;

                 mCmd1.CommandText = sb.ToString();
                 dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                 if (dr != null)
                 {
                     // No HasRows check here: an aggregate COUNT without GROUP BY returns exactly
                     // one row, even for an empty table.
                     dr.Read();
                     empCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TotalEmployees"]));

                     dr.Close();
                 }

                 return empCount;
             }
             catch (System.Exception objException)
             {
                 Type objType = Type.GetType(MYNAMESPACE);
                 SpineException.ExceptionLog("Can not fetch Total Employees for License Login.", objException, objType, SpineException.SpineExceptionType.Error);
                 return 0;
             }
             finally
             {
                 if (dr != null)
                 {
                     if (!dr.IsClosed)
                         dr.Close();
                 }
             }
         }

         /// <summary>
         /// Returns 1 when the employee and their dependent rows were deleted, -2 when a blocking
         /// reference was found and nothing was deleted, and -1 when an error occurred and the
         /// transaction was rolled back.
         /// </summary>
         public int Delete(DraroTro.BO.Employee obj)
         {
             try
             {
                 DBCommon.GetCommand(ref mCmd1);
                 sb = new StringBuilder();
                 bool Linked = false;
                 int iResult = 0;

                 // The reference checks form an else-if chain, so they stop at the first table
                 // found to refer to this emp_code. They run before any transaction is opened, so
                 // a blocked delete changes nothing.
                 if (DBCommon.IsRecordExist<int>("atten", "emp_code", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("DailyAtten", "emp_code", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("OrgChart", "emp_code", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (IsRecordExist("empinfo", "MakerCode", obj.emp_code, obj.emp_code))
                 {
                     Linked = true;
                 }
                 else if (IsRecordExist("empinfo", "CheckerCode", obj.emp_code, obj.emp_code))
                 {
                     Linked = true;
                 }
                 else if (IsRecordExist("EmpUserLogin", "ReviewerCode", obj.emp_code, obj.emp_code))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("Emppay_Proposed_Mkr_Ckr", "MakerCode", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("Emppay_Proposed_Mkr_Ckr", "CheckerCode", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("Emppay_Proposed_Mkr_Ckr", "ReviewerCode", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 else if (DBCommon.IsRecordExist<int>("UA_UserMaster", "UserMapId", mProvider, obj.emp_code, OleDbType.Integer))
                 {
                     Linked = true;
                 }
                 // Only runs when none of the checks matched. Every DeleteRecord call below goes
                 // through objDB.ExecTrans inside this one transaction, so either all the
                 // deletions commit together or the catch rolls them all back.
                 if (!Linked)
                 {
                     objDB.BeginTrans();
                     DeleteRecord(ref mCmd1, "SocialResp", obj.emp_code);
                     DeleteRecord(ref mCmd1, "BankDetail", obj.emp_code);
                     DeleteRecord(ref mCmd1, "RelInOrg", obj.emp_code);
                     DeleteRecord(ref mCmd1, "gatepass", obj.emp_code);
                     DeleteRecord(ref mCmd1, "ShiftTrans", obj.emp_code);
                     // Offence and AppraisalEntry are each cleared twice, by different columns.
                     // This removes rows where the employee is the subject and rows where they
                     // appear as supervisor.
                     DeleteRecord(ref mCmd1, "Offence", obj.emp_code, "EmpId");
                     DeleteRecord(ref mCmd1, "Offence", obj.emp_code, "SupID");
                     DeleteRecord(ref mCmd1, "AppraisalEntry", obj.emp_code);
                     DeleteRecord(ref mCmd1, "AppraisalEntry", obj.emp_code, "Supervisor");
                     DeleteRecord(ref mCmd1, "PFTrans", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Achievements", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Medical", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Scheduler", obj.emp_code);
                     // These tables key the employee under a column other than emp_code, so the
                     // column name is passed explicitly instead of using the default.
                     DeleteRecord(ref mCmd1, "bonus_cal", obj.emp_code, "empno");
                     DeleteRecord(ref mCmd1, "bonus_formc", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DeptTrf", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DesigTrf", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DivisionTrf", obj.emp_code);
                     DeleteRecord(ref mCmd1, "emploan", obj.emp_code);
                     DeleteRecord(ref mCmd1, "empoff", obj.emp_code);
                     DeleteRecord(ref mCmd1, "EmpRequest", obj.emp_code);
                     DeleteRecord(ref mCmd1, "EmpTransfer", obj.emp_code);
                     DeleteRecord(ref mCmd1, "ExpenseDetail", obj.emp_code);
                     DeleteRecord(ref mCmd1, "expenses", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Form12BA", obj.emp_code);
                     DeleteRecord(ref mCmd1, "form16", obj.emp_code);
                     DeleteRecord(ref mCmd1, "form24", obj.emp_code);
                     DeleteRecord(ref mCmd1, "form3a", obj.emp_code);
                     DeleteRecord(ref mCmd1, "job_profile", obj.emp_code);
                     DeleteRecord(ref mCmd1, "leave_mast", obj.emp_code);
                     DeleteRecord(ref mCmd1, "lev_det", obj.emp_code);
                     DeleteRecord(ref mCmd1, "overtime_bfcf", obj.emp_code);
                     DeleteRecord(ref mCmd1, "PersonalDetail", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Prevsal", obj.emp_code);
                     DeleteRecord(ref mCmd1, "pre_exp", obj.emp_code);
                     DeleteRecord(ref mCmd1, "promot", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Qualification", obj.emp_code);
                     DeleteRecord(ref mCmd1, "RefInfo", obj.emp_code);
                     DeleteRecord(ref mCmd1, "reim_mas", obj.emp_code);
                     DeleteRecord(ref mCmd1, "suplimen", obj.emp_code);
                     DeleteRecord(ref mCmd1, "training", obj.emp_code);
                     DeleteRecord(ref mCmd1, "yrsumtemp", obj.emp_code, "empcode");
                     DeleteRecord(ref mCmd1, "BranchSummary", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DeptSummary", obj.emp_code);
                     DeleteRecord(ref mCmd1, "GradeSummary", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DivisionSummary", obj.emp_code);
                     DeleteRecord(ref mCmd1, "SummaryTrans", obj.emp_code);
                     DeleteRecord(ref mCmd1, "VouchEntry", obj.emp_code);
                     DeleteRecord(ref mCmd1, "LoanProp", obj.emp_code);
                     DeleteRecord(ref mCmd1, "EmppayHis", obj.emp_code);
                     DeleteRecord(ref mCmd1, "TaxProj", obj.emp_code);
                     DeleteRecord(ref mCmd1, "leave_rule", obj.emp_code);
                     DeleteRecord(ref mCmd1, "DailyAtten", obj.emp_code);
                     DeleteRecord(ref mCmd1, "attendence", obj.emp_code);
                     DeleteRecord(ref mCmd1, "MonthlyAtten", obj.emp_code);
                     DeleteRecord(ref mCmd1, "reim_trans", obj.emp_code);
                     DeleteRecord(ref mCmd1, "PFNominee", obj.emp_code);
                     DeleteRecord(ref mCmd1, "LeaveTrans", obj.emp_code);
                     DeleteRecord(ref mCmd1, "cumulative", obj.emp_code);
                     DeleteRecord(ref mCmd1, "emppay", obj.emp_code);
                     DeleteRecord(ref mCmd1, "atten_basket", obj.emp_code);
                     DeleteRecord(ref mCmd1, "emppay_log", obj.emp_code);
                     DeleteRecord(ref mCmd1, "LeaveBal_info", obj.emp_code);
                     DeleteRecord(ref mCmd1, "emplang", obj.emp_code);
                     DeleteRecord(ref mCmd1, "empskill", obj.emp_code);
                     DeleteRecord(ref mCmd1, "empuserlogin", obj.emp_code);
                     DeleteRecord(ref mCmd1, "emppay_proposed", obj.emp_code);
                     DeleteRecord(ref mCmd1, "workflow_empinfo", obj.emp_code);
                     DeleteRecord(ref mCmd1, "workflow_empinfo_extn", obj.emp_code);
                     DeleteRecord(ref mCmd1, "PFNominee", obj.emp_code);
                     DeleteRecord(ref mCmd1, "EMPMILESTONE", obj.emp_code);
                     DeleteRecord(ref mCmd1, "visamaster_FAMILY", obj.emp_code);
                     DeleteRecord(ref mCmd1, "PassportDetail_Family", obj.emp_code);
                     DeleteRecord(ref mCmd1, "FamilyMem", obj.emp_code);
                     DeleteRecord(ref mCmd1, "EmpAttenGroup", obj.emp_code);
                     DeleteRecord(ref mCmd1, "Emppay_Proposed_Mkr_Ckr", obj.emp_code);
                     // empinfo is removed last, after every other table keyed on this code. If any
                     // of those tables constrain emp_code against empinfo, deleting it earlier
                     // would fail and roll back the whole transaction.
                     DeleteRecord(ref mCmd1, "empinfo", obj.emp_code);
                     // iResult is set to 1 only after the commit returns. A failure during commit
                     // goes to the catch and returns -1 instead.
                     objDB.CommitTrans(true);
                     iResult = 1;
                 }
                 else
                 {
                     // -2 tells the caller the employee is still referenced by attendance, org
                     // chart, maker/checker/reviewer or user mapping data.
                     iResult = -2;
                 }
                 return iResult;
             }
             catch (System.Exception objException)
             {
                 // Rolls back every deletion already run in the transaction. A single failed
                 // DeleteRecord therefore leaves all the tables as they were.
                 objDB.RollbackTrans(true);
                 Type objType = Type.GetType(MYNAMESPACE);
                 SpineException.ExceptionLog("Cannot delete employee master.", objException, objType, SpineException.SpineExceptionType.Error);
                 return -1;
             }
         }

         /// <summary>
         /// Deletes every row of one table where the given column equals empCode. The mCmd1
         /// parameter shadows the field of the same name. It relies on sb already existing and on a
         /// transaction opened by the caller, because it executes through ExecTrans.
         /// </summary>
         private void DeleteRecord(ref OleDbCommand mCmd1, string tabName, int empCode, string fieldName = "emp_code")
         {
             try
             {
                 // Clearing sb rather than creating a new one reuses the builder that Delete
                 // created. Without the clear, each statement would be appended to the previous
                 // one.
                 sb.Clear();
                 sb.Append(" Delete From ");
                 sb.Append(tabName);
                 sb.Append(" where ");
                 sb.Append(fieldName);
                 sb.Append(" =? ");
                 mCmd1.CommandText = sb.ToString();
                 mCmd1.Parameters.Clear();
                 // The parameter is always named @emp_code, even when fieldName is different. This
                 // has no effect because OleDb binds the single '?' by position.
                 mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                 objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
             }
             catch
             {
                 // Any failure is rethrown as a new plain Exception, which loses the original
                 // message. The caller's catch then rolls back the transaction and returns -1.
                 throw new Exception();
             }
         }

         /// <summary>
         /// Returns one more than the highest ticket_no in empinfo, or 0 if the query fails or no
         /// reader is returned.
         /// </summary>
         public int GetMaxTicketNo()
         {
             try
             {
                 int ticket_no = 0;
                 DBCommon.GetCommand(ref mCmd1);
                 sb = new StringBuilder();
                 sb.Append(" SELECT max(ticket_no) AS tic ");
                 sb.Append(" FROM empinfo ");
                 mCmd1.CommandText = sb.ToString();
                 mCmd1.Parameters.Clear();
                 dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                 if (dr != null)
                 {
                     if (dr.HasRows)
                     {
                         if (dr.Read())
                         {
                             // When empinfo is empty, max returns NULL. That becomes an empty
                             // string, Val gives 0, and the result is 1. With a current maximum of
                             // 57, the result is 58.
                             ticket_no = (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["tic"]))) + 1);
                         }
                     }
                     dr.Close();
                 }
                 return ticket_no;
             }
             catch (System.Exception objException)
             {
                 Type objType = Type.GetType(MYNAMESPACE);
                 SpineException.ExceptionLog("Cannot genrate New Ticket No.", objException, objType, SpineException.SpineExceptionType.Error);
                 // 0 marks failure here; on success the value is always at least 1.
                 return 0;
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
    }
}
