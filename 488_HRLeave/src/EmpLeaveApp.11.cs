/*
 * Computes an employee's leave position for a requested span of yyyymm periods and stores it in
 * class fields, one set per leave type: a starting balance (mBal*), days used (mUsed*), days
 * applied but pending (mApp*) and credits (mIncr*). It reads one leave_mast row whose year1–year2
 * range covers the span. Then, depending on the payslip setup flag ExcludeProcessLeave, it either
 * counts LeaveTrans rows dated inside the whole leave year or counts only activity after the last
 * processed payroll month and sums Atten increments. In both modes it then subtracts LeaveAdjTrans
 * totals from the balances. All queries share one command, one SQL builder and one reader
 * variable, and each reader is closed before the next query is built. The method returns false if
 * any step throws.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
namespace HRLeave
{
    public partial class EmpLeaveApp
    {
        /// <summary>
		/// This method calculate the balance leave on the basis of leave_mast and Actual Transaction.
		/// Data Exchange : in - fromperiod, toperiod, employee code 
		///                 out - mUsedPL, mUsedSL,...,mAppPL, mAppSL,...,mIncrPL, mIncrSL,...
		///                       mBalPL, mBalSL,...
		/// </summary>
		public bool ActualLeaveBalance(
			int mFromPeriod,
			int mToPeriod,
			int mEmpCode)
        {
            // Filled by GetCommand through ref. It is used only to carry SQL text and parameters
            // into objDB.ExecReader, never executed directly.
            OleDbCommand loCmd = default(OleDbCommand);
            // lLastPayrollDate and lToBeFromDate start as DateTime.MinValue and keep that value
            // when the rows that would set them are absent.
            DateTime lLastPayrollDate = default, lToBeFromDate = default, lFromDate, lToDate;
            HRUserSetup.PayslipUserSetUp obj;
            bool rv = false;
            // Year and month of the last processed Atten month. They stay 0 when the employee has
            // no Atten rows.
            int yy1 = 0, mm1 = 0;
            int lYear1 = 0, lYear2 = 0;
            // One builder is reused for every query and emptied with Remove(0, Length) before each
            // new statement.
            StringBuilder SqlStr = new StringBuilder();
            DbDataReader loDataRead = null;
            // Periods are yyyymm integers, so characters 4–5 give the month and 0–3 the year. For
            // example, 202404 becomes "04/01/2024", the first day of that month in month/day/year
            // order.
            lFromDate = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
            // The end of the range comes from mToPeriod's month and year. For example, 202503
            // passes month 3 and year 2025 to GetLastDateOfMonth.
            lToDate = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(mToPeriod.ToString().Substring(4, 2)), Conversions.ToInteger(mToPeriod.ToString().Substring(0, 4)));
            // The setup object is built from mProvider and WebUserSetup is called on it before its
            // ExcludeProcessLeave value is read at the three branch points below.
            obj = new HRUserSetup.PayslipUserSetUp(mProvider);

            obj.WebUserSetup();

            // The command comes from the shared global helper. The try block below owns the reader
            // lifetime so the finally block can close it.
            WebConnection.SpineGlobal.GetCommand(ref loCmd);
            try
            {
                
                // Reads both the entitlement columns (sk_leave, priv_leave, L1_leave and so on)
                // and the running balance columns (bal_*), so either mode can pick its starting
                // balance from the same row.
                SqlStr.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
                SqlStr.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
                SqlStr.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                SqlStr.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                SqlStr.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                SqlStr.Append("leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, leave_mast.L4_leave, leave_mast.L5_leave,");
                SqlStr.Append("leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                SqlStr.Append(" FROM leave_mast where emp_code=?");
                // Selects the leave-year row that encloses the whole request. Both sides are
                // yyyymm integers, so a request of 202404–202409 matches a row with year1 202404
                // and year2 202503.
                SqlStr.Append(" and Year1<=? and year2>=? ");
                loCmd.CommandText = SqlStr.ToString();
                // The command is reused across every query, so the parameters from any earlier
                // query must be removed first.
                loCmd.Parameters.Clear();
                // The ? placeholders are positional, so parameters must be added in the order the
                // placeholders appear. The names are labels only.
                loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                loCmd.Parameters.Add("@year1", OleDbType.Integer);
                loCmd.Parameters.Add("@year2", OleDbType.Integer);
                loCmd.Parameters["@emp_code"].Value = mEmpCode;
                loCmd.Parameters["@year1"].Value = mFromPeriod;
                loCmd.Parameters["@year2"].Value = mToPeriod;

                // Each result field is reset to zero before any reading. A call that finds no
                // leave_mast row therefore leaves every balance at zero instead of keeping values
                // from an earlier call.
                loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);
                mBalPL = (float)0;
                mBalSL = (float)0;
                mBalCL = (float)0;
                mBalCO = (float)0;
                mBalOTH = (float)0;
                mUsedPL = (float)0;
                mUsedSL = (float)0;
                mUsedCL = (float)0;
                mUsedCO = (float)0;
                mUsedOTH = (float)0;
                mAppPL = (float)0;
                mAppSL = (float)0;
                mAppCL = (float)0;
                mAppCO = (float)0;
                mAppOTH = (float)0;
                mIncrPL = (float)0;
                mIncrSL = (float)0;
                mIncrCL = (float)0;
                mIncrCO = (float)0;
                mIncrOTH = (float)0;
                mIncrL1 = 0;
                mIncrL2 = 0;
                mIncrL3 = 0;
                mIncrL4 = 0;
                mIncrL5 = 0;
                mBalL1 = 0;
                mBalL2 = 0;
                mBalL3 = 0;
                mBalL4 = 0;
                mBalL5 = 0;
                mUsedL1 = 0;
                mUsedL2 = 0;
                mUsedL3 = 0;
                mUsedL4 = 0;
                mUsedL5 = 0;

                mAppL1 = 0;
                mAppL2 = 0;
                mAppL3 = 0;
                mAppL4 = 0;
                mAppL5 = 0;

                if (loDataRead.HasRows)
                {
                    // Only the first matching row is used. Any further rows that also cover the
                    // span are ignored.
                    loDataRead.Read();
                    // Start of the leave year taken from year1, for example 202404 becomes
                    // "04/01/2024". The non-exclude branch later uses it as the cutoff for pending
                    // applications and for adjustments.
                    lToBeFromDate = Conversions.ToDate(Conversion.Val((loDataRead["year1"] + "")).ToString().Substring(4, 2) + "/01/" + Conversion.Val((loDataRead["year1"] + "")).ToString().Substring(0, 4));
                    // Mode "1" starts from the entitlement columns and replaces the requested
                    // range with the full leave year. The other mode starts from the stored bal_*
                    // balances and keeps the requested dates.
                    if (obj.ExcludeProcessLeave == "1")
                    {
                        mBalPL = (float)Conversion.Val((loDataRead["priv_leave"] + ""));
                        // With SLHalfMode "1" sick leave is doubled, for example 6 becomes 12, so
                        // it stays in the same units as the SUM(AppDay * SLMode) totals below. IIf
                        // evaluates both branches before choosing one.
                        mBalSL = Conversions.ToSingle(Interaction.IIf(SLHalfMode == "1", Conversion.Val((loDataRead["sk_leave"] + "")) * 2, Conversion.Val((loDataRead["sk_leave"] + ""))));
                        mBalCL = (float)Conversion.Val((loDataRead["cas_leave"] + ""));
                        mBalCO = (float)Conversion.Val((loDataRead["compen_leave"] + ""));
                        mBalOTH = (float)Conversion.Val((loDataRead["OthLeave"] + ""));
                        mBalL1 = (float)Conversion.Val((loDataRead["L1_leave"] + ""));
                        mBalL2 = (float)Conversion.Val((loDataRead["L2_leave"] + ""));
                        mBalL3 = (float)Conversion.Val((loDataRead["L3_leave"] + ""));
                        mBalL4 = (float)Conversion.Val((loDataRead["L4_leave"] + ""));
                        mBalL5 = (float)Conversion.Val((loDataRead["L5_leave"] + ""));

                        // Overwrites the dates built from the parameters. Transactions are then
                        // filtered over the entire leave year from the first day of year1 to the
                        // last day of year2.
                        lFromDate = Convert.ToDateTime(Convert.ToString(loDataRead["year1"]).Substring(4, 2) + "/01/" + Convert.ToString(loDataRead["year1"]).Substring(0, 4));
                        lToDate = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Convert.ToString(loDataRead["year2"]).Substring(4, 2)), Conversions.ToInteger(Convert.ToString(loDataRead["year2"]).Substring(0, 4)));
                        // Kept as yyyymm integers for comparisons against Atten.mnth_year.
                        lYear1 = Conversions.ToInteger(loDataRead["year1"]);
                        lYear2 = Conversions.ToInteger(loDataRead["year2"]);
                    }
                    else
                    {
                        // Here lFromDate, lToDate, lYear1 and lYear2 keep the values set before
                        // the query, and the stored balances are the starting point.
                        mBalPL = (float)Conversion.Val((loDataRead["bal_priv_leave"] + ""));
                        mBalSL = Conversions.ToSingle(Interaction.IIf(SLHalfMode == "1", Conversion.Val((loDataRead["bal_sk_leave"] + "")) * 2, Conversion.Val((loDataRead["bal_sk_leave"] + ""))));
                        mBalCL = (float)Conversion.Val((loDataRead["bal_cas_leave"] + ""));
                        mBalCO = (float)Conversion.Val((loDataRead["bal_compen_leave"] + ""));
                        mBalOTH = (float)Conversion.Val((loDataRead["bal_Oth_leave"] + ""));
                        mBalL1 = (float)Conversion.Val((loDataRead["bal_L1_leave"] + ""));
                        mBalL2 = (float)Conversion.Val((loDataRead["bal_L2_leave"] + ""));
                        mBalL3 = (float)Conversion.Val((loDataRead["bal_L3_leave"] + ""));
                        mBalL4 = (float)Conversion.Val((loDataRead["bal_L4_leave"] + ""));
                        mBalL5 = (float)Conversion.Val((loDataRead["bal_L5_leave"] + ""));

                    }
                }

                // Must be closed before loDataRead is reassigned to the next query's reader.
                loDataRead.Close();
                SqlStr.Remove(0, SqlStr.Length);
                // Mode "1": totals come from LeaveTrans rows whose FromDate lies inside the leave
                // year.
                if (obj.ExcludeProcessLeave == "1")
                {
                    SqlStr.Remove(0, SqlStr.Length);
                    SqlStr.Append(" SELECT ");
                    // IIf returns an object and Append(object) writes its string form. The branch
                    // chosen decides whether each day is weighted by SLMode, matching the sick
                    // leave doubling above.
                    SqlStr.Append(Interaction.IIf(SLHalfMode == "1", "Sum(AppDay * SLMode) As tolAppDay,", "Sum(AppDay) As tolAppDay,"));
                    SqlStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    SqlStr.Append(" Where emp_code=? And FromDate>=? And  FromDate<=? ");
                    // Counts issued (I) and C rows plus approved rows without a RefTransNo.
                    // Grouping by status and type yields at most one summed row per combination
                    // for this employee.
                    SqlStr.Append(" And (AppStatus='I' or AppStatus='C' or (AppStatus='A' and RefTransNo is null)) group by emp_code, AppStatus,AppType ");
                    loCmd.CommandText = SqlStr.ToString();
                    loCmd.Parameters.Clear();
                    loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                    // Order must match the placeholders: emp_code, then the lower and then the
                    // upper FromDate bound.
                    loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                    loCmd.Parameters.Add("@ToDate", OleDbType.DBDate);
                    loCmd.Parameters["@emp_code"].Value = mEmpCode;
                    loCmd.Parameters["@FromDate"].Value = lFromDate;
                    loCmd.Parameters["@ToDate"].Value = lToDate;
                    loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);

                    if (loDataRead.HasRows)
                    {
                        while (loDataRead.Read())
                        {
                            // A and C rows add to the used totals, except CO+, which adds to the
                            // comp-off credit instead. Unlisted AppType values are skipped.
                            if (Conversions.ToBoolean(loDataRead["AppStatus"] + "" == "A" | loDataRead["AppStatus"] + "" == "C"))
                            {
                                // Both "CO-" and "CO" count as comp-off used.
                                if ((loDataRead["AppType"] + "") == "PL")
                                    mUsedPL = (float)(mUsedPL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "SL")
                                    mUsedSL = (float)(mUsedSL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CL")
                                    mUsedCL = (float)(mUsedCL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                    mUsedCO = (float)(mUsedCO + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "OL")
                                    mUsedOTH = (float)(mUsedOTH + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L1")
                                    mUsedL1 = (float)(mUsedL1 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L2")
                                    mUsedL2 = (float)(mUsedL2 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L3")
                                    mUsedL3 = (float)(mUsedL3 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L4")
                                    mUsedL4 = (float)(mUsedL4 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L5")
                                    mUsedL5 = (float)(mUsedL5 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO+")
                                    mIncrCO = (float)(mIncrCO + Conversion.Val((loDataRead["tolAppDay"] + "")));

                            }
                            else if (Conversions.ToBoolean(loDataRead["AppStatus"] + "" == "I"))
                            {
                                if ((loDataRead["AppType"] + "") == "PL")
                                    mAppPL = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "SL")
                                    mAppSL = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CL")
                                    mAppCL = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                    mAppCO = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "OL")
                                    mAppOTH = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L1")
                                    mAppL1 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L2")
                                    mAppL2 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L3")
                                    mAppL3 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L4")
                                    mAppL4 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L5")
                                    mAppL5 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                            }
                        }
                    }
                    // Second pass over the same window. The parameters are not cleared, so the
                    // same three values (employee, lFromDate, lToDate) bind to the ApprovedDate
                    // bounds of this statement.
                    loDataRead.Close();
                    SqlStr.Remove(0, SqlStr.Length);
                    SqlStr.Append(" SELECT ");
                    SqlStr.Append(Interaction.IIf(SLHalfMode == "1", "Sum(AppDay * SLMode) As tolAppDay,", "Sum(AppDay) As tolAppDay,"));
                    SqlStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                    SqlStr.Append(" Where emp_code=? And ApprovedDate>=? and  ApprovedDate<=? ");
                    // Approved rows that carry a RefTransNo, and whose approval date falls in the
                    // window, are subtracted from the totals the first pass built.
                    SqlStr.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");
                    loCmd.CommandText = SqlStr.ToString();
                    loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);
                    if (loDataRead.HasRows)
                    {
                        while (loDataRead.Read())
                        {
                            // Example: if the first pass found 5 PL used and this pass finds 2 PL,
                            // mUsedPL ends at 3. It can go negative if these rows outweigh the
                            // first pass.
                            if ((loDataRead["AppType"] + "") == "PL")
                                mUsedPL = (float)(mUsedPL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "SL")
                                mUsedSL = (float)(mUsedSL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "CL")
                                mUsedCL = (float)(mUsedCL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                mUsedCO = (float)(mUsedCO - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "OL")
                                mUsedOTH = (float)(mUsedOTH - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "L1")
                                mUsedL1 = (float)(mUsedL1 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "L2")
                                mUsedL2 = (float)(mUsedL2 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "L3")
                                mUsedL3 = (float)(mUsedL3 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "L4")
                                mUsedL4 = (float)(mUsedL4 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "L5")
                                mUsedL5 = (float)(mUsedL5 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                            else if ((loDataRead["AppType"] + "") == "CO+")
                                mIncrCO = (float)(mIncrCO - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        }
                    }

                    loDataRead.Close();
                }
                else
                {
                    // Other mode: find the most recent month already in Atten for this employee,
                    // as a yyyymm value.
                    SqlStr.Remove(0, SqlStr.Length);
                    SqlStr.Append(" SELECT Max(mnth_year) as LastProcessMonth from Atten where emp_code=? ");
                    loCmd.CommandText = SqlStr.ToString();
                    loCmd.Parameters.Clear();
                    loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                    loCmd.Parameters["@emp_code"].Value = mEmpCode;
                    loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);

                    if (loDataRead.HasRows)
                    {
                        loDataRead.Read();
                        // MAX over no rows returns one row holding NULL, so the null check, not
                        // HasRows, is what detects an employee with no Atten data.
                        if (loDataRead["LastProcessMonth"] != DBNull.Value)
                        {
                            // Example: 202403 gives yy1 = 2024 and mm1 = 3.
                            yy1 =Conversions.ToInteger(loDataRead["LastProcessMonth"].ToString().Substring(0, 4));
                            mm1 = Conversions.ToInteger(loDataRead["LastProcessMonth"].ToString().Substring(4, 2));
                        }
                    }
                    loDataRead.Close();
                    
                    SqlStr.Remove(0, SqlStr.Length);
                    // Looks up that payroll month's processing date and period end. When no Atten
                    // month was found this searches for year 0 and month 0.
                    SqlStr.Append(" SELECT ProcessDT, DTFrom, DTTo from Month where year=? and mnth=? ");
                    loCmd.CommandText = SqlStr.ToString();
                    loCmd.Parameters.Clear();
                    loCmd.Parameters.Add("@year", OleDbType.Integer);
                    loCmd.Parameters.Add("@mnth", OleDbType.Integer);
                    loCmd.Parameters["@year"].Value = yy1;
                    loCmd.Parameters["@mnth"].Value = mm1;
                    loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);

                    if (loDataRead.HasRows)
                    {
                        loDataRead.Read();
                        // If a Month row exists but ProcessDT is null, lLastPayrollDate keeps
                        // DateTime.MinValue. If DTTo is null, lFromDate keeps its earlier value.
                        if (loDataRead["ProcessDT"] != DBNull.Value)
                            lLastPayrollDate = Conversions.ToDate(loDataRead["ProcessDT"]);
                        if (loDataRead["DTTo"] != DBNull.Value)
                            lFromDate = Conversions.ToDate(loDataRead["DTTo"]);
                    }
                    else {
                        // Without a Month row the last payroll date falls back to the start date
                        // built from mFromPeriod.
                        lLastPayrollDate = lFromDate;
                    }
                    loDataRead.Close();

                    if (lFromDate.ToString()!="")
                    {
                        // Counts approved and C rows with no RefTransNo that were approved after
                        // the last payroll run or start after the last processed period. Only that
                        // later activity is added on top of the bal_* balances.
                        SqlStr.Remove(0, SqlStr.Length);
                        SqlStr.Append(" SELECT ");
                        SqlStr.Append(Interaction.IIf(SLHalfMode == "1", "Sum(AppDay * SLMode) As tolAppDay,", "Sum(AppDay) As tolAppDay,"));
                        SqlStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        SqlStr.Append(" Where emp_code=? And ( ApprovedDate > ? or FromDate > ? ) ");
                        SqlStr.Append(" and (AppStatus='A' or AppStatus='C' ) and RefTransNo is null  group by emp_code, AppStatus,AppType ");
                        loCmd.CommandText = SqlStr.ToString();
                        loCmd.Parameters.Clear();
                        loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                        // Placeholder order is emp_code, then ApprovedDate, then FromDate, and the
                        // parameters are added in that order.
                        loCmd.Parameters.Add("@ApprovedDate", OleDbType.DBDate);
                        loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                        loCmd.Parameters["@emp_code"].Value = mEmpCode;
                        loCmd.Parameters["@ApprovedDate"].Value = lLastPayrollDate;
                        loCmd.Parameters["@FromDate"].Value = lFromDate;
                        loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);

                        if (loDataRead.HasRows)
                        {
                            while (loDataRead.Read())
                            {
                                // Same mapping as in mode "1": CO+ adds to the comp-off credit,
                                // "CO" and "CO-" add to comp-off used, and other types add to
                                // their own used total.
                                if ((loDataRead["AppType"] + "") == "PL")
                                    mUsedPL = (float)(mUsedPL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "SL")
                                    mUsedSL = (float)(mUsedSL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CL")
                                    mUsedCL = (float)(mUsedCL + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                    mUsedCO = (float)(mUsedCO + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "OL")
                                    mUsedOTH = (float)(mUsedOTH + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L1")
                                    mUsedL1 = (float)(mUsedL1 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L2")
                                    mUsedL2 = (float)(mUsedL2 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L3")
                                    mUsedL3 = (float)(mUsedL3 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L4")
                                    mUsedL4 = (float)(mUsedL4 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L5")
                                    mUsedL5 = (float)(mUsedL5 + Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO+")
                                    mIncrCO = (float)(mIncrCO + Conversion.Val((loDataRead["tolAppDay"] + "")));
                            }
                        }

                        loDataRead.Close();
                        SqlStr.Remove(0, SqlStr.Length);
                        // Pending applications are counted from the start of the leave year, not
                        // from the last payroll date. If no leave_mast row was found,
                        // lToBeFromDate is DateTime.MinValue and every pending row qualifies.
                        SqlStr.Append(" SELECT ");
                        SqlStr.Append(Interaction.IIf(SLHalfMode == "1", "Sum(AppDay * SLMode) As tolAppDay,", "Sum(AppDay) As tolAppDay,"));
                        SqlStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        SqlStr.Append(" Where emp_code=? And FromDate > ? ");
                        SqlStr.Append(" and (AppStatus='I') and RefTransNo is null  group by emp_code, AppStatus,AppType ");
                        loCmd.CommandText = SqlStr.ToString();
                        loCmd.Parameters.Clear();
                        loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                        loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                        loCmd.Parameters["@emp_code"].Value = mEmpCode;
                        loCmd.Parameters["@FromDate"].Value = lToBeFromDate;
                        loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);

                        if (loDataRead.HasRows)
                        {
                            while (loDataRead.Read())
                            {
                                if ((loDataRead["AppType"] + "") == "PL")
                                    mAppPL = (float)((Conversion.Val((loDataRead["tolAppDay"] + ""))));
                                else if ((loDataRead["AppType"] + "") == "SL")
                                    mAppSL = (float)((Conversion.Val((loDataRead["tolAppDay"] + ""))));
                                else if ((loDataRead["AppType"] + "") == "CL")
                                    mAppCL = (float)((Conversion.Val((loDataRead["tolAppDay"] + ""))));
                                else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                    mAppCO = (float)((Conversion.Val((loDataRead["tolAppDay"] + ""))));
                                else if ((loDataRead["AppType"] + "") == "OL")
                                    mAppOTH = (float)((Conversion.Val((loDataRead["tolAppDay"] + ""))));
                                else if ((loDataRead["AppType"] + "") == "L1")
                                    mAppL1 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L2")
                                    mAppL2 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L3")
                                    mAppL3 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L4")
                                    mAppL4 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L5")
                                    mAppL5 = (float)(Conversion.Val((loDataRead["tolAppDay"] + "")));
                            }
                        }

                        loDataRead.Close();
                        SqlStr.Remove(0, SqlStr.Length);
                        // Approved rows with a RefTransNo in the same after-payroll window as
                        // above are subtracted from the used totals.
                        SqlStr.Append(" SELECT ");
                        SqlStr.Append(Interaction.IIf(SLHalfMode == "1", "Sum(AppDay * SLMode) As tolAppDay,", "Sum(AppDay) As tolAppDay,"));
                        SqlStr.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
                        SqlStr.Append(" Where emp_code=? And ( ApprovedDate> ? or FromDate > ? )  ");
                        SqlStr.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus,AppType ");
                        loCmd.CommandText = SqlStr.ToString();
                        loCmd.Parameters.Clear();
                        loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                        loCmd.Parameters.Add("@ApprovedDate", OleDbType.DBDate);
                        loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                        loCmd.Parameters["@emp_code"].Value = mEmpCode;
                        loCmd.Parameters["@ApprovedDate"].Value = lLastPayrollDate;
                        loCmd.Parameters["@FromDate"].Value = lFromDate;
                        loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);
                        if (loDataRead.HasRows)
                        {
                            while (loDataRead.Read())
                            {
                                if ((loDataRead["AppType"] + "") == "PL")
                                    mUsedPL = (float)(mUsedPL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "SL")
                                    mUsedSL = (float)(mUsedSL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CL")
                                    mUsedCL = (float)(mUsedCL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                                    mUsedCO = (float)(mUsedCO - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "OL")
                                    mUsedOTH = (float)(mUsedOTH - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L1")
                                    mUsedL1 = (float)(mUsedL1 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L2")
                                    mUsedL2 = (float)(mUsedL2 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L3")
                                    mUsedL3 = (float)(mUsedL3 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L4")
                                    mUsedL4 = (float)(mUsedL4 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "L5")
                                    mUsedL5 = (float)(mUsedL5 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                else if ((loDataRead["AppType"] + "") == "CO+")
                                {
                                    // A CO+ row with a reference lowers the comp-off credit by its
                                    // total.
                                    mIncrCO = (float)(mIncrCO - Conversion.Val((loDataRead["tolAppDay"] + "")));
                                }
                            }
                        }

                        loDataRead.Close();
                    }
                    SqlStr.Remove(0, SqlStr.Length);

                    // Sums the monthly credits posted in Atten between lYear1 and lYear2. Comp-off
                    // credit combines compen_increm and compen_leave_accrued, on top of any CO+
                    // amount already in mIncrCO.
                    SqlStr.Append(" SELECT Sum(priv_increm) AS tolPL, Sum(cas_increm) AS tolCL, Sum(sk_increm) AS tolSL,");
                    SqlStr.Append(" Sum(OthIncrement) AS tolOTH, Sum(compen_increm)+sum(compen_leave_accrued) AS tolCO ");
                    SqlStr.Append(" ,Sum(L1_increm) as tolL1,Sum(L2_increm) as tolL2,Sum(L3_increm) as tolL3,Sum(L4_increm) as tolL4,Sum(L5_increm) as tolL5 ");
                    SqlStr.Append(" FROM Atten ");
                    SqlStr.Append(" Where emp_code=? And mnth_year>=? and  mnth_year<=? ");


                    loCmd.CommandText = SqlStr.ToString();
                    loCmd.Parameters.Clear();
                    loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                    // Despite the names, these are Integer parameters holding yyyymm values
                    // compared with mnth_year.
                    loCmd.Parameters.Add("@FromDate", OleDbType.Integer);
                    loCmd.Parameters.Add("@ToDate", OleDbType.Integer);
                    loCmd.Parameters["@emp_code"].Value = mEmpCode;
                    loCmd.Parameters["@FromDate"].Value = lYear1;
                    loCmd.Parameters["@ToDate"].Value = lYear2;
                    loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);
                    if (loDataRead.HasRows)
                    {
                        // The aggregate without GROUP BY returns a single row. Null sums become ""
                        // after concatenation, and Val("") gives 0, so missing data adds nothing.
                        while (loDataRead.Read())
                        {
                            mIncrPL = (float)(mIncrPL + Conversion.Val((loDataRead["tolPL"] + "")));
                            // The sick leave increment is doubled when mSLHalfMode is "1".
                            // AddObject adds the field to the IIf result as objects, and ToSingle
                            // converts the sum back.
                            mIncrSL = Conversions.ToSingle(Operators.AddObject(mIncrSL, Interaction.IIf(mSLHalfMode == "1", Conversion.Val((loDataRead["tolSL"] + "")) * 2, Conversion.Val((loDataRead["tolSL"] + "")))));
                            mIncrCL = (float)(mIncrCL + Conversion.Val((loDataRead["tolCL"] + "")));
                            mIncrCO = (float)(mIncrCO + Conversion.Val((loDataRead["tolCO"] + "")));
                            mIncrOTH = (float)(mIncrOTH + Conversion.Val((loDataRead["tolOTH"] + "")));
                            mIncrL1 = (float)(mIncrL1 + Conversion.Val((loDataRead["tolL1"] + "")));
                            mIncrL2 = (float)(mIncrL2 + Conversion.Val((loDataRead["tolL2"] + "")));
                            mIncrL3 = (float)(mIncrL3 + Conversion.Val((loDataRead["tolL3"] + "")));
                            mIncrL4 = (float)(mIncrL4 + Conversion.Val((loDataRead["tolL4"] + "")));
                            mIncrL5 = (float)(mIncrL5 + Conversion.Val((loDataRead["tolL5"] + "")));
                        }
                    }

                    loDataRead.Close();
                }

                SqlStr.Remove(0, SqlStr.Length);
                SqlStr.Append(" SELECT sum(EnchDays) as tolAppDay,  ");
                SqlStr.Append(" emp_code, AppStatus , AppType  FROM LeaveAdjTrans ");
                SqlStr.Append(" Where emp_code=?  ");
                SqlStr.Append(" and (AppStatus='I' or AppStatus='A') ");
                // Parameters are rebuilt here because the placeholder list depends on the branch
                // below. emp_code is added first to match the first ?.
                loCmd.Parameters.Clear();
                loCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                loCmd.Parameters["@emp_code"].Value = mEmpCode;


                // Mode "1" limits adjustments to approval dates within the leave year. The other
                // mode takes unposted rows (mnth_year null) approved from the leave-year start.
                if (obj.ExcludeProcessLeave == "1")
                {
                    SqlStr.Append(" and appr_date >= ? and appr_date <= ? ");
                    loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                    loCmd.Parameters.Add("@ToDate", OleDbType.DBDate);
                    // The lower bound is 00:00:01 on lFromDate and the upper bound is 23:59:59 on
                    // lToDate. With a 2024-04-01 to 2025-03-31 year, the window runs from
                    // 2024-04-01 00:00:01 to 2025-03-31 23:59:59.
                    var dd = new DateTime(lFromDate.Year, lFromDate.Month, lFromDate.Day, 0, 0,
                        1);
                    var de = new DateTime(lToDate.Year, lToDate.Month, lToDate.Day, 23, 59,
                        59);
                    loCmd.Parameters["@FromDate"].Value = dd;
                    loCmd.Parameters["@ToDate"].Value = de;
                }
                else
                {
                    SqlStr.Append(" and mnth_year is null ");
                    SqlStr.Append(" and appr_date >= ? ");

                    loCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
                    // Example: with lToBeFromDate on 2024-04-01 the bound is 2024-04-01 00:00:01.
                    // With no leave_mast row it is DateTime.MinValue plus one second.
                    DateTime dd = new DateTime(lToBeFromDate.Year, lToBeFromDate.Month, lToBeFromDate.Day, 0, 0,
                        1);
                    loCmd.Parameters["@FromDate"].Value = dd;
                }
                // Appended last so the GROUP BY follows every WHERE condition whichever branch
                // ran.
                SqlStr.Append(" group by emp_code, AppStatus, AppType ");
                loCmd.CommandText = SqlStr.ToString();
                loDataRead = objDB.ExecReader(loCmd.CommandText, loCmd.Parameters);
                if (loDataRead.HasRows)
                {
                    while (loDataRead.Read())
                    {
                        // Adjustments reduce mBal* directly rather than the used totals. The sum
                        // here has no SLMode weighting, and no CO+ case, so CO+ rows are ignored.
                        if ((loDataRead["AppType"] + "") == "PL")
                            mBalPL = (float)(mBalPL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "SL")
                            mBalSL = (float)(mBalSL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "CL")
                            mBalCL = (float)(mBalCL - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "CO-" | (loDataRead["AppType"] + "") == "CO")
                            mBalCO = (float)(mBalCO - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "OL")
                            mBalOTH = (float)(mBalOTH - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "L1")
                            mBalL1 = (float)(mBalL1 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "L2")
                            mBalL2 = (float)(mBalL2 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "L3")
                            mBalL3 = (float)(mBalL3 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "L4")
                            mBalL4 = (float)(mBalL4 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                        else if ((loDataRead["AppType"] + "") == "L5")
                            mBalL5 = (float)(mBalL5 - Conversion.Val((loDataRead["tolAppDay"] + "")));
                    }
                }
                loDataRead.Close();
                // Reached only after every query has run.
                rv = true;
            }
            catch (Exception ex)
            {

                // Any failure, including a malformed yyyymm value in Substring or a date
                // conversion, makes the method return false. Fields set by earlier steps keep
                // their partial values.
                ProjectData.SetProjectError(ex);
                rv = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Closes a reader left open when an exception interrupted a read.
                if (loDataRead != null && !loDataRead.IsClosed)
                {
                    loDataRead.Close();
                }
            }

            return rv;
        }


    }

}
