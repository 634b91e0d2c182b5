/*
 * Checks an employee's leave applications against the leave and attendance tables, using the
 * shared command mCmd1 whose SQL text and positional parameters are rebuilt before each
 * objDB.ExecReader call. CheckContinueLeave walks day by day forward and backward from a requested
 * range, counting neighbouring days already covered by leave records or by qualifying attendance
 * rows. IsHalfDayLeaveAllowed, GetPastLeaveAsPerProcessDt and LeaveInResignPeriod each answer one
 * yes/no question from a single query. CheckContinueLeave also uses the class-level sb builder and
 * reads the Type1 and Type2 fields, so those must describe the current application before it is
 * called. ResetFields returns the application fields to empty defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineDBCommon.Interface;
using System.Text;
using System.Web;
using System.Runtime.CompilerServices;
using System.Data.OleDb;
using System.Data.Common;
using WebConnection;
namespace HRLeave
{
    public partial class EmpLeaveApp 
    {
        /// <summary>
        /// Returns how many days of leave or qualifying attendance directly adjoin
        /// mFromDate..mToDate for the employee, scanning forward past mToDate and backward before
        /// mFromDate until a day breaks continuity. LeaveTypeList is passed by ref and gains an
        /// entry for each counted day whose type equals its first entry. Any exception is swallowed
        /// and the method returns 0.
        /// </summary>
        public float CheckContinueLeave(DateTime mFromDate, DateTime mToDate, int mEmp_code, ref string LeaveTypeList, int editTransNo, Byte IgnoreLWPContinueAbsent=1, bool IsContAllow=false)
        {
            // Declared outside the try so the finally block can close a reader that an exception
            // left open.
            DbDataReader dr = null;
            try
            {
                sb = new StringBuilder();
                DateTime mDate;
                // SecondHalfCont controls the forward scan and LeaveUntaken the backward scan, and
                // both start true so full-day applications scan both ways. Inside the loops,
                // FirstHalfCont and SecondHalfCont are reused as "this day continued" flags.
                bool FirstHalfCont = false, SecondHalfCont = true, LWPOverLap = false;
                float retCont = 0; int nCount = 0; bool LeaveUntaken = true;
                // Only element 0 is ever read. An empty list splits into one empty element, so
                // index 0 exists; a null list throws and ends in the catch, returning 0.
                string[] arrListLeaveType = LeaveTypeList.Split(',');

               
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Remove(0, sb.Length);
                sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay, ");
                sb.Append(" FromDate,ToDate, AppType, UserAppType  from LeaveTrans ");
                sb.Append(" Where (AppStatus='I' or (AppStatus='A' and Reftransno is null)) ");
                // This first query finds records that start or end exactly on the bound date. When
                // editTransNo is nonzero it is restricted to that transaction (TransNo equals),
                // unlike the scan queries below, which exclude it.
                sb.Append(" and (FromDate=? or ToDate=?) and emp_code = ? AND LeaveType='---' ");
                if (IsContAllow) sb.Append(" and AppType=? ");
                if (editTransNo != 0) sb.Append(" AND TransNo=? ");

                // OleDb placeholders are positional, so parameters are added in the same order the
                // '?' marks appear: from date, to date, employee, optional AppType, optional
                // TransNo.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate3", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate3", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code3", OleDbType.Integer);
                if (IsContAllow) mCmd1.Parameters.Add("@AppType", OleDbType.VarChar);
                if (editTransNo != 0) mCmd1.Parameters.Add("@TransNo3", OleDbType.Integer);
                mCmd1.CommandText = sb.ToString();
                
                // Single-day half-day application: if no record touches that date, both scans are
                // disabled. For example, a half day on the 5th with nothing else on the 5th
                // returns 0, and a matching record returns at least 1.
                if (DateTime.Compare(mFromDate, mToDate) == 0 & Type1 == "H")
                {
                    mCmd1.Parameters["@FromDate3"].Value = mFromDate;
                    mCmd1.Parameters["@ToDate3"].Value = mFromDate;
                    mCmd1.Parameters["@emp_code3"].Value = mEmp_code;
                    if (IsContAllow) mCmd1.Parameters["@AppType"].Value = arrListLeaveType[0];
                    if (editTransNo != 0) mCmd1.Parameters["@TransNo3"].Value = editTransNo;
                  
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows) retCont += 1;
                    else { LeaveUntaken = false; SecondHalfCont = false; }
                    dr.Close();
                }
                else
                {
                  

                    // A half-day start checks mFromDate only. If no record is found there, only
                    // the backward scan is disabled.
                    if (Type1 == "H")
                    {
                   
                    mCmd1.Parameters["@FromDate3"].Value = mFromDate;
                    mCmd1.Parameters["@ToDate3"].Value = mFromDate;
                    mCmd1.Parameters["@emp_code3"].Value = mEmp_code;
                    if (IsContAllow) mCmd1.Parameters["@AppType"].Value = arrListLeaveType[0];
                    if (editTransNo != 0) mCmd1.Parameters["@TransNo3"].Value = editTransNo;
                    
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    
                    if (dr.HasRows) retCont += 1;
                    else {
                        LeaveUntaken = false;
                    }
                    dr.Close();
                    }
                   
                    // A half-day end checks mToDate. If no record is found there, only the forward
                    // scan is disabled.
                    if (Type2 == "H")
                    {
                        
                    mCmd1.Parameters["@FromDate3"].Value = mToDate;
                    mCmd1.Parameters["@ToDate3"].Value = mToDate;
                    mCmd1.Parameters["@emp_code3"].Value = mEmp_code;
                    if (IsContAllow) mCmd1.Parameters["@AppType"].Value = arrListLeaveType[0];
                    if (editTransNo != 0) mCmd1.Parameters["@TransNo3"].Value = editTransNo;

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    
                    if (dr.HasRows) retCont += 1;
                    else
                    {
                        SecondHalfCont = false;
                    }
                    dr.Close();
                    }
                    
                }
                // Both date placeholders later get the same day, so the query returns records
                // whose range covers that day. The DailyAtten queries below reuse this parameter
                // set unchanged, in the same order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                if (IsContAllow) mCmd1.Parameters.Add("@AppType", OleDbType.VarChar);

                if (SecondHalfCont)
                {
                    // The forward scan starts on the day after the application ends.
                    mDate = mToDate.AddDays(1);
                    FirstHalfCont = false;
                    while (true)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay, ");
                        sb.Append(" FromDate,ToDate, AppType, UserAppType from LeaveTrans ");
                        sb.Append(" Where (AppStatus='I' or (AppStatus='A' and Reftransno is null)) ");
                        sb.Append(" and FromDate<=? and ToDate>=? and emp_code = ? AND LeaveType='---' ");
                        if (IsContAllow) sb.Append(" and AppType=? ");
                        if (editTransNo != 0)
                        {
                            // The edited transaction is excluded by writing its number straight
                            // into the SQL text, so the placeholder order is unaffected.
                            sb.Append(" AND LeaveTrans.TransNo <>  ");
                            sb.Append(editTransNo);
                        }
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters["@FromDate1"].Value = mDate;
                        mCmd1.Parameters["@FromDate2"].Value = mDate;
                        mCmd1.Parameters["@emp_code"].Value = mEmp_code;
                        if (IsContAllow) mCmd1.Parameters["@AppType"].Value = arrListLeaveType[0];

                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        // nCount counts rows on this day that matched no full-day branch but carry
                        // "H" in type1 or type2.
                        nCount = 0;
                        if (dr.HasRows)
                    while (dr.Read()) { 
                        // The first branch takes a record that starts today as a full day. The
                        // next takes one that ends today and is full. The third takes a day
                        // strictly inside a record's range, whatever its type flags.
                        if (DateTime.Compare(mDate, Conversions.ToDate(dr["FromDate"])) == 0 & Convert.ToString(dr["type1"] + "") == "F")
                        {
                            // With IgnoreLWPContinueAbsent equal to 1, an LWP record ends
                            // continuity and sets LWPOverLap, which skips the attendance fallback.
                            // A later row on the same day can still set FirstHalfCont back to
                            // true.
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                FirstHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            // Each counted day whose type matches the first entry appends it with
                            // a trailing comma. For example, "CL" becomes "CL,CL," after one
                            // matching day.
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                             retCont += 1; FirstHalfCont = true;
                        }
                        }
                        else if (DateTime.Compare(mDate, Conversions.ToDate(dr["ToDate"])) == 0 & (Convert.ToString(dr["type1"] + "") == "F" | Convert.ToString(dr["type2"] + "") == "" & Convert.ToDouble(dr["AppDay"]) >= 1.5))
                        {
                            // Because | binds looser than &, the condition reads: type1 is "F", or
                            // (type2 is empty and AppDay is at least 1.5). A multi-day record
                            // ending today with an empty type2 therefore counts as full.
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                FirstHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                            retCont += 1; FirstHalfCont = true;
                        }
                        }
                        else if (DateTime.Compare(mDate, Conversions.ToDate(dr["FromDate"])) != 0 & DateTime.Compare(mDate, Conversions.ToDate(dr["ToDate"])) != 0)
                        {
                            // Reached only when the day equals neither end of the record, so a day
                            // inside a longer leave is always counted.
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                FirstHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                            retCont += 1; FirstHalfCont = true;
                        }
                        }
                        else if (Convert.ToString(dr["type1"] + "") == "H" | Convert.ToString(dr["type2"] + "") == "H") nCount += 1;

                    }dr.Close();
                        
                        // Two half-day rows on the same day combine into one counted day. For
                        // example, one morning half plus one afternoon half gives nCount 2, which
                        // adds 1.
                        if (nCount == 2)
                        {
                            retCont += 1;
                            FirstHalfCont = true;
                        }

                        // Attendance is consulted only when no leave record continued the day and
                        // no LWP record stopped it. LWPOverLap is not reset inside this loop, so
                        // once set, later forward days skip the fallback.
                        if (!FirstHalfCont & !LWPOverLap)
                        {
                            
                            sb.Remove(0, sb.Length);
                            sb.Append(" select emp_code, DAType1, portion, DAType2 from DailyAtten ");
                            // dt is compared twice because the reused parameter set has two date
                            // placeholders, both bound to mDate. The employee and the optional
                            // DAType1 follow in that order.
                            sb.Append(" Where dt = ? and dt = ? and emp_code = ? ");
                            if (IsContAllow) sb.Append(" and DAType1=? ");
                            mCmd1.CommandText = sb.ToString();
                            dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (dr.HasRows)
                        while (dr.Read()) { 
                            // Only rows with portion 1 count, and only when DAType1 is not DP, OD,
                            // CO+, WOP or PHP. The backward scan excludes only DP and OD.
                            if (Convert.ToBoolean(Convert.ToDouble(dr["portion"]) == 1 && !(Convert.ToString(dr["DAType1"] + "") == "DP" | Convert.ToString(dr["DAType1"] + "") == "OD" | Convert.ToString(dr["DAType1"] + "") == "CO+" | Convert.ToString(dr["DAType1"] + "") == "WOP" | Convert.ToString(dr["DAType1"] + "") == "PHP"))) {
                                if (Convert.ToBoolean(Convert.ToString(dr["DAType1"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                                {
                                    FirstHalfCont = false;
                                }
                                else {
                                    if (arrListLeaveType[0] == Convert.ToString(dr["DAType1"])) LeaveTypeList = LeaveTypeList + dr["DAType1"] + ",";

                                    retCont += 1; FirstHalfCont = true;
                                }
                            }

                        }dr.Close();
                        }
                        // The scan stops at the first day that neither a leave record nor an
                        // attendance row continued.
                        if (!FirstHalfCont)
                        {
                            break;
                        }
                        mDate = mDate.AddDays(1);
                        // Clears the flag so each day has to earn continuity on its own.
                        FirstHalfCont = false;
                    }
                }


                if (LeaveUntaken)
                {
                    // The backward scan starts on the day before the application begins.
                    mDate = mFromDate.AddDays(-1);
                    SecondHalfCont = false;
                    // Reset so that an LWP hit during the forward scan does not suppress the
                    // attendance fallback going backward.
                    LWPOverLap = false;
                    while (true)
                    {
                        // Values are bound before the SQL is rebuilt. Text and values meet only at
                        // ExecReader, so this order is harmless.
                        mCmd1.Parameters["@FromDate1"].Value = mDate;
                        mCmd1.Parameters["@FromDate2"].Value = mDate;
                        mCmd1.Parameters["@emp_code"].Value = mEmp_code;
                        if (IsContAllow) mCmd1.Parameters["@AppType"].Value = arrListLeaveType[0];

                        sb.Remove(0, sb.Length);
                        sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay, ");
                        sb.Append(" FromDate,ToDate, AppType, UserAppType  from LeaveTrans ");
                        sb.Append(" Where (AppStatus='I' or (AppStatus='A' and Reftransno is null)) ");
                        sb.Append(" and FromDate<=? and ToDate>=? and emp_code = ? AND LeaveType='---' ");
                        if (IsContAllow) sb.Append(" AND AppType=? ");
                        if (editTransNo != 0)
                        {
                            sb.Append(" AND LeaveTrans.TransNo <>  ");
                            sb.Append(editTransNo);
                        }
                        mCmd1.CommandText = sb.ToString();
                        dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                        nCount = 0;
                        if (dr.HasRows)
                    while (dr.Read()) { 
                        if (DateTime.Compare(mDate, Conversions.ToDate(dr["FromDate"])) == 0 & Convert.ToString(dr["type1"] + "") == "F")
                        {
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                SecondHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                            retCont += 1; SecondHalfCont = true;
                        }
                        }
                        else if (DateTime.Compare(mDate, Conversions.ToDate(dr["ToDate"])) == 0 & (Convert.ToString(dr["type1"] + "") == "F" | Convert.ToString(dr["type2"] + "") == "" & Convert.ToDouble(dr["AppDay"]) >= 1.5))
                        {
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                SecondHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                            retCont += 1; SecondHalfCont = true;
                        }
                        }
                        else if (DateTime.Compare(mDate, Conversions.ToDate(dr["FromDate"])) != 0 & DateTime.Compare(mDate, Conversions.ToDate(dr["ToDate"])) != 0)
                        {
                            if (Convert.ToBoolean(Convert.ToString(dr["AppType"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1))
                            {
                                SecondHalfCont = false;
                                LWPOverLap = true;
                            }
                        else {
                            if (arrListLeaveType[0] == Convert.ToString(dr["AppType"])) LeaveTypeList = LeaveTypeList + dr["AppType"] + ",";

                            retCont += 1; SecondHalfCont = true;
                        }
                        }
                        else if (Convert.ToString(dr["type1"] + "") == "H" | Convert.ToString(dr["type2"] + "") == "H") nCount += 1;
                    }dr.Close();
                        // As in the forward scan, two leftover half-day rows on one day count as
                        // one full day.
                        if (nCount == 2)
                        {
                            retCont += 1;
                            SecondHalfCont = true;
                        }

                        // Attendance fallback for the backward day, with the same parameter reuse
                        // as the forward scan.
                        if (!SecondHalfCont & !LWPOverLap)
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" select emp_code, DAType1, portion, DAType2 from DailyAtten ");
                            sb.Append(" Where dt = ? and dt = ? and emp_code = ? ");
                            if (IsContAllow) sb.Append(" and DAType1=? ");
                            mCmd1.CommandText = sb.ToString();
                            dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                            if (dr.HasRows)
                        while (dr.Read()) { 
                            // Backward attendance rows need portion 1, and only DP and OD are
                            // excluded here.
                            if (Convert.ToBoolean(Convert.ToDouble(dr["portion"]) == 1 && !(Convert.ToString(dr["DAType1"] + "") == "DP" | Convert.ToString(dr["DAType1"] + "") == "OD"))) {
                                if (Convert.ToString(dr["DAType1"] + "") == "LWP" && IgnoreLWPContinueAbsent == 1)
                                {
                                    SecondHalfCont = false;
                                }
                                else {
                                    if (arrListLeaveType[0] == Convert.ToString(dr["DAType1"])) LeaveTypeList = LeaveTypeList + dr["DAType1"] + ",";

                                    retCont += 1; SecondHalfCont = true;
                                }
                            }
                        }
                            dr.Close();
                        }
                        // A day with nothing continuous ends the backward walk.
                        if (!SecondHalfCont)
                        {
                            break;
                        }
                        mDate = mDate.AddDays(-1);
                        SecondHalfCont = false;
                    }
                }
                // Worked case: a full-day Mon–Tue application. Wed has a full record starting Wed,
                // adding 1, and Thu has nothing, so the scan stops. Sun has a portion-1 attendance
                // row outside DP/OD, adding 1, and Sat has nothing. The result is 2.
                return retCont;
            }
             catch (Exception ex)
            {
                
            }
            finally
            {
                  // Closes a reader left open when an exception interrupted a query.
                  if (dr != null) if (!dr.IsClosed) dr.Close();
                

            }
            // Reached only after the catch, so any failure reports 0 continuous days.
            return 0;
        }
         /// <summary>
         /// Returns false when the employee's latest shift record on or before mDt lists mDt's
         /// weekday in AltShiftDays, and true when it does not or no record exists. Returns false
         /// on any exception.
         /// </summary>
         public bool IsHalfDayLeaveAllowed(DateTime mDt, int mEmp_Code)
        {
            DbDataReader dr=null;
          
            StringBuilder sb = new StringBuilder();
            bool res = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // The subquery picks the latest shift date not after mDt, and the outer query
                // fetches that employee's row for it.
                sb.Append(" select dt, shiftTrans.AltShiftDays from ShiftTrans where dt in (select MAX(dt) from ShiftTrans ");
                sb.Append(" where Dt <= ? and emp_code = ?) and emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Dt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                mCmd1.Parameters["@Dt"].Value = mDt;
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mCmd1.Parameters["@emp_code1"].Value = mEmp_Code;
               
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    // Only the first returned row is examined.
                    dr.Read();
                    // DayOfWeek + 1 maps Sunday to 1 through Saturday to 7, and the match is a
                    // substring test on the text. For example, Saturday gives "7", and
                    // AltShiftDays "17" contains it, so the result is false.
                    if (Convert.ToString(dr["AltShiftDays"] + "").Contains((Convert.ToInt32(mDt.DayOfWeek) + 1).ToString()))
                        res = true;
                }
                dr.Close();
                // A match on the alternate-shift day means half-day leave is refused.
                if (res)
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                  if (dr != null) if (!dr.IsClosed) dr.Close();
                
            }
            // Reached only after an exception, which reports not allowed.
            return false;
        }
        /// <summary>
        /// Finds the month row with the earliest process date after today. Returns true when
        /// mFromDt is on or after that row's DTFrom, and false when there is no such row or on
        /// error.
        /// </summary>
        public bool GetPastLeaveAsPerProcessDt(DateTime mFromDt, DateTime mToDt, int mEmp_Code)
        {
            DbDataReader dr=null;
           
            StringBuilder sb = new StringBuilder();
            // new DateTime() equals DateTime.MinValue. If DTFrom is null, ProcessFromDt stays at
            // that value and any mFromDt passes the comparison.
            DateTime LastProcessDt, ProcessFromDt = new DateTime(), ProcessToDt;
            bool res = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // The subquery picks the smallest processdt strictly greater than the bound date,
                // which selects the next period still to be processed.
                sb.Append(" select ProcessDT,DTFrom, DTto from month where processdt in (select min(processdt) from month where processdt > ?)");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The single placeholder is bound to today's date with no time part.
                mCmd1.Parameters.Add("@DTFrom", OleDbType.DBDate).Value = System.DateTime.Now.Date;



            
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    if (!Information.IsDBNull(dr["ProcessDT"])) LastProcessDt = Conversions.ToDate(dr["ProcessDT"]);
                    if (!Information.IsDBNull(dr["DTFrom"])) ProcessFromDt = Conversions.ToDate(dr["DTFrom"]);
                    if (!Information.IsDBNull(dr["DTto"])) ProcessToDt = Conversions.ToDate(dr["DTto"]);
                    // For example, with DTFrom on the 1st, an mFromDt on the 3rd gives true and
                    // one on the 28th of the previous month gives false.
                    if (!(DateTime.Compare(mFromDt, ProcessFromDt) < 0)) res = true;
                }
                dr.Close();

                return res;
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                  if (dr != null) if (!dr.IsClosed) dr.Close();
                
            }
            return false;
        }
        /// <summary>
        /// Returns true when the employee's do_resignoffer date falls on or before either end of
        /// the requested range. Returns false when that date is null, when no employee row exists,
        /// or on error.
        /// </summary>
        public bool LeaveInResignPeriod(DateTime mFromDt, DateTime mToDt, int mEmp_Code)
        {
            DbDataReader dr=null;
            
            StringBuilder sb = new StringBuilder();
            bool res = false;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" select do_resignoffer from empinfo ");
                sb.Append(" where emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;

              
                dr =  objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    // For example, with a resign-offer date of the 10th, leave from the 8th to the
                    // 12th returns true because the 12th is on or after the 10th. Leave from the
                    // 1st to the 5th returns false.
                    if (!Information.IsDBNull(dr["do_resignoffer"]))
                        if (DateTime.Compare(mFromDt, Conversions.ToDate(dr["do_resignoffer"])) >= 0 | DateTime.Compare(mToDt, Conversions.ToDate(dr["do_resignoffer"])) >= 0) res = true;
                }
                dr.Close();
                return res;
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                  if (dr != null) if (!dr.IsClosed) dr.Close();
                
            }
            return false;
        }
        /// <summary>
        /// Puts every application field back to its empty value so the object can be reused for a
        /// new leave record.
        /// </summary>
        public void ResetFields()
        {
            #region reset
            // Numeric keys and amounts return to 0.
            mTransNo = 0;
            mEmpCode = 0;

            // Fields set to null here are left with no value at all, unlike the string fields,
            // which become empty strings.
            mMnthYear = null;
            // DateTime.MinValue marks the non-nullable date fields as unset.
            mAppDate = DateTime.MinValue;
            mAppDay = 0;
            mLeaveType = string.Empty;
            mTransType = string.Empty;
            mFromDate = DateTime.MinValue;
            mToDate = DateTime.MinValue;
            mRemarks = string.Empty;
            mAppFlag = string.Empty;
            mAppCode = null;
            mL1 = 0;
            mL2 = 0;
            mL3 = 0;
            mL4 = 0;
            mL5 = 0;

            mtype1 = string.Empty;
            mhalftype1 = string.Empty;
            mtype2 = string.Empty;
            mhalftype2 = string.Empty;

            mAppStatus = string.Empty;
            mIsEditale = string.Empty;
            mAdminId1 = null;
            mReviewDate1 = null;
            mAdminId2 = null;
            mReviewDate2 = null;

            // The per-type leave amounts are cleared together.
            mCO = 0;
            mOTH = 0;
            mCL = 0;
            mSL = 0;
            mPL = 0;
            mLWP = 0;

            mAdminFeedback = string.Empty;
            mApprovedDate = null;
            mCOPlus = 0;
            mRefTransNo = null;
            mSLMode = 0;
            mAppType = string.Empty;
            mUserAppType = string.Empty;
            mLeaveReasonId = null;
            mCOAdjDate = null;
            mQsheetId = null;
            mAppDocs = string.Empty;
            mAltEmp_code=null;
            mAltStatus = null;
            // Cleared to false like the other flags so no setting carries over to the next record.
            mleaveSandGrace = false;
            #endregion
        }
    }
}
