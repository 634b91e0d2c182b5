/*
 * Builds a month-by-month leave statement for one employee. For each month from the start period
 * up to, but not including, the end period, it adds one row per leave type (PL, CL, SL, OL, CO, L1
 * to L5) with the opening balance, approved, applied, cancelled and encashed or adjusted days, the
 * monthly accrual and the closing balance. Opening balances come from one leave_mast row. Monthly
 * movements come from grouped sums over LeaveTrans and LeaveAdjTrans, and accrual targets come
 * from per-type ledgers fetched first through BridaFen.EmpLeave.GetLeaveLedger and filtered by
 * month name. Running balances and the applied and adjustment totals are class fields rewritten
 * every month, so they hold the last month's values after the call; any exception returns null
 * instead of a table.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineDBCommon;
using System.Data.Common;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// this method gives month wise Leave balance for PL, CL, SL, OL, CO and L1 to L5
        /// type SL - 1, CL - 2, PL - 3, CO - 4, OL - 5  
        /// </summary>
        public DataTable LeaveBalanceDetailsOld(int mFromPeriod, int mToPeriod, int mEmpCode)
        {
            // Filled through GetCommand by reference and never executed itself: it only carries
            // the SQL text and the positional parameter collection that each objDB.ExecReader call
            // receives.
            OleDbCommand objCommand = null;
            // Built from the class's mProvider; EmpCode, FromYear and ToYear must be set on it
            // before the GetLeaveLedger calls, which is why those assignments come first inside
            // the try block.
            BridaFen.EmpLeave obj = new BridaFen.EmpLeave(mProvider);
            StringBuilder strBuilder;
            // Declared outside the try so the finally block can close whichever reader is still
            // open when an exception escapes halfway through one of the queries.
            DbDataReader dbReader = null;
            // Each of these ten sets is replaced by a GetLeaveLedger result below. They are read
            // only in the accrual step, where a null set, a set without tables or an empty first
            // table leaves that type's accrual at zero for the month.
            DataSet dsPL = new DataSet();
            DataSet dsCL = new DataSet();
            DataSet dsSL = new DataSet();
            DataSet dsCO = new DataSet() ;
            DataSet dsOTH = new DataSet();
            DataSet dsL1 = new DataSet();
            DataSet dsL2 = new DataSet();
            DataSet dsL3 = new DataSet();
            DataSet dsL4 = new DataSet();
            DataSet dsL5 = new DataSet();
            // mPeriodFromDate and mPeriodToDate are month cursors, always on the 1st; mFromDate
            // and mToDate are the actual date window of the month being processed, which a Month
            // table row may move away from calendar boundaries.
            DateTime mPeriodFromDate;
            DateTime mPeriodToDate;
            DateTime mFromDate;
            DateTime mToDate;
            string mMsg = string.Empty;
            bool isBind = false;

            // The command must exist before the try block, because every query inside it sets
            // objCommand.CommandText and objCommand.Parameters.
            WebConnection.SpineGlobal.GetCommand(ref objCommand);
            try
            {
                // The ledger object receives the same raw period integers that are split into
                // dates below, unchanged, along with the employee code.
                obj.EmpCode = mEmpCode;
                obj.FromYear = mFromPeriod;
                obj.ToYear = mToPeriod;
                // One ledger per leave type, all fetched up front. The loop reads only the first
                // table of each set, filters its default view by month name and takes the Closing
                // Balance column of the first match.
                dsPL = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.PL, ref mMsg);
                dsCL = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CL, ref mMsg);
                dsSL = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.SL, ref mMsg);
                dsCO = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.CO, ref mMsg);
                dsOTH = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.OTH, ref mMsg);
                dsL1 = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L1, ref mMsg);
                dsL2 = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L2, ref mMsg);
                dsL3 = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L3, ref mMsg);
                dsL4 = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L4, ref mMsg);
                dsL5 = obj.GetLeaveLedger(BridaFen.EmpLeave.LeaveType.L5, ref mMsg);

                // The period integer is read as yyyyMM: characters 4-5 give the month and 0-3 the
                // year, joined as "MM/01/yyyy". For example, 202304 becomes "04/01/2023", the
                // first of April 2023. A value with fewer than six digits makes Substring throw,
                // and the catch block then returns null.
                mPeriodFromDate = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
                // Built the same way as the start. Because the loop compares with a strict
                // less-than, this end month itself never gets rows.
                mPeriodToDate = Conversions.ToDate(mToPeriod.ToString().Substring(4, 2) + "/01/" + mToPeriod.ToString().Substring(0, 4));

                // Per-month locals for approved days, cancelled days and ledger accruals. They are
                // zeroed at the start of every iteration, while applied and adjustment totals use
                // class fields instead.
                Single mappPL, mappSL, mappCL, mappCO, mappOTH, mappL1, mappL2, mappL3, mappL4, mappL5;
                Single mCancelPL, mCancelCL, mCancelSL, mCancelCO, mCancelOTH, mCancelL1, mCancelL2, mCancelL3, mCancelL4, mCancelL5;
                Single mMonthIncrSL, mMonthIncrCL, mMonthIncrPL, mMonthIncrCO, mMonthIncrOTH, mMonthIncrL1, mMonthIncrL2, mMonthIncrL3, mMonthIncrL4, mMonthIncrL5;
                // Result table: each processed month appends ten rows, one per leave type, so two
                // months give twenty rows.
                DataTable dt = new DataTable();

                // FrmPeriod_lv and ToPeriod_lv store the effective window, which may come from the
                // Month table. Month_lv holds month name text, Type_lv holds the type code, and
                // all amount columns are doubles.
                dt.Columns.Add("FrmPeriod_lv", typeof(DateTime));
                dt.Columns.Add("ToPeriod_lv", typeof(DateTime));
                dt.Columns.Add("Month_lv");
                dt.Columns.Add("Type_lv");
                dt.Columns.Add("OpeningBal_lv", typeof(double));
                dt.Columns.Add("Approved_lv", typeof(double));
                dt.Columns.Add("Applied_lv", typeof(double));
                dt.Columns.Add("Cancel_lv", typeof(double));
                dt.Columns.Add("Ench_Adj_lv", typeof(double));
                dt.Columns.Add("MonthIncr_lv", typeof(double));
                dt.Columns.Add("ClosingBal_lv", typeof(double));

                // One builder is reused for every query; each query calls Clear() before appending
                // so no earlier SQL text is left in front.
                strBuilder = new StringBuilder();
                // Balance fields are zeroed first so an employee with no matching leave_mast row
                // starts every type at zero rather than at values left from an earlier call.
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

                strBuilder.Clear();
                // The opening balances read below come from sk_leave, cas_leave, priv_leave,
                // compen_leave, OthLeave and L1_leave to L5_leave.
                strBuilder.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                strBuilder.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                strBuilder.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                strBuilder.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                strBuilder.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                strBuilder.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, ");
                strBuilder.Append(" leave_mast.L4_leave, leave_mast.L5_leave, ");
                strBuilder.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, ");
                strBuilder.Append(" leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                strBuilder.Append(" FROM leave_mast where emp_code=? ");
                // The leave_mast row must cover the whole request: Year1 at most the start period
                // and year2 at least the end period, compared as plain integers against
                // mFromPeriod and mToPeriod.
                strBuilder.Append(" and Year1<=? and year2>=? ");
                objCommand.CommandText = strBuilder.ToString();
                // OleDb binds "?" placeholders by position, not by name, so the Add order
                // (employee, year1, year2) must match the placeholder order in the text; the names
                // serve only as keys for setting each Value.
                objCommand.Parameters.Clear();
                objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                objCommand.Parameters.Add("@year1", OleDbType.Integer);
                objCommand.Parameters.Add("@year2", OleDbType.Integer);
                objCommand.Parameters["@emp_code"].Value = mEmpCode;
                objCommand.Parameters["@year1"].Value = mFromPeriod;
                objCommand.Parameters["@year2"].Value = mToPeriod;

                // The command text and its parameter collection are handed over together; the
                // returned reader is kept in dbReader so the finally block can still close it.
                dbReader = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                // With no matching row every balance stays zero. With several matching rows only
                // the first one read is used.
                if (dbReader.HasRows)
                {
                    // PL, CL, CO, OL and L1 to L5 are taken as stored. SL is doubled first when
                    // SLHalfMode is "1", so a stored 6 becomes 12.
                    dbReader.Read();
                    // A database NULL plus "" gives empty text, which Val turns into 0. Val reads
                    // the leading number, Math.Round keeps two decimals using its default
                    // half-to-even rule, and the result is narrowed to float.
                    mBalPL = (float)Math.Round(Conversion.Val(dbReader["priv_leave"] + ""), 2);
                    //balance sick leave as per HalfLeaveMode settings
                    mBalSL = Conversions.ToSingle(Math.Round(Conversions.ToDouble(Microsoft.VisualBasic.Interaction.IIf(SLHalfMode == "1", Conversion.Val(dbReader["sk_leave"] + "") * 2, Conversion.Val(dbReader["sk_leave"] + ""))), 2));
                    mBalCL = (float)Math.Round(Conversion.Val(dbReader["cas_leave"] + ""), 2);
                    mBalCO = (float)Math.Round(Conversion.Val(dbReader["compen_leave"] + ""), 2);
                    mBalOTH = (float)Math.Round(Conversion.Val(dbReader["OthLeave"] + ""), 2);
                    mBalL1 = (float)Math.Round(Conversion.Val(dbReader["L1_leave"] + ""), 2);
                    mBalL2 = (float)Math.Round(Conversion.Val(dbReader["L2_leave"] + ""), 2);
                    mBalL3 = (float)Math.Round(Conversion.Val(dbReader["L3_leave"] + ""), 2);
                    mBalL4 = (float)Math.Round(Conversion.Val(dbReader["L4_leave"] + ""), 2);
                    mBalL5 = (float)Math.Round(Conversion.Val(dbReader["L5_leave"] + ""), 2);

                }
                // Must be closed before dbReader is reassigned to the Month query below, since the
                // same variable tracks the open reader for the finally block.
                dbReader.Close();

                // Start date and end date of respective month
                //Fetch from 1st of the start month
                mFromDate = new DateTime(mPeriodFromDate.Year, mPeriodFromDate.Month, 1);
                //Fetch till last day of the month
                mToDate = mFromDate.AddMonths(1).AddDays(-1);

                // Before this point the default window is set to the whole calendar start month:
                // AddMonths(1) then AddDays(-1) lands on the last day, e.g. 202302 gives 1 to 28
                // February 2023 (29 in a leap year). isFirstBal is false only on the first pass,
                // so that month is processed before any advance.
                Boolean isFirstBal = false;
                // Strict comparison: periods 202304 to 202306 give April and May only (twenty
                // rows). Equal periods, or an end before the start, skip the loop and return an
                // empty table that still has all its columns.
                while (DateTime.Compare(mPeriodFromDate, mPeriodToDate) < 0)
                {
                    if (isFirstBal)
                    {
                        // Moves the cursor one month forward; this happens at the top of every
                        // pass after the first, not at the end of the body.
                        mPeriodFromDate = mPeriodFromDate.AddMonths(1);

                        // Start date and end date of respective month
                        mFromDate = new DateTime(mFromDate.Year, mFromDate.Month, 1).AddMonths(1);
                        // The new default window is advanced from the previous mFromDate, not from
                        // the cursor. If a Month row had moved DTFrom into another calendar month,
                        // this default follows that month until the Month lookup overrides it
                        // again.
                        mToDate = mFromDate.AddMonths(1).AddDays(-1);
                    }
                    strBuilder.Clear();
                    // Looks up a configured date window for the cursor's year and month. ProcessDT
                    // is selected, but only DTFrom and DTto are read.
                    strBuilder.Append(" SELECT ProcessDT, DTFrom, DTto FROM Month WHERE year=? AND mnth=? ");
                    objCommand.CommandText = strBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@year", OleDbType.Integer);
                    objCommand.Parameters.Add("@mnth", OleDbType.Integer);
                    // Year and month come from the cursor, in the same order as the two
                    // placeholders.
                    objCommand.Parameters["@year"].Value = mPeriodFromDate.Year;
                    objCommand.Parameters["@mnth"].Value = mPeriodFromDate.Month;
                    dbReader = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    // No Month row keeps the calendar defaults. Each column is checked separately,
                    // so a row with DTFrom set and DTto NULL gives a window from DTFrom to the
                    // calendar month's last day.
                    if (dbReader.HasRows)
                    {
                        dbReader.Read();
                        if (!(dbReader["DTFrom"] == DBNull.Value))
                            mFromDate = Conversions.ToDate(dbReader["DTFrom"]);
                        if (!(dbReader["DTto"] == DBNull.Value))
                            mToDate = Conversions.ToDate(dbReader["DTto"]);
                    }
                    dbReader.Close();

                    // These class fields are summed with += in the loops below, so each month must
                    // zero them first or the previous month's amounts would carry into this
                    // month's rows.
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

                    // Same reset for the per-month locals. mMonthIncr* must be zero here because a
                    // type whose ledger has no row for this month keeps its accrual at zero.
                    mappPL = mappSL = mappCL = mappCO = mappOTH = mappL1 = mappL2 = mappL3 = mappL4 = mappL5 = 0;
                    mCancelPL = mCancelCL = mCancelSL = mCancelCO = mCancelOTH = mCancelL1 = mCancelL2 = mCancelL3 = mCancelL4 = mCancelL5 = 0;
                    mMonthIncrSL = mMonthIncrCL = mMonthIncrPL = mMonthIncrCO = mMonthIncrOTH = mMonthIncrL1 = mMonthIncrL2 = mMonthIncrL3 = mMonthIncrL4 = mMonthIncrL5 = 0;

                    strBuilder.Clear();
                    // Sums days per status and type, each transaction's AppDay weighted by its own
                    // Slmode column. Only entries with RefTransNo NULL are included, and both
                    // FromDate and ToDate must fall inside the window, so a leave running across
                    // the window edge is counted in neither month.
                    strBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    strBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    strBuilder.Append(" Where emp_code=? And FromDate>=? and ToDate<=? ");
                    strBuilder.Append(" and (AppStatus='I' or AppStatus='A' or AppStatus='C') ");
                    strBuilder.Append(" and RefTransNo is null group by emp_code, AppStatus, AppType ");
                    objCommand.CommandText = strBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                    objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                    objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                    // Values follow placeholder order: employee, window start, window end. The
                    // second query reuses exactly these three parameters.
                    objCommand.Parameters["@emp_code"].Value = mEmpCode;
                    objCommand.Parameters["@FromDate"].Value = mFromDate;
                    objCommand.Parameters["@ToDate"].Value = mToDate;
                    dbReader = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    // Grouping by emp_code, AppStatus and AppType returns at most one row per
                    // status and type, so statuses A and C for the same type arrive as two rows
                    // and both add to the same approved total.
                    if (dbReader.HasRows)
                        while (dbReader.Read())
                        {
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dbReader["AppStatus"], "A", false), Operators.CompareObjectEqual(dbReader["AppStatus"], "C", false))))
                            {
                                //ApprovedLeave
                                //If PL
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "PL", false))
                                {
                                    mappPL = (float)(mappPL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If SL
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "SL", false))
                                {
                                    mappSL = (float)(mappSL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If CL
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CL", false))
                                {
                                    mappCL = (float)(mappCL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If CO
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO", false))))
                                {
                                    // Both "CO-" and plain "CO" rows count as compensatory leave
                                    // taken.
                                    mappCO = (float)(mappCO + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If OTH
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "OL", false))
                                {
                                    mappOTH = (float)(mappOTH + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L1
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L1", false))
                                {
                                    mappL1 = (float)(mappL1 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L2
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L2", false))
                                {
                                    mappL2 = (float)(mappL2 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L3
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L3", false))
                                {
                                    mappL3 = (float)(mappL3 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L4
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L4", false))
                                {
                                    mappL4 = (float)(mappL4 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L5
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L5", false))
                                {
                                    mappL5 = (float)(mappL5 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO+", false))
                                {
                                    // An approved or C-status CO+ row goes straight into the
                                    // mBalCO field instead of any column of this month's CO row.
                                    mBalCO = (float)(mBalCO + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                            }
                            else if (Operators.ConditionalCompareObjectEqual(dbReader["AppStatus"], "I", false))
                            {
                                //If PL
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "PL", false))
                                {
                                    //Applied Leave
                                    mAppPL = (float)(mAppPL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If SL
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "SL", false))
                                {
                                    // Pending (I) rows accumulate into the class fields mApp*, PL
                                    // included above. This branch has no CO+ case, so a pending
                                    // CO+ row changes nothing.
                                    mAppSL = (float)(mAppSL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If CL
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CL", false))
                                {
                                    mAppCL = (float)(mAppCL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If CO
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO", false))))
                                {
                                    // As in the approved branch, CO- and CO share one total.
                                    mAppCO = (float)(mAppCO + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If OTH
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "OL", false))
                                {
                                    mAppOTH = (float)(mAppOTH + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L1
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L1", false))
                                {
                                    mAppL1 = (float)(mAppL1 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L2
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L2", false))
                                {
                                    mAppL2 = (float)(mAppL2 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L3
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L3", false))
                                {
                                    mAppL3 = (float)(mAppL3 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L4
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L4", false))
                                {
                                    mAppL4 = (float)(mAppL4 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                                //If L5
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L5", false))
                                {
                                    mAppL5 = (float)(mAppL5 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                                }
                            }
                        }
                    // Closed before the builder and reader are reused for the cancellation query.
                    dbReader.Close();
                    strBuilder.Clear();
                    // Same window and weighting as the first query, but only approved rows that
                    // carry a RefTransNo. Their sums become the cancellation totals, which the
                    // balance arithmetic adds back.
                    strBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    strBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    strBuilder.Append(" Where emp_code=? And FromDate>=? and ToDate<=? ");
                    strBuilder.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");
                    objCommand.CommandText = strBuilder.ToString();
                    // Parameters are deliberately not cleared: the employee and window values set
                    // for the first query are bound again here, matching the same three
                    // placeholders. Clearing them would leave every "?" unbound.
                    dbReader = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (dbReader.HasRows)
                        while (dbReader.Read())
                        {
                            //If PL
                            if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "PL", false))
                            {
                                // Each type's cancellation total accumulates across the grouped
                                // rows, though grouping normally yields one row per type here.
                                mCancelPL = (float)(mCancelPL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If SL
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "SL", false))
                            {
                                mCancelSL = (float)(mCancelSL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If CL
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CL", false))
                            {
                                mCancelCL = (float)(mCancelCL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If CO
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO", false))))
                            {
                                // CO- and CO cancellations are summed together, mirroring the
                                // first query.
                                mCancelCO = (float)(mCancelCO + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If OTH
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "OL", false))
                            {
                                mCancelOTH = (float)(mCancelOTH + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L1
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L1", false))
                            {
                                mCancelL1 = (float)(mCancelL1 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L2
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L2", false))
                            {
                                mCancelL2 = (float)(mCancelL2 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L3
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L3", false))
                            {
                                mCancelL3 = (float)(mCancelL3 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L4
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L4", false))
                            {
                                mCancelL4 = (float)(mCancelL4 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L5
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L5", false))
                            {
                                mCancelL5 = (float)(mCancelL5 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO+", false))
                            {
                                // In this query a CO+ row is subtracted from mBalCO, the opposite
                                // direction to the CO+ row in the first query.
                                mBalCO = (float)(mBalCO - Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }

                        }
                    // Closed before the adjustment query reuses dbReader.
                    dbReader.Close();

                    // Load enchashments & adjusted leaves  for period
                    //If there is any enchashment & adjusted leave in between from period and to period
                    strBuilder.Clear();
                    // Sums EnchDays from LeaveAdjTrans, counting pending (I) and approved (A)
                    // entries alike. It filters on RequestDt rather than on leave dates.
                    strBuilder.Append(" SELECT sum(EnchDays) as tolAppDay,  ");
                    strBuilder.Append(" emp_code, AppStatus , AppType  FROM LeaveAdjTrans ");
                    strBuilder.Append(" Where emp_code=?  ");
                    strBuilder.Append(" and (AppStatus='I' or AppStatus='A') ");
                    strBuilder.Append(" and RequestDt >= ? and RequestDt <= ? ");
                    // Rebuilt from scratch because this query's window values differ from the
                    // previous ones, even though the placeholder order is the same.
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                    objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                    objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                    // The window runs from 00:00:01 on the start day to 23:59:59 on the end day,
                    // so requests stamped during the last day are still included when RequestDt
                    // carries a time.
                    DateTime dtFrom = new DateTime(mFromDate.Year, mFromDate.Month, mFromDate.Day, 0, 0, 1);
                    DateTime dtTo = new DateTime(mToDate.Year, mToDate.Month, mToDate.Day, 23, 59, 59);
                    objCommand.Parameters["@emp_code"].Value = mEmpCode;
                    objCommand.Parameters["@FromDate"].Value = dtFrom;
                    objCommand.Parameters["@ToDate"].Value = dtTo;
                    // The GROUP BY clause is appended after the parameters are set. That is
                    // harmless, because the text is read only when CommandText is assigned on the
                    // next line.
                    strBuilder.Append(" group by emp_code, AppStatus, AppType ");
                    objCommand.CommandText = strBuilder.ToString();

                    dbReader = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);

                    if (dbReader.HasRows)
                        while (dbReader.Read())
                        {
                            // Same type mapping as the other queries, except that no CO+ branch
                            // exists here, so CO+ adjustment rows are ignored.
                            if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "PL", false))
                            {
                                mEnch_AdjPL = (float)(mEnch_AdjPL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "SL", false))
                            {
                                mEnch_AdjSL = (float)(mEnch_AdjSL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CL", false))
                            {
                                mEnch_AdjCL = (float)(mEnch_AdjCL + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "CO", false))))
                            {
                                // CO- and CO adjustments are summed together.
                                mEnch_AdjCO = (float)(mEnch_AdjCO + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "OL", false))
                            {
                                mEnch_AdjOTH = (float)(mEnch_AdjOTH + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L1
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L1", false))
                            {
                                mEnch_AdjL1 = (float)(mEnch_AdjL1 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L2
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L2", false))
                            {
                                mEnch_AdjL2 = (float)(mEnch_AdjL2 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L3
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L3", false))
                            {
                                mEnch_AdjL3 = (float)(mEnch_AdjL3 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L4
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L4", false))
                            {
                                mEnch_AdjL4 = (float)(mEnch_AdjL4 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                            //If L5
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dbReader["AppType"], ""), "L5", false))
                            {
                                mEnch_AdjL5 = (float)(mEnch_AdjL5 + Conversion.Val(Operators.ConcatenateObject(dbReader["tolAppDay"], "")));
                            }
                        }
                    // The accrual step below needs no further database access, only the ledger
                    // sets fetched before the loop.
                    dbReader.Close();

                    //Loading Monthly Leave Accruals
                    if (dsPL != null)
                        if (dsPL.Tables.Count > 0)
                            if (dsPL.Tables[0].Rows.Count > 0)
                            {
                                // Filters by the full month name of mFromDate (false means not
                                // abbreviated), so a DTFrom override in the previous calendar
                                // month selects that month's ledger row. Only the name is matched,
                                // so if a ledger holds the same month name more than once, the
                                // first row in view order wins.
                                dsPL.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                // No matching ledger row leaves the accrual target at zero, which
                                // later makes the month's increment zero as well.
                                if (dsPL.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrPL = (float)Conversion.Val(Operators.ConcatenateObject(dsPL.Tables[0].DefaultView[0]["Closing Balance"], ""));

                                // The filter is cleared because DefaultView belongs to the table;
                                // leaving it set would narrow every later use of that view,
                                // including the next type's reading of the same pattern next
                                // month.
                                dsPL.Tables[0].DefaultView.RowFilter = "";
                            }

                    // CL, SL, OL, CO and L1 to L5 follow the same lookup, each against its own
                    // ledger set, filling its own mMonthIncr* value.
                    if (dsCL != null)
                        if (dsCL.Tables.Count > 0)
                            if (dsCL.Tables[0].Rows.Count > 0)
                            {
                                dsCL.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsCL.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrCL = (float)Conversion.Val(Operators.ConcatenateObject(dsCL.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsCL.Tables[0].DefaultView.RowFilter = "";
                            }

                    if (dsSL != null)
                        if (dsSL.Tables.Count > 0)
                            if (dsSL.Tables[0].Rows.Count > 0)
                            {
                                dsSL.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsSL.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrSL = (float)Conversion.Val(Operators.ConcatenateObject(dsSL.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsSL.Tables[0].DefaultView.RowFilter = "";
                            }
                    if (dsOTH != null)
                        if (dsOTH.Tables.Count > 0)
                            if (dsOTH.Tables[0].Rows.Count > 0)
                            {
                                dsOTH.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsOTH.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrOTH = (float)Conversion.Val(Operators.ConcatenateObject(dsOTH.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsOTH.Tables[0].DefaultView.RowFilter = "";
                            }

                    // For CO the ledger's closing balance is read the same way, regardless of the
                    // CO+ movements applied to mBalCO above.
                    if (dsCO != null)
                        if (dsCO.Tables.Count > 0)
                            if (dsCO.Tables[0].Rows.Count > 0)
                            {
                                dsCO.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsCO.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrCO = (float)Conversion.Val(Operators.ConcatenateObject(dsCO.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsCO.Tables[0].DefaultView.RowFilter = "";
                            }
                    //If L1
                    if (dsL1 != null)
                        if (dsL1.Tables.Count > 0)
                            if (dsL1.Tables[0].Rows.Count > 0)
                            {
                                dsL1.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsL1.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrL1 = (float)Conversion.Val(Operators.ConcatenateObject(dsL1.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsL1.Tables[0].DefaultView.RowFilter = "";
                            }
                    //If L2
                    if (dsL2 != null)
                        if (dsL2.Tables.Count > 0)
                            if (dsL2.Tables[0].Rows.Count > 0)
                            {
                                dsL2.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsL2.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrL2 = (float)Conversion.Val(Operators.ConcatenateObject(dsL2.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsL2.Tables[0].DefaultView.RowFilter = "";
                            }
                    //If L3
                    if (dsL3 != null)
                        if (dsL3.Tables.Count > 0)
                            if (dsL3.Tables[0].Rows.Count > 0)
                            {
                                dsL3.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsL3.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrL3 = (float)Conversion.Val(Operators.ConcatenateObject(dsL3.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsL3.Tables[0].DefaultView.RowFilter = "";
                            }
                    //If L4
                    if (dsL4 != null)
                        if (dsL4.Tables.Count > 0)
                            if (dsL4.Tables[0].Rows.Count > 0)
                            {
                                dsL4.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsL4.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrL4 = (float)Conversion.Val(Operators.ConcatenateObject(dsL4.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsL4.Tables[0].DefaultView.RowFilter = "";
                            }
                    //If L5
                    if (dsL5 != null)
                        if (dsL5.Tables.Count > 0)
                            if (dsL5.Tables[0].Rows.Count > 0)
                            {
                                dsL5.Tables[0].DefaultView.RowFilter = "Month='" + DateAndTime.MonthName(mFromDate.Month, false) + "'";
                                if (dsL5.Tables[0].DefaultView.Count > 0)
                                    mMonthIncrL5 = (float)Conversion.Val(Operators.ConcatenateObject(dsL5.Tables[0].DefaultView[0]["Closing Balance"], ""));
                                dsL5.Tables[0].DefaultView.RowFilter = "";
                            }

                    #region Loop entries

                    #region PL
                    // Ten rows are appended each month in this fixed order: PL, CL, SL, OL, CO, L1
                    // to L5. Each row records the window and month name together with the amounts
                    // for that type.
                    DataRow dr = dt.NewRow();
                    //PL
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "PL";
                    // The opening column is read from the BalPL member, and the applied and
                    // adjustment columns from AppPL and Ench_AdjPL. The Val(ToString) pair
                    // converts each float through its text form into the double column.
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalPL));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappPL));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppPL));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelPL));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjPL));

                    // Balance after movements = mBalPL + cancelled - approved - applied -
                    // adjusted. For example: opening 10, cancelled 0.5, approved 2, applied 1 and
                    // adjusted 0 give 7.5.
                    mBalPL = (float)(Conversion.Val(Conversions.ToString(mBalPL)) + Conversion.Val(Conversions.ToString(mCancelPL)) - Conversion.Val(Conversions.ToString(mappPL)) - Conversion.Val(Conversions.ToString(AppPL)) - Conversion.Val(Conversions.ToString(Ench_AdjPL)));

                    // The increment is whatever lifts the balance to the ledger's closing figure,
                    // and applies only when that figure is positive. Continuing the example,
                    // ledger 9 gives 9 - 7.5 = 1.5, while ledger 0 gives 0. A ledger figure below
                    // the balance gives a negative increment: ledger 5 gives -2.5.
                    mMonthIncrPL = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrPL > 0, mMonthIncrPL - mBalPL, 0));

                    dr["MonthIncr_lv"] = mMonthIncrPL;

                    // With a positive ledger figure the closing balance equals that figure (9 in
                    // the example), up to float rounding; otherwise it stays at the balance after
                    // movements (7.5).
                    mBalPL = mBalPL + mMonthIncrPL;
                    dr["ClosingBal_lv"] = mBalPL;

                    // The row is complete only once ClosingBal_lv is set, so the increment must be
                    // computed before this Add.
                    dt.Rows.Add(dr);

                    #endregion

                    #region CL

                    //CL
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "CL";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalCL));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappCL));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppCL));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelCL));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjCL));

                    // CL's arithmetic starts from the value read through BalCL, not from the
                    // mBalCL field directly as PL does with mBalPL. It then applies the same
                    // cancelled-minus-taken formula.
                    mBalCL = (float)(Conversion.Val(Conversions.ToString(BalCL)) + Conversion.Val(Conversions.ToString(mCancelCL)) - Conversion.Val(Conversions.ToString(mappCL)) - Conversion.Val(Conversions.ToString(AppCL)) - Conversion.Val(Conversions.ToString(Ench_AdjCL)));

                    // Same rule as PL: a positive ledger closing figure minus the balance after
                    // movements, otherwise zero.
                    mMonthIncrCL = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrCL > 0, mMonthIncrCL - mBalCL, 0));
                    dr["MonthIncr_lv"] = mMonthIncrCL;
                    // The closing balance takes BalCL read again, plus the increment; mBalCL has
                    // already been overwritten on the line above, before this read.
                    mBalCL = BalCL + mMonthIncrCL;

                    dr["ClosingBal_lv"] = mBalCL;

                    dt.Rows.Add(dr);

                    #endregion

                    #region SL

                    //SL
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    // SL follows the CL steps; its opening may have been doubled under SLHalfMode
                    // when read from leave_mast.
                    dr["Type_lv"] = "SL";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalSL));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappSL));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppSL));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelSL));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjSL));

                    mBalSL = (float)(Conversion.Val(Conversions.ToString(BalSL)) + Conversion.Val(Conversions.ToString(mCancelSL)) - Conversion.Val(Conversions.ToString(mappSL)) - Conversion.Val(Conversions.ToString(AppSL)) - Conversion.Val(Conversions.ToString(Ench_AdjSL)));

                    // The SL increment is measured against the balance after this month's SL
                    // movements, just as for the other types.
                    mMonthIncrSL = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrSL > 0, mMonthIncrSL - mBalSL, 0));
                    dr["MonthIncr_lv"] = mMonthIncrSL;
                    mBalSL = BalSL + mMonthIncrSL;
                    dr["ClosingBal_lv"] = mBalSL;

                    dt.Rows.Add(dr);

                    #endregion

                    #region OTH

                    //OTH
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    // The other-leave type is labelled "OL" here, the same code the transaction
                    // queries match for this type.
                    dr["Type_lv"] = "OL";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalOTH));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappOTH));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppOTH));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelOTH));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjOTH));

                    mBalOTH = (float)(Conversion.Val(Conversions.ToString(BalOTH)) + Conversion.Val(Conversions.ToString(mCancelOTH)) - Conversion.Val(Conversions.ToString(mappOTH)) - Conversion.Val(Conversions.ToString(AppOTH)) - Conversion.Val(Conversions.ToString(Ench_AdjOTH)));

                    mMonthIncrOTH = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrOTH > 0, mMonthIncrOTH - mBalOTH, 0));
                    dr["MonthIncr_lv"] = mMonthIncrOTH;
                    mBalOTH = BalOTH + mMonthIncrOTH;
                    dr["ClosingBal_lv"] = mBalOTH;

                    dt.Rows.Add(dr);

                    #endregion

                    #region CO

                    //CO
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    // This month's CO+ amounts were applied to the mBalCO field while reading
                    // transactions, not shown in any column of this row.
                    dr["Type_lv"] = "CO";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalCO));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappCO));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppCO));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelCO));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjCO));

                    mBalCO = (float)(Conversion.Val(Conversions.ToString(BalCO)) + Conversion.Val(Conversions.ToString(mCancelCO)) - Conversion.Val(Conversions.ToString(mappCO)) - Conversion.Val(Conversions.ToString(AppCO)) - Conversion.Val(Conversions.ToString(Ench_AdjCO)));

                    // The CO increment uses CO's own ledger closing figure and the balance after
                    // CO-, CO and cancellation movements.
                    mMonthIncrCO = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrCO > 0, mMonthIncrCO - mBalCO, 0));
                    dr["MonthIncr_lv"] = mMonthIncrCO;
                    mBalCO = BalCO + mMonthIncrCO;
                    dr["ClosingBal_lv"] = mBalCO;

                    dt.Rows.Add(dr);

                    #endregion

                    #region L1

                    //L1
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    // L1 to L5 repeat the CL pattern, each with its own opening member, totals and
                    // ledger set.
                    dr["Type_lv"] = "L1";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL1));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappL1));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL1));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelL1));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL1));

                    mBalL1 = (float)(Conversion.Val(Conversions.ToString(BalL1)) + Conversion.Val(Conversions.ToString(mCancelL1)) - Conversion.Val(Conversions.ToString(mappL1)) - Conversion.Val(Conversions.ToString(AppL1)) - Conversion.Val(Conversions.ToString(Ench_AdjL1)));

                    mMonthIncrL1 = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrL1 > 0, mMonthIncrL1 - mBalL1, 0));
                    dr["MonthIncr_lv"] = mMonthIncrL1;
                    mBalL1 = BalL1 + mMonthIncrL1;
                    dr["ClosingBal_lv"] = mBalL1;

                    dt.Rows.Add(dr);

                    #endregion

                    #region L2

                    //L2
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "L2";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL2));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappL2));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL2));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelL2));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL2));

                    mBalL2 = (float)(Conversion.Val(Conversions.ToString(BalL2)) + Conversion.Val(Conversions.ToString(mCancelL2)) - Conversion.Val(Conversions.ToString(mappL2)) - Conversion.Val(Conversions.ToString(AppL2)) - Conversion.Val(Conversions.ToString(Ench_AdjL2)));

                    mMonthIncrL2 = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrL2 > 0, mMonthIncrL2 - mBalL2, 0));
                    dr["MonthIncr_lv"] = mMonthIncrL2;
                    mBalL2 = BalL2 + mMonthIncrL2;
                    // Written from a fresh read of BalL2 plus the increment, after mBalL2 has
                    // already been set on the line above, rather than from mBalL2 itself.
                    dr["ClosingBal_lv"] = BalL2 + mMonthIncrL2;

                    dt.Rows.Add(dr);

                    #endregion

                    #region L3

                    //L3
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "L3";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL3));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappL3));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL3));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelL3));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL3));

                    mBalL3 = (float)(Conversion.Val(Conversions.ToString(BalL3)) + Conversion.Val(Conversions.ToString(mCancelL3)) - Conversion.Val(Conversions.ToString(mappL3)) - Conversion.Val(Conversions.ToString(AppL3)) - Conversion.Val(Conversions.ToString(Ench_AdjL3)));

                    mMonthIncrL3 = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrL3 > 0, mMonthIncrL3 - mBalL3, 0));
                    dr["MonthIncr_lv"] = mMonthIncrL3;
                    // As for CL, the closing balance is the BalL3 value read again plus the
                    // increment.
                    mBalL3 = BalL3 + mMonthIncrL3;
                    dr["ClosingBal_lv"] = mBalL3;

                    dt.Rows.Add(dr);

                    #endregion

                    #region L4

                    //L4
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "L4";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL4));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappL4));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL4));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelL4));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL4));

                    mBalL4 = (float)(Conversion.Val(Conversions.ToString(BalL4)) + Conversion.Val(Conversions.ToString(mCancelL4)) - Conversion.Val(Conversions.ToString(mappL4)) - Conversion.Val(Conversions.ToString(AppL4)) - Conversion.Val(Conversions.ToString(Ench_AdjL4)));

                    mMonthIncrL4 = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrL4 > 0, mMonthIncrL4 - mBalL4, 0));
                    dr["MonthIncr_lv"] = mMonthIncrL4;
                    // L4 closing balance follows the same rule: BalL4 read after mBalL4 was
                    // updated, plus the increment.
                    mBalL4 = BalL4 + mMonthIncrL4;
                    dr["ClosingBal_lv"] = mBalL4;

                    dt.Rows.Add(dr);

                    #endregion

                    #region L5

                    //L5
                    dr = dt.NewRow();
                    dr["FrmPeriod_lv"] = mFromDate;
                    dr["ToPeriod_lv"] = mToDate;
                    dr["Month_lv"] = DateAndTime.MonthName(mFromDate.Month, false);
                    dr["Type_lv"] = "L5";
                    dr["OpeningBal_lv"] = Conversion.Val(Conversions.ToString(BalL5));
                    dr["Approved_lv"] = Conversion.Val(Conversions.ToString(mappL5));
                    dr["Applied_lv"] = Conversion.Val(Conversions.ToString(AppL5));
                    dr["Cancel_lv"] = Conversion.Val(Conversions.ToString(mCancelL5));
                    dr["Ench_Adj_lv"] = Conversion.Val(Conversions.ToString(Ench_AdjL5));

                    mBalL5 = (float)(Conversion.Val(Conversions.ToString(BalL5)) + Conversion.Val(Conversions.ToString(mCancelL5)) - Conversion.Val(Conversions.ToString(mappL5)) - Conversion.Val(Conversions.ToString(AppL5)) - Conversion.Val(Conversions.ToString(Ench_AdjL5)));

                    mMonthIncrL5 = Conversions.ToSingle(Microsoft.VisualBasic.Interaction.IIf(mMonthIncrL5 > 0, mMonthIncrL5 - mBalL5, 0));
                    dr["MonthIncr_lv"] = mMonthIncrL5;
                    // L5 is the last type of the month; after this row the month contributes
                    // exactly ten rows.
                    mBalL5 = BalL5 + mMonthIncrL5;
                    dr["ClosingBal_lv"] = mBalL5;

                    dt.Rows.Add(dr);

                    #endregion
                    #endregion

                    // From here on every pass advances the cursor and window at the top of the
                    // loop before running the queries.
                    isFirstBal = true;
                }
                // The table is returned only after the loop ends normally; the class fields still
                // hold the last processed month's balances and totals.
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, such as a period too short to split, a date that will not parse or
                // a database error, returns null rather than a partly filled table, so callers
                // must check for null.
                return null;
            }
            finally
            {
                // On the normal path every reader is already closed. This check covers an
                // exception thrown while a reader is open, and IsClosed prevents closing one
                // twice.
                if (!(dbReader == null))
                    if (!dbReader.IsClosed)
                        dbReader.Close();
            }
        }
    }
}
