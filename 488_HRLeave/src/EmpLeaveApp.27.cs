/*
 * Computes an employee's leave balance for each leave type over a muster period and stores the
 * results in the class's mBal fields. The method returns true on success and false when a step
 * inside its try blocks throws. When the ESS key check sets chkKey107, the work goes to
 * LeaveBalance_key107 instead. Otherwise the covering leave_mast row gives the starting figures:
 * the entitlement columns when the payslip setting ExcludeProcessLeave is "1", or the bal_ running
 * balances in any other case. Leave days from daily attendance dated after a cut-off are then
 * subtracted per type, and all queries share one OleDbCommand whose positional parameters must be
 * added in the order of their ? markers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.UI;
using HRUserSetup;
using SpineCommon;
using SpineEssData;
using WebConnection;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{
		/// <summary>
		/// Periods are yyyyMM integers: characters 0–3 are read as the year and 4–5 as the month.
		/// The balances land in mBalPL, mBalSL, mBalCL, mBalCO, mBalOTH and mBalL1 to mBalL5. The
		/// bool return only reports whether the computation completed.
		/// </summary>
		public bool LeaveBalanceForMuster(int mFromPeriod, int mToPeriod, int mEmpCode)
		{
			OleDbCommand oleDbCommand = null;
			bool result;
			try
			{
				SpineEssData.SpineEssData spineEssData = new SpineEssData.SpineEssData();
				Page page = new Page();
				// The module key is read from the session and validated before chkKey107 is
				// inspected. Any exception during this check returns false before anything else
				// runs.
				spineEssData.ValidateEssKey(Conversions.ToString(page.Session["ModuleKey"]));
				if (spineEssData.chkKey107)
				{
					// With key 107 enabled, that routine's result is returned as is and none of
					// the code below runs. The trailing 0 is passed unchanged.
					return this.LeaveBalance_key107(mFromPeriod, mToPeriod, mEmpCode, 0);
				}
			}
			catch (Exception ex)
			{
				// This catch covers only the key check, so the balance fields are not reset and
				// keep whatever values they held.
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
				return result;
			}
			StringBuilder stringBuilder = new StringBuilder();
			DbDataReader dataReader = null;
			int periodFrom = 0;
			int periodTo = 0;
			int processYear = 0;
			int processMonth = 0;
			DateTime processDate;
			// Builds the first day of the mFromPeriod month from a month/01/year string, which
			// Conversions.ToDate parses with the current culture. This runs outside both try
			// blocks, so a period shorter than six digits makes Substring throw out of the method.
			// The value stays the deduction cut-off unless a leave_mast row or a Month row
			// replaces it.
			DateTime fromDate = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
			DateTime lastDateOfMonth = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(mToPeriod.ToString().Substring(4, 2)), Conversions.ToInteger(mToPeriod.ToString().Substring(0, 4)));
			DateTime startDate = fromDate;
			PayslipUserSetUp payslipUserSetUp = new PayslipUserSetUp(this.mProvider);
			// WebUserSetup is called before ExcludeProcessLeave is read. That setting later
			// decides which columns give the starting figures and how the deduction cut-off is
			// chosen.
			payslipUserSetUp.WebUserSetup();
			// One command object is reused for every query below, and each block clears its
			// parameters before adding new ones.
			SpineGlobal.GetCommand(ref oleDbCommand);
			try
			{
				stringBuilder.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
				stringBuilder.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
				stringBuilder.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
				stringBuilder.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
				stringBuilder.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
				stringBuilder.Append("leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, leave_mast.L4_leave, leave_mast.L5_leave,");
				stringBuilder.Append("leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
				stringBuilder.Append(" FROM leave_mast where emp_code=? ");
				// The row must span the whole request: its year1 no later than mFromPeriod and its
				// year2 no earlier than mToPeriod. OleDb binds ? markers by position, so the three
				// parameters must be added in this order; their names are not matched against the
				// SQL.
				stringBuilder.Append(" and Year1<=? and year2>=? ");
				oleDbCommand.CommandText = stringBuilder.ToString();
				oleDbCommand.Parameters.Clear();
				oleDbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
				oleDbCommand.Parameters.Add("@year1", OleDbType.Integer);
				oleDbCommand.Parameters.Add("@year2", OleDbType.Integer);
				oleDbCommand.Parameters["@emp_code"].Value = mEmpCode;
				oleDbCommand.Parameters["@year1"].Value = mFromPeriod;
				oleDbCommand.Parameters["@year2"].Value = mToPeriod;
				dataReader = this.objDB.ExecReader(oleDbCommand.CommandText, oleDbCommand.Parameters);
				// Every balance is zeroed before the read. If no leave_mast row matches, each type
				// starts at 0 and the later deductions can push it below zero.
				this.mBalPL = 0f;
				this.mBalSL = 0f;
				this.mBalCL = 0f;
				this.mBalCO = 0f;
				this.mBalOTH = 0f;
				this.mBalCO = 0f;
				this.mBalL1 = 0f;
				this.mBalL2 = 0f;
				this.mBalL3 = 0f;
				this.mBalL4 = 0f;
				this.mBalL5 = 0f;
				if (dataReader.HasRows)
				{
					// Only the first matching row is read, and any further rows are ignored.
					dataReader.Read();
					startDate = Conversions.ToDate(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["year1"] + "")).ToString().Substring(4, 2) + "/01/" + Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["year1"] + "")).ToString().Substring(0, 4));
					// Setting "1" starts from the full entitlement columns. Every leave day after
					// the start of the row's year1 month is then subtracted, with no reference to
					// processed attendance months.
					if (Operators.CompareString(payslipUserSetUp.ExcludeProcessLeave, "1", false) == 0)
					{
						// Appending an empty string turns a DBNull column into an empty string,
						// which Conversion.Val reads as 0. Values are rounded to two decimals and
						// stored as float.
						this.mBalPL = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["priv_leave"] + "")), 2);
						// When SLHalfMode is "1", sick leave is doubled before rounding: sk_leave
						// 3.456 becomes 6.912 and then 6.91. Math.Round is reached through late
						// binding because IIf returns object.
						this.mBalSL = (float)Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(Math), "Round", new object[]
						{
							Interaction.IIf(Operators.CompareString(this.SLHalfMode, "1", false) == 0, Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["sk_leave"] + "")) * 2.0, Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["sk_leave"] + ""))),
							2
						}, null, null, null));
						this.mBalCL = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["cas_leave"] + "")), 2);
						this.mBalCO = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["compen_leave"] + "")), 2);
						this.mBalOTH = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["OthLeave"] + "")), 2);
						this.mBalL1 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["L1_leave"] + "")), 2);
						this.mBalL2 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["L2_leave"] + "")), 2);
						this.mBalL3 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["L3_leave"] + "")), 2);
						this.mBalL4 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["L4_leave"] + "")), 2);
						this.mBalL5 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["L5_leave"] + "")), 2);
						// The cut-off moves to the first day of the row's year1 month, parsed with
						// the current culture like the default. year1 must therefore have at least
						// six characters.
						fromDate = Convert.ToDateTime(Convert.ToString(RuntimeHelpers.GetObjectValue(dataReader["year1"])).Substring(4, 2) + "/01/" + Convert.ToString(RuntimeHelpers.GetObjectValue(dataReader["year1"])).Substring(0, 4));
						lastDateOfMonth = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Convert.ToString(RuntimeHelpers.GetObjectValue(dataReader["year2"])).Substring(4, 2)), Conversions.ToInteger(Convert.ToString(RuntimeHelpers.GetObjectValue(dataReader["year2"])).Substring(0, 4)));
						periodFrom = Conversions.ToInteger(dataReader["year1"]);
						periodTo = Conversions.ToInteger(dataReader["year2"]);
					}
					else
					{
						// Any other setting starts from the bal_ running balances. Only days after
						// the end of the employee's last processed attendance month, found below,
						// are subtracted.
						this.mBalPL = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_priv_leave"] + "")), 2);
						// In half mode bal_sk_leave is doubled as above, but unlike the other
						// types it is not rounded, so 3.456 stays 6.912.
						this.mBalSL = Conversions.ToSingle(RuntimeHelpers.GetObjectValue(Interaction.IIf(Operators.CompareString(this.SLHalfMode, "1", false) == 0, Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_sk_leave"] + "")) * 2.0, Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_sk_leave"] + "")))));
						this.mBalCL = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_cas_leave"] + "")), 2);
						this.mBalCO = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_compen_leave"] + "")), 2);
						this.mBalOTH = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_Oth_leave"] + "")), 2);
						this.mBalL1 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_L1_leave"] + "")), 2);
						this.mBalL2 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_L2_leave"] + "")), 2);
						this.mBalL3 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_L3_leave"] + "")), 2);
						this.mBalL4 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_L4_leave"] + "")), 2);
						this.mBalL5 = (float)Math.Round(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["bal_L5_leave"] + "")), 2);
					}
				}
				dataReader.Close();
				// Clears the builder so the next query text is not appended to the previous one.
				stringBuilder.Remove(0, stringBuilder.Length);
				if (Operators.CompareString(payslipUserSetUp.ExcludeProcessLeave, "1", false) == 0)
				{
					stringBuilder.Remove(0, stringBuilder.Length);
					// Each dailyatten row splits one day between two types: portion counts toward
					// DAType1 and 1 - portion toward DAType2, while '---' marks an unused side.
					// For example, portion 0.25 with PL and CL yields 0.25 PL and 0.75 CL. UNION
					// ALL keeps both groups when a type appears on both sides, so that type
					// returns two rows and both are subtracted.
					stringBuilder.Append(" select sum(portion) as tolAppDay, DAType1 AS AppType from dailyatten where emp_code = ? ");
					stringBuilder.Append(" and Dt > ? and DAType1<>'---' group by DAType1 ");
					stringBuilder.Append(" Union all ");
					stringBuilder.Append(" select sum(1 - portion) as tolAppDay, DAType2 AS AppType  from dailyatten where emp_code = ? ");
					stringBuilder.Append(" and Dt > ?  and DAType2<>'---' group by DAType2 ");
					oleDbCommand.CommandText = stringBuilder.ToString();
					oleDbCommand.Parameters.Clear();
					oleDbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
					// The Dt > ? test is strict, so a leave day dated exactly on fromDate is not
					// subtracted. The parameters come in pairs because each half of the union has
					// its own two markers.
					oleDbCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
					oleDbCommand.Parameters.Add("@emp_code1", OleDbType.Integer);
					oleDbCommand.Parameters.Add("@FromDate1", OleDbType.DBDate);
					oleDbCommand.Parameters["@emp_code"].Value = mEmpCode;
					oleDbCommand.Parameters["@FromDate"].Value = fromDate;
					oleDbCommand.Parameters["@emp_code1"].Value = mEmpCode;
					oleDbCommand.Parameters["@FromDate1"].Value = fromDate;
					dataReader = this.objDB.ExecReader(oleDbCommand.CommandText, oleDbCommand.Parameters);
					if (dataReader.HasRows)
					{
						while (dataReader.Read())
						{
							// Type codes are compared exactly and case-sensitively. A code not
							// listed here leaves every balance unchanged.
							if (dataReader["AppType"] + "" == "PL")
							{
								this.mBalPL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "SL")
							{
								this.mBalSL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "CL")
							{
								this.mBalCL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(RuntimeHelpers.GetObjectValue(dataReader["AppType"] + ""), "CO-", false), Operators.CompareObjectEqual(RuntimeHelpers.GetObjectValue(dataReader["AppType"] + ""), "CO", false))))
							{
								// Both CO and CO- rows reduce mBalCO.
								this.mBalCO -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "OL")
							{
								this.mBalOTH -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "L1")
							{
								this.mBalL1 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "L2")
							{
								this.mBalL2 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "L3")
							{
								this.mBalL3 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "L4")
							{
								this.mBalL4 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "L5")
							{
								this.mBalL5 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
							else if (dataReader["AppType"] + "" == "CO+")
							{
								// CO+ rows are also subtracted from mBalCO, the same as CO and
								// CO-.
								this.mBalCO -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
							}
						}
					}
					dataReader.Close();
				}
				else
				{
					stringBuilder.Remove(0, stringBuilder.Length);
					// The latest processed month is the highest mnth_year in Atten for this
					// employee. If there are no such rows, MAX returns NULL and processYear and
					// processMonth stay 0.
					stringBuilder.Append(" SELECT Max(mnth_year) as LastProcessMonth from Atten where emp_code=? ");
					oleDbCommand.CommandText = stringBuilder.ToString();
					oleDbCommand.Parameters.Clear();
					oleDbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
					oleDbCommand.Parameters["@emp_code"].Value = mEmpCode;
					dataReader = this.objDB.ExecReader(oleDbCommand.CommandText, oleDbCommand.Parameters);
					if (dataReader.HasRows)
					{
						dataReader.Read();
						if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(dataReader["LastProcessMonth"])))
						{
							// Characters 0–3 of mnth_year are taken as the year and 4–5 as the
							// month.
							processYear = Conversions.ToInteger(dataReader["LastProcessMonth"].ToString().Substring(0, 4));
							processMonth = Conversions.ToInteger(dataReader["LastProcessMonth"].ToString().Substring(4, 2));
						}
					}
					dataReader.Close();
					stringBuilder.Remove(0, stringBuilder.Length);
					// Looks up the row for that month in Month. With year and month both 0,
					// nothing is found unless Month holds such a row, and fromDate keeps the first
					// day of the mFromPeriod month.
					stringBuilder.Append(" SELECT ProcessDT, DTFrom, DTto from Month where year=? and mnth=? ");
					oleDbCommand.CommandText = stringBuilder.ToString();
					oleDbCommand.Parameters.Clear();
					oleDbCommand.Parameters.Add("@year", OleDbType.Integer);
					oleDbCommand.Parameters.Add("@mnth", OleDbType.Integer);
					oleDbCommand.Parameters["@year"].Value = processYear;
					oleDbCommand.Parameters["@mnth"].Value = processMonth;
					dataReader = this.objDB.ExecReader(oleDbCommand.CommandText, oleDbCommand.Parameters);
					if (dataReader.HasRows)
					{
						dataReader.Read();
						if (!(dataReader["ProcessDT"] == DBNull.Value))
						{
							processDate = Conversions.ToDate(dataReader["ProcessDT"]);
						}
						if (!(dataReader["DTto"] == DBNull.Value))
						{
							// DTto, the end date of the processed month, becomes the cut-off, so
							// only leave days after it are subtracted from the bal_ figures. A
							// NULL DTto leaves fromDate unchanged.
							fromDate = Conversions.ToDate(dataReader["DTto"]);
						}
					}
					else
					{
						processDate = fromDate;
					}
					dataReader.Close();
					if (Operators.CompareString(fromDate.ToString(), "", false) != 0)
					{
						stringBuilder.Remove(0, stringBuilder.Length);
						// Runs the same split-day query as the other branch, now counting only
						// days strictly after the chosen cut-off.
						stringBuilder.Append(" select sum(portion) as tolAppDay, DAType1 AS AppType from dailyatten where emp_code = ? ");
						stringBuilder.Append(" and Dt > ? and DAType1<>'---' group by DAType1 ");
						stringBuilder.Append(" Union all ");
						stringBuilder.Append(" select sum( 1 - portion) as tolAppDay, DAType2 AS AppType  from dailyatten where emp_code = ? ");
						stringBuilder.Append(" and Dt > ?  and DAType2<>'---' group by DAType2 ");
						oleDbCommand.CommandText = stringBuilder.ToString();
						oleDbCommand.Parameters.Clear();
						oleDbCommand.Parameters.Add("@emp_code", OleDbType.Integer);
						oleDbCommand.Parameters.Add("@FromDate", OleDbType.DBDate);
						oleDbCommand.Parameters.Add("@emp_code1", OleDbType.Integer);
						oleDbCommand.Parameters.Add("@FromDate1", OleDbType.DBDate);
						oleDbCommand.Parameters["@emp_code"].Value = mEmpCode;
						oleDbCommand.Parameters["@FromDate"].Value = fromDate;
						oleDbCommand.Parameters["@emp_code1"].Value = mEmpCode;
						oleDbCommand.Parameters["@FromDate1"].Value = fromDate;
						dataReader = this.objDB.ExecReader(oleDbCommand.CommandText, oleDbCommand.Parameters);
						if (dataReader.HasRows)
						{
							while (dataReader.Read())
							{
								// Type codes map to balance fields exactly as in the other branch,
								// with CO, CO- and CO+ all reducing mBalCO.
								if (dataReader["AppType"] + "" == "PL")
								{
									this.mBalPL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "SL")
								{
									this.mBalSL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "CL")
								{
									this.mBalCL -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(RuntimeHelpers.GetObjectValue(dataReader["AppType"] + ""), "CO-", false), Operators.CompareObjectEqual(RuntimeHelpers.GetObjectValue(dataReader["AppType"] + ""), "CO", false))))
								{
									this.mBalCO -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "OL")
								{
									this.mBalOTH -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "L1")
								{
									this.mBalL1 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "L2")
								{
									this.mBalL2 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "L3")
								{
									this.mBalL3 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "L4")
								{
									this.mBalL4 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "L5")
								{
									this.mBalL5 -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
								else if (dataReader["AppType"] + "" == "CO+")
								{
									this.mBalCO -= (float)Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["tolAppDay"] + ""));
								}
							}
						}
						dataReader.Close();
					}
				}
				// Reached only when every query in the chosen branch has completed, so the fields
				// hold the computed balances.
				result = true;
			}
			catch (Exception ex)
			{
				// A failure after the fields were zeroed returns false and can leave them partly
				// updated, holding starting figures with only some of the deductions applied.
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Closes a reader left open when an exception interrupted a query. Readers that
				// finished were already closed where they were used.
				if (dataReader != null)
				{
					if (!dataReader.IsClosed)
					{
						dataReader.Close();
					}
				}
			}
			return result;
		}
	}
}
