/*
 * Works out one employee's leave balances for the leave year that covers a requested span of
 * months. It reads the opening entitlement from leave_mast, then subtracts leave taken from daily
 * attendance and leave adjustment rows. Separately, it totals open leave applications. Results go
 * into the class's mBal* and mApp* fields instead of being returned, so a caller reads those
 * fields after a true result. The one command object is reused for all three queries, and its
 * parameters are positional, so they must be added in the same order as the ? placeholders in each
 * SQL text.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using HRUserSetup;
using SpineDBCommon;
using System.Data.OleDb;
using System.Data.Common;
using System.Runtime.CompilerServices;
using WebConnection;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
        /// Periods are yyyyMM integers, for example 202304 for April 2023. EditTransId names a
        /// transaction number that the queries leave out. Any exception is swallowed: the method
        /// returns false, and the balance fields may be left half-updated.
        /// </summary>
        public bool LeaveBalance_key107(int mFromPeriod, int mToPeriod, int mEmpCode, int EditTransId = 0)
        {
            var command = default(OleDbCommand);
            bool retval;
            DbDataReader dReader = null;
            var sb = new StringBuilder();
            DateTime mFromDate, mToDate, mLeaveApplicationDate;
            int myear1 = 0;
            int myear2 = 0;
            int mleaveFy = 0;
            int mleaveFy2 = 0;
            try
            {
                // Runs the web user setup on a PayslipUserSetUp built from mProvider before any
                // query. Nothing from it is read back in this method.
                var setup = new PayslipUserSetUp(mProvider);
                setup.WebUserSetup()
                ;
                // Builds the first day of the start month as month/day/year text: 202304 gives
                // "04/01/2023". A period that is not six digits makes Substring throw, and the
                // method returns false.
                mFromDate = Conversions.ToDate(Conversions.ToString(mFromPeriod).Substring(4, 2) + "/01/" + Conversions.ToString(mFromPeriod).Substring(0, 4));
                // Gets the last day of the end month, for example 202402 gives
                // GetLastDateOfMonth(2, 2024). This span is used only if no leave_mast row is
                // found below.
                mToDate = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Conversions.ToString(mToPeriod).Substring(4, 2)), Conversions.ToInteger(Conversions.ToString(mToPeriod).Substring(0, 4)));
                mLeaveApplicationDate = mFromDate;
                // Gets the shared command. It is reused for every query, with its text and
                // parameters replaced each time.
                SpineGlobal.GetCommand(ref command);
                sb.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                sb.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                sb.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                sb.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                sb.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                sb.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, leave_mast.L4_leave, leave_mast.L5_leave,");
                sb.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                sb.Append(" FROM leave_mast where emp_code=? ");
                // Picks the leave_mast row whose year1..year2 span encloses the requested periods.
                // Because both sides are yyyyMM integers, numeric order matches calendar order.
                sb.Append(" and Year1<=? and year2>=? ");
                command.CommandText = sb.ToString();
                command.Parameters.Clear();
                command.Parameters.Add("@emp_code", OleDbType.Integer);
                command.Parameters.Add("@year1", OleDbType.Integer);
                command.Parameters.Add("@year2", OleDbType.Integer);
                command.Parameters["@emp_code"].Value = mEmpCode;
                command.Parameters["@year1"].Value = mFromPeriod;
                command.Parameters["@year2"].Value = mToPeriod;
                // The reader binds parameters by position, so the order of the Add calls above
                // must match the order of the ? marks.
                dReader = objDB.ExecReader(command.CommandText, command.Parameters);
                // All balances and adjustment figures start at zero. With no leave_mast row, the
                // deductions below drive the balances negative from zero.
                mBalPL = 0f;
                mBalSL = 0f;
                mBalCL = 0f;
                mBalCO = 0f;
                mBalOTH = 0f;
                mBalCO = 0f;
                mBalL1 = 0f;
                mBalL2 = 0f;
                mBalL3 = 0f;
                mBalL4 = 0f;
                mBalL5 = 0f;
                mEnch_AdjPL = 0f;
                mEnch_AdjCL = 0f;
                mEnch_AdjSL = 0f;
                mEnch_AdjCO = 0f;
                mEnch_AdjOTH = 0f;
                mEnch_AdjL1 = 0f;
                mEnch_AdjL2 = 0f;
                mEnch_AdjL3 = 0f;
                mEnch_AdjL4 = 0f;
                mEnch_AdjL5 = 0f;
                if (dReader is object)
                {
                    if (dReader.HasRows)
                    {
                        // Only the first matching row is read. If the employee has overlapping
                        // leave years, any later row is ignored.
                        dReader.Read();
                        // Appending an empty string turns a DBNull column into text that Val reads
                        // as 0. Every column read in this method relies on this, so a null opening
                        // figure counts as zero days.
                        mLeaveApplicationDate = Conversions.ToDate(Conversion.Val(dReader["year1"] + Constants.vbNullString).ToString().Substring(4, 2) + "/01/" + Conversion.Val(dReader["year1"] + Constants.vbNullString).ToString().Substring(0, 4));
                        mBalPL = (float)Math.Round(Conversion.Val(dReader["priv_leave"] + Constants.vbNullString), 2);
                        // When SLHalfMode is "1", the sick leave opening figure is doubled. For
                        // example, sk_leave 6 becomes mBalSL 12. The SL deduction below only
                        // doubles adjustment rows to match.
                        mBalSL = Conversions.ToSingle(Math.Round(Conversions.ToDouble(Interaction.IIf(Operators.CompareString(SLHalfMode, "1", false) == 0, Conversion.Val(dReader["sk_leave"] + Constants.vbNullString) * 2d, Conversion.Val(dReader["sk_leave"] + Constants.vbNullString))), 2));
                        mBalCL = (float)Math.Round(Conversion.Val(dReader["cas_leave"] + Constants.vbNullString), 2);
                        mBalCO = (float)Math.Round(Conversion.Val(dReader["compen_leave"] + Constants.vbNullString), 2);
                        mBalOTH = (float)Math.Round(Conversion.Val(dReader["OthLeave"] + Constants.vbNullString), 2);
                        mBalL1 = (float)Math.Round(Conversion.Val(dReader["L1_leave"] + Constants.vbNullString), 2);
                        mBalL2 = (float)Math.Round(Conversion.Val(dReader["L2_leave"] + Constants.vbNullString), 2);
                        mBalL3 = (float)Math.Round(Conversion.Val(dReader["L3_leave"] + Constants.vbNullString), 2);
                        mBalL4 = (float)Math.Round(Conversion.Val(dReader["L4_leave"] + Constants.vbNullString), 2);
                        mBalL5 = (float)Math.Round(Conversion.Val(dReader["L5_leave"] + Constants.vbNullString), 2);
                        // Replaces the requested span with the whole leave year from the row: the
                        // first day of year1's month to the last day of year2's month. Both later
                        // queries total activity over this wider span.
                        mFromDate = Convert.ToDateTime(Convert.ToString(RuntimeHelpers.GetObjectValue(dReader["year1"])).Substring(4, 2) + "/01/" + Convert.ToString(RuntimeHelpers.GetObjectValue(dReader["year1"])).Substring(0, 4));
                        mToDate = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Convert.ToString(RuntimeHelpers.GetObjectValue(dReader["year2"])).Substring(4, 2)), Conversions.ToInteger(Convert.ToString(RuntimeHelpers.GetObjectValue(dReader["year2"])).Substring(0, 4)));
                        myear1 = Conversions.ToInteger(dReader["year1"]);
                        myear2 = Conversions.ToInteger(dReader["year2"]);
                    }

                    dReader.Close();
                }

                // Empties the builder so the next query text starts fresh.
                sb.Remove(0, sb.Length);
                sb.Clear();
                // Totals the days on open applications, summed as AppDay*Slmode per leave type.
                // These totals are kept apart in mApp* and are not subtracted from the balances
                // here.
                sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
                sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                sb.Append(" Where emp_code=? And FromDate>=? and  FromDate<=? ");
                sb.Append(" and (AppStatus='I') and RefTransNo is null ");
                // EditTransId is concatenated straight into the SQL. With the default 0, only a
                // transaction numbered 0 is left out.
                sb.Append(" AND TransNo <> " + EditTransId);
                sb.Append(" group by emp_code, AppStatus,AppType ");
                command.CommandText = sb.ToString();
                command.Parameters.Clear();
                command.Parameters.Add("@emp_code", OleDbType.Integer);
                command.Parameters.Add("@FromDate", OleDbType.DBDate);
                command.Parameters.Add("@ToDate", OleDbType.DBDate);
                command.Parameters["@emp_code"].Value = mEmpCode;
                command.Parameters["@FromDate"].Value = mFromDate;
                command.Parameters["@ToDate"].Value = mToDate;
                dReader = objDB.ExecReader(command.CommandText, command.Parameters);
                if (dReader is object)
                {
                    if (dReader.HasRows)
                    {
                        while (dReader.Read())
                        {
                            // Each AppType goes to its own field. "CO" and "CO-" both go to
                            // mAppCO, and unknown types are skipped. Each type appears at most
                            // once because the query groups by type.
                            if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "PL", false))
                                mAppPL = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "SL", false))
                                mAppSL = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CL", false))
                                mAppCL = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CO-", false), Operators.CompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CO", false))))
                                mAppCO = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "OL", false))
                                mAppOTH = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L1", false))
                                mAppL1 = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L2", false))
                                mAppL2 = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L3", false))
                                mAppL3 = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L4", false))
                                mAppL4 = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L5", false))
                                mAppL5 = (float)Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString);
                        }
                    }

                    // Closed before dReader is reassigned, since the finally block only reaches
                    // the last reader.
                    dReader.Close();
                }

                sb.Clear();
                // One union query gathers everything that moves a balance. It returns split-day
                // attendance under each of its two types, compensatory credits as "CO+", and
                // adjustment days tagged ADJ_ENCH. The TYPE column tells attendance and adjustment
                // rows apart later.
                sb.Append(" SELECT DailyAtten.DAType1 as AppType, SUM(DailyAtten.Portion) as tolAppDay, 'MUSTER' AS TYPE  ");
                sb.Append(" FROM DailyAtten ");
                sb.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                sb.Append(" AND DailyAtten.DAType1 <> '---' ");
                sb.Append(" GROUP BY DailyAtten.DAType1 ");
                sb.Append(" UNION ALL ");
                // The second half of a split day is charged 1 minus Portion. For example, Portion
                // 0.5 with DAType1 "CL" and DAType2 "SL" charges 0.5 CL and 0.5 SL. A full day of
                // Portion 1 adds nothing for DAType2.
                sb.Append(" SELECT DailyAtten.DAType2 as AppType,SUM(1- DailyAtten.Portion) as tolAppDay, 'MUSTER' AS TYPE  ");
                sb.Append(" FROM DailyAtten ");
                sb.Append(" WHERE DailyAtten.emp_code = ? AND DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? ");
                sb.Append(" AND DailyAtten.DAType2 <> '---' ");
                sb.Append(" GROUP BY DailyAtten.DAType2 ");
                sb.Append(" UNION ALL ");
                // This part has no GROUP BY, so it returns one row even when nothing matches. The
                // SUM is then null, which reads as 0 and leaves mBalCO unchanged.
                sb.Append(" SELECT 'CO+' as AppType, ");
                sb.Append(" SUM(DailyAtten.Co_plus_credit) as tolAppDay, 'MUSTER' AS TYPE ");
                sb.Append(" From DailyAtten ");
                sb.Append(" WHERE DailyAtten.emp_code = ? And DailyAtten.Dt >= ? AND DailyAtten.Dt <= ? And Co_plus_credit <> 0 ");
                sb.Append(" UNION ALL ");
                sb.Append(" SELECT LeaveAdjTrans.AppType, ");
                sb.Append(" SUM(LeaveAdjTrans.EnchDays) as tolAppDay, ");
                sb.Append(" 'ADJ_ENCH' AS TYPE ");
                sb.Append(" FROM LeaveAdjTrans ");
                // Counts adjustments with status 'A', plus status 'I' ones only when EnchDays is
                // positive. They are filtered by RequestDt instead of an attendance date.
                sb.Append(" WHERE (LeaveAdjTrans.AppStatus = 'A' OR (LeaveAdjTrans.AppStatus='I' AND LeaveAdjTrans.EnchDays > 0)) ");
                sb.Append(" AND LeaveAdjTrans.emp_code = ? AND LeaveAdjTrans.RequestDt >= ? AND LeaveAdjTrans.RequestDt <= ? ");
                sb.Append(" AND TransNo <> " + EditTransId);
                sb.Append(" GROUP BY LeaveAdjTrans.AppType ");
                command.CommandText = sb.ToString();
                command.Parameters.Clear();
                // Twelve positional parameters are needed, one employee/from/to triple for each
                // union part, added in the order the parts appear in the SQL.
                command.Parameters.Add("@emp_code1", OleDbType.Integer).Value = mEmpCode;
                command.Parameters.Add("@frmDt1", OleDbType.Date).Value = mFromDate;
                command.Parameters.Add("@toDt1", OleDbType.Date).Value = mToDate;
                command.Parameters.Add("@emp_code2", OleDbType.Integer).Value = mEmpCode;
                command.Parameters.Add("@frmDt2", OleDbType.Date).Value = mFromDate;
                command.Parameters.Add("@toDt2", OleDbType.Date).Value = mToDate;
                command.Parameters.Add("@emp_code3", OleDbType.Integer).Value = mEmpCode;
                command.Parameters.Add("@frmDt3", OleDbType.Date).Value = mFromDate;
                command.Parameters.Add("@toDt3", OleDbType.Date).Value = mToDate;
                command.Parameters.Add("@emp_code4", OleDbType.Integer).Value = mEmpCode;
                command.Parameters.Add("@frmDt4", OleDbType.Date).Value = mFromDate;
                // The adjustment part's upper bound gets a 23:59:59 time, so a RequestDt with a
                // time of day on the last date still falls inside the range.
                command.Parameters.Add("@toDt4", OleDbType.Date).Value = Convert.ToDateTime(Conversions.ToString(mToDate) + " 23:59:59");
                dReader = objDB.ExecReader(command.CommandText, command.Parameters);
                if (dReader is object)
                {
                    if (dReader.HasRows)
                    {
                        while (dReader.Read())
                        {
                            // Each row subtracts its days from the matching balance, rounded to 2
                            // places. Several rows of one type, for example PL from DAType1,
                            // DAType2 and an adjustment, each subtract in turn. For SL in half
                            // mode, only ADJ_ENCH rows are doubled: from 12, an adjustment of 1
                            // gives 10, while attendance of 1 gives 11. "CO+" attendance rows add
                            // to mBalCO instead of subtracting.
                            if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "PL", false))
                                mBalPL = (float)Math.Round(mBalPL - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "SL", false))
                                mBalSL = Conversions.ToSingle(Math.Round(Conversions.ToDouble(Interaction.IIf(Conversions.ToBoolean(Operators.AndObject(Operators.CompareString(SLHalfMode, "1", false) == 0, Operators.CompareObjectEqual(dReader["TYPE"], "ADJ_ENCH", false))), mBalSL - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString) * 2d, mBalSL - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString))), 2));
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CL", false))
                                mBalCL = (float)Math.Round(mBalCL - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CO-", false), Operators.CompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CO", false))))
                                mBalCO = (float)Math.Round(mBalCO - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "OL", false))
                                mBalOTH = (float)Math.Round(mBalOTH - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L1", false))
                                mBalL1 = (float)Math.Round(mBalL1 - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L2", false))
                                mBalL2 = (float)Math.Round(mBalL2 - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L3", false))
                                mBalL3 = (float)Math.Round(mBalL3 - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L4", false))
                                mBalL4 = (float)Math.Round(mBalL4 - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "L5", false))
                                mBalL5 = (float)Math.Round(mBalL5 - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                            else if (Operators.ConditionalCompareObjectEqual(dReader["AppType"] + Constants.vbNullString, "CO+", false))
                                if (Operators.ConditionalCompareObjectEqual(dReader["Type"] + Constants.vbNullString, "MUSTER", false))
                                    mBalCO = (float)Math.Round(mBalCO + Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                                else
                                {
                                    // A "CO+" row whose type is not MUSTER, such as an adjustment
                                    // recorded under "CO+", reduces mBalCO.
                                    mBalCO = (float)Math.Round(mBalCO - Conversion.Val(dReader["tolAppDay"] + Constants.vbNullString), 2);
                                }
                        }
                    }

                    dReader.Close();
                }

                // Reached only if all three queries and conversions finish without throwing.
                retval = true;
            }

            catch (Exception ex)
            {
                // The exception is recorded and cleared for the VB runtime, and its details are
                // dropped. The caller sees only false.
                ProjectData.SetProjectError(ex);
                var ex1 = ex;
                retval = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Closes whichever reader was assigned last if an exception left it open. Readers
                // already closed in the try block are skipped by the IsClosed check.
                if (dReader is object)
                {
                    if (!dReader.IsClosed)
                    {
                        dReader.Close();
                    }
                }
            }

            return retval;
        }
    }
}
