/*
 * Moves older rows out of a set of live tables into matching tables with a _2024 suffix, then
 * empties two work tables, with every step run between objDB.BeginTrans and a single CommitTrans
 * or RollbackTrans. TransferData runs eight archive sections in a fixed order. Each section counts
 * the rows already in its archive table, copies rows older than a fixed cutoff with INSERT ...
 * SELECT, and deletes those rows from the live table only if the copy succeeded. A shared retValue
 * flag carries the first failure forward, so every later step is skipped and the transaction is
 * rolled back instead of committed. The builder mSqlStr and the commands mCmd1 and lCmd are shared
 * by every step, so each step clears them before building its own statement.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using WebConnection;
using SpineCommon;
using System.Data;


namespace SpineWorkFlow
{
    /// <summary>
    ///     <para>This Method is use to DataCleaning</para>
    /// </summary>
    public partial class WebUpgrade
    {
        #region:: Global Declarations ::
        #endregion

        /// <summary>
        /// Runs every archive and clear step in one pass and uses retValue to choose between commit
        /// and rollback. Inner try blocks turn most SQL failures into retValue = false instead of
        /// exceptions. The outer catch stores the exception in GlobalFunctions.gException, rolls
        /// back and returns false.
        /// </summary>
        public bool TransferData()
        {
            // One builder holds every SQL statement below in turn, so each step starts with
            // mSqlStr.Clear(). Without that call the next statement would be appended to the
            // previous text and the command would fail.
            System.Text.StringBuilder mSqlStr = new System.Text.StringBuilder();
            DataTable lClassDt1 = new DataTable();
            OleDbCommand lCmd = null;
            // SpineGlobal.GetCommand fills lCmd, which carries the text and parameter of every
            // insert, delete and truncate. mCmd1 is used only for the count queries.
            SpineGlobal.GetCommand(ref lCmd);
            
           
            // retValue starts true and is only ever set to false. Each section after the first
            // checks it, so the first failure skips all later work and decides the rollback at the
            // end.
            bool retValue = true;
            try
            {
                mSqlStr.Clear();
                // Counts the rows already in the archive table. The copy and delete below run only
                // when the count is zero, so a second run after a successful archive leaves this
                // table pair alone instead of copying the same rows twice.
                mSqlStr.Append(" select Count(emp_code) cnt from WebStats_2024 ");
                mCmd1.CommandText = mSqlStr.ToString();
                // The count query takes no parameters, so any parameters left on mCmd1 are cleared
                // before it runs.
                mCmd1.Parameters.Clear();

                // The transaction opens before the first count, so every later read and write in
                // this method falls between BeginTrans and the final commit or rollback.
                objDB.BeginTrans();
                try
                {
                    // dt is not declared in this method, so each section overwrites the same
                    // shared table, and the last count result is still held there after the method
                    // returns.
                    dt = new DataTable();
                    dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    // The count comes back as a one-row table. This check guards the Rows[0]
                    // index; if no row comes back, the section does nothing and retValue stays
                    // true.
                    if (dt.Rows.Count > 0)
                    {
                        // Example: if WebStats_2024 already holds 12 rows, Convert gives 12 and
                        // the test fails. Neither the copy nor the delete runs, and the next
                        // section still runs because retValue is unchanged.
                        if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                        {
                            mSqlStr.Clear();
                            mSqlStr.Append(" Insert INTO WebStats_2024 ( emp_code, dt, UrlName, VisitTime, PageDesc,HODEmpCode ) ");
                            mSqlStr.Append(" Select emp_code, dt, UrlName, VisitTime, PageDesc,HODEmpCode from WebStats ");

                            // OLE DB binds parameters by position, not by name, so this single ?
                            // takes the one value added on the next line. The @dt name has no
                            // effect on binding.
                            mSqlStr.Append(" where WebStats.dt < ? ");
                            // The parameter is added before the ORDER BY text is appended. This is
                            // harmless because the command text is assigned from the builder only
                            // two lines later.
                            lCmd.Parameters.Clear(); lCmd.Parameters.Add("@dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                            mSqlStr.Append(" ORDER BY WebStats.dt ");
                            lCmd.CommandText = mSqlStr.ToString();
                            try
                            {
                                // A failed copy is caught here rather than by the outer catch. The
                                // flag records it and the delete below is skipped, so the live
                                // rows stay in place.
                                objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                            }
                            catch (Exception)
                            {
                                retValue = false;
                            }
                            
                            // Deleting only after a successful copy means live rows are never
                            // removed when they were not written to the archive.
                            if (retValue == true)
                            {

                                mSqlStr.Clear();
                                mSqlStr.Append(" Delete from WebStats where dt < ? ");
                                // The delete must use the same cutoff value and the same < test as
                                // the insert. A different value would remove rows that were never
                                // copied, or leave copied rows behind in WebStats.
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }
                            }

                        }
                    }

                }
                catch (Exception)
                {
                    // Catches a failure of the count query or the copy setup. The transaction
                    // stays open; because the flag is now false, every later section is skipped
                    // and the run is rolled back at the end.
                    retValue = false;
                }
#region Attendance Transfer.
                // Attendance rows follow the same count, copy, delete pattern, as does each
                // following section with its own table pair, counted column and cutoff.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // COUNT(srno) skips rows whose srno is null, as SQL defines it. An archive
                    // table holding only null srno values would therefore count as empty and be
                    // filled again.
                    mSqlStr.Append(" select Count(srno) cnt from Attendence_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                // Columns are listed explicitly on both sides, so the archive
                                // table only has to accept these columns in this order. Live-table
                                // columns missing from the list are not carried over.
                                mSqlStr.Append(" Insert INTO Attendence_2024 (srno, emp_code, Dt, ShiftId, In_Out, Entry_Time, OfficeWork, OriIn_out, SwipeUsed, Swipedt, ");
                                mSqlStr.Append(" UserIPAdd, UserMacName, LoginSysUser, EntryDateTime, AprCode, AprDateTime, MobEmpRemark, MobApprRemark,");
                                mSqlStr.Append(" Timezoneid, BodyTemp, ReqFrom, AltSwipeDt) Select  srno, emp_code, Dt, ShiftId, In_Out, Entry_Time, OfficeWork, ");
                                mSqlStr.Append(" OriIn_out, SwipeUsed, Swipedt, UserIPAdd, UserMacName, LoginSysUser, EntryDateTime, AprCode, AprDateTime, MobEmpRemark, MobApprRemark,");
                                mSqlStr.Append(" Timezoneid, BodyTemp, ReqFrom, AltSwipeDt  from Attendence ");
                                // This section compares with <= against a different cutoff value.
                                // A row whose Dt equals the cutoff exactly is moved here, whereas
                                // the WebStats step, using <, keeps a row equal to its cutoff in
                                // the live table.
                                mSqlStr.Append(" where Attendence.Dt <= ? ");
                                mSqlStr.Append(" ORDER BY Attendence.Dt ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Uses the same <= test and the same value as the insert, so
                                    // the deleted set matches the copied set.
                                    mSqlStr.Append(" Delete from Attendence where Attendence.Dt <= ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A failure in this section also stops every later section from running,
                        // including the two truncates at the end.
                        retValue = false;
                    }
                }

                #endregion

                #region DailyAttendence Transfer.
                // Daily attendance uses the same <= test and cutoff value as the attendance
                // section, so both tables are cut at the same point.
                if (retValue)
                {
                    mSqlStr.Clear();
                    mSqlStr.Append(" select Count(srno) cnt from DailyAtten_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                // The column list here and the select list below must stay in
                                // step, name for name and in the same order. Adding a column to
                                // one list without the other makes the insert fail, which sets the
                                // flag and rolls back the whole run.
                                mSqlStr.Append(" Insert INTO DailyAtten_2024 ( srno, emp_code, Dt, ShiftId, ShiftInTime, ShiftOutTime, InTime, OutTime, TotHrs, LateHrs, EarlyHrs, ");
                                mSqlStr.Append(" ExtraHrs, OtHrs, DAType1, Portion, DAType2, Remarks, VehicleID, LateMark, gr_code, br_code, dept, CardPunch, InTimeApprov, ");
                                mSqlStr.Append(" OutTimeApprov, InOTApprov, OutOTApprov, nOtHrs, UploadId, UDAType1, UDAType2, IsTransferred, Co_plus_credit, LM_ABS, ActOTHrs, ");
                                mSqlStr.Append(" EffectiveHrs, mnth_year, BusRouteId, EffectiveHrsOT, EffectiveHrsShift, CompMinHrs, LatemarkIn, LatemarkOut, DayLock, InLateMark, ");
                                mSqlStr.Append(" OutLateMark, AF1, AT1, AF2, AT2, AF3, AT3, AF4, AT4, AF5, AT5, AF6, AT6, AF7, AT7, AF8, AT8, AF9, AT9, AF10, AT10, emp_code_HR, ModDate");
                                mSqlStr.Append(" ,IsWO, IsPH, IsLeave, ISSwipe, IsFirstHalfDP, IsSecondHalfDP, CutOffRollOverTime, OldDaType1, OldDaType2, BodyTemp )");
                                mSqlStr.Append(" Select  srno, emp_code, Dt, ShiftId, ShiftInTime, ShiftOutTime, InTime, OutTime, TotHrs, LateHrs, EarlyHrs, ExtraHrs, OtHrs, DAType1, ");
                                mSqlStr.Append(" Portion, DAType2, Remarks, VehicleID, LateMark, gr_code, br_code, dept, CardPunch, InTimeApprov, OutTimeApprov, InOTApprov, OutOTApprov, ");
                                mSqlStr.Append(" nOtHrs, UploadId, UDAType1, UDAType2, IsTransferred, Co_plus_credit, LM_ABS, ActOTHrs, EffectiveHrs, mnth_year, BusRouteId, EffectiveHrsOT, ");
                                mSqlStr.Append(" EffectiveHrsShift, CompMinHrs, LatemarkIn, LatemarkOut, DayLock, InLateMark, OutLateMark, AF1, AT1, AF2, AT2, AF3, AT3, AF4, AT4, AF5, AT5, ");
                                mSqlStr.Append(" AF6, AT6, AF7, AT7, AF8, AT8, AF9, AT9, AF10, AT10, emp_code_HR, ModDate  ");
                                mSqlStr.Append(" ,IsWO, IsPH, IsLeave, ISSwipe, IsFirstHalfDP, IsSecondHalfDP, CutOffRollOverTime, OldDaType1, OldDaType2, BodyTemp ");
                                mSqlStr.Append(" from DailyAtten ");
                                mSqlStr.Append(" where DailyAtten.Dt <= ? ");
                                mSqlStr.Append(" ORDER BY DailyAtten.Dt ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    // If this copy throws, the delete is skipped and the flag
                                    // blocks all later sections, including the image, location and
                                    // log archives.
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Deletes with the same <= filter as the copy, so every daily
                                    // row moved into DailyAtten_2024 leaves DailyAtten in the same
                                    // transaction.
                                    mSqlStr.Append(" Delete from DailyAtten where DailyAtten.Dt <= ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }
                          
                #endregion

                #region Attendence image Transfer.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // Image rows are counted by srno, like the attendance tables, so a non-empty
                    // Attendence_img_2024 skips this whole section.
                    mSqlStr.Append(" select Count(srno) cnt from Attendence_img_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                mSqlStr.Append(" Insert INTO Attendence_img_2024 (srno, emp_code, Dt, EmpImage) ");
                                // This section uses the same cutoff value as the attendance
                                // sections but compares with <. An image row whose Dt equals the
                                // cutoff exactly stays live, while attendance rows with that Dt
                                // are moved.
                                mSqlStr.Append(" Select  srno, emp_code, Dt, EmpImage from Attendence_img where Attendence_img.Dt < ? ");
                                mSqlStr.Append(" ORDER BY Attendence_img.Dt ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Repeats the < test of the image copy, so only rows that were
                                    // just archived are removed.
                                    mSqlStr.Append(" Delete from Attendence_img where Attendence_img.Dt < ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2023, 3, 31);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }

                #endregion

                #region LocationStatusList Transfer.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // LocationStatusList is counted by TransId and filtered on EntryDt rather than
                    // on a Dt column.
                    mSqlStr.Append(" select Count(TransId) cnt from LocationStatusList_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                mSqlStr.Append(" Insert INTO LocationStatusList_2024 (TransId,emp_code,LatiCoords,LangCoords,locationInfo,EntryDt,EntryTime,InOutFlag ");
                                mSqlStr.Append(" ,SrNo,FenceFlag,FenceId,Timezoneid,ContainmentZone,BodyTemp,AppliedBy,AppliedByEmpCode ) ");
                                mSqlStr.Append(" Select  TransId,emp_code,LatiCoords,LangCoords,locationInfo,EntryDt,EntryTime,InOutFlag ");
                                mSqlStr.Append(" ,SrNo,FenceFlag,FenceId,Timezoneid,ContainmentZone,BodyTemp,AppliedBy,AppliedByEmpCode from LocationStatusList ");
                                // Only EntryDt is tested. EntryTime is copied but plays no part in
                                // choosing rows.
                                mSqlStr.Append(" where EntryDt < ? ");
                                mSqlStr.Append(" ORDER BY EntryDt ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Uses the same EntryDt test and value as the copy above, so
                                    // the live and archive tables split at the same point.
                                    mSqlStr.Append(" Delete from LocationStatusList where EntryDt < ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }

                #endregion

                #region UserWebLog Transfer.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // The user web log is counted by SrId and filtered on LogDate.
                    mSqlStr.Append(" select Count(SrId) cnt from UserWebLog_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            // As in every section, a non-zero count here skips this section
                            // quietly without setting the flag, so later sections still run.
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                mSqlStr.Append(" Insert INTO UserWebLog_2024 (SrId,Emp_code,UserType,TopMenuName,ModuleName,LogDesc,LogDate,ActionId,UserIP  ) ");
                                mSqlStr.Append(" Select  SrId,Emp_code,UserType,TopMenuName,ModuleName,LogDesc,LogDate,ActionId,UserIP ");
                                mSqlStr.Append(" From UserWebLog ");
                                mSqlStr.Append(" where LogDate < ? ");
                                mSqlStr.Append(" ORDER BY LogDate ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Removes exactly the LogDate range that the insert above
                                    // copied.
                                    mSqlStr.Append(" Delete from UserWebLog where LogDate < ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }

                }

                #endregion

                #region WorkFlow_Log Transfer.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // The workflow log is counted by App_ID and filtered on App_Date.
                    mSqlStr.Append(" select Count(App_ID) cnt from WorkFlow_Log_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                mSqlStr.Append(" Insert INTO WorkFlow_Log_2024 (App_ID,WorkModule_ID,w_Stage,App_Date,Apr_Emp_Code,Action_ID,Exp_Date,emp_code,Enabled_Flag,Approved_Flag,Viewed_Flag  ");
                                mSqlStr.Append(" ,WorkLogDate,WorkLogTime,Feedback_Apr,QSheet_Id,Apr_Emp_Code_Actual,AvlbApproverList,App_Details ) ");
                                mSqlStr.Append(" Select  App_ID,WorkModule_ID,w_Stage,App_Date,Apr_Emp_Code,Action_ID,Exp_Date,emp_code,Enabled_Flag,Approved_Flag,Viewed_Flag ");
                                mSqlStr.Append(" ,WorkLogDate,WorkLogTime,Feedback_Apr,QSheet_Id,Apr_Emp_Code_Actual,AvlbApproverList,App_Details ");
                                mSqlStr.Append(" From WorkFlow_Log ");
                                // This section uses an earlier cutoff value than the others, so
                                // only workflow rows older than it are moved. Newer entries stay
                                // in WorkFlow_Log even when they are older than the cutoffs used
                                // elsewhere.
                                mSqlStr.Append(" where App_Date < ? ");
                                mSqlStr.Append(" ORDER BY App_Date ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2021, 1, 1);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // The delete repeats the earlier workflow cutoff, not the one
                                    // used by the other sections, so it matches the rows copied
                                    // just above.
                                    mSqlStr.Append(" Delete from WorkFlow_Log where App_Date < ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2021, 1, 1);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }

                #endregion
                
                #region UA_UserAudit Transfer.
                if (retValue)
                {
                    mSqlStr.Clear();
                    // The user audit is counted by UsersAuditID and filtered on LoggedInAt.
                    mSqlStr.Append(" select Count(UsersAuditID) cnt from UA_UserAudit_2024 ");
                    mCmd1.CommandText = mSqlStr.ToString();
                    mCmd1.Parameters.Clear();

                    try
                    {
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        if (dt.Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dt.Rows[0]["cnt"]) == 0)
                            {
                                mSqlStr.Clear();
                                mSqlStr.Append(" Insert INTO UA_UserAudit_2024 (UsersAuditID,UserID,SessionID,IPAddress,PageAccessed,LoggedInAt,LoggedOutAt,LoginStatus,ControllerName,ActionName ) ");
                                mSqlStr.Append(" Select  UsersAuditID,UserID,SessionID,IPAddress,PageAccessed,LoggedInAt,LoggedOutAt,LoginStatus,ControllerName,ActionName ");
                                mSqlStr.Append(" From UA_UserAudit ");
                                // Under SQL rules a null LoggedInAt makes the < test unknown, so
                                // such rows are never copied and never deleted. The same holds for
                                // null date columns in every section.
                                mSqlStr.Append(" where LoggedInAt < ? ");
                                mSqlStr.Append(" ORDER BY LoggedInAt ");
                                lCmd.Parameters.Clear(); lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                lCmd.CommandText = mSqlStr.ToString();
                                try
                                {
                                    objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                }
                                catch (Exception)
                                {
                                    retValue = false;
                                }

                                if (retValue == true)
                                {

                                    mSqlStr.Clear();
                                    // Same filter as the copy, so an audit row leaves UA_UserAudit
                                    // only if it was written to UA_UserAudit_2024 in this call.
                                    mSqlStr.Append(" Delete from UA_UserAudit where LoggedInAt < ? ");
                                    lCmd.Parameters.Clear();
                                    lCmd.Parameters.Add("@Dt", OleDbType.Date).Value = new DateTime(2024, 1, 1);
                                    lCmd.CommandText = mSqlStr.ToString();
                                    try
                                    {
                                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                                    }
                                    catch (Exception)
                                    {
                                        retValue = false;
                                    }

                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                 
                }

                #endregion

                #region DataNoWebNew Clear
                // Unlike the archive sections, the two truncates have no count check and no date
                // filter. Every row in DataNo_WebNew is removed on each run that reaches this
                // point.
                if (retValue)
                {
                    mSqlStr.Clear();
                    mSqlStr.Append(" Truncate Table DataNo_WebNew ");
                    lCmd.Parameters.Clear();                    
                    lCmd.CommandText = mSqlStr.ToString();
                    try
                    {
                        // A failure here sets the flag, so the YrSumTemp clear is skipped and the
                        // whole run is rolled back.
                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }
                #endregion

                #region YrSumTemp Clear
                // This is the last data step, so it runs only when every archive section and the
                // DataNo_WebNew clear have succeeded.
                if (retValue)
                {
                    mSqlStr.Clear();
                    mSqlStr.Append(" Truncate Table YrSumTemp ");
                    lCmd.Parameters.Clear();
                    lCmd.CommandText = mSqlStr.ToString();
                    try
                    {
                        objDB.ExecTrans(lCmd.CommandText, lCmd.Parameters);
                    }
                    catch (Exception)
                    {
                        retValue = false;
                    }
                }
                #endregion

                // One commit-or-rollback decision covers every section. A failure in the last step
                // therefore also rolls back the archives done earlier in this call.
                if (retValue)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    // Reached when any step set the flag to false. The rows copied and deleted so
                    // far in this call are passed to RollbackTrans rather than committed.
                    objDB.RollbackTrans(true);
                }


                return true;
            }
            catch (Exception ex)
            {
                // Reached only when something outside the inner try blocks throws, such as
                // BeginTrans, the mCmd1 setup, a builder or lCmd call, or CommitTrans itself. The
                // exception is stored in GlobalFunctions.gException instead of being rethrown.
                GlobalFunctions.gException = ex;
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }
        
    }

}
