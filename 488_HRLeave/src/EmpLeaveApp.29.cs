/*
 * Builds and runs OleDb queries that list one employee's leave activity for a leave type over a
 * date range, returning each result as a DataTable. The two muster methods stitch four or five
 * SELECTs together with UNION ALL: the first and second attendance halves of each day, approved
 * adjustments, encashments and, for "CO", credits earned from overtime. They share one row shape
 * (emp_code, ReqDate, AttenType, totDays, UAttenType, Remark, reportType) and are ordered by
 * ReqDate. The third method reads pending leave applications instead. Each method rebuilds the
 * shared sb field, binds positional parameters in SQL order and returns null if anything throws.
 */
namespace HRLeave
{
    #region USING_DIRECTIVES

    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using Microsoft.VisualBasic;

    using SpineCommon;
    using SpineDBCommon;
    using WebConnection;

    #endregion

    public partial class EmpLeaveApp
    {
        //-----------------------------
        public DataTable GetLeave_MusterData_Old(DateTime pFromDt, DateTime pToDt, int pEmpCode, string pLeaveType)
        {
            // Stays unassigned until the query succeeds or the catch sets it to null, so callers
            // must test the result for null.
            DataTable DT;
            OleDbCommand cmd = null;

            try
            {
                #region new query 15-10-15 add data between 1 sec to 00:00:00 secs

                // Widens the range to whole days: the second pair below replaces this one, so the
                // query runs from midnight of pFromDt to 23:59:59 of pToDt.
                pFromDt = new DateTime(pFromDt.Year, pFromDt.Month, pFromDt.Day, 0, 0, 1);
                pToDt = new DateTime(pToDt.Year, pToDt.Month, pToDt.Day, 23, 59, 59);

                pFromDt = new DateTime(pFromDt.Year, pFromDt.Month, pFromDt.Day, 0, 0, 0);
                pToDt = new DateTime(pToDt.Year, pToDt.Month, pToDt.Day, 23, 59, 59);
                #endregion

                // GetCommand supplies the command object; here it only carries the SQL text and
                // parameter collection handed to objDB.ExecDataSet.
                SpineGlobal.GetCommand(ref cmd);
                // sb is an instance field, not a local, so every query method in the class
                // overwrites it on each call.
                sb = new StringBuilder();

                #region Query new 14-10-15
                // First-half row of each attendance day: DAType1 with Portion as the day count.
                sb.Append(" SELECT DailyAtten.emp_code, DailyAtten.Dt as ReqDate, ");
                sb.Append(" DailyAtten.DAType1 as AttenType, ");
                sb.Append(" DailyAtten.Portion as totDays, ");
                sb.Append(" DailyAtten.UDAType1 as UAttenType, ");
                sb.Append(" DailyAtten.Remarks as Remark, 'Muster' AS reportType ");
                sb.Append(" FROM DailyAtten ");
                sb.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                // For "CO" the type test is written into the SQL and takes no parameter, so the
                // matching DAType parameter is also skipped below; the placeholder count and the
                // bound parameters must change together.
                if (pLeaveType == "CO") sb.Append(" AND (DailyAtten.DAType1 = 'CO' OR DailyAtten.DAType1 = 'CO-' OR DailyAtten.DAType1 = 'CO+') ");
                else
                {
                    sb.Append(" AND DailyAtten.DAType1 = ? ");
                }

                sb.Append(" UNION ALL ");

                sb.Append(" SELECT DailyAtten.emp_code, DailyAtten.Dt as ReqDate, ");
                sb.Append(" DailyAtten.DAType2 as AttenType, ");
                // Second-half row: DAType2 gets the rest of the day. For Portion 0.5 this gives 1
                // - 0.5 = 0.5; for Portion 0.25 it gives 0.75; for Portion 1 the remainder is 0,
                // so Portion itself (1) is reported.
                sb.Append(" (Case When(1 - DailyAtten.Portion) <= 0 THEN DailyAtten.Portion Else (1 - DailyAtten.Portion) End) as totDays, ");
                sb.Append(" DailyAtten.UDAType2 as UAttenType, ");
                sb.Append(" DailyAtten.Remarks as Remark, 'Muster' AS reportType ");
                sb.Append(" FROM DailyAtten ");
                sb.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (DailyAtten.DAType2 = 'CO' OR DailyAtten.DAType2 = 'CO-' OR DailyAtten.DAType2 = 'CO+') ");
                else
                {
                    sb.Append(" AND DailyAtten.DAType2 = ? ");
                }

                sb.Append(" UNION ALL ");

                sb.Append(" SELECT LeaveAdjTrans.emp_code, LeaveAdjTrans.RequestDt as ReqDate,  ");
                sb.Append(" LeaveAdjTrans.AppType as AttenType, ");
                // When the type is "SL" and SLHalfMode is "1", adjustment days are doubled
                // (EnchDays 1.5 becomes 3). Both operands of & are always evaluated.
                if (pLeaveType == "SL" & SLHalfMode == "1") sb.Append(" (LeaveAdjTrans.EnchDays * 2) as totDays, ");
                else
                {
                    sb.Append(" LeaveAdjTrans.EnchDays as totDays, ");
                }
                sb.Append(" LeaveAdjTrans.UserAppType as UAttenType, ");
                // The string concatenation operator differs by database. Each case must still end
                // with the Remark column and its trailing comma, because the reportType literal
                // follows directly.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLServer:
                        sb.Append(" (LeaveAdjTrans.Remark + ' ' + LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sb.Append(" (LeaveAdjTrans.Remark || ' ' || LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
                        sb.Append(" CONCAT(LeaveAdjTrans.Remark,' ',LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                }
                sb.Append(" 'Adjustment' AS reportType ");
                sb.Append(" FROM LeaveAdjTrans ");
                // Non-encashment adjustments count when approved ('A'), or when still 'I' but
                // carrying a positive EnchDays.
                sb.Append(" WHERE LeaveAdjTrans.AdjType <> 1 AND (LeaveAdjTrans.AppStatus = 'A' OR (LeaveAdjTrans.AppStatus = 'I' AND LeaveAdjTrans.EnchDays > 0))  ");
                sb.Append(" AND LeaveAdjTrans.emp_code = ? AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (LeaveAdjTrans.AppType = 'CO' OR LeaveAdjTrans.AppType = 'CO+') ");
                else
                {
                    sb.Append(" AND LeaveAdjTrans.AppType = ? ");
                }

                sb.Append(" UNION ALL ");

                sb.Append(" SELECT LeaveAdjTrans.emp_code, LeaveAdjTrans.RequestDt as ReqDate,  ");
                sb.Append(" LeaveAdjTrans.AppType as AttenType, ");
                if (pLeaveType == "SL" & SLHalfMode == "1") sb.Append(" (LeaveAdjTrans.EnchDays * 2) as totDays, ");
                else
                {
                    sb.Append(" LeaveAdjTrans.EnchDays as totDays, ");
                }
                sb.Append(" LeaveAdjTrans.UserAppType as UAttenType, ");
                sb.Append(" LeaveAdjTrans.Remark as Remark, 'Encashment' AS reportType ");
                sb.Append(" FROM LeaveAdjTrans ");
                // Same shape as the adjustment block, but only AdjType 1 rows, labelled
                // 'Encashment', with the bare Remark and no approver remark.
                sb.Append(" WHERE LeaveAdjTrans.AdjType = 1 AND (LeaveAdjTrans.AppStatus = 'A' OR (LeaveAdjTrans.AppStatus = 'I' AND LeaveAdjTrans.EnchDays > 0))  ");
                sb.Append(" AND LeaveAdjTrans.emp_code = ? AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (LeaveAdjTrans.AppType = 'CO' OR LeaveAdjTrans.AppType = 'CO+') ");
                else
                {
                    sb.Append(" AND LeaveAdjTrans.AppType = ? ");
                }
                #endregion

                // Only for "CO": adds a fifth SELECT that turns each nonzero Co_plus_credit on a
                // muster day into a 'CO+' row. It has three placeholders and no type filter.
                if (pLeaveType == "CO")
                {
                    #region Code already existing 14-10-15
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT DailyAtten.emp_code, DailyAtten.Dt As ReqDate,'CO+' as AttenType, ");
                    sb.Append(" DailyAtten.Co_plus_credit as totDays, 'CO+' as UAttenType, ");
                    sb.Append(" '[#Adjustment From OT Hours#]' as Remark, 'Muster' AS reportType ");
                    sb.Append(" From DailyAtten ");
                    sb.Append(" WHERE DailyAtten.emp_code = ? And DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? And Co_plus_credit <> 0 ");
                    #endregion
                };

                // The ORDER BY applies to the whole UNION, so rows from all sources interleave by
                // date.
                sb.Append(" ORDER BY ReqDate ");

                cmd.CommandText = sb.ToString();
                // Clearing guards against parameters left on the command by GetCommand.
                cmd.Parameters.Clear();

                // OleDb binds ? placeholders by position, not by name. These Adds must follow the
                // SQL order block by block: employee, from, to, then type when not "CO". That
                // gives 16 parameters for other types and 15 for "CO".
                cmd.Parameters.Add("@emp_code1", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt1", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt1", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType1", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code2", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt2", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt2", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType2", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code3", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt3", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt3", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType3", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code4", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt4", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt4", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType4", OleDbType.VarChar).Value = pLeaveType;
                // The three CO+ block parameters come last, matching the SELECT appended last
                // before ORDER BY.
                if (pLeaveType == "CO")
                {
                    cmd.Parameters.Add("@emp_code5", OleDbType.Integer).Value = pEmpCode;
                    cmd.Parameters.Add("@frmDt5", OleDbType.Date).Value = pFromDt;
                    cmd.Parameters.Add("@toDt5", OleDbType.Date).Value = pToDt;
                }

                // The DataSet from objDB.ExecDataSet goes through GlobalFunctions.getDataTable to
                // become the returned table.
                DT = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(cmd.CommandText, cmd.Parameters));
            }
            catch (Exception ex)
            {
                // Any failure, whether building, binding or executing, collapses into a null
                // return; the exception itself is discarded.
                DT = null;
            }

            return DT;
        }
        //-----------------------------

        public DataTable GetLeave_MusterData(DateTime pFromDt, DateTime pToDt, int pEmpCode, string pLeaveType)
        {
            DataTable DT;
            // Attendance source table; the adjustment and encashment blocks always read
            // LeaveAdjTrans whichever table is chosen here.
            string _tbl = "DailyAtten";

            try
            {
                // With IsCallForArchive set, the muster blocks read DailyAttenArchiveList instead.
                // That works because those blocks use unqualified column names, so only the FROM
                // clause changes.
                if (IsCallForArchive)
                    _tbl = "DailyAttenArchiveList";

                #region new query 15-10-15 add data between 1 sec to 00:00:00 secs

                pFromDt = new DateTime(pFromDt.Year, pFromDt.Month, pFromDt.Day, 0, 0, 1);
                pToDt = new DateTime(pToDt.Year, pToDt.Month, pToDt.Day, 23, 59, 59);

                // Net effect as above: from midnight of the start day to 23:59:59 of the end day,
                // so rows stamped at any time on the end day are included.
                pFromDt = new DateTime(pFromDt.Year, pFromDt.Month, pFromDt.Day, 0, 0, 0);
                pToDt = new DateTime(pToDt.Year, pToDt.Month, pToDt.Day, 23, 59, 59);
                #endregion

                DT = null;
                OleDbCommand cmd = null;
                SpineGlobal.GetCommand(ref cmd);
                sb = new StringBuilder();

                #region Query new 14-10-15
                sb.Append(" SELECT emp_code, Dt as ReqDate, ");
                sb.Append(" DAType1 as AttenType, ");
                sb.Append(" Portion as totDays, ");
                sb.Append(" UDAType1 as UAttenType, ");
                sb.Append(" Remarks as Remark, 'Muster' AS reportType ");
                // The table name is concatenated into the SQL, not bound, since OleDb parameters
                // cannot stand for identifiers; _tbl only ever holds one of the two literals
                // above.
                sb.Append(" FROM  " + _tbl + " ");
                sb.Append(" WHERE emp_code = ? AND Dt >= ? AND Dt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (DAType1 = 'CO' OR DAType1 = 'CO-' OR DAType1 = 'CO+') ");
                else
                {
                    sb.Append(" AND DAType1 = ? ");
                }

                sb.Append(" UNION ALL ");

                sb.Append(" SELECT emp_code, Dt as ReqDate, ");
                sb.Append(" DAType2 as AttenType, ");
                // Second half of the day: the rest of Portion, or Portion itself when the
                // remainder is 0 or less (Portion 1 gives 1, Portion 0.5 gives 0.5).
                sb.Append(" (Case When(1 - Portion) <= 0 THEN Portion Else (1 - Portion) End) as totDays, ");
                sb.Append(" UDAType2 as UAttenType, ");
                sb.Append(" Remarks as Remark, 'Muster' AS reportType ");
                sb.Append(" FROM  " + _tbl + " ");
                sb.Append(" WHERE emp_code = ? AND Dt >= ? AND Dt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (DAType2 = 'CO' OR DAType2 = 'CO-' OR DAType2 = 'CO+') ");
                else
                {
                    sb.Append(" AND DAType2 = ? ");
                }

                sb.Append(" UNION ALL ");

                // Adjustment and encashment blocks keep table-qualified names and are identical to
                // the older method's, including the SL doubling and the per-database Remark
                // concatenation.
                sb.Append(" SELECT LeaveAdjTrans.emp_code, LeaveAdjTrans.RequestDt as ReqDate,  ");
                sb.Append(" LeaveAdjTrans.AppType as AttenType, ");
                if (pLeaveType == "SL" & SLHalfMode == "1") sb.Append(" (LeaveAdjTrans.EnchDays * 2) as totDays, ");
                else
                {
                    sb.Append(" LeaveAdjTrans.EnchDays as totDays, ");
                }
                sb.Append(" LeaveAdjTrans.UserAppType as UAttenType, ");
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLServer:
                        sb.Append(" (LeaveAdjTrans.Remark + ' ' + LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                        sb.Append(" (LeaveAdjTrans.Remark || ' ' || LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
                        sb.Append(" CONCAT(LeaveAdjTrans.Remark,' ',LeaveAdjTrans.Appr_Remark) as Remark, ");
                        break;
                }
                sb.Append(" 'Adjustment' AS reportType ");
                sb.Append(" FROM LeaveAdjTrans ");
                // The AdjType <> 1 and AdjType = 1 filters split LeaveAdjTrans rows between the
                // 'Adjustment' and 'Encashment' blocks.
                sb.Append(" WHERE LeaveAdjTrans.AdjType <> 1 AND (LeaveAdjTrans.AppStatus = 'A' OR (LeaveAdjTrans.AppStatus = 'I' AND LeaveAdjTrans.EnchDays > 0))  ");
                sb.Append(" AND LeaveAdjTrans.emp_code = ? AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (LeaveAdjTrans.AppType = 'CO' OR LeaveAdjTrans.AppType = 'CO+') ");
                else
                {
                    sb.Append(" AND LeaveAdjTrans.AppType = ? ");
                }

                sb.Append(" UNION ALL ");

                sb.Append(" SELECT LeaveAdjTrans.emp_code, LeaveAdjTrans.RequestDt as ReqDate,  ");
                sb.Append(" LeaveAdjTrans.AppType as AttenType, ");
                if (pLeaveType == "SL" & SLHalfMode == "1") sb.Append(" (LeaveAdjTrans.EnchDays * 2) as totDays, ");
                else
                {
                    sb.Append(" LeaveAdjTrans.EnchDays as totDays, ");
                }
                sb.Append(" LeaveAdjTrans.UserAppType as UAttenType, ");
                sb.Append(" LeaveAdjTrans.Remark as Remark, 'Encashment' AS reportType ");
                sb.Append(" FROM LeaveAdjTrans ");
                sb.Append(" WHERE LeaveAdjTrans.AdjType = 1 AND (LeaveAdjTrans.AppStatus = 'A' OR (LeaveAdjTrans.AppStatus = 'I' AND LeaveAdjTrans.EnchDays > 0))  ");
                sb.Append(" AND LeaveAdjTrans.emp_code = ? AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (LeaveAdjTrans.AppType = 'CO' OR LeaveAdjTrans.AppType = 'CO+') ");
                else
                {
                    sb.Append(" AND LeaveAdjTrans.AppType = ? ");
                }
                #endregion

                // The CO+ credit block reads the same attendance table chosen by IsCallForArchive.
                if (pLeaveType == "CO")
                {
                    #region Code already existing 14-10-15
                    sb.Append(" UNION ALL ");
                    sb.Append(" SELECT emp_code, Dt As ReqDate,'CO+' as AttenType, ");
                    sb.Append(" Co_plus_credit as totDays, 'CO+' as UAttenType, ");
                    sb.Append(" '[#Adjustment From OT Hours#]' as Remark, 'Muster' AS reportType ");
                    sb.Append(" From  " + _tbl + " ");
                    sb.Append(" WHERE emp_code = ? And Dt >= ? AND Dt <= ? And Co_plus_credit <> 0 ");
                    #endregion
                };

                sb.Append(" ORDER BY ReqDate ");

                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();

                // Positional binding again: four blocks of employee, from date and to date, each
                // followed by the leave type unless it is "CO". The order must track the
                // placeholders appended above.
                cmd.Parameters.Add("@emp_code1", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt1", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt1", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType1", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code2", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt2", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt2", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType2", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code3", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt3", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt3", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType3", OleDbType.VarChar).Value = pLeaveType;
                cmd.Parameters.Add("@emp_code4", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@frmDt4", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@toDt4", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@DAType4", OleDbType.VarChar).Value = pLeaveType;
                // Extra triple for the CO+ credit SELECT, present only when that SELECT was
                // appended.
                if (pLeaveType == "CO")
                {
                    cmd.Parameters.Add("@emp_code5", OleDbType.Integer).Value = pEmpCode;
                    cmd.Parameters.Add("@frmDt5", OleDbType.Date).Value = pFromDt;
                    cmd.Parameters.Add("@toDt5", OleDbType.Date).Value = pToDt;
                }

                // Runs the assembled UNION; the catch below replaces any failure with null.
                DT = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(cmd.CommandText, cmd.Parameters));
            }
            catch (Exception ex)
            {
                DT = null;
            }

            return DT;
        }
        //-----------------------------
        public DataTable GetLeave_InProcessData(DateTime pFromDt, DateTime pToDt, int pEmpCode, string pLeaveType)
        {
            DataTable DT;
            OleDbCommand cmd = null;

            try
            {
                // Pending applications from LeaveTrans. Unlike the muster queries, the dates are
                // bound exactly as passed, so any time part on pToDt or pFromDt affects which rows
                // qualify.
                SpineGlobal.GetCommand(ref cmd);
                sb = new StringBuilder();

                sb.Append(" SELECT LeaveTrans.emp_code, LeaveTrans.FromDate, LeaveTrans.ToDate, ");
                // AppDay is multiplied by Slmode, so the reported day count scales with that
                // stored column; when Slmode is 1 it is unchanged.
                sb.Append(" LeaveTrans.AppType, (LeaveTrans.AppDay * LeaveTrans.Slmode) AS AppDay, LeaveTrans.UserAppType, LeaveTrans.Remarks ");
                sb.Append(" FROM LeaveTrans ");
                // Only applications lying wholly inside the range qualify: one starting before
                // pFromDt or ending after pToDt is left out.
                sb.Append(" WHERE LeaveTrans.emp_code = ? AND LeaveTrans.FromDate >= ? AND LeaveTrans.ToDate <= ? ");
                if (pLeaveType == "CO") sb.Append(" AND (LeaveTrans.AppType = 'CO' OR LeaveTrans.AppType = 'CO-' OR LeaveTrans.AppType = 'CO+') ");
                else
                {
                    sb.Append(" AND LeaveTrans.AppType = ? ");
                }
                // Keeps rows with status 'I' and no RefTransNo; status is bound as a parameter,
                // which is why it appears last in the binding order.
                sb.Append(" AND LeaveTrans.AppStatus = ? AND LeaveTrans.RefTransNo IS NULL ");

                cmd.CommandText = sb.ToString();
                cmd.Parameters.Clear();

                // Four parameters for "CO", five otherwise, in the SQL order: employee, from, to,
                // type (when not "CO"), status.
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = pFromDt;
                cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = pToDt;
                if (pLeaveType != "CO") cmd.Parameters.Add("@AppType", OleDbType.VarChar).Value = pLeaveType;
                // Bound last because the AppStatus placeholder is the final ? in the WHERE clause.
                cmd.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = "I";

                DT = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(cmd.CommandText, cmd.Parameters));
            }
            catch (Exception ex)
            {
                // On any exception the caller receives null rather than an empty table.
                DT = null;
            }
            return DT;
        }
        //-----------------------------
    }
}
