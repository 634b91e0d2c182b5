/*
 * Reads two display values and purges groups of records, running each purge's statements inside
 * one transaction on the shared objDB object. Every method first fills the shared mCmd1 field
 * through SpineGlobal.GetCommand and builds its SQL in the shared sb builder, so calls on one
 * instance must not overlap. Where the SQL syntax differs, a switch on SpineGlobal.GDatabaseType
 * picks the text. Where workflow_log rows are found by a join to the table they belong to, they
 * are deleted first, because that join would match nothing once those rows are gone. A purge
 * returns true after commit, or false after storing the exception in the ex field and rolling
 * back.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon;
using WebConnection;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Looks up one employee by code and returns the name and T code joined by " - ", e.g. a
        /// row with Emp_Name "A" and Emp_T_Code "T01" gives "A - T01". No matching row returns an
        /// empty string, and any exception is swallowed and also yields the empty string, without
        /// setting the ex field the purge methods use.
        /// </summary>
        public string getEmpDetails(int EmpCode)
        {
            DataSet dsTicket = null;
            string mMsg = "";
            // GetCommand fills the shared mCmd1 by reference; only its CommandText and Parameters
            // are used, and they are handed to objDB rather than run on the command itself.
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                // OleDb placeholders are positional, so the single ? binds to the one parameter
                // added below, whatever name it is given.
                sb.Append(" Select EmpInfo.Emp_Name, EmpInfo.Emp_T_Code from EmpInfo WHERE EmpInfo.Emp_Code = ? ");
                mCmd1.CommandText = sb.ToString();
                // Clearing matters because mCmd1 is a shared field and may still hold parameters
                // from an earlier call, which would then be bound to this query.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = EmpCode;
                dsTicket = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first row is read; if several rows share the code, the rest are
                // ignored.
                if (dsTicket.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToString turns a DBNull column into an empty string, so a missing T
                    // code gives "A - " rather than an exception.
                    mMsg = Convert.ToString(dsTicket.Tables[0].Rows[0]["Emp_Name"]) + " - " + Convert.ToString(dsTicket.Tables[0].Rows[0]["Emp_T_Code"]);
                }
                return mMsg;
            }
            catch (Exception ex)
            {
                // The exception is dropped here, so a caller cannot tell a failed query from an
                // employee with no row.
                return mMsg;
            }
        }
        /// <summary>
        /// Returns the ImgFile of the first ThoughtMast row whose tipDate falls on the given day
        /// and month in any year, e.g. day 5 and month 3 match a tipDate of 5 March in every year.
        /// No match or any error returns an empty string.
        /// </summary>
        public string ThoughtTodayImage(int mDay, int mMonth)
        {
            DbDataReader dRead = null;
            string mMsg = "";
            sb = new StringBuilder();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                // Types 1, 2 and 4 share the day()/month() form, while type 3 extracts the date
                // parts with to_char.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append(" Select ImgFile from ThoughtMast ");
                        sb.Append(" where day(tipDate)=? and month(tipDate)=? ");
                        break;
                    case 3:
                        sb.Append(" Select ImgFile from ThoughtMast ");
                        sb.Append(" where to_char(tipDate,'dd')=? and to_char(tipDate,'mm')=? ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The parameters are added in the same order as the two ? marks, day first,
                // because OleDb binds by position; swapping the Add calls would compare the day
                // against the month.
                mCmd1.Parameters.Add("@mday", OleDbType.Integer);
                mCmd1.Parameters.Add("@mmonth", OleDbType.Integer);
                mCmd1.Parameters["@mday"].Value = mDay;
                mCmd1.Parameters["@mmonth"].Value = mMonth;
                dRead = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // HasRows is checked before Read so an empty result leaves mMsg empty; only the
                // first matching row's image is returned.
                if (dRead.HasRows)
                {
                    dRead.Read();
                    mMsg = Convert.ToString(dRead[0]);
                }
                else
                {
                    mMsg = "";
                }
                // The reader is closed here on success; the finally block checks IsClosed so it
                // does not close it twice, and it still closes the reader when Read or the
                // conversion throws.
                dRead.Close();
                return mMsg;
            }
            catch (Exception ex)
            {
                return "";
            }
            finally
            {
                if (dRead != null)
                {
                    if (!dRead.IsClosed)
                    {
                        dRead.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Removes every leavetrans row whose leavetype is '---' together with its workflow_log
        /// entries for module 1, both deletes in one transaction.
        /// </summary>
        public Boolean DeleteforLeave()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The transaction opens before any statement runs, so the two deletes commit or
                // roll back together.
                objDB.BeginTrans();
                sb = new StringBuilder();
                // Only database types 2 and 3 have a statement here: type 2 uses the DELETE alias
                // FROM ... JOIN form, and type 3 deletes through a subquery that joins the two
                // tables.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log from workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = '---'  AND workflow_log.WorkModule_ID=1 ");
                        break;
                    case 3:
                        sb.Append(" DELETE ( select * from workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = '---'  AND workflow_log.WorkModule_ID=1 ) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                // The log rows must go first: they are located through the join to leavetrans,
                // which would match nothing once the leave rows below are deleted.
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // No parameters are added, so the still-empty collection is passed again.
                sb.Append(" DELETE FROM leavetrans WHERE leavetype = '---' ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    // The exception is kept on the instance so the caller can inspect it after a
                    // false return.
                    this.ex = ex;
                }
                // Rolling back undoes the log delete when the leave delete fails, so neither table
                // is left half purged.
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Removes the workflow_log module-1 entries of leave rows with leavetype 'O' and
        /// UserAppType 'OD', then the 'O' leave rows whose COPlus is 0, all in one transaction.
        /// </summary>
        public Boolean DeleteforOD()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log FROM workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = 'O' AND leavetrans.UserAppType ='OD' AND workflow_log.WorkModule_ID=1 ");
                        break;
                    case 3:
                        sb.Append(" DELETE (select * FROM workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = 'O' AND leavetrans.UserAppType ='OD' AND workflow_log.WorkModule_ID=1) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // The leave rows are chosen by COPlus = 0 while DeleteforCOPlus uses COPlus > 0,
                // so those two methods split the 'O' rows by that column; rows whose COPlus is
                // NULL match neither.
                sb.Append(" DELETE FROM leavetrans WHERE leavetype = 'O' AND COPlus =0 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Removes the workflow_log module-1 entries of leave rows with leavetype 'O' and
        /// UserAppType 'CO+', then the 'O' leave rows with a positive COPlus, in one transaction.
        /// </summary>
        public Boolean DeleteforCOPlus()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log FROM workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = 'O' AND leavetrans.UserAppType ='CO+' AND workflow_log.WorkModule_ID=1 ");
                        break;
                    case 3:
                        sb.Append(" DELETE ( select * FROM workflow_log INNER JOIN leavetrans ");
                        sb.Append(" ON leavetrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE leavetrans.leavetype = 'O' AND leavetrans.UserAppType ='CO+' AND workflow_log.WorkModule_ID=1 ) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // This is the counterpart of the COPlus = 0 delete in DeleteforOD; the log delete
                // above must run first because it finds its rows through these leave rows.
                sb.Append(" DELETE FROM leavetrans WHERE leavetype = 'O' AND COPlus >0 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Removes LeaveAdjTrans rows with AdjType 1 and, before them, their workflow_log entries
        /// for module 21; DeleteforAdjustment is the same purge for AdjType 2.
        /// </summary>
        public Boolean DeleteforEncashment()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log FROM workflow_log INNER JOIN LeaveAdjTrans ");
                        sb.Append(" ON LeaveAdjTrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE LeaveAdjTrans.AdjType=1 AND workflow_log.WorkModule_ID=21 ");
                        break;
                    case 3:
                        sb.Append(" DELETE ( select * FROM workflow_log INNER JOIN LeaveAdjTrans ");
                        sb.Append(" ON LeaveAdjTrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE LeaveAdjTrans.AdjType=1 AND workflow_log.WorkModule_ID=21 ) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Here the SQL is built before the transaction opens, but BeginTrans still comes
                // before the first ExecTrans, so both deletes stay in one transaction.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM LeaveAdjTrans where AdjType=1 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Same two-step purge as DeleteforEncashment, restricted to AdjType 2 in both the join
        /// filter and the final delete.
        /// </summary>
        public Boolean DeleteforAdjustment()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log FROM workflow_log INNER JOIN LeaveAdjTrans ");
                        sb.Append(" ON LeaveAdjTrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE LeaveAdjTrans.AdjType=2 AND workflow_log.WorkModule_ID=21 ");
                        break;
                    case 3:
                        sb.Append(" DELETE (select * FROM workflow_log INNER JOIN LeaveAdjTrans ");
                        sb.Append(" ON LeaveAdjTrans.Transno=workflow_log.App_ID ");
                        sb.Append(" WHERE LeaveAdjTrans.AdjType=2 AND workflow_log.WorkModule_ID=21 ) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // Run after the log delete because that delete finds its rows by joining on these
                // AdjType 2 rows.
                sb.Append(" DELETE FROM LeaveAdjTrans WHERE AdjType=2 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Removes AttenSwipeTrans requests of ReqType 0, 1 or 3 whose InOutMode is not 'X',
        /// deleting their workflow_log entries for module 10 first.
        /// </summary>
        public Boolean DeleteforSwipe()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" DELETE workflow_log FROM workflow_log INNER JOIN AttenSwipeTrans ");
                        sb.Append(" ON workflow_log.App_ID=AttenSwipeTrans.TransNo ");
                        // This filter is the same as in the final delete, so the log rows taken
                        // are exactly those of the swipe rows about to be removed. Under SQL
                        // comparison rules a NULL InOutMode fails <> 'X', so such rows are kept by
                        // both statements.
                        sb.Append(" WHERE workflow_log.WorkModule_ID=10 AND AttenSwipeTrans.ReqType in(0,1,3) ");
                        sb.Append(" AND AttenSwipeTrans.InOutMode<>'X' ");
                        break;
                    case 3:
                        sb.Append(" DELETE ( select * FROM workflow_log INNER JOIN AttenSwipeTrans ");
                        sb.Append(" ON workflow_log.App_ID=AttenSwipeTrans.TransNo ");
                        sb.Append(" WHERE workflow_log.WorkModule_ID=10 AND AttenSwipeTrans.ReqType in(0,1,3) ");
                        sb.Append(" AND AttenSwipeTrans.InOutMode<>'X' ) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // Runs after the log delete, since that delete reaches its rows through a join on
                // these swipe rows.
                sb.Append(" DELETE FROM AttenSwipeTrans WHERE AttenSwipeTrans.ReqType in(0,1,3) AND AttenSwipeTrans.InOutMode<>'X' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Clears timesheet data: the module-12 workflow entries, daywisepropsum, timesheetmastlist
        /// and timesheetmast are always emptied, and when pType is exactly "A" (case-sensitive)
        /// timesheetdef, timesheetprojlist and EmpSubGroup are emptied too. Any other pType,
        /// including null, runs only the first group.
        /// </summary>
        public Boolean DeleteforTimeSheet(string pType)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();

                sb = new StringBuilder();
                // Here the log rows are chosen by module id alone, with no join, so their place in
                // the order does not change which rows match.
                sb.Append(" DELETE FROM workflow_log WHERE workModule_Id=12 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM daywisepropsum ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM timesheetmastlist ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM timesheetmast ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The extra tables are emptied inside the same transaction, so a failure here also
                // rolls back the deletes above.
                if (pType == "A")
                {
                    sb.Clear();
                    sb.Append(" DELETE FROM timesheetdef ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM timesheetprojlist ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM EmpSubGroup ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Always clears the module-2 workflow entries, the TRAININGTRANS rows tied to requests and
        /// every TrainingRequest row. With pType "A" it also wipes the training masters, resets,
        /// groups, topics and subtopics and detaches logins from their groups, all in one
        /// transaction.
        /// </summary>
        public Boolean DeleteforTraining(string pType)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();

                sb = new StringBuilder();
                sb.Append(" DELETE FROM workflow_log WHERE workModule_Id=2 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                // TRAININGTRANS rows are matched through TrainingRequest ids, so this must run
                // before TrainingRequest is emptied by the next statement; afterwards the subquery
                // would find nothing.
                sb.Append(" DELETE FROM TRAININGTRANS where TT_TR_ID in ( select TR_ID from TrainingRequest) ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM TrainingRequest ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (pType == "A")
                {
                    sb.Clear();
                    // Same pattern for trans rows tied to TrainingMast, run before TrainingMast is
                    // emptied below.
                    sb.Append(" DELETE FROM TRAININGTRANS where TT_TR_ID in ( select TR_ID from TrainingMast) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM TrainingReset ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM TrainingMast ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM TrainingGroupMast ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    // Every login's TrGroupId is set to NULL, with no filter, so no login keeps
                    // pointing at a group row deleted just above.
                    sb.Append(" UPDATE EmpuserLogin SET TrGroupId = NULL ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM TrainingSubTopic ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM Trainingtopics ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// pType selects one purge: "V" removes the module-11 workflow entries and every
        /// VacancyMaster row, "C" removes candidates absent from CanEmpInfo with their detail rows
        /// plus all interview and CanEmpPay rows, and "J" removes job descriptions, roles and
        /// skills not linked to a vacancy. The checks are exact string comparisons, so one call
        /// runs at most one block; any other value commits an empty transaction and returns true.
        /// </summary>
        public Boolean DeleteforRecuritment(string pType)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();

                if (pType == "V")
                {
                    sb.Append(" DELETE FROM workflow_log WHERE workModule_Id=11 ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM VacancyMaster ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                if (pType == "C")
                {
                    sb.Clear();
                    // Detail rows are picked through a subquery on CandidateMaster, so they must
                    // all be deleted before CandidateMaster itself at the end of this block; a
                    // candidate listed in CanEmpInfo keeps all its details.
                    sb.Append(" DELETE FROM CandidateExpMaster  where CandidateID  in");
                    sb.Append(" (select  CandidateID from CandidateMaster where CandidateID not in (select CandidateID from CanEmpInfo)) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM CandidateQualiMaster  where CandidateID  in");
                    sb.Append(" (select  CandidateID from CandidateMaster where CandidateID not in (select CandidateID from CanEmpInfo)) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    // Unlike the candidate details, interview rounds, interviews and CanEmpPay are
                    // emptied completely, for every candidate.
                    sb.Append(" DELETE FROM InterviewRoundTrans ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM InterviewMaster ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM CanEmpPay ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM CandidateLang  where CandidateID  in");
                    sb.Append(" (select  CandidateID from CandidateMaster where CandidateID not in (select CandidateID from CanEmpInfo)) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM candidateskills  where CandidateID  in");
                    sb.Append(" (select  CandidateID from CandidateMaster where CandidateID not in (select CandidateID from CanEmpInfo)) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" delete from CandidateMaster where CandidateID not in (select CandidateID from CanEmpInfo) ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Each statement here keeps only rows that reach an existing vacancy through left
                // joins: a row with no matching vacancymaster row gets a NULL JD_Id and is
                // deleted.
                if (pType == "J")
                {
                    sb.Clear();
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            // For example a JDMaster row with JDId 7 is removed when no
                            // vacancymaster row has JD_Id 7.
                            sb.Append(" delete JDMaster from JDMaster left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDMaster.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ");
                            break;
                        case 3:
                            sb.Append(" delete (select * from JDMaster left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDMaster.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ) ");
                            break;
                    }
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:

                            sb.Append(" delete JDRoles from JDRoles left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDRoles.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ");
                            break;
                        case 3:
                            sb.Append(" delete (select * from JDRoles left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDRoles.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ) ");
                            break;
                    }
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            // Skills are found through JDRoles, which the previous statement has
                            // already thinned; a skill whose role row was just removed gets NULL
                            // through both joins and is deleted too.
                            sb.Append(" delete JobSkills from JobSkills left join JDRoles ");
                            sb.Append(" on JobSkills.JobRoleId=JDRoles.JobRoleId left join vacancymaster ");
                            sb.Append(" on JDRoles.JDId=vacancymaster.JD_Id ");
                            sb.Append(" where vacancymaster.JD_Id is null ");
                            break;
                        case 3:
                            sb.Append(" delete (select * from JobSkills left join JDRoles ");
                            sb.Append(" on JobSkills.JobRoleId=JDRoles.JobRoleId left join vacancymaster ");
                            sb.Append(" on JDRoles.JDId=vacancymaster.JD_Id ");
                            sb.Append(" where vacancymaster.JD_Id is null ) ");
                            break;
                    }
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            // A role master survives only when a JobSkills row for it leads
                            // through JDRoles to a vacancy, so this runs last, after roles and
                            // skills have been purged.
                            sb.Append(" delete JobRoleMaster from JobRoleMaster left join JobSkills ");
                            sb.Append(" on JobSkills.JobRoleId=JobRoleMaster.JobRoleId left join JDRoles ");
                            sb.Append(" on JDRoles.JobRoleId=JobSkills.JobRoleId left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDRoles.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ");
                            break;
                        case 3:
                            sb.Append(" delete (select * from JobRoleMaster left join JobSkills ");
                            sb.Append(" on JobSkills.JobRoleId=JobRoleMaster.JobRoleId left join JDRoles ");
                            sb.Append(" on JDRoles.JobRoleId=JobSkills.JobRoleId left join vacancymaster ");
                            sb.Append(" on vacancymaster.JD_Id=JDRoles.JDId ");
                            sb.Append(" where vacancymaster.JD_Id is null ) ");
                            break;
                    }
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Always clears the module-3 workflow entries, TravelExpenseTrans and TravelExpenseMast;
        /// with pType "A" it also empties the expense setup tables. RefMsg collects the names of
        /// the lookup tables whose delete failed, and those failures do not stop the purge.
        /// </summary>
        public Boolean DeleteforExpense(string pType, ref string RefMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();

                sb = new StringBuilder();
                sb.Append(" DELETE FROM workflow_log WHERE workModule_Id=3 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM TravelExpenseTrans ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM TravelExpenseMast ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (pType == "A")
                {
                    sb.Clear();
                    sb.Append(" DELETE FROM OthExpenseAssign ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM ExpenseDetail ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM OtherExpense ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM ExpenseGroupMast ");
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    sb.Append(" DELETE FROM TravelTypeMaster ");
                    mCmd1.CommandText = sb.ToString();
                    // This delete and the next three are each wrapped on their own: a failure is
                    // recorded in RefMsg and the method goes on to the next statement and the
                    // commit. The first failure overwrites RefMsg and the others append with a
                    // leading comma, e.g. if only the city and category deletes fail and RefMsg
                    // came in empty, it ends as ", Expense City, Expense Category".
                    try
                    {
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {
                        RefMsg = "Travel Type";
                    }
                    sb.Clear();
                    sb.Append(" DELETE FROM ExpenseCityMaster ");
                    mCmd1.CommandText = sb.ToString();
                    try
                    {
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {
                        RefMsg = RefMsg + ", Expense City";
                    }
                    sb.Clear();
                    sb.Append(" DELETE FROM ExpenseCityType ");
                    mCmd1.CommandText = sb.ToString();
                    try
                    {
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {
                        RefMsg = RefMsg + ", Expense City Type";
                    }
                    sb.Clear();
                    // Only LeaveReasons rows tagged WorkModule_ID 3 are removed, and a failure
                    // here is reported as "Expense Category".
                    sb.Append(" DELETE FROM LeaveReasons WHERE WorkModule_ID =3");
                    mCmd1.CommandText = sb.ToString();
                    try
                    {
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (Exception ex)
                    {
                        RefMsg = RefMsg + ", Expense Category";
                    }
                }
                // The commit runs even when some lookup deletes failed, so the method returns true
                // and the caller must check RefMsg to learn what was left.
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Clears the module-5 workflow entries, reim_trans and WebReimMast in one transaction,
        /// with no filter and no pType choice, returning false with ex set and a rollback on any
        /// failure.
        /// </summary>
        public Boolean DeleteforReimbursement()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                objDB.BeginTrans();

                sb = new StringBuilder();
                sb.Append(" DELETE FROM workflow_log WHERE WorkModule_ID=5 ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM reim_trans ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                sb.Clear();
                sb.Append(" DELETE FROM WebReimMast ");
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                {
                    this.ex = ex;
                }
                objDB.RollbackTrans(true);
                return false;
            }
        }
    }
}
