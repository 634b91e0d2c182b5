/*
 * Builds a month-by-month leave balance table for one employee over a range of yyyyMM periods,
 * with one row for each of ten leave types in every month processed. Opening amounts come from
 * leave_mast and monthly accruals come from Atten. Each month's date window is the calendar month,
 * or DTFrom/DTto from the Month table. That window drives the LeaveTrans and LeaveAdjTrans
 * queries, which total approved, pending, referenced and encashed/adjusted days per type. Per-type
 * ledgers from BridaFen.EmpLeave give a closing balance, and the gap between that and the computed
 * balance is written as MonthIncr_lv. Running figures live in class-level fields that this method
 * zeroes itself, and any exception ends in a null result.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using HRUserSetup;
using WebConnection;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Returns the balance table for employee mEmpCode from mFromPeriod through mToPeriod, both
        /// ints in yyyyMM form such as 202304. The code takes characters 0-3 as the year and 4-5 as
        /// the month, so a value shorter than six digits throws inside the try and the method
        /// returns null. Rows come in month order, and within a month always in the order PL, CL,
        /// SL, OL, CO, L1, L2, L3, L4, L5.
        /// </summary>
        public DataTable LeaveBalanceDetails(int mFromPeriod, int mToPeriod, int mEmpCode)
        {
            // Used only to carry CommandText and Parameters; every query is run by passing those
            // two values to objDB, not by executing the command itself.
            OleDbCommand mcmd = null;
            StringBuilder sb;
            // One reader variable is reused for every reader query, so each result is closed
            // before the next query opens a new one; finally closes it if an exception left it
            // open.
            DbDataReader dbrd = null;
            // Provides the per-type ledgers; EmpCode, FromYear and ToYear must be set on it before
            // any GetLeaveLedger call, since those calls read them.
            BridaFen.EmpLeave mLeave = new BridaFen.EmpLeave(mProvider);
            // Read only for the ExcludeProcessLeave setting, after WebUserSetup has loaded it.
            PayslipUserSetUp mUserSetup = new PayslipUserSetUp(mProvider);
            // Ten ledger DataSets, one per leave type; each is replaced by the GetLeaveLedger
            // result, and the null and table-count checks in the month loop cover results that are
            // null or empty.
            DataSet mCLeavetds = new DataSet();
            DataSet mSickLeavetds = new DataSet();
            DataSet mEarnLeavetds = new DataSet();
            DataSet mcompLeavetds = new DataSet();
            DataSet m1stLeavetds = new DataSet();
            DataSet m2ndLeavetds = new DataSet();
            DataSet m3rdLeavetds = new DataSet();
            DataSet m4thLeavetds = new DataSet();
            DataSet m5thLeavetds = new DataSet();
            DataSet mOthLeavetds = new DataSet();
            // Stays this empty DataSet when ExcludeProcessLeave is "1" because Atten is then not
            // queried; its Tables.Count check in the loop then skips the accrual step.
            DataSet mAtteneDs = new DataSet();
            // fromPeriod and toPeriod hold the first day of the start and end months; fromPeriod
            // is the loop's month counter and is also the key for the Month table lookup.
            DateTime fromPeriod;
            DateTime toPeriod;
            string myCurDT = string.Empty;
            // False on the first pass so the starting month is processed before any advance; it is
            // set true at the end of every pass.
            bool loop = false;
            // Per-month totals per leave type. mInc* sums approved rows that carry a RefTransNo
            // and fills Cancel_lv, and mClApp* sums approved or cancelled rows without one and
            // fills Approved_lv. All of them are set to 0 at the start of each month before
            // anything is added.
            float mIncPL, mIncCL, mIncSL, mIncCO, mIncOTH, mIncL1, mIncL2, mIncL3, mIncL4, mIncL5, mClAppPL, mClAppCL, mClAppSL, mClAppCO, mClAppOTH, mClAppL1, mClAppL2, mClAppL3, mClAppL4, mClAppL5 = 0f;
            // mAv* take the ledger's Closing Balance for the month per type and stay 0 when the
            // ledger has no row for that month. mAvbalance is the gap between a ledger value and
            // the computed balance.
            float mAvPL, mAvCL, mAvSL, mAvCO, mAvOTH, mAvL1, mAvL2, mAvL3, mAvL4, mAvL5, mAvbalance = 0;
            // True when ExcludeProcessLeave is "1". Then the Atten accruals are not read and
            // mAvbalance is never set, so MonthIncr_lv is 0 on every row.
            bool RbChecked = false;
            // Runs before the try, so an exception thrown while obtaining the command is not
            // caught by this method.
            SpineGlobal.GetCommand(ref mcmd);
            try
            {
                // Must run before the flag test below, which reads a value this call loads.
                mUserSetup.WebUserSetup();
                // The setting is compared as text, so only an exact "1" turns the exclusion on.
                if (Convert.ToString(mUserSetup.ExcludeProcessLeave) == "1") RbChecked = true;
                // These three values scope every GetLeaveLedger call below, which is why they are
                // assigned before the ledgers are fetched.
                mLeave.EmpCode = mEmpCode;
                mLeave.FromYear = mFromPeriod;
                mLeave.ToYear = mToPeriod;

                // All ten ledgers are fetched once for the whole range. Each month later filters a
                // ledger's first table on its Month column by month name and reads its Closing
                // Balance column, so the ledger tables must carry both columns.
                mEarnLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.PL, ref myCurDT);
                mSickLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.SL, ref myCurDT);
                mCLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CL, ref myCurDT);
                mcompLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CO, ref myCurDT);
                mOthLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.OTH, ref myCurDT);
                m1stLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L1, ref myCurDT);
                m2ndLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L2, ref myCurDT);
                m3rdLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L3, ref myCurDT);
                m4thLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L4, ref myCurDT);
                m5thLeavetds = mLeave.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L5, ref myCurDT);

                // Splits the yyyyMM int into a month-first "MM/01/yyyy" string before converting
                // it to a date; for example, 202304 becomes "04/01/2023".
                fromPeriod = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
                // Same conversion for the end period. The loop runs while the current month is
                // before this date, and because the month advances at the top of each later pass,
                // the end month is the last one processed.
                toPeriod = Conversions.ToDate(mToPeriod.ToString().Substring(4, 2) + "/01/" + mToPeriod.ToString().Substring(0, 4));

                // Result schema: the month's date window, the month name, the type code, then the
                // opening balance, the four movement totals, the reconciliation difference and the
                // closing balance.
                DataTable mTable = new DataTable();
                mTable.Columns.Add("FrmPeriod_lv", typeof(DateTime));
                mTable.Columns.Add("ToPeriod_lv", typeof(DateTime));
                // Holds the full month name from DateAndTime.MonthName; the ledger filters match
                // on the same text.
                mTable.Columns.Add("Month_lv", typeof(string));
                // One of PL, CL, SL, OL, CO or L1 to L5; OL rows are fed from the OTH counters.
                mTable.Columns.Add("Type_lv", typeof(string));
                // The balance columns are double while the running totals are float; most values
                // go in through Conversion.Val(Conversions.ToString(...)).
                mTable.Columns.Add("OpeningBal_lv", typeof(double));
                mTable.Columns.Add("Approved_lv", typeof(double));
                mTable.Columns.Add("Applied_lv", typeof(double));
                mTable.Columns.Add("Cancel_lv", typeof(double));
                mTable.Columns.Add("Ench_Adj_lv", typeof(double));
                mTable.Columns.Add("MonthIncr_lv", typeof(double));
                mTable.Columns.Add("ClosingBal_lv", typeof(double));

                // The running balances are class fields. They are zeroed here so that an employee
                // with no leave_mast row starts every type at 0 and no value from an earlier call
                // carries into this one.
                sb = new StringBuilder();
                mBalPL = 0;
                mBalSL = 0;
                mBalCL = 0;
                mBalCO = 0;
                mBalOTH = 0;
                mBalCO = 0;
                mBalL1 = 0;
                mBalL2 = 0;
                mBalL3 = 0;
                mBalL4 = 0;
                mBalL5 = 0;
                sb.Clear();
                // Reads the employee's opening entitlement for every leave type; only the first
                // matching row is used even if more qualify.
                sb.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                sb.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                sb.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                sb.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                sb.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                sb.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, ");
                sb.Append(" leave_mast.L4_leave, leave_mast.L5_leave, ");
                sb.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, ");
                sb.Append(" leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                // OleDb binds ? markers by position, not by name, so the parameters below must be
                // added in the order emp_code, year1, year2.
                sb.Append(" FROM leave_mast where emp_code=? ");
                // Requires year1 to be no later than the start yyyyMM and year2 to be no earlier
                // than the end yyyyMM, so the row must cover the whole requested range.
                sb.Append(" and Year1<=? and year2>=? ");

                mcmd.CommandText = sb.ToString();
                // Clearing is needed because the same command object is reused by every query in
                // this method and would otherwise carry stale parameters.
                mcmd.Parameters.Clear();
                
                mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mcmd.Parameters.Add("@year1", System.Data.OleDb.OleDbType.Integer);
                mcmd.Parameters.Add("@year2", System.Data.OleDb.OleDbType.Integer);
                // Both bounds are the yyyyMM ints as passed in, not dates.
                mcmd.Parameters["@emp_code"].Value = mEmpCode;
                mcmd.Parameters["@year1"].Value = mFromPeriod;
                mcmd.Parameters["@year2"].Value = mToPeriod;


                // When no row matches, HasRows is false and every opening balance stays at the 0
                // set above.
                dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                if (dbrd.HasRows)
                {
                    dbrd.Read();
                    // Each column is concatenated to text, parsed by Conversion.Val (which reads
                    // the leading number), rounded to 2 decimals and narrowed to float.
                    mBalPL = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["priv_leave"], "")), 2);
                    // Sick leave is doubled when SLHalfMode is "1"; for example, an sk_leave of 6
                    // becomes 12 and is then rounded to 2 decimals.
                    mBalSL = Conversions.ToSingle(Math.Round(Conversions.ToDouble(Interaction.IIf(Operators.CompareString(SLHalfMode, "1", false) == 0, Conversion.Val(Operators.ConcatenateObject(dbrd["sk_leave"], "")) * 2d, Conversion.Val(Operators.ConcatenateObject(dbrd["sk_leave"], "")))), 2));
                    mBalCL = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["cas_leave"], "")), 2);
                    mBalCO = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["compen_leave"], "")), 2);
                    mBalOTH = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["OthLeave"], "")), 2);
                    mBalL1 = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["L1_leave"], "")), 2);
                    mBalL2 = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["L2_leave"], "")), 2);
                    mBalL3 = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["L3_leave"], "")), 2);
                    mBalL4 = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["L4_leave"], "")), 2);
                    mBalL5 = (float)Math.Round(Conversion.Val(Operators.ConcatenateObject(dbrd["L5_leave"], "")), 2);
                }

                // Closed before the reader variable is reassigned by the next query.
                dbrd.Close();
                // Monthly accruals are loaded only when processed leave is not excluded; otherwise
                // mAtteneDs stays empty and the accrual step is skipped every month.
                if (RbChecked==false)
                {
                    sb.Remove(0, sb.Length);
                    // Sums each increment column per mnth_year for the employee across the whole
                    // range in one query; each month later picks its own row by filtering on
                    // mnth_year.
                    sb.Append(" SELECT mnth_year,Sum(priv_increm) AS tolPL, Sum(cas_increm) AS tolCL, Sum(sk_increm) AS tolSL,");
                    sb.Append(" Sum(OthIncrement) AS tolOTH, Sum(compen_increm) AS tolCO ");
                    sb.Append(" ,Sum(L1_increm) as tolL1,Sum(L2_increm) as tolL2,Sum(L3_increm) as tolL3,Sum(L4_increm) as tolL4,Sum(L5_increm) as tolL5 ");
                    sb.Append(" FROM Atten ");
                    // mnth_year is compared with the yyyyMM ints, so 202301 to 202303 selects the
                    // rows for those three months.
                    sb.Append(" Where emp_code=? And mnth_year>=? and  mnth_year<=? ");
                    sb.Append(" Group by mnth_year ");

                    mcmd.CommandText = sb.ToString();
                    mcmd.Parameters.Clear();
                    mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters["@emp_code"].Value = mEmpCode;
                    mcmd.Parameters["@FromDate"].Value = mFromPeriod;
                    mcmd.Parameters["@ToDate"].Value = mToPeriod;


                    // Loaded into a DataSet so each month can filter the rows in memory rather
                    // than querying again.
                    mAtteneDs = objDB.ExecDataSet(mcmd.CommandText, mcmd.Parameters);
                }

                // The first month's default window is the whole calendar month, for example 1 to
                // 30 April; a Month table row can replace either end.
                DateTime mFromDate = new DateTime(fromPeriod.Year, fromPeriod.Month, 1);
                // The last day is the first of the next month minus one day, so a February window
                // ends on the 28th or the 29th.
                DateTime mToDate = mFromDate.AddMonths(1).AddDays(-1.0);
                // The test uses the month as it stood before this pass's advance. For January to
                // March, January is processed first, then February and March, and the loop stops
                // when March is no longer before March. Equal start and end periods produce an
                // empty table.
                while (DateTime.Compare(fromPeriod, toPeriod) < 0)
                {
                    if (loop)
                    {
                        // Skipped on the first pass so the starting month itself gets rows.
                        fromPeriod = fromPeriod.AddMonths(1);
                        // Built from mFromDate's month, so when the previous pass took DTFrom from
                        // the Month table, the new default start is the month after that date's
                        // month.
                        mFromDate = new DateTime(mFromDate.Year, mFromDate.Month, 1).AddMonths(1);
                        mToDate = mFromDate.AddMonths(1).AddDays(-1.0);
                    }
                    sb.Clear();
                    // Per-month override of the window dates, looked up by year and month number.
                    sb.Append(" SELECT ProcessDT, DTFrom, DTto FROM Month WHERE year=? AND mnth=? ");

                    mcmd.CommandText = sb.ToString();
                    mcmd.Parameters.Clear();
                    mcmd.Parameters.Add("@year", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@mnth", System.Data.OleDb.OleDbType.Integer);
                    // The key is fromPeriod, the loop's month counter, not mFromDate.
                    mcmd.Parameters["@year"].Value = fromPeriod.Year;
                    mcmd.Parameters["@mnth"].Value = fromPeriod.Month;

                    dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                    if (dbrd.HasRows)
                    {
                        dbrd.Read();
                        // Each end is replaced only when its column is not null; otherwise the
                        // default calculated above stays.
                        if (dbrd["DTFrom"] != System.DBNull.Value) mFromDate = Conversions.ToDate(dbrd["DTFrom"]);
                        if (dbrd["DTto"] != System.DBNull.Value) mToDate = Conversions.ToDate(dbrd["DTto"]);
                    }

                    // Closed before the next query reuses the reader variable.
                    dbrd.Close();
                    // Every per-month accumulator starts from 0, because each month's movements
                    // are summed fresh; the mBal* running balances are not reset here and carry
                    // forward.
                    mEnch_AdjPL = 0;
                    mEnch_AdjCL = 0;
                    mEnch_AdjSL = 0;
                    mEnch_AdjCO = 0;
                    mEnch_AdjOTH = 0;
                    mEnch_AdjL1 = 0;
                    mEnch_AdjL2 = 0;
                    mEnch_AdjL3 = 0;
                    mEnch_AdjL4 = 0;
                    mEnch_AdjL5 = 0;
                    // mApp* hold pending days; they stay 0 in any month where the pending query
                    // below does not run.
                    mAppPL = 0;
                    mAppSL = 0;
                    mAppCL = 0;
                    mAppCO = 0;
                    mAppOTH = 0;
                    mAppL1 = 0;
                    mAppL2 = 0;
                    mAppL3 = 0;
                    mAppL4 = 0;
                    mAppL5 = 0;
                    mIncPL = 0;
                    mIncSL = 0;
                    mIncCL = 0;
                    mIncCO = 0;
                    mIncOTH = 0;
                    mIncL1 = 0;
                    mIncL2 = 0;
                    mIncL3 = 0;
                    mIncL4 = 0;
                    mIncL5 = 0;
                    mClAppPL = 0;
                    mClAppSL = 0;
                    mClAppCL = 0;
                    mClAppCO = 0;
                    mClAppOTH = 0;
                    mClAppL1 = 0;
                    mClAppL2 = 0;
                    mClAppL3 = 0;
                    mClAppL4 = 0;
                    mClAppL5 = 0;
                    // With mAv* back at 0, a ledger with no row for this month leaves its type's
                    // ledger value at 0.
                    mAvPL = 0;
                    mAvSL = 0;
                    mAvCL = 0;
                    mAvCO = 0;
                    mAvOTH = 0;
                    mAvL1 = 0;
                    mAvL2 = 0;
                    mAvL3 = 0;
                    mAvL4 = 0;
                    mAvL5 = 0;
                    // Also reset to 0 each month, which is what keeps MonthIncr_lv at 0 when the
                    // exclusion flag is on.
                    mAvbalance = 0;
                    // Approved or cancelled original requests decided in this month's window.
                    // AppDay is multiplied by Slmode and summed per status and type, so a type can
                    // return one row for 'A' and one for 'C', and both are added together.
                    sb.Clear();
                    sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    sb.Append(" Where emp_code=? And ApprovedDate>=? and ApprovedDate<=? ");
                    sb.Append(" and (AppStatus='A' or AppStatus='C') ");
                    // Rows that carry a RefTransNo are left out here and are summed separately
                    // below into mInc*.
                    sb.Append(" and RefTransNo is null ");
                    // Also leaves out any request that some row with AppStatus 'L' names in its
                    // RefTransNo.
                    sb.Append(" AND transno not in (select RefTransNo from leavetrans where Appstatus= 'L' and RefTransNo is not null) ");
                    sb.Append(" group by emp_code, AppStatus, AppType ");

                    mcmd.CommandText = sb.ToString();
                    mcmd.Parameters.Clear();
                    mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                    mcmd.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.DBDate);
                    mcmd.Parameters["@emp_code"].Value = mEmpCode;
                    mcmd.Parameters["@FromDate"].Value = mFromDate;
                    // The window is inclusive at both ends: ApprovedDate from mFromDate through
                    // mToDate.
                    mcmd.Parameters["@ToDate"].Value = mToDate;

                    dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                    // With no rows, all mClApp* totals stay at 0 for the month.
                    if (dbrd.HasRows)
                    {
                        while (dbrd.Read())
                        {
                            // The SQL already limits AppStatus to 'A' or 'C', so every row
                            // reaching here passes; the type checks use binary, case-sensitive
                            // comparison.
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dbrd["AppStatus"], "A", false), Operators.CompareObjectEqual(dbrd["AppStatus"], "C", false))))
                            {
                                // AppType is compared as text: PL, SL, CL, OL and L1 to L5 each
                                // feed their own mClApp* total, and both "CO" and "CO-" count
                                // toward CO.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "PL", false))
                                {
                                    // Days are parsed by Conversion.Val and added as float; a type
                                    // with rows under both statuses accumulates both.
                                    mClAppPL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "SL", false))
                                {
                                    mClAppSL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CL", false))
                                {
                                    mClAppCL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO", false))))
                                {
                                    mClAppCO += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "OL", false))
                                {
                                    mClAppOTH += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L1", false))
                                {
                                    mClAppL1 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L2", false))
                                {
                                    mClAppL2 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L3", false))
                                {
                                    mClAppL3 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L4", false))
                                {
                                    mClAppL4 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L5", false))
                                {
                                    mClAppL5 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO+", false))
                                {
                                    mBalCO += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                            }
                        }
                    }
                    // Closed before the optional pending query below opens the reader again.
                    dbrd.Close();
                    // Pending requests are read only when the month number of mFromDate equals the
                    // current month; years are not compared.
                    if (DateTime.Now.Month == mFromDate.Month)
                    {
                        sb.Clear();
                        sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                        sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        // There is no end bound: every pending request starting on or after the
                        // first day of the whole requested range is counted, not only those inside
                        // this month's window.
                        sb.Append(" Where emp_code=? And FromDate>=?  ");
                        // Only AppStatus 'I' rows without a RefTransNo; their totals become
                        // Applied_lv and are subtracted from the balance.
                        sb.Append(" and (AppStatus='I') ");
                        sb.Append(" and RefTransNo is null group by emp_code, AppStatus, AppType ");

                        mcmd.CommandText = sb.ToString();
                        mcmd.Parameters.Clear();
                        mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                        mcmd.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                        mcmd.Parameters["@emp_code"].Value = mEmpCode;
                        // Rebuilds the start of the requested range from mFromPeriod using the
                        // same month-first string, because fromPeriod itself has moved forward by
                        // this point.
                        mcmd.Parameters["@FromDate"].Value = Convert.ToDateTime(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
                        dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                        if (dbrd.HasRows)
                        {
                            while (dbrd.Read())
                            {
                                // Same type mapping as for approvals, but there is no "CO+"
                                // branch, so pending CO+ rows add nothing.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "PL", false))
                                {
                                    mAppPL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "SL", false))
                                {
                                    mAppSL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CL", false))
                                {
                                    mAppCL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO", false))))
                                {
                                    mAppCO += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "OL", false))
                                {
                                    mAppOTH += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L1", false))
                                {
                                    mAppL1 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L2", false))
                                {
                                    mAppL2 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L3", false))
                                {
                                    mAppL3 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L4", false))
                                {
                                    mAppL4 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L5", false))
                                {
                                    mAppL5 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                                }
                            }
                        }
                        // Closed inside the branch, since the reader is opened only when the
                        // pending query runs.
                        dbrd.Close();
                    }
                    // Approved rows that carry a RefTransNo and were approved in this month's
                    // window; their days are added to the computed balance and shown in Cancel_lv.
                    sb.Clear();
                    sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    sb.Append(" Where emp_code=? And ApprovedDate>=? and ApprovedDate<=? ");
                    // AppStatus is only 'A' here, unlike the first query, which also takes 'C'.
                    sb.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");

                    mcmd.CommandText = sb.ToString();
                    mcmd.Parameters.Clear();
                    mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                    mcmd.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.DBDate);
                    mcmd.Parameters["@emp_code"].Value = mEmpCode;
                    mcmd.Parameters["@FromDate"].Value = mFromDate;
                    mcmd.Parameters["@ToDate"].Value = mToDate;

                    dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                    if (dbrd.HasRows)
                    {
                        while (dbrd.Read())
                        {
                            // Same type mapping, with "CO" and "CO-" both counted as CO.
                            if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "PL", false))
                            {
                                mIncPL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "SL", false))
                            {
                                mIncSL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CL", false))
                            {
                                mIncCL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO", false))))
                            {
                                mIncCO += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "OL", false))
                            {
                                mIncOTH += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L1", false))
                            {
                                mIncL1 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L2", false))
                            {
                                mIncL2 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L3", false))
                            {
                                mIncL3 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L4", false))
                            {
                                mIncL4 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L5", false))
                            {
                                mIncL5 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO+", false))
                            {
                                mBalCO -= (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                        }
                    }
                    // Closed before the LeaveAdjTrans query reuses the reader.
                    dbrd.Close();
                    // Encashment or adjustment days from LeaveAdjTrans with AppStatus 'I' or 'A',
                    // requested inside the month's window; the totals are subtracted from the
                    // balance.
                    sb.Clear();
                    sb.Append(" SELECT sum(EnchDays) as tolAppDay,  ");
                    sb.Append(" emp_code, AppStatus , AppType  FROM LeaveAdjTrans ");
                    sb.Append(" Where emp_code=?  ");
                    sb.Append(" and (AppStatus='I' or AppStatus='A') ");
                    sb.Append(" and RequestDt >= ? and RequestDt <= ? ");

                    // Parameters are bound before the GROUP BY clause is appended; that order
                    // works because CommandText is taken from sb only after the append.
                    mcmd.Parameters.Clear();
                    mcmd.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                    mcmd.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.Date);
                    mcmd.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.Date);

                    // Turns the window into a time range from 00:00:01 on the first day to
                    // 23:59:59 on the last, so requests made at any time during the last day still
                    // fall inside.
                    DateTime ConvFromDate = new DateTime(mFromDate.Year, mFromDate.Month, mFromDate.Day, 0, 0, 1);
                    DateTime ConvToDate = new DateTime(mToDate.Year, mToDate.Month, mToDate.Day, 23, 59, 59);
                    mcmd.Parameters["@emp_code"].Value = mEmpCode;
                    mcmd.Parameters["@FromDate"].Value = ConvFromDate;
                    mcmd.Parameters["@ToDate"].Value = ConvToDate;

                    // Grouping by status as well as type can return two rows for one type, one for
                    // 'I' and one for 'A'; both add to the same total.
                    sb.Append(" group by emp_code, AppStatus, AppType ");

                    mcmd.CommandText = sb.ToString();
                    dbrd = objDB.ExecReader(mcmd.CommandText, mcmd.Parameters);
                    if (dbrd.HasRows)
                    {
                        while (dbrd.Read())
                        {
                            // Same type mapping again, with "CO" and "CO-" counted as CO and no
                            // "CO+" branch.
                            if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "PL", false))
                            {
                                mEnch_AdjPL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "SL", false))
                            {
                                mEnch_AdjSL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CL", false))
                            {
                                mEnch_AdjCL += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "CO", false))))
                            {
                                mEnch_AdjCO += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "OL", false))
                            {
                                mEnch_AdjOTH += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L1", false))
                            {
                                mEnch_AdjL1 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L2", false))
                            {
                                mEnch_AdjL2 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L3", false))
                            {
                                mEnch_AdjL3 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L4", false))
                            {
                                mEnch_AdjL4 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbrd["AppType"], ""), "L5", false))
                            {
                                mEnch_AdjL5 += (float)Conversion.Val(Operators.ConcatenateObject(dbrd["tolAppDay"], ""));
                            }
                        }
                    }
                    // Closed before the in-memory steps; no further database reads happen this
                    // month.
                    dbrd.Close();
                    // The three nested checks skip the step for a null DataSet, no table, or an
                    // empty table, which is the state when Atten was not queried.
                    if (mAtteneDs != null)
                        if (mAtteneDs.Tables.Count > 0)
                            if (mAtteneDs.Tables[0].Rows.Count > 0)
                            {
                                // Filters on mnth_year as yyyyMM text built from mFromDate, so a
                                // window starting 5 March 2023 looks for '202303'.
                                mAtteneDs.Tables[0].DefaultView.RowFilter = "mnth_year='" + Convert.ToDateTime(mFromDate).ToString("yyyy") + Convert.ToDateTime(mFromDate).ToString("MM") + "'";
                                // A month with no Atten row adds no accrual.
                                if (mAtteneDs.Tables[0].DefaultView.Count > 0)
                                {
                                    // Adds the month's accrual for each type to the running
                                    // balance before any row is built.
                                    mBalPL += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolPL"], ""));
                                    // The SL accrual is doubled when mSLHalfMode is "1"; for
                                    // example, a tolSL of 1.5 adds 3.
                                    mBalSL = Conversions.ToSingle(Operators.AddObject(mBalSL, Interaction.IIf(Operators.CompareString(mSLHalfMode, "1", false) == 0, Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolSL"], "")) * 2d, Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolSL"], "")))));
                                    mBalCL += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolCL"], ""));
                                    mBalCO += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolCO"], ""));
                                    mBalOTH += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolOTH"], ""));
                                    mBalL1 += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolL1"], ""));
                                    mBalL2 += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolL2"], ""));
                                    mBalL3 += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolL3"], ""));
                                    mBalL4 += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolL4"], ""));
                                    mBalL5 += (float)Conversion.Val(Operators.ConcatenateObject(mAtteneDs.Tables[0].DefaultView[0]["tolL5"], ""));
                                }
                                // Clears the filter so the next month filters the full table
                                // again.
                                mAtteneDs.Tables[0].DefaultView.RowFilter = "";
                            }
                    // Each ledger is filtered by mFromDate's full month name, and only the first
                    // matching row's Closing Balance is read. If nothing matches, the type's mAv
                    // value stays 0.
                    if (mCLeavetds != null)
                        if (mCLeavetds.Tables.Count > 0)
                            if (mCLeavetds.Tables[0].Rows.Count > 0)
                            {
                                mCLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (mCLeavetds.Tables[0].DefaultView.Count > 0) mAvCL = (float)Conversion.Val(Operators.ConcatenateObject(mCLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                // Clearing the filter after every read keeps the next month's
                                // filter from being applied to an already narrowed view.
                                mCLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (mSickLeavetds != null)
                        if (mSickLeavetds.Tables.Count > 0)
                            if (mSickLeavetds.Tables[0].Rows.Count > 0)
                            {
                                mSickLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (mSickLeavetds.Tables[0].DefaultView.Count > 0) mAvSL = (float)Conversion.Val(Operators.ConcatenateObject(mSickLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                mSickLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }

                    if (mEarnLeavetds != null)
                        if (mEarnLeavetds.Tables.Count > 0)
                            if (mEarnLeavetds.Tables[0].Rows.Count > 0)
                            {
                                mEarnLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (mEarnLeavetds.Tables[0].DefaultView.Count > 0) mAvPL = (float)Conversion.Val(Operators.ConcatenateObject(mEarnLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                mEarnLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (mcompLeavetds != null)
                        if (mcompLeavetds.Tables.Count > 0)
                            if (mcompLeavetds.Tables[0].Rows.Count > 0)
                            {
                                mcompLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (mcompLeavetds.Tables[0].DefaultView.Count > 0) mAvCO = (float)Conversion.Val(Operators.ConcatenateObject(mcompLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                mcompLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (m1stLeavetds != null)
                        if (m1stLeavetds.Tables.Count > 0)
                            if (m1stLeavetds.Tables[0].Rows.Count > 0)
                            {
                                m1stLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (m1stLeavetds.Tables[0].DefaultView.Count > 0) mAvL1 = (float)Conversion.Val(Operators.ConcatenateObject(m1stLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                m1stLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (m2ndLeavetds != null)
                        if (m2ndLeavetds.Tables.Count > 0)
                            if (m2ndLeavetds.Tables[0].Rows.Count > 0)
                            {
                                m2ndLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (m2ndLeavetds.Tables[0].DefaultView.Count > 0) mAvL2 = (float)Conversion.Val(Operators.ConcatenateObject(m2ndLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                m2ndLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (m3rdLeavetds != null)
                        if (m3rdLeavetds.Tables.Count > 0)
                            if (m3rdLeavetds.Tables[0].Rows.Count > 0)
                            {
                                m3rdLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (m3rdLeavetds.Tables[0].DefaultView.Count > 0) mAvL3 = (float)Conversion.Val(Operators.ConcatenateObject(m3rdLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                m3rdLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (m4thLeavetds != null)
                        if (m4thLeavetds.Tables.Count > 0)
                            if (m4thLeavetds.Tables[0].Rows.Count > 0)
                            {
                                m4thLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (m4thLeavetds.Tables[0].DefaultView.Count > 0) mAvL4 = (float)Conversion.Val(Operators.ConcatenateObject(m4thLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                m4thLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (m5thLeavetds != null)
                        if (m5thLeavetds.Tables.Count > 0)
                            if (m5thLeavetds.Tables[0].Rows.Count > 0)
                            {
                                m5thLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (m5thLeavetds.Tables[0].DefaultView.Count > 0) mAvL5 = (float)Conversion.Val(Operators.ConcatenateObject(m5thLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                m5thLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }

                    if (mOthLeavetds != null)
                        if (mOthLeavetds.Tables.Count > 0)
                            if (mOthLeavetds.Tables[0].Rows.Count > 0)
                            {
                                mOthLeavetds.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (mOthLeavetds.Tables[0].DefaultView.Count > 0) mAvOTH = (float)Conversion.Val(Operators.ConcatenateObject(mOthLeavetds.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                mOthLeavetds.Tables[0].DefaultView.RowFilter = "";
                            }
                    // PL row: the opening balance comes from BalPL, then the approved, pending,
                    // referenced and encashed totals for the month.
                    DataRow mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "PL";
                    // Conversion.Val of the float's string form turns it into the double the
                    // column expects.
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalPL));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppPL));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppPL));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncPL));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjPL));
                    // The computed PL balance is the running balance plus referenced days minus
                    // approved, pending and encashed days; for example, 10 + 1 - 2 - 0 - 0.5 =
                    // 8.5.
                    mBalPL = (float)(Conversion.Val(Conversions.ToString(mBalPL)) + Conversion.Val(Conversions.ToString(mIncPL)) - Conversion.Val(Conversions.ToString(mClAppPL)) - Conversion.Val(Conversions.ToString(AppPL)) - Conversion.Val(Conversions.ToString(Ench_AdjPL)));

                    // With reconciliation on, MonthIncr is the ledger closing minus the computed
                    // balance, so a ledger value of 10 gives 10 - 8.5 = 1.5.
                    if (!RbChecked) mAvbalance = mAvPL - mBalPL;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // After the addition, the PL closing equals the ledger's Closing Balance
                    // whenever reconciliation is on; a month missing from the ledger therefore
                    // closes PL at 0.
                    mBalPL += mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalPL;
                    // The row is added only after all its columns are set.
                    mTable.Rows.Add(mNewRow);

                    // The CL row follows the PL pattern, except that its computed balance starts
                    // from BalCL and its closing is BalCL plus MonthIncr.
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "CL";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalCL));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppCL));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppCL));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncCL));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjCL));
                    // The sum is opening plus referenced days minus approved, pending and encashed
                    // days, all converted through Conversion.Val.
                    mBalCL = (float)(Conversion.Val(Conversions.ToString(BalCL)) + Conversion.Val(Conversions.ToString(mIncCL)) - Conversion.Val(Conversions.ToString(mClAppCL)) - Conversion.Val(Conversions.ToString(AppCL)) - Conversion.Val(Conversions.ToString(Ench_AdjCL)));

                    // mAvbalance is overwritten for each type when reconciliation is on, so a
                    // value from the PL row never reaches the CL row.
                    if (!RbChecked) mAvbalance = mAvCL - mBalCL;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // The closing value is taken from BalCL plus the month's difference, not from
                    // the computed sum on the line above.
                    mBalCL = BalCL + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalCL;
                    mTable.Rows.Add(mNewRow);

                    // The SL row follows the CL pattern with the SL counters; any half-mode
                    // doubling has already been applied to the inputs.
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "SL";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalSL));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppSL));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppSL));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncSL));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjSL));
                    // Subtracts the approved, pending and encashed SL days from BalSL and adds the
                    // referenced ones.
                    mBalSL = (float)(Conversion.Val(Conversions.ToString(BalSL)) + Conversion.Val(Conversions.ToString(mIncSL)) - Conversion.Val(Conversions.ToString(mClAppSL)) - Conversion.Val(Conversions.ToString(AppSL)) - Conversion.Val(Conversions.ToString(Ench_AdjSL)));

                    if (!RbChecked) mAvbalance = mAvSL - mBalSL;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // The SL closing is BalSL plus the month's difference.
                    mBalSL = BalSL + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalSL;
                    mTable.Rows.Add(mNewRow);
                    // The OL row uses the OTH counters, which were filled from rows whose AppType
                    // is "OL".
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "OL";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalOTH));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppOTH));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppOTH));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncOTH));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjOTH));
                    mBalOTH = (float)(Conversion.Val(Conversions.ToString(BalOTH)) + Conversion.Val(Conversions.ToString(mIncOTH)) - Conversion.Val(Conversions.ToString(mClAppOTH)) - Conversion.Val(Conversions.ToString(AppOTH)) - Conversion.Val(Conversions.ToString(Ench_AdjOTH)));

                    // When the exclusion flag is on, this leaves mAvbalance at 0, so MonthIncr_lv
                    // is 0 for this row as well.
                    if (!RbChecked) mAvbalance = mAvOTH - mBalOTH;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    mBalOTH = BalOTH + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalOTH;
                    mTable.Rows.Add(mNewRow);
                    // The CO row uses the CO counters, which include both "CO" and "CO-" request
                    // rows.
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "CO";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalCO));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppCO));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppCO));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncCO));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjCO));
                    // The sum starts from BalCO and overwrites mBalCO, including any "CO+" amounts
                    // added to mBalCO earlier this month.
                    mBalCO = (float)(Conversion.Val(Conversions.ToString(BalCO)) + Conversion.Val(Conversions.ToString(mIncCO)) - Conversion.Val(Conversions.ToString(mClAppCO)) - Conversion.Val(Conversions.ToString(AppCO)) - Conversion.Val(Conversions.ToString(Ench_AdjCO)));

                    if (!RbChecked) mAvbalance = mAvCO - mBalCO;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // The CO closing is BalCO plus the month's difference.
                    mBalCO = BalCO + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalCO;
                    mTable.Rows.Add(mNewRow);
                    // Rows L1 through L5 repeat the same pattern with their own counters and Bal*
                    // values.
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "L1";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL1));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppL1));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL1));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncL1));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL1));
                    // Opening plus referenced days minus approved, pending and encashed days, as
                    // for the other types.
                    mBalL1 = (float)(Conversion.Val(Conversions.ToString(BalL1)) + Conversion.Val(Conversions.ToString(mIncL1)) - Conversion.Val(Conversions.ToString(mClAppL1)) - Conversion.Val(Conversions.ToString(AppL1)) - Conversion.Val(Conversions.ToString(Ench_AdjL1)));

                    if (!RbChecked) mAvbalance = mAvL1 - mBalL1;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // The L1 closing is BalL1 plus the month's difference.
                    mBalL1 = BalL1 + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalL1;
                    mTable.Rows.Add(mNewRow);
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "L2";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL2));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppL2));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL2));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncL2));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL2));
                    mBalL2 = (float)(Conversion.Val(Conversions.ToString(BalL2)) + Conversion.Val(Conversions.ToString(mIncL2)) - Conversion.Val(Conversions.ToString(mClAppL2)) - Conversion.Val(Conversions.ToString(AppL2)) - Conversion.Val(Conversions.ToString(Ench_AdjL2)));

                    if (!RbChecked) mAvbalance = mAvL2 - mBalL2;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    mBalL2 = BalL2 + mAvbalance;
                    // Writes the same sum just stored in mBalL2.
                    mNewRow["ClosingBal_lv"] = BalL2 + mAvbalance;
                    mTable.Rows.Add(mNewRow);
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "L3";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL3));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppL3));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL3));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncL3));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL3));
                    mBalL3 = (float)(Conversion.Val(Conversions.ToString(BalL3)) + Conversion.Val(Conversions.ToString(mIncL3)) - Conversion.Val(Conversions.ToString(mClAppL3)) - Conversion.Val(Conversions.ToString(AppL3)) - Conversion.Val(Conversions.ToString(Ench_AdjL3)));

                    if (!RbChecked) mAvbalance = mAvL3 - mBalL3;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    mBalL3 = BalL3 + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalL3;
                    mTable.Rows.Add(mNewRow);
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "L4";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL4));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppL4));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL4));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncL4));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL4));
                    mBalL4 = (float)(Conversion.Val(Conversions.ToString(BalL4)) + Conversion.Val(Conversions.ToString(mIncL4)) - Conversion.Val(Conversions.ToString(mClAppL4)) - Conversion.Val(Conversions.ToString(AppL4)) - Conversion.Val(Conversions.ToString(Ench_AdjL4)));

                    if (!RbChecked) mAvbalance = mAvL4 - mBalL4;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    mBalL4 = BalL4 + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalL4;
                    mTable.Rows.Add(mNewRow);
                    mNewRow = mTable.NewRow();
                    mNewRow["FrmPeriod_lv"] = mFromDate;
                    mNewRow["ToPeriod_lv"] = mToDate;
                    mNewRow["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    mNewRow["Type_lv"] = "L5";
                    mNewRow["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL5));
                    mNewRow["Approved_lv"] = Conversion.Val(Conversions.ToString(mClAppL5));
                    mNewRow["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL5));
                    mNewRow["Cancel_lv"] = Conversion.Val(Conversions.ToString(mIncL5));
                    mNewRow["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL5));
                    // Opening plus referenced days minus approved, pending and encashed days, as
                    // for the other types.
                    mBalL5 = (float)(Conversion.Val(Conversions.ToString(BalL5)) + Conversion.Val(Conversions.ToString(mIncL5)) - Conversion.Val(Conversions.ToString(mClAppL5)) - Conversion.Val(Conversions.ToString(AppL5)) - Conversion.Val(Conversions.ToString(Ench_AdjL5)));
                    if (!RbChecked) mAvbalance = mAvL5 - mBalL5;
                    mNewRow["MonthIncr_lv"] = mAvbalance;
                    // The L5 closing is BalL5 plus the month's difference.
                    mBalL5 = BalL5 + mAvbalance;
                    mNewRow["ClosingBal_lv"] = mBalL5;
                    mTable.Rows.Add(mNewRow);
                    // Makes every later pass advance the month before it queries anything.
                    loop = true;
                }
                // Ten rows per processed month, so January to March gives 30 rows; equal periods
                // give an empty table rather than null.
                return mTable;
            }
            catch (Exception ex)
            {
                // Any failure, such as a period int that is too short or a database error, is
                // recorded and cleared at once, and the caller sees only null.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return null;
            }
            finally
            {
                // Closes a reader left open by an exception; the normal path has already closed it
                // by this point.
                if (dbrd != null)
                    if (!dbrd.IsClosed)
                    {
                        dbrd.Close();
                    }
            }
        }
    }
}
