/*
 * Works out an employee's leave position for one pay period and leaves the results in the class's
 * fields: balances per leave type in mBal*, pending days in mApp* and adjustment days in
 * mEnch_Adj*. It first reads the opening figures from the leave master row. It then brings them up
 * to date from leave transactions, daily attendance and monthly attendance increments, and finally
 * totals the adjustment transactions. A settings flag picks one of two ways to do this. In the
 * first, everything is counted inside the leave year. In the second, the stored balance is only
 * corrected for activity after the last processed month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Web.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Periods are yyyymm integers, for example 202304. EditTransId is left out of the pending
        /// and deducted totals so that the application being edited does not count against itself.
        /// The method returns true when every query succeeds and false when one throws inside a try
        /// block. The real result is the set of fields it writes, so callers must read mBal*, mApp*
        /// and mEnch_Adj* after a true return.
        /// </summary>
        public bool LeaveBalance(int mFromPeriod, int mToPeriod, int mEmpCode, int EditTransId = 0)
        {
            OleDbCommand objCommand = default;
            DateTime Dt = default;
            bool functionReturnValue = default;
            StringBuilder strSQLQryBuilder;
            DbDataReader objRdr;
            DateTime fpDate;
            DateTime tpDate;
            int tFrom;
            int tTo;
            int lMnthYear;
            int lYear;
            int lMnth;
            DateTime payperiodfrom;
            HRUserSetup.PayslipUserSetUp objWS;
            try
            {
                // The module key is taken from the session. If the ESS check rejects it, the HR
                // mobile check runs instead, and that call's result is not looked at here.
                var F = new SpineEssData.SpineEssData();
                var P = new Page();
                if (!F.ValidateEssKey(Conversions.ToString(P.Session["ModuleKey"])))
                    F.ValidateHRMobile(Conversions.ToString(P.Session["ModuleKey"]));
                // When chkKey107 is set, the whole calculation is handed to LeaveBalance_key107
                // with the same arguments, and none of the code below runs.
                if (F.chkKey107)
                {
                    functionReturnValue = LeaveBalance_key107((mFromPeriod), (mToPeriod), mEmpCode, EditTransId);
                    return functionReturnValue;
                }
            }
            catch (Exception ex)
            {
                // Any failure during key validation or delegation ends the method with false. It
                // never falls through to the main calculation.
                ProjectData.SetProjectError(ex);
                var exp = ex;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
                return functionReturnValue;
            }

            strSQLQryBuilder = new StringBuilder();
            objRdr = null;
            tFrom = 0;
            tTo = 0;
            lYear = 0;
            lMnth = 0;
            // Builds the first day of the start period as a month/day/year string. For example,
            // 202304 gives "04/01/2023". This line and the setup up to GetCommand sit outside both
            // try blocks, so a period shorter than six digits throws to the caller instead of
            // returning false.
            fpDate = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
            // The end boundary is whatever GetLastDateOfMonth gives for the month and year taken
            // from mToPeriod. For 202403, that is month 3 of 2024.
            tpDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(mToPeriod.ToString().Substring(4, 2)), Conversions.ToInteger(mToPeriod.ToString().Substring(0, 4)));
            // payperiodfrom keeps the requested start date only if no leave master row is found.
            // Otherwise it is replaced by the leave year's start below.
            payperiodfrom = (fpDate);
            // ExcludeProcessLeave on this setup object chooses between the two calculation modes.
            // It is tested three times in the method, and all three tests must agree for the
            // figures to be consistent.
            objWS = new HRUserSetup.PayslipUserSetUp(mProvider);
            objWS.WebUserSetup();
            // The one command object is reused for every query below. Its CommandText and
            // Parameters are rewritten before each execution, except where noted.
            WebConnection.SpineGlobal.GetCommand(ref objCommand);
            try
            {
                // Leave Balance
                strSQLQryBuilder.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                strSQLQryBuilder.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                strSQLQryBuilder.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                strSQLQryBuilder.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                strSQLQryBuilder.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                strSQLQryBuilder.Append("leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, leave_mast.L4_leave, leave_mast.L5_leave,");
                strSQLQryBuilder.Append("leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                strSQLQryBuilder.Append(" FROM leave_mast where emp_code=? ");
                // Selects the leave year row whose year1..year2 range covers the whole requested
                // period. The start must be at or after year1, and the end at or before year2.
                strSQLQryBuilder.Append(" and Year1<=? and year2>=? ");
                objCommand.CommandText = strSQLQryBuilder.ToString();
                objCommand.Parameters.Clear();
                objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                objCommand.Parameters.Add("@year1", OleDbType.Integer);
                objCommand.Parameters.Add("@year2", OleDbType.Integer);
                objCommand.Parameters["@emp_code"].Value = mEmpCode;
                // The OleDb placeholders are positional, so the order in which parameters are
                // added has to match the order of the ? marks. The names are only used to set
                // values.
                objCommand.Parameters["@year1"].Value = mFromPeriod;
                objCommand.Parameters["@year2"].Value = mToPeriod;
                objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                // All balance and adjustment fields start from zero on each call. If no leave
                // master row exists, the later steps work from zero. The mApp* fields are not
                // reset here; each one is overwritten only for a leave type that has pending rows.
                mBalPL = 0.0f;
                mBalSL = 0.0f;
                mBalCL = 0.0f;
                mBalCO = 0.0f;
                mBalOTH = 0.0f;
                mBalCO = 0.0f;
                mBalL1 = 0.0f;
                mBalL2 = 0.0f;
                mBalL3 = 0.0f;
                mBalL4 = 0.0f;
                mBalL5 = 0.0f;
                mEnch_AdjPL = 0.0f;
                mEnch_AdjCL = 0.0f;
                mEnch_AdjSL = 0.0f;
                mEnch_AdjCO = 0.0f;
                mEnch_AdjOTH = 0.0f;
                mEnch_AdjL1 = 0.0f;
                mEnch_AdjL2 = 0.0f;
                mEnch_AdjL3 = 0.0f;
                mEnch_AdjL4 = 0.0f;
                mEnch_AdjL5 = 0.0f;
                // Only the first matching leave master row is read. Any further rows for
                // overlapping years are ignored.
                if (objRdr.HasRows)
                {
                    objRdr.Read();
                    // Rebuilds the leave year start from year1 in the same way as the period
                    // start. A year1 of 202304 gives 1 April 2023. This date later bounds the
                    // pending and adjustment queries.
                    payperiodfrom = Conversions.ToDate(Conversion.Val($"{objRdr["year1"]}").ToString().Substring(4, 2) + "/01/" + Conversion.Val("" + objRdr["year1"]).ToString().Substring(0, 4));
                    // In this mode the opening figures are the full yearly entitlement columns.
                    // The deductions below are then counted across the whole leave year.
                    if (Operators.CompareString(objWS.ExcludeProcessLeave, "1", false) == 0)
                    {
                        mBalPL = (float)Math.Round(Conversion.Val($"{objRdr["priv_leave"]}"), 2);
                        // When SLHalfMode is "1" the sick leave figure is doubled. For example,
                        // 3.5 days becomes 7, which puts it in half-day units. Dividing by 1 does
                        // not change the value.
                        mBalSL = Conversions.ToSingle(Math.Round(Conversions.ToDouble(Interaction.IIf(Operators.CompareString(SLHalfMode, "1", false) == 0, (Conversion.Val($"{objRdr["sk_leave"]}") * 2) / (double)1, Conversion.Val($"{objRdr["sk_leave"]}"))), 2));
                        mBalCL = (float)Math.Round(Conversion.Val($"{objRdr["cas_leave"]}"), 2);
                        mBalCO = (float)Math.Round(Conversion.Val($"{objRdr["compen_leave"]}"), 2);
                        mBalOTH = (float)Math.Round(Conversion.Val($"{objRdr["OthLeave"]}"), 2);
                        mBalL1 = (float)Math.Round(Conversion.Val($"{objRdr["L1_leave"]}"), 2);
                        mBalL2 = (float)Math.Round(Conversion.Val($"{objRdr["L2_leave"]}"), 2);
                        mBalL3 = (float)Math.Round(Conversion.Val($"{objRdr["L3_leave"]}"), 2);
                        mBalL4 = (float)Math.Round(Conversion.Val($"{objRdr["L4_leave"]}"), 2);
                        mBalL5 = (float)Math.Round(Conversion.Val($"{objRdr["L5_leave"]}"), 2);
                        // The date window switches from the requested period to the full leave
                        // year, year1 to year2. The year-long transaction and adjustment queries
                        // use this window.
                        fpDate = Convert.ToDateTime(Convert.ToString(objRdr["year1"]).Substring(4, 2) + "/01/" + Convert.ToString(objRdr["year1"]).Substring(0, 4));
                        tpDate = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Convert.ToString(objRdr["year2"]).Substring(4, 2)), Conversions.ToInteger(Convert.ToString(objRdr["year2"]).Substring(0, 4)));
                        // The raw yyyymm bounds are kept for the monthly increment query over
                        // Atten.
                        tFrom = Conversions.ToInteger(objRdr["year1"]);
                        tTo = Conversions.ToInteger(objRdr["year2"]);
                    }
                    else
                    {
                        // In the other mode the opening figures are the stored running balances,
                        // the bal_* columns. Only activity after the last processed month is
                        // applied to them.
                        mBalPL = (float)Math.Round(Conversion.Val($"{objRdr["bal_priv_leave"]}"), 2);
                        // Sick leave is doubled here under the same SLHalfMode rule. Unlike the
                        // other types, it is not rounded to two decimals.
                        mBalSL = Conversions.ToSingle(Interaction.IIf(Operators.CompareString(SLHalfMode, "1", false) == 0, (Conversion.Val($"{objRdr["bal_sk_leave"]}") * (float)2), Conversion.Val($"{objRdr["bal_sk_leave"]}")));
                        mBalCL = (float)Math.Round(Conversion.Val($"{objRdr["bal_cas_leave"]}"), 2);
                        mBalCO = (float)Math.Round(Conversion.Val($"{objRdr["bal_compen_leave"]}"), 2);
                        mBalOTH = (float)Math.Round(Conversion.Val($"{objRdr["bal_Oth_leave"]}"), 2);
                        mBalL1 = (float)Math.Round(Conversion.Val($"{objRdr["bal_L1_leave"]}"), 2);
                        mBalL2 = (float)Math.Round(Conversion.Val($"{objRdr["bal_L2_leave"]}"), 2);
                        mBalL3 = (float)Math.Round(Conversion.Val($"{objRdr["bal_L3_leave"]}"), 2);
                        mBalL4 = (float)Math.Round(Conversion.Val($"{objRdr["bal_L4_leave"]}"), 2);
                        mBalL5 = (float)Math.Round(Conversion.Val($"{objRdr["bal_L5_leave"]}"), 2);
                    }
                }
                // The reader variable is reused for every query, so it is closed before it is
                // assigned again.
                objRdr.Close();
                strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                // This is the year-window mode. Every transaction whose FromDate falls inside the
                // leave year is counted directly against the full entitlement.
                if (Operators.CompareString(objWS.ExcludeProcessLeave, "1", false) == 0)
                {
                    // *******************************
                    // Deduct Leave Balance
                    strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                    // Each row's AppDay is weighted by its Slmode before summing, so one row per
                    // status and leave type carries the weighted day total.
                    strSQLQryBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    strSQLQryBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    strSQLQryBuilder.Append(" Where emp_code=? And FromDate>=? and  FromDate<=? ");
                    strSQLQryBuilder.Append(" and (AppStatus='I' or AppStatus='A' or AppStatus='C' ) and RefTransNo is null ");
                    strSQLQryBuilder.Append(" AND TransNo <> ");
                    // EditTransId is written straight into the SQL as a number. With the default
                    // of 0, only a transaction numbered 0 would be excluded.
                    strSQLQryBuilder.Append(EditTransId);
                    // Any transaction that an 'L' status row points to through RefTransNo is
                    // excluded from the totals.
                    strSQLQryBuilder.Append(" AND transno not in (select RefTransNo from leavetrans where Appstatus= 'L' and RefTransNo is not null) ");
                    strSQLQryBuilder.Append(" group by emp_code, AppStatus,AppType ");
                    objCommand.CommandText = strSQLQryBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                    objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                    objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                    objCommand.Parameters["@emp_code"].Value = mEmpCode;
                    // The leave year bounds both ends of the FromDate window, inclusive.
                    objCommand.Parameters["@FromDate"].Value = fpDate;
                    objCommand.Parameters["@ToDate"].Value = tpDate;
                    objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (objRdr.HasRows)
                    {
                        while (objRdr.Read())
                        {
                            // A and C rows are taken off the balance of their leave type.
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(objRdr["AppStatus"], "A", false), Operators.CompareObjectEqual(objRdr["AppStatus"], "C", false))))
                            {
                                // PL, SL, CL, OL and L1–L5 each map to their own field. CO and CO-
                                // both reduce the compensatory balance, while CO+ raises it. Any
                                // other type code is ignored.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                    mBalPL = (float)(mBalPL - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                    mBalSL = (float)(mBalSL - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                    mBalCL = (float)(mBalCL - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                    mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                    mBalOTH = (float)(mBalOTH - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                    mBalL1 = (float)(mBalL1 - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                    mBalL2 = (float)(mBalL2 - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                    mBalL3 = (float)(mBalL3 - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                    mBalL4 = (float)(mBalL4 - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                    mBalL5 = (float)(mBalL5 - Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                    mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                            }
                            else if (Operators.ConditionalCompareObjectEqual(objRdr["AppStatus"], "I", false))
                            {
                                // Pending (I) rows do not touch the balances. Each one sets the
                                // pending total for its type, replacing any earlier value for that
                                // type.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                    mAppPL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                    mAppSL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                    mAppCL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                    mAppCO = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                    mAppOTH = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                    mAppL1 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                    mAppL2 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                    mAppL3 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                    mAppL4 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                    mAppL5 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                            }
                        }
                    }
                    // The second query below reuses the parameters still bound from the deduction
                    // query.
                    objRdr.Close();

                    // Addtional Credit due to LWP
                    strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                    strSQLQryBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                    strSQLQryBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    strSQLQryBuilder.Append(" Where emp_code=? And ApprovedDate>=? and  ApprovedDate<=? ");
                    // This picks up approved rows that refer to another transaction, which the
                    // code treats as credits back to the balance. The window is now on
                    // ApprovedDate rather than FromDate.
                    strSQLQryBuilder.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");
                    objCommand.CommandText = strSQLQryBuilder.ToString();
                    // Parameters are not cleared, so the three positional marks bind to the
                    // employee, the leave year start and the leave year end already set above.
                    objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (objRdr.HasRows)
                    {
                        while (objRdr.Read())
                        {
                            // Mirrors the deduction mapping with the signs flipped. Each type
                            // gains the summed days, and a CO+ row is taken off the compensatory
                            // balance.
                            if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                mBalPL = (float)(mBalPL + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                mBalSL = (float)(mBalSL + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                mBalCL = (float)(mBalCL + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                mBalOTH = (float)(mBalOTH + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                mBalL1 = (float)(mBalL1 + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                mBalL2 = (float)(mBalL2 + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                mBalL3 = (float)(mBalL3 + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                mBalL4 = (float)(mBalL4 + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                mBalL5 = (float)(mBalL5 + Conversion.Val("" + objRdr["tolAppDay"]));
                            else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                        }
                    }
                    objRdr.Close();
                }
                else
                {
                    // New process.
                    // Below date to be taken from Table, not to bring the outdated leave balance
                    strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                    // Finds the employee's latest processed attendance month as yyyymm, for
                    // example 202309. Leave after that point has not yet been counted in the
                    // stored bal_* figures.
                    strSQLQryBuilder.Append(" SELECT Max(mnth_year) as LastProcessMonth from Atten where emp_code=? ");
                    objCommand.CommandText = strSQLQryBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                    objCommand.Parameters["@emp_code"].Value = mEmpCode;
                    objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (objRdr.HasRows)
                    {
                        objRdr.Read();
                        // If the employee has no processed month, lYear and lMnth stay 0. The
                        // Month lookup then looks for year 0, month 0.
                        if (!ReferenceEquals(objRdr["LastProcessMonth"], DBNull.Value))
                        {
                            lYear = (int)Conversions.ToInteger(objRdr["LastProcessMonth"].ToString().Substring(0, 4));
                            lMnth = (int)Conversions.ToInteger(objRdr["LastProcessMonth"].ToString().Substring(4, 2));
                        }
                    }
                    objRdr.Close();
                    strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                    // The Month table gives the processing date and the period end of that last
                    // processed month.
                    strSQLQryBuilder.Append(" SELECT ProcessDT, DTFrom, DTto from Month where year=? and mnth=? ");
                    objCommand.CommandText = strSQLQryBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@year", OleDbType.Integer);
                    objCommand.Parameters.Add("@mnth", OleDbType.Integer);
                    objCommand.Parameters["@year"].Value = lYear;
                    objCommand.Parameters["@mnth"].Value = lMnth;
                    objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (objRdr.HasRows)
                    {
                        objRdr.Read();
                        // Dt becomes the processing date and fpDate becomes the processed period's
                        // end date. Together they form the cutoff for every query in this branch.
                        if (!ReferenceEquals(objRdr["ProcessDT"], DBNull.Value))
                            Dt = Conversions.ToDate(objRdr["ProcessDT"]);
                        if (!ReferenceEquals(objRdr["DTto"], DBNull.Value))
                            fpDate = Conversions.ToDate(objRdr["DTto"]);
                    }
                    else
                    {
                        // With no Month row, the processing date falls back to fpDate. In that
                        // case fpDate is still the requested period start.
                        Dt = fpDate;
                    }
                    objRdr.Close();
                    // Everything inside this block applies activity that falls after the cutoff to
                    // the stored balance.
                    if (Operators.CompareString(fpDate.ToString(), "", false) != 0)
                    {

                        // *******************************
                        // Deduct Leave Balance

                        // Update 16-Jan-2009
                        // Take from leavetrans, not from leavehis. This is to avoid the possibility of leavehis update failure.
                        strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                        strSQLQryBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                        strSQLQryBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        // This catches leave that was either approved after processing, or starts
                        // after the processed period end. Both groups are missing from the stored
                        // balance.
                        strSQLQryBuilder.Append(" Where emp_code=? And (ApprovedDate > ? or FromDate > ? ) ");
                        strSQLQryBuilder.Append(" and (AppStatus='A' or AppStatus='C' ) and RefTransNo is null  group by emp_code, AppStatus, AppType ");
                        objCommand.CommandText = strSQLQryBuilder.ToString();
                        objCommand.Parameters.Clear();
                        objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                        objCommand.Parameters.Add("@ApproveDate", OleDbType.Date);
                        objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                        objCommand.Parameters["@emp_code"].Value = mEmpCode;
                        objCommand.Parameters["@ApproveDate"].Value = Dt;
                        objCommand.Parameters["@FromDate"].Value = fpDate;
                        objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                        if (objRdr.HasRows)
                        {
                            while (objRdr.Read())
                            {
                                // The query only returns A and C rows, so every row it returns is
                                // deducted.
                                if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(objRdr["AppStatus"], "A", false), Operators.CompareObjectEqual(objRdr["AppStatus"], "C", false))))
                                {
                                    // Uses the same type mapping and signs as the year-window
                                    // deduction. CO and CO- reduce the compensatory balance, and
                                    // CO+ raises it.
                                    if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                        mBalPL = (float)(mBalPL - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                        mBalSL = (float)(mBalSL - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                        mBalCL = (float)(mBalCL - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                        mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                        mBalOTH = (float)(mBalOTH - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                        mBalL1 = (float)(mBalL1 - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                        mBalL2 = (float)(mBalL2 - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                        mBalL3 = (float)(mBalL3 - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                        mBalL4 = (float)(mBalL4 - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                        mBalL5 = (float)(mBalL5 - Conversion.Val("" + objRdr["tolAppDay"]));
                                    else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                        mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                                }
                            }
                        }
                        objRdr.Close();
                        // New processing action

                        strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                        strSQLQryBuilder.Append(" SELECT fromdate, todate, AppDay, emp_code, AppStatus,AppType, ApprovedDate,todate FROM LeaveTrans ");
                        // Selects leave approved by the processing date that starts before the
                        // cutoff and ends after it. These rows straddle the processed period end.
                        strSQLQryBuilder.Append(" Where emp_code=? And (ApprovedDate <= ? and todate > ? and fromdate < ? ) ");
                        strSQLQryBuilder.Append(" and (AppStatus='A' or AppStatus='C' ) and RefTransNo is null  order by fromdate ");
                        objCommand.CommandText = strSQLQryBuilder.ToString();
                        // Parameters are not cleared. The fourth mark is added after the three
                        // left from the previous query, giving the employee, Dt, fpDate and fpDate
                        // in that order.
                        objCommand.Parameters.Add("@AppFromDate", OleDbType.DBDate);
                        objCommand.Parameters["@emp_code"].Value = mEmpCode;
                        objCommand.Parameters["@ApproveDate"].Value = Dt;
                        objCommand.Parameters["@FromDate"].Value = fpDate;
                        objCommand.Parameters["@AppFromDate"].Value = fpDate;
                        var Ds = new DataSet();
                        int R = 0;
                        // The straddling rows are loaded into a DataSet, so the command can be
                        // rebuilt for the per-row daily queries while the rows are looped over.
                        Ds = objDB.ExecDataSet(objCommand.CommandText, objCommand.Parameters);
                        if (Ds.Tables.Count > 0)
                        {
                            // Six parameters back the two halves of the union. Each half needs its
                            // own employee, start and end values, in the order the marks appear.
                            objCommand.Parameters.Clear();
                            objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                            objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                            objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                            objCommand.Parameters.Add("@emp_code1", OleDbType.Integer);
                            objCommand.Parameters.Add("@FromDate1", OleDbType.DBDate);
                            objCommand.Parameters.Add("@ToDate1", OleDbType.DBDate);
                            strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                            // Daily attendance can record two leave types per day. The two halves
                            // add up the portion under each type column and skip the '---'
                            // placeholder.
                            strSQLQryBuilder.Append(" select sum(portion) as tolAppDay, DAType1 AS AppType from dailyatten where emp_code = ? ");
                            strSQLQryBuilder.Append(" and Dt > ? and Dt <= ? and DAType1<>'---' group by DAType1 ");
                            strSQLQryBuilder.Append(" Union all ");
                            strSQLQryBuilder.Append(" select sum(portion) as tolAppDay, DAType2 AS AppType  from dailyatten where emp_code = ? ");
                            strSQLQryBuilder.Append(" and Dt > ? and Dt <= ? and DAType2<>'---' group by DAType2 ");
                            objCommand.CommandText = strSQLQryBuilder.ToString();

                            R = 0;
                            int loopTo = Ds.Tables[0].Rows.Count - 1;
                            // For each straddling leave, its days after the cutoff, as recorded in
                            // daily attendance, are added up.
                            for (R = 0; R <= loopTo; R++)
                            {
                                objCommand.Parameters["@emp_code"].Value = mEmpCode;
                                objCommand.Parameters["@FromDate"].Value = fpDate;
                                // The window opens just after fpDate and runs up to and including
                                // the leave's todate. For example, with a cutoff of 31 March and a
                                // todate of 3 April, the days from 1 to 3 April are summed.
                                objCommand.Parameters["@ToDate"].Value = Conversions.ToDate(Ds.Tables[0].Rows[R]["todate"]);
                                objCommand.Parameters["@emp_code1"].Value = mEmpCode;
                                objCommand.Parameters["@FromDate1"].Value = fpDate;
                                objCommand.Parameters["@ToDate1"].Value = Conversions.ToDate(Ds.Tables[0].Rows[R]["todate"]);
                                objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                                if (objRdr.HasRows)
                                {
                                    while (objRdr.Read())
                                    {
                                        // These daily portions are deducted per type. Here CO+ is
                                        // deducted as well, rather than added as in the
                                        // transaction queries.
                                        if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                            mBalPL = (float)(mBalPL - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                            mBalSL = (float)(mBalSL - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                            mBalCL = (float)(mBalCL - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                            mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                            mBalOTH = (float)(mBalOTH - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                            mBalL1 = (float)(mBalL1 - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                            mBalL2 = (float)(mBalL2 - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                            mBalL3 = (float)(mBalL3 - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                            mBalL4 = (float)(mBalL4 - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                            mBalL5 = (float)(mBalL5 - Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                            mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                                    }
                                }
                                objRdr.Close();
                            }
                        }

                        strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                        strSQLQryBuilder.Append(" SELECT fromdate, todate, AppDay, emp_code, AppStatus,AppType, ApprovedDate,todate FROM LeaveTrans ");
                        strSQLQryBuilder.Append(" Where emp_code=? And (ApprovedDate <= ? and todate > ? and fromdate < ? ) ");
                        // Same straddling selection as above, but for rows that refer to another
                        // transaction. Their after-cutoff daily portions are credited back.
                        strSQLQryBuilder.Append(" and (AppStatus='A' or AppStatus='C' ) and RefTransNo is not null order by fromdate ");
                        objCommand.CommandText = strSQLQryBuilder.ToString();
                        // Parameters are cleared and rebuilt in full here, so nothing carries over
                        // from the daily attendance command.
                        objCommand.Parameters.Clear();
                        objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                        objCommand.Parameters.Add("@ApproveDate", OleDbType.Date);
                        objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                        objCommand.Parameters.Add("@AppFromDate", OleDbType.DBDate);
                        objCommand.Parameters["@emp_code"].Value = mEmpCode;
                        objCommand.Parameters["@ApproveDate"].Value = Dt;
                        objCommand.Parameters["@FromDate"].Value = fpDate;
                        objCommand.Parameters["@AppFromDate"].Value = fpDate;
                        Ds = new DataSet();
                        R = 0;
                        Ds = objDB.ExecDataSet(objCommand.CommandText, objCommand.Parameters);
                        if (Ds.Tables.Count > 0)
                        {
                            objCommand.Parameters.Clear();
                            objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                            objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                            objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                            objCommand.Parameters.Add("@emp_code1", OleDbType.Integer);
                            objCommand.Parameters.Add("@FromDate1", OleDbType.DBDate);
                            objCommand.Parameters.Add("@ToDate1", OleDbType.DBDate);
                            strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                            strSQLQryBuilder.Append(" select sum(portion) as tolAppDay, DAType1 AS AppType from dailyatten where emp_code = ? ");
                            strSQLQryBuilder.Append(" and Dt > ? and Dt <= ? and DAType1<>'---' group by DAType1 ");
                            strSQLQryBuilder.Append(" Union all ");
                            strSQLQryBuilder.Append(" select sum(portion) as tolAppDay, DAType2 AS AppType  from dailyatten where emp_code = ? ");
                            strSQLQryBuilder.Append(" and Dt > ? and Dt <= ? and DAType2<>'---' group by DAType2 ");
                            objCommand.CommandText = strSQLQryBuilder.ToString();

                            R = 0;
                            int loopTo1 = Ds.Tables[0].Rows.Count - 1;
                            for (R = 0; R <= loopTo1; R++)
                            {
                                objCommand.Parameters["@emp_code"].Value = mEmpCode;
                                objCommand.Parameters["@FromDate"].Value = fpDate;
                                objCommand.Parameters["@ToDate"].Value = Conversions.ToDate(Ds.Tables[0].Rows[R]["todate"]);
                                objCommand.Parameters["@emp_code1"].Value = mEmpCode;
                                objCommand.Parameters["@FromDate1"].Value = fpDate;
                                objCommand.Parameters["@ToDate1"].Value = Conversions.ToDate(Ds.Tables[0].Rows[R]["todate"]);
                                objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                                if (objRdr.HasRows)
                                {
                                    while (objRdr.Read())
                                    {
                                        // Credits are the mirror of the straddling deduction.
                                        // Every mapped type, CO+ included, gains the summed
                                        // portion.
                                        if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                            mBalPL = (float)(mBalPL + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                            mBalSL = (float)(mBalSL + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                            mBalCL = (float)(mBalCL + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                            mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                            mBalOTH = (float)(mBalOTH + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                            mBalL1 = (float)(mBalL1 + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                            mBalL2 = (float)(mBalL2 + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                            mBalL3 = (float)(mBalL3 + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                            mBalL4 = (float)(mBalL4 + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                            mBalL5 = (float)(mBalL5 + Conversion.Val("" + objRdr["tolAppDay"]));
                                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                            mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                                    }
                                }
                                objRdr.Close();
                            }
                        }


                        strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);

                        strSQLQryBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                        strSQLQryBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        // Pending applications are taken from the leave year start onwards,
                        // excluding the one being edited. There is no upper date bound.
                        strSQLQryBuilder.Append(" Where emp_code=? And FromDate > ? ");
                        strSQLQryBuilder.Append(" and (AppStatus='I') and RefTransNo is null ");
                        strSQLQryBuilder.Append(" AND TransNo <> ");
                        strSQLQryBuilder.Append(EditTransId);
                        strSQLQryBuilder.Append(" group by emp_code, AppStatus,AppType ");
                        objCommand.CommandText = strSQLQryBuilder.ToString();
                        objCommand.Parameters.Clear();
                        objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                        objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                        objCommand.Parameters["@emp_code"].Value = mEmpCode;
                        // payperiodfrom is the leave year start when a leave master row was found,
                        // or the requested period start otherwise.
                        objCommand.Parameters["@FromDate"].Value = payperiodfrom;
                        objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                        if (objRdr.HasRows)
                        {
                            while (objRdr.Read())
                            {
                                // Each pending total replaces the value for its type, and types
                                // with no pending rows keep their previous mApp* value.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                    mAppPL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                    mAppSL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                    mAppCL = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                    mAppCO = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                    mAppOTH = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                    mAppL1 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                    mAppL2 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                    mAppL3 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                    mAppL4 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                    mAppL5 = (float)Conversion.Val("" + objRdr["tolAppDay"]);
                            }
                        }
                        objRdr.Close();

                        strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                        strSQLQryBuilder.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                        strSQLQryBuilder.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        // Approved rows that refer to another transaction and fall after the
                        // cutoff are credited back to the stored balance.
                        strSQLQryBuilder.Append(" Where emp_code=? And (ApprovedDate > ? or FromDate > ? )  ");
                        strSQLQryBuilder.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");
                        objCommand.CommandText = strSQLQryBuilder.ToString();
                        objCommand.Parameters.Clear();
                        objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                        objCommand.Parameters.Add("@ApproveDate", OleDbType.Date);
                        objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                        objCommand.Parameters["@emp_code"].Value = mEmpCode;
                        objCommand.Parameters["@ApproveDate"].Value = Dt;
                        objCommand.Parameters["@FromDate"].Value = fpDate;
                        objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                        if (objRdr.HasRows)
                        {
                            while (objRdr.Read())
                            {
                                // This is the credit mapping: every type gains the days, except
                                // that a CO+ row reduces the compensatory balance.
                                if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                                    mBalPL = (float)(mBalPL + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                                    mBalSL = (float)(mBalSL + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                                    mBalCL = (float)(mBalCL + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                                    mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                                    mBalOTH = (float)(mBalOTH + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                                    mBalL1 = (float)(mBalL1 + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                                    mBalL2 = (float)(mBalL2 + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                                    mBalL3 = (float)(mBalL3 + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                                    mBalL4 = (float)(mBalL4 + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                                    mBalL5 = (float)(mBalL5 + Conversion.Val("" + objRdr["tolAppDay"]));
                                else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO+", false))
                                    mBalCO = (float)(mBalCO - Conversion.Val("" + objRdr["tolAppDay"]));
                            }
                        }
                        objRdr.Close();
                    }

                    strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                    // Monthly attendance records leave earned per type. This query sums those
                    // increments between tFrom and tTo and adds them to the balances.
                    strSQLQryBuilder.Append(" SELECT Sum(priv_increm) AS tolPL, Sum(cas_increm) AS tolCL, Sum(sk_increm) AS tolSL,");
                    strSQLQryBuilder.Append(" Sum(OthIncrement) AS tolOTH, Sum(compen_increm) AS tolCO ");
                    strSQLQryBuilder.Append(" ,Sum(L1_increm) as tolL1,Sum(L2_increm) as tolL2,Sum(L3_increm) as tolL3,Sum(L4_increm) as tolL4,Sum(L5_increm) as tolL5 ");
                    strSQLQryBuilder.Append(" FROM Atten ");
                    strSQLQryBuilder.Append(" Where emp_code=? And mnth_year>=? and  mnth_year<=? ");
                    objCommand.CommandText = strSQLQryBuilder.ToString();
                    objCommand.Parameters.Clear();
                    objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                    objCommand.Parameters.Add("@FromDate", OleDbType.Integer);
                    objCommand.Parameters.Add("@ToDate", OleDbType.Integer);
                    objCommand.Parameters["@emp_code"].Value = mEmpCode;
                    objCommand.Parameters["@FromDate"].Value = tFrom;
                    objCommand.Parameters["@ToDate"].Value = tTo;
                    objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                    if (objRdr.HasRows)
                    {
                        while (objRdr.Read())
                        {
                            mBalPL = (float)(mBalPL + Conversion.Val("" + objRdr["tolPL"]));
                            // Sick leave increments are doubled when mSLHalfMode is "1", which is
                            // a different field from the SLHalfMode tested earlier.
                            mBalSL = Conversions.ToSingle(Operators.AddObject(mBalSL, Interaction.IIf(Operators.CompareString(mSLHalfMode, "1", false) == 0, (Conversion.Val($"{objRdr["tolSL"]}") * 2) / (double)1, Conversion.Val($"{objRdr["tolSL"]}"))));
                            mBalCL = (float)(mBalCL + Conversion.Val("" + objRdr["tolCL"]));
                            mBalCO = (float)(mBalCO + Conversion.Val("" + objRdr["tolCO"]));
                            mBalOTH = (float)(mBalOTH + Conversion.Val("" + objRdr["tolOTH"]));
                            mBalL1 = (float)(mBalL1 + Conversion.Val("" + objRdr["tolL1"]));
                            mBalL2 = (float)(mBalL2 + Conversion.Val("" + objRdr["tolL2"]));
                            mBalL3 = (float)(mBalL3 + Conversion.Val("" + objRdr["tolL3"]));
                            mBalL4 = (float)(mBalL4 + Conversion.Val("" + objRdr["tolL4"]));
                            mBalL5 = (float)(mBalL5 + Conversion.Val("" + objRdr["tolL5"]));
                        }
                    }
                    objRdr.Close();
                }

                // Leave adjusted for cutting off weeklyoff/holiday
                strSQLQryBuilder.Remove(0, strSQLQryBuilder.Length);
                // Adjustment days for every type are summed from LeaveAdjTrans over pending and
                // approved rows. Both modes do this, with different date filters.
                strSQLQryBuilder.Append(" SELECT sum(EnchDays) as tolAppDay,  ");
                strSQLQryBuilder.Append(" emp_code, AppStatus , AppType  FROM LeaveAdjTrans ");
                strSQLQryBuilder.Append(" Where emp_code=?  ");
                strSQLQryBuilder.Append(" and (AppStatus='I' or AppStatus='A') ");
                objCommand.Parameters.Clear();
                objCommand.Parameters.Add("@emp_code", OleDbType.Integer);
                objCommand.Parameters["@emp_code"].Value = mEmpCode;
                // The date filters are appended after the employee mark, and their parameters are
                // added in the same order, so the positional binding stays aligned.
                if (Operators.CompareString(objWS.ExcludeProcessLeave, "1", false) == 0)
                {
                    strSQLQryBuilder.Append(" and appr_date >= ? and appr_date <= ? ");
                    objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                    objCommand.Parameters.Add("@ToDate", OleDbType.DBDate);
                    // The window runs from one second past midnight on the leave year start to
                    // 23:59:59 on its last day. This makes the bounds cover whole days even when
                    // appr_date carries a time.
                    var xFromDate = new DateTime(fpDate.Year, fpDate.Month, fpDate.Day, 0, 0, 1);
                    var xToDate = new DateTime(tpDate.Year, tpDate.Month, tpDate.Day, 23, 59, 59);
                    objCommand.Parameters["@FromDate"].Value = xFromDate;
                    objCommand.Parameters["@ToDate"].Value = xToDate;
                }
                else
                {
                    // In processed mode only adjustments not yet tied to a month are counted, from
                    // one second past the start of payperiodfrom onwards.
                    strSQLQryBuilder.Append(" and mnth_year is null ");
                    strSQLQryBuilder.Append(" and appr_date >= ? ");
                    objCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
                    objCommand.Parameters["@FromDate"].Value = new DateTime(payperiodfrom.Year, payperiodfrom.Month, payperiodfrom.Day, 0, 0, 1);
                }
                // GROUP BY has to be appended after whichever filter the mode added, so it is
                // added last.
                strSQLQryBuilder.Append(" group by emp_code, AppStatus, AppType ");
                objCommand.CommandText = strSQLQryBuilder.ToString();
                objRdr = objDB.ExecReader(objCommand.CommandText, objCommand.Parameters);
                if (objRdr.HasRows)
                {
                    while (objRdr.Read())
                    {
                        if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "PL", false))
                            mEnch_AdjPL += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "SL", false))
                            mEnch_AdjSL += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CL", false))
                            mEnch_AdjCL += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "CO", false))))
                            mEnch_AdjCO += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "OL", false))
                            mEnch_AdjOTH += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L1", false))
                            mEnch_AdjL1 += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L2", false))
                            mEnch_AdjL2 += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L3", false))
                            mEnch_AdjL3 += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L4", false))
                            mEnch_AdjL4 += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                        else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(objRdr["AppType"], ""), "L5", false))
                            mEnch_AdjL5 += (float)Conversion.Val("" + objRdr["tolAppDay"]);
                    }
                }
                objRdr.Close();
                // True is reached only after every query in the chosen mode has run without
                // throwing.
                functionReturnValue = true;
                return functionReturnValue;
            }
            catch (Exception ex1)
            {
                // Any failure from a database call or a conversion inside the calculation returns
                // false. The balance fields are left partly updated.
                ProjectData.SetProjectError(ex1);
                var exp = ex1;
                functionReturnValue = false;
                ProjectData.ClearProjectError();
                return functionReturnValue;
            }
            finally
            {
                // Whatever path is taken, a reader left open by a thrown exception is closed here.
                if (objRdr is object)
                {
                    if (!objRdr.IsClosed)
                    {
                        objRdr.Close();
                    }
                }
            }
        }
    }
}
