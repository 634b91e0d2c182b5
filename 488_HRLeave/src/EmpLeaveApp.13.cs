/*
 * Gathers the leave figures that one employee's leave entry is checked against and returns them as
 * one DataSet of six named tables. It first reads the employee's leave year from leave_mast as two
 * yyyymm integers. It then runs six UNION ALL queries on LeaveTrans through the shared command
 * mCmd1 and the objDB helper. The first three total days per leave column for the leave year, for
 * the month or attendance period, and for that span limited to rows whose Appdate is after their
 * Fromdate; the last three count application instances over the same spans. Each query clears and
 * refills mCmd1's parameters in the order of its ? placeholders, and any exception stops the
 * sequence and returns the tables already built.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web.UI;
using SpineCommon;
using WebConnection;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Interaction;

using System.Collections.Generic;
using System.Linq;


namespace HRLeave
{
	public partial class EmpLeaveApp
	{
		/// <summary>
		/// mPeriod is a yyyymm integer such as 202405. It selects the leave_mast row whose
		/// year1..year2 range contains it and gives the month for the monthly queries. A non-empty
		/// mLeaveType names a LeaveTrans column, or is "CO+" for COPlus, and limits the three count
		/// queries to rows where that column is above zero. InstanceOnAttenPeriod "N" keeps the
		/// monthly counts on mPeriod's calendar month; any other value uses the two text dates
		/// instead. isLeaveMacroData with both text dates set does the same for the Monthly and
		/// MonthlyPastDays totals. Tables come back in the order Yearly, Monthly, MonthlyPastDays,
		/// LeaveYearlyInst, LeaveMonthlyInst, LeavePastMonthInst.
		/// </summary>
		public DataSet ValidateLeaveInput(int mPeriod, int mEmpCode, string mLeaveType = "", string InstanceOnAttenPeriod = "N", string txtFromDateAttenPeriod = "", string txtToDateAttenPeriod = "", bool isLeaveMacroData = false)
		{
			DataSet functionReturnValue = default;

			StringBuilder sSql = new StringBuilder();
			DbDataReader tmpReader = null;
			int FromDate = 0, ToDate = 0, MonIndex = 0, YearIndex = 0;
			DateTime Datefrom = default, Dateto = default;
			int TMonth = 0, TYear = 0;
			DataSet ds = new DataSet();
			DataSet dsTmp = new DataSet();
			DataTable dt = new DataTable();
			int iCount = 0;
			try
			{
				// mCmd1 is a class-level command that is reused for every query below. Its
				// CommandText and Parameters are overwritten before each execution, so no query
				// may rely on values left by an earlier one.
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);

				sSql.Remove(0, sSql.Length);
				// year1 and year2 are yyyymm integers, so year1 <= mPeriod <= year2 finds the
				// leave year that contains the period. For example, year1 202304 and year2 202403
				// contain 202310.
				sSql.Append(" SELECT year1, year2 from leave_mast ");
				sSql.Append(" where emp_code=? and year1<=? and year2>=? ");

				mCmd1.CommandText = sSql.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@year1", OleDbType.Integer);
				mCmd1.Parameters.Add("@year2", OleDbType.Integer);
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				mCmd1.Parameters["@year1"].Value = mPeriod;
				mCmd1.Parameters["@year2"].Value = mPeriod;

				tmpReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


				// Only the first row is read; the query has no ORDER BY, so if several rows
				// overlap mPeriod, the row used depends on the database. With no row, FromDate,
				// ToDate and all four indices stay 0.
				if (tmpReader.HasRows)
				{
					tmpReader.Read();
					FromDate = Convert.ToInt32(tmpReader["year1"]);
					ToDate = Convert.ToInt32(tmpReader["year2"]);

					// The first four characters of year1 are the start year and the next two are
					// the start month. For 202304 this gives YearIndex 2023 and MonIndex 4; for
					// year2 202403 it gives TYear 2024 and TMonth 3. The value must have at least
					// six digits or Substring throws.
					YearIndex = Conversions.ToInteger(Convert.ToString(tmpReader["year1"]).Substring(0, 4));
					MonIndex = Conversions.ToInteger(Convert.ToString(tmpReader["year1"]).Substring(4, 2));

					TYear = Conversions.ToInteger(Convert.ToString(tmpReader["year2"]).Substring(0, 4));
					TMonth = Conversions.ToInteger(Convert.ToString(tmpReader["year2"]).Substring(4, 2));
				}
				// The reader must be closed before mCmd1 is reused below; the finally block closes
				// it too if an exception occurs before this line.
				tmpReader.Close();


				// If no leave_mast row was found, Datefrom and Dateto stay at default(DateTime),
				// and the Yearly query below runs with those values.
				if (FromDate != 0 | ToDate != 0)
				{
					// The start month is turned into a "MM/01/yyyy" string, e.g. 202304 gives
					// "04/01/2023". The end uses whatever date GetLastDateOfMonth returns for
					// month 3 of 2024 in that example.
					Datefrom = Conversions.ToDate(FromDate.ToString().Substring(4, 2) + "/01" + "/" + FromDate.ToString().Substring(0, 4));
					Dateto = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(ToDate.ToString().Substring(4, 2)), Conversions.ToInteger(ToDate.ToString().Substring(0, 4)));
				}


				/*Select Monthly and Yearly Leave Utility taken*/

				sSql.Remove(0, sSql.Length);
				// This query has two halves joined by UNION ALL. The first sums rows with
				// AppStatus 'C', and rows with 'A' or 'I' that have no RefTransNo. The second sums
				// the same columns multiplied by -1 for 'A' or 'I' rows that do have a RefTransNo.
				// SL is weighted by SLmode before summing. Each half is an aggregate without GROUP
				// BY, so the table always has two rows (with NULL sums when nothing matches), and
				// the caller must add them column by column to get the net.
				sSql.Append(" SELECT Sum(PL) AS tolPL, Sum(CL) AS tolCL, Sum(SL*SLmode) AS tolSL,");
				sSql.Append(" Sum(OTH) AS tolOTH, Sum(CO) AS tolCO ");
				sSql.Append(" ,Sum(L1) as tolL1,Sum(L2) as tolL2,Sum(L3) as tolL3,Sum(L4) as tolL4,Sum(L5) as tolL5, ");
				sSql.Append(" Sum(LWP) as tolLWP, ");
				sSql.Append(" Sum(COPlus) as tolCOPlus, ");
				sSql.Append(" 'Yearly' as SumLeave  FROM LeaveTrans ");
				sSql.Append(" Where emp_code=? And FromDate>=? and ToDate<=? ");

				sSql.Append(" And (AppStatus='C' or ( (AppStatus='A' or AppStatus='I') and RefTransNo is null )) ");
				// A non-zero class field mTransNo leaves out the LeaveTrans row with that transno;
				// the same exclusion is appended to every query in this method.
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				sSql.Append(" Union All ");
				sSql.Append(" SELECT Sum(PL) *-1 AS tolPL, Sum(CL)*-1 AS tolCL, Sum(SL*SLMode)*-1 AS tolSL,");
				sSql.Append(" Sum(OTH)*-1 AS tolOTH, Sum(CO)*-1 AS tolCO ");
				sSql.Append(" ,Sum(L1)*-1 as tolL1,Sum(L2)*-1 as tolL2,Sum(L3)*-1 as tolL3,Sum(L4)*-1 as tolL4,Sum(L5)*-1 as tolL5, ");
				sSql.Append(" Sum(LWP)* -1 as tolLWP, ");
				sSql.Append(" Sum(COPlus)* -1 as tolCOPlus, ");
				sSql.Append(" 'Yearly' as SumLeave  FROM LeaveTrans ");
				sSql.Append(" Where emp_code=? And FromDate>=? and ToDate<=? ");
				sSql.Append(" And (AppStatus='A' or AppStatus='I') and RefTransNo is not null ");
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				// OleDb binds parameters by position, not by name, so these six must stay in the
				// order of the six ? marks: the employee and date range for the first half, then
				// again for the second half.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);

				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);


				mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				mCmd1.Parameters["@FromDate"].Value = Datefrom;
				mCmd1.Parameters["@ToDate"].Value = Dateto;

				mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
				mCmd1.Parameters["@FromDate1"].Value = Datefrom;
				mCmd1.Parameters["@ToDate1"].Value = Dateto;


				mCmd1.CommandText = sSql.ToString();
				dt = new DataTable();
				// The same Datefrom..Dateto range is bound to both halves, so the positive and
				// negated rows cover identical dates.
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "Yearly";
				ds.Tables.Add(dt);




				/*Monthly Leave Utility taken*/

				sSql.Remove(0, sSql.Length);
				// This has the same two-row, positive/negated layout as Yearly, but over one month
				// or attendance period. Its negated half takes only AppStatus 'A' with a
				// RefTransNo.
				sSql.Append(" SELECT Sum(PL) AS tolPL, Sum(CL) AS tolCL, Sum(SL*SLmode) AS tolSL,");
				sSql.Append(" Sum(OTH) AS tolOTH, Sum(CO) AS tolCO ");
				sSql.Append(" ,Sum(L1) as tolL1,Sum(L2) as tolL2,Sum(L3) as tolL3,Sum(L4) as tolL4,Sum(L5) as tolL5, ");
				sSql.Append(" Sum(LWP) as tolLWP, ");
				sSql.Append(" Sum(COPlus) as tolCOPlus, ");
				sSql.Append(" 'Monthly' as SumLeave  FROM LeaveTrans Where emp_code=? And FromDate>=? and ToDate<=? ");

				sSql.Append(" And (AppStatus='C' or ( (AppStatus='A' or AppStatus='I') and RefTransNo is null ))");
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				sSql.Append(" Union All ");
				sSql.Append(" SELECT Sum(PL) *-1 AS tolPL, Sum(CL)*-1 AS tolCL, Sum(SL*SLmode)*-1 AS tolSL,");
				sSql.Append(" Sum(OTH)*-1 AS tolOTH, Sum(CO)*-1 AS tolCO ");
				sSql.Append(" ,Sum(L1)*-1 as tolL1,Sum(L2)*-1 as tolL2,Sum(L3)*-1 as tolL3,Sum(L4)*-1 as tolL4,Sum(L5)*-1 as tolL5, ");
				sSql.Append(" Sum(LWP)*-1 as tolLWP, ");
				sSql.Append(" Sum(COPlus)*-1 as tolCOPlus, ");
				sSql.Append(" 'Monthly' as SumLeave  FROM LeaveTrans Where emp_code=? And FromDate>=? and ToDate<=? ");
				sSql.Append(" And (AppStatus='A') and RefTransNo is not null ");
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);

				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);

				// The attendance-period range is used only when isLeaveMacroData is set and both
				// text dates are non-empty. In every other case the calendar month of mPeriod is
				// used.
				if (isLeaveMacroData & !string.IsNullOrEmpty(txtFromDateAttenPeriod) & !string.IsNullOrEmpty(txtToDateAttenPeriod))
				{
					mCmd1.Parameters["@emp_code"].Value = mEmpCode;
					// The text dates are parsed and then re-sent as "dd-MMM-yy" strings into
					// DBDate parameters, so the provider converts them back to dates.
					mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToDate1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
				}
				else
				{
					mCmd1.Parameters["@emp_code"].Value = mEmpCode;
					// Strings.Mid is 1-based, so Mid(s, 5, 2) is the month and Left(s, 4) is the
					// year. For mPeriod 202405 the range starts at "05/01/2024" and ends at
					// GetLastDateOfMonth(5, 2024).
					mCmd1.Parameters["@FromDate"].Value = Conversions.ToDate(Strings.Mid(mPeriod.ToString(), 5, 2) + "/01" + "/" + Strings.Left(mPeriod.ToString(), 4));
					mCmd1.Parameters["@ToDate"].Value = SpineCommon.GlobalFunctions.GetLastDateOfMonth((int)Math.Round(Conversion.Val(Strings.Mid(mPeriod.ToString(), 5, 2))), (int)Math.Round(Conversion.Val(Strings.Left(mPeriod.ToString(), 4))));

					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate1"].Value = Conversions.ToDate(Strings.Mid(mPeriod.ToString(), 5, 2) + "/01" + "/" + Strings.Left(mPeriod.ToString(), 4));
					mCmd1.Parameters["@ToDate1"].Value = SpineCommon.GlobalFunctions.GetLastDateOfMonth((int)Math.Round(Conversion.Val(Strings.Mid(mPeriod.ToString(), 5, 2))), (int)Math.Round(Conversion.Val(Strings.Left(mPeriod.ToString(), 4))));

				}

				mCmd1.CommandText = sSql.ToString();
				dt = new DataTable();
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "Monthly";
				ds.Tables.Add(dt);


				/*Select Past Monthly  Utility taken*/

				sSql.Remove(0, sSql.Length);
				// This is the Monthly layout with the added condition Appdate > Fromdate, so it
				// totals only leave whose application date is after its start date. It has no
				// COPlus column, and SumLeave is labelled 'MonthlyPast'.
				sSql.Append(" SELECT Sum(PL) AS tolPastPL, Sum(CL) AS tolPastCL, Sum(SL*SLmode) AS tolPastSL,");
				sSql.Append("Sum(OTH) AS tolPastOTH, Sum(CO) AS tolPastCO, ");
				sSql.Append(" Sum(L1) as tolPastL1,Sum(L2) as tolPastL2,Sum(L3) as tolPastL3,Sum(L4) as tolPastL4,Sum(L5) as tolPastL5,Sum(LWP) as tolPastLWP, 'MonthlyPast' as SumLeave ");
				sSql.Append(" FROM LeaveTrans Where emp_code=? And FromDate>=? and ToDate<= ? ");
				sSql.Append(" and Appdate > Fromdate ");

				sSql.Append(" And (AppStatus='C' or ( (AppStatus='A' or AppStatus='I') and RefTransNo is null )) ");
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				sSql.Append(" Union All ");
				// Here the negated half takes both 'A' and 'I' rows that have a RefTransNo, like
				// the Yearly query and unlike Monthly.
				sSql.Append(" SELECT Sum(PL) *-1 AS tolPastPL, Sum(CL)*-1 AS tolPastCL, Sum(SL*SLmode)*-1 AS tolPastSL,Sum(OTH)*-1 AS tolPastOTH, Sum(CO)*-1 AS tolPastCO, ");
				sSql.Append(" Sum(L1)*-1 as tolPastL1,Sum(L2)*-1 as tolPastL2,Sum(L3)*-1 as tolPastL3,Sum(L4)*-1 as tolPastL4,Sum(L5)*-1 as tolPastL5,Sum(LWP)*-1 as tolPastLWP,'MonthlyPast' as SumLeave  ");
				sSql.Append(" FROM LeaveTrans WHERE emp_code=? And FromDate>=? and ToDate<=? ");
				sSql.Append(" AND Appdate > Fromdate ");
				sSql.Append(" AND (AppStatus='A' or AppStatus='I') and RefTransNo is not null ");
				sSql.Append(((mTransNo != 0) ? " And LeaveTrans.transno<>" + mTransNo : ""));

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);

				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);

				// The date source is chosen the same way as for the Monthly table, so
				// MonthlyPastDays always covers the same span as Monthly.
				if (isLeaveMacroData & !string.IsNullOrEmpty(txtFromDateAttenPeriod) & !string.IsNullOrEmpty(txtToDateAttenPeriod))
				{
					mCmd1.Parameters["@emp_code"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToDate1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
				}
				else
				{
					mCmd1.Parameters["@emp_code"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate"].Value = Conversions.ToDate(Strings.Mid(mPeriod.ToString(), 5, 2) + "/01" + "/" + Strings.Left(mPeriod.ToString(), 4));
					mCmd1.Parameters["@ToDate"].Value = SpineCommon.GlobalFunctions.GetLastDateOfMonth((int)Math.Round(Conversion.Val(Strings.Mid(mPeriod.ToString(), 5, 2))), (int)Math.Round(Conversion.Val(Strings.Left(mPeriod.ToString(), 4))));

					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;
					mCmd1.Parameters["@FromDate1"].Value = Conversions.ToDate(Strings.Mid(mPeriod.ToString(), 5, 2) + "/01" + "/" + Strings.Left(mPeriod.ToString(), 4));
					mCmd1.Parameters["@ToDate1"].Value = SpineCommon.GlobalFunctions.GetLastDateOfMonth((int)Math.Round(Conversion.Val(Strings.Mid(mPeriod.ToString(), 5, 2))), (int)Math.Round(Conversion.Val(Strings.Left(mPeriod.ToString(), 4))));
				}

				mCmd1.CommandText = sSql.ToString();
				dt = new DataTable();
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "MonthlyPastDays";
				ds.Tables.Add(dt);


				// mLeaveType is appended to the SQL text below as a column name. It is therefore
				// checked here: it must be letters, digits and underscores only, or exactly "CO+".
				// A failure throws before any count query runs; the catch then returns only the
				// three sum tables.
				if (!string.IsNullOrEmpty(mLeaveType) && !System.Text.RegularExpressions.Regex.IsMatch(mLeaveType, "^([A-Za-z0-9_]+|CO\\+)$"))
					throw new ArgumentException("Invalid leave type.", "mLeaveType");


				/*Selectv Yearly Leave Availled*/

				sSql.Remove(0, sSql.Length);
				// The first half counts original instances: rows with AppStatus 'A' or 'I' and no
				// RefTransNo. The SQL already ends in "and", so the mTransNo clause supplies its
				// own trailing "And" and the date condition follows.
				sSql.Append(" SELECT count(*) as YearlyCount, 'YearlyCount' as SumLeave  FROM LeaveTrans ");
				sSql.Append(" Where (AppStatus='A' or AppStatus='I') and RefTransNo is null and emp_code=? and ");
				sSql.Append(((mTransNo != 0) ? " transno<>" + mTransNo + " And " : ""));

				// Only the way month and year are pulled from a date differs between databases:
				// month()/year() for SQL Server, Access and MySQL, TO_CHAR/TO_NUMBER for Oracle.
				// The logic and the number of ? marks are the same in both.
				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							// When the leave year does not start in January, it spans two calendar
							// years. A date qualifies if it falls from MonIndex onward in
							// YearIndex, or up to TMonth in TYear. For 202304–202403 that is
							// April–December 2023 or January–March 2024, and both fromDate and
							// toDate must qualify.
							if (!(MonIndex == 1))
							{
								sSql.Append(" ((month(fromDate) >= ? and year(fromDate) = ? ) ");
								sSql.Append(" or (month(fromDate) <= ? and year(fromDate)= ? )) ");
								sSql.Append(" And  ((month(toDate) >= ? and year(toDate) = ? ) ");
								sSql.Append(" or (month(toDate) <= ? and year(toDate) = ? )) ");
							}
							else
							{
								// When the leave year starts in January, it lies within one
								// calendar year. Either fromDate or toDate must fall between
								// months MonIndex and TMonth of that year, e.g. months 1 to 12 of
								// 2024 for 202401–202412. This branch has six ? marks rather than
								// eight.
								sSql.Append("(");
								sSql.Append("(month(fromDate)>=? and month(fromDate)<=? and year(fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(toDate)>=? and month(toDate)<=? and year(toDate)=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if (!(MonIndex == 1))
							{
								sSql.Append(" ((TO_NUMBER(TO_CHAR(fromDate,'mm')) >= ? and TO_NUMBER(TO_CHAR(fromDate,'yyyy')) = ?) ");
								sSql.Append(" or (TO_NUMBER(TO_CHAR(fromDate,'mm')) <= ? and TO_NUMBER(TO_CHAR(fromDate,'yyyy'))= ? )) ");
								sSql.Append(" And  ((TO_NUMBER(TO_CHAR(toDate,'mm')) >= ? and TO_NUMBER(TO_CHAR(toDate,'yyyy')) = ? ) ");
								sSql.Append(" or (TO_NUMBER(TO_CHAR(toDate,'mm')) <= ? and TO_NUMBER(TO_CHAR(toDate,'yyyy')) = ? )) ");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(fromDate,'mm'))>=? and TO_NUMBER(TO_CHAR(fromDate,'mm'))<=? and TO_NUMBER(TO_CHAR(fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(toDate,'mm'))>=? and TO_NUMBER(TO_CHAR(toDate,'mm'))<=? and TO_NUMBER(TO_CHAR(toDate,'yyyy'))=? )");
								sSql.Append(")");
							}

							break;
						}
				}

				// The leave-type filter keeps only rows where that leave column is above zero.
				// "CO+" becomes the column COPlus, because '+' cannot appear in a column name.
				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And ");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}


				// The second half self-joins LeaveTrans so that each A row is matched with the B
				// rows whose RefTransNo points back to it. It counts A rows that are approved and
				// carry their own RefTransNo, under the same date and leave-type conditions
				// applied to A.
				sSql.Append("Union all ");
				sSql.Append(" SELECT count(A.TransNo) AS YearlyCount, 'YearlyCount' as SumLeave  FROM ");
				sSql.Append(" LeaveTrans A, LeaveTrans B where A.Transno=B.RefTransNo ");
				sSql.Append(" And A.AppStatus='A' and A.RefTransNo is not null and A.emp_code=? and ");
				sSql.Append(((mTransNo != 0) ? " A.transno<>" + mTransNo + " And " : ""));

				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							if (!(MonIndex == 1))
							{
								sSql.Append(" ((month(A.fromDate) >= ? and year(A.fromDate) = ?) ");
								sSql.Append(" or (month(A.fromDate) <= ? and year(A.fromDate)= ? )) ");
								sSql.Append(" And  ((month(A.toDate) >= ? and year(A.toDate) = ? ) ");
								sSql.Append(" or (month(A.toDate) <= ? and year(A.toDate) = ? )) ");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("(month(A.fromDate)>=? and month(A.fromDate)<=? and year(A.fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(A.toDate)>=? and month(A.toDate)<=? and year(A.toDate)=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if (!(MonIndex == 1))
							{
								sSql.Append(" ((TO_NUMBER(TO_CHAR(A.fromDate,'mm')) >= ? and TO_NUMBER(TO_CHAR(A.fromDate,'yyyy')) = ?) ");
								sSql.Append(" or (TO_NUMBER(TO_CHAR(A.fromDate,'mm')) <= ? and TO_NUMBER(TO_CHAR(A.fromDate,'yyyy'))= ? )) ");
								sSql.Append(" And  ((TO_NUMBER(TO_CHAR(A.toDate,'mm')) >= ? and TO_NUMBER(TO_CHAR(A.toDate,'yyyy')) = ? ) ");
								sSql.Append(" or (TO_NUMBER(TO_CHAR(A.toDate,'mm')) <= ? and TO_NUMBER(TO_CHAR(A.toDate,'yyyy')) = ? )) ");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.fromDate,'mm'))>=? and TO_NUMBER(TO_CHAR(A.fromDate,'mm'))<=? and TO_NUMBER(TO_CHAR(A.fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.toDate,'mm'))>=? and TO_NUMBER(TO_CHAR(A.toDate,'mm'))<=? and TO_NUMBER(TO_CHAR(A.toDate,'yyyy'))=? )");
								sSql.Append(")");
							}

							break;
						}
				}

				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And A.");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}

				// HAVING without GROUP BY treats the whole joined set as one group. This half
				// returns its single count row only when the total SLmode-weighted AppDay of A
				// differs from that of B; otherwise it returns no row. LeaveYearlyInst therefore
				// has one or two rows.
				sSql.Append(" having  Sum(A.AppDay*A.SLmode) <> sum(B.AppDay*B.SLmode) ");


				mCmd1.CommandText = sSql.ToString();

				// Parameters are added in placeholder order: the employee code, then the date
				// values of the first half, then the employee code and date values of the second
				// half. Any change to the SQL above needs the same change here.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;

				// This block fills the eight ? marks of the two-year form in pairs: start month
				// and year, end month and year for fromDate, then the same four again for toDate.
				if (!(MonIndex == 1))
				{
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromMonth2", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear2", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth2", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear2", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth1"].Value = MonIndex;
					mCmd1.Parameters["@FromYear1"].Value = YearIndex;
					mCmd1.Parameters["@FromMonth2"].Value = TMonth;
					mCmd1.Parameters["@FromYear2"].Value = TYear;
					mCmd1.Parameters["@ToMonth1"].Value = MonIndex;
					mCmd1.Parameters["@ToYear1"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth2"].Value = TMonth;
					mCmd1.Parameters["@ToYear2"].Value = TYear;
				}
				else
				{
					// This block fills the six ? marks of the single-year form: from month, to
					// month and year for fromDate, then the same for toDate. Because binding is
					// positional, the odd names here have no effect on the query.
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromMonth2", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@TOMonth2", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth1"].Value = MonIndex;
					mCmd1.Parameters["@FromMonth2"].Value = TMonth;
					mCmd1.Parameters["@FromYear1"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth1"].Value = MonIndex;
					mCmd1.Parameters["@ToMonth2"].Value = TMonth;
					mCmd1.Parameters["@ToYear1"].Value = TYear;
				}


				// The second half's parameters copy the first half's in the same MonIndex branch.
				// The names only need to be unique within the collection.
				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
				mCmd1.Parameters["@emp_code1"].Value = mEmpCode;

				if (!(MonIndex == 1))
				{
					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear12", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromMonth21", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear22", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear12", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth21", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear22", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth11"].Value = MonIndex;
					mCmd1.Parameters["@FromYear12"].Value = YearIndex;
					mCmd1.Parameters["@FromMonth21"].Value = TMonth;
					mCmd1.Parameters["@FromYear22"].Value = TYear;
					mCmd1.Parameters["@ToMonth11"].Value = MonIndex;
					mCmd1.Parameters["@ToYear12"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth21"].Value = TMonth;
					mCmd1.Parameters["@ToYear22"].Value = TYear;
				}
				else
				{
					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromMonth21", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@TOMonth21", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear11", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth11"].Value = MonIndex;
					mCmd1.Parameters["@FromMonth21"].Value = TMonth;
					mCmd1.Parameters["@FromYear11"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth11"].Value = MonIndex;
					mCmd1.Parameters["@ToMonth21"].Value = TMonth;
					mCmd1.Parameters["@ToYear11"].Value = TYear;
				}

				// MonIndex, YearIndex, TMonth and TYear still hold leave-year values here. The
				// next lines overwrite MonIndex and YearIndex, so this query must run before them.
				dt = new DataTable();
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "LeaveYearlyInst";
				ds.Tables.Add(dt);


				// From here on, YearIndex and MonIndex hold mPeriod's own year and month. For
				// example, 202405 gives 2024 and 5, for the month-level counts below.
				YearIndex = (int)Math.Round(Conversion.Val(Convert.ToString(mPeriod).Substring(0, 4)));
				MonIndex = (int)Math.Round(Conversion.Val(Convert.ToString(mPeriod).Substring(4, 2)));

				sSql.Remove(0, sSql.Length);
				// Month-level instance count, built from the same two halves as LeaveYearlyInst.
				// The date condition matches when either fromDate or toDate is in the month.
				sSql.Append(" SELECT count(*)  as MonthlyCount, 'MonthlyCount' as SumLeave  FROM LeaveTrans ");
				sSql.Append(" Where (AppStatus='A' or AppStatus='I' ) and RefTransNo is null and emp_code=? and ");
				sSql.Append(((mTransNo != 0) ? " transno<>" + mTransNo + " And " : ""));

				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							// InstanceOnAttenPeriod "N" matches on month and year numbers. Any
							// other value matches dates inside the inclusive range given by the
							// two text dates, written the same way for every database.
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(month(fromDate)=? and year(fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(toDate)=? and year(toDate)=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((fromDate)>=? and (fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((toDate)>=? and (toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(fromDate,'mm'))=? and TO_NUMBER(TO_CHAR(fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(toDate,'mm'))=? and TO_NUMBER(TO_CHAR(toDate,'yyyy'))=? )");
								sSql.Append(")");

							}
							else
							{
								sSql.Append("(");
								sSql.Append("((fromDate)>=? and (fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((toDate)>=? and (toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}
				}


				// The leave-type filter has the same effect here as in the yearly count and relies
				// on the same check made before it.
				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And ");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}


				// As in the yearly count, this half adds one row only when the weighted day totals
				// of the referenced and referencing rows differ.
				sSql.Append(" Union all ");
				sSql.Append(" SELECT count(A.TransNo) as MonthlyCount, 'MonthlyCount' as SumLeave ");
				sSql.Append(" FROM LeaveTrans A,LeaveTrans B ");
				sSql.Append(" Where A.Transno = B.RefTransNo  ");
				sSql.Append(" And A.AppStatus='A' and A.RefTransNo is not null and A.emp_code=? and ");
				sSql.Append(((mTransNo != 0) ? " A.transno<>" + mTransNo + " And " : ""));


				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(month(A.fromDate)=? and year(A.fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(A.toDate)=? and year(A.toDate)=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((A.fromDate)>=? and (A.fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((A.toDate)>=? and (A.toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.fromDate,'mm'))=? and TO_NUMBER(TO_CHAR(A.fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.toDate,'mm'))=? and TO_NUMBER(TO_CHAR(A.toDate,'yyyy'))=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((A.fromDate)>=? and (A.fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((A.toDate)>=? and (A.toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}
				}


				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And A.");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}

				// Because of this HAVING clause, LeaveMonthlyInst has one row, or two when the
				// adjusted pair's weighted days differ.
				sSql.Append(" having  Sum(A.AppDay*A.SLmode) <> sum(B.AppDay*B.SLmode) ");
				mCmd1.CommandText = sSql.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;

				// Month mode binds the month and year twice, once for fromDate and once for
				// toDate.
				if ((InstanceOnAttenPeriod == "N"))
				{
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth1"].Value = MonIndex;
					mCmd1.Parameters["@FromYear1"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth1"].Value = MonIndex;
					mCmd1.Parameters["@ToYear1"].Value = YearIndex;
				}
				else
				{
					// In range mode these parameters carry dates despite their Month/Year names:
					// from-date, to-date, from-date, to-date, matching the two range tests. If
					// either text date is empty, Convert.ToDateTime throws and the catch returns
					// the tables built so far.
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Date);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Date);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Date);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Date);
					mCmd1.Parameters["@FromMonth1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@FromYear1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToMonth1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToYear1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

				}


				// This binds the second UNION half; it must stay after all four first-half values.
				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
				mCmd1.Parameters["@emp_code1"].Value = mEmpCode;

				if ((InstanceOnAttenPeriod == "N"))
				{
					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear11", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth11"].Value = MonIndex;
					mCmd1.Parameters["@FromYear11"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth11"].Value = MonIndex;
					mCmd1.Parameters["@ToYear11"].Value = YearIndex;
				}
				else
				{
					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Date);
					mCmd1.Parameters.Add("@FromYear11", OleDbType.Date);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Date);
					mCmd1.Parameters.Add("@ToYear11", OleDbType.Date);
					mCmd1.Parameters["@FromMonth11"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@FromYear11"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToMonth11"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToYear11"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

				}

				dt = new DataTable();
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "LeaveMonthlyInst";
				ds.Tables.Add(dt);



				/*Monthly Leave UTilization taken*/


				/*Selectv Past Monthly Leave Availled*/



				sSql.Remove(0, sSql.Length);
				// This repeats the LeaveMonthlyInst count but adds Appdate > Fromdate to both
				// halves, so only late applications are counted. Its label column is named
				// PastSumLeave rather than SumLeave.
				sSql.Append(" SELECT count(*)  as PastMonthCount, 'PastMonthCount' as PastSumLeave   FROM LeaveTrans ");
				// This line ends with "AND", so the optional transno clause and then the date
				// condition continue the WHERE clause directly.
				sSql.Append(" Where (AppStatus='A' or AppStatus='I' ) and RefTransNo is null and emp_code=? and Appdate > Fromdate AND  ");
				sSql.Append(((mTransNo != 0) ? " transno<>" + mTransNo + " And " : ""));


				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(month(fromDate)=? and year(fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(toDate)=? and year(toDate)=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((fromDate)>=? and (fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((toDate)>=? and (toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(fromDate,'mm'))=? and TO_NUMBER(TO_CHAR(fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(toDate,'mm'))=? and TO_NUMBER(TO_CHAR(toDate,'yyyy'))=? )");
								sSql.Append(")");

							}
							else
							{
								sSql.Append("(");
								sSql.Append("((fromDate)>=? and (fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((toDate)>=? and (toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}
				}


				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And ");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}


				// The second half applies the late-application test to A, the row that carries
				// RefTransNo, and not to B.
				sSql.Append(" Union all ");
				sSql.Append(" SELECT count(A.TransNo) as PastMonthCount, 'PastMonthCount' as PastSumLeave ");
				sSql.Append(" FROM LeaveTrans A,LeaveTrans B ");
				sSql.Append(" Where A.Transno = B.RefTransNo  ");
				sSql.Append(" And A.AppStatus='A' and A.RefTransNo is not null and A.emp_code=? and A.Appdate > A.Fromdate AND ");
				sSql.Append(((mTransNo != 0) ? " A.transno<>" + mTransNo + " And " : ""));


				switch (WebConnection.SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
					case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(month(A.fromDate)=? and year(A.fromDate)=? )");
								sSql.Append(" or ");
								sSql.Append("(month(A.toDate)=? and year(A.toDate)=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((A.fromDate)>=? and (A.fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((A.toDate)>=? and (A.toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}

					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						{
							if ((InstanceOnAttenPeriod == "N"))
							{
								sSql.Append("(");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.fromDate,'mm'))=? and TO_NUMBER(TO_CHAR(A.fromDate,'yyyy'))=? )");
								sSql.Append(" or ");
								sSql.Append("(TO_NUMBER(TO_CHAR(A.toDate,'mm'))=? and TO_NUMBER(TO_CHAR(A.toDate,'yyyy'))=? )");
								sSql.Append(")");
							}
							else
							{
								sSql.Append("(");
								sSql.Append("((A.fromDate)>=? and (A.fromDate)<=? )");
								sSql.Append(" or ");
								sSql.Append("((A.toDate)>=? and (A.toDate)<=? )");
								sSql.Append(")");
							}

							break;
						}
				}


				if (!string.IsNullOrEmpty(mLeaveType))
				{
					sSql.Append(" And A.");
					if (string.Compare(mLeaveType, "CO+") == 0)
						sSql.Append("COPlus");
					else
					{
						sSql.Append(mLeaveType);
					}
					sSql.Append(" > 0 ");
				}

				// As in the other counts, this half contributes a row only when the weighted
				// AppDay totals of A and B differ.
				sSql.Append(" having  Sum(A.AppDay*A.SLmode) <> sum(B.AppDay*B.SLmode) ");
				mCmd1.CommandText = sSql.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;

				// All ten parameters are added inside each branch, in placeholder order: the
				// employee, four date values, the employee again, and four date values.
				if ((InstanceOnAttenPeriod == "N"))
				{
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth1"].Value = MonIndex;
					mCmd1.Parameters["@FromYear1"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth1"].Value = MonIndex;
					mCmd1.Parameters["@ToYear1"].Value = YearIndex;

					mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;

					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@FromYear11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Integer);
					mCmd1.Parameters.Add("@ToYear11", OleDbType.Integer);
					mCmd1.Parameters["@FromMonth11"].Value = MonIndex;
					mCmd1.Parameters["@FromYear11"].Value = YearIndex;
					mCmd1.Parameters["@ToMonth11"].Value = MonIndex;
					mCmd1.Parameters["@ToYear11"].Value = YearIndex;
				}
				else
				{
					// In range mode the ten values run: employee, from, to, from, to, then
					// employee, from, to, from, to, matching the from/to tests in both halves.
					mCmd1.Parameters.Add("@FromMonth1", OleDbType.Date);
					mCmd1.Parameters.Add("@FromYear1", OleDbType.Date);
					mCmd1.Parameters.Add("@ToMonth1", OleDbType.Date);
					mCmd1.Parameters.Add("@ToYear1", OleDbType.Date);
					mCmd1.Parameters["@FromMonth1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@FromYear1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToMonth1"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToYear1"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

					mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
					mCmd1.Parameters["@emp_code1"].Value = mEmpCode;

					mCmd1.Parameters.Add("@FromMonth11", OleDbType.Date);
					mCmd1.Parameters.Add("@FromYear11", OleDbType.Date);
					mCmd1.Parameters.Add("@ToMonth11", OleDbType.Date);
					mCmd1.Parameters.Add("@ToYear11", OleDbType.Date);
					mCmd1.Parameters["@FromMonth11"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@FromYear11"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToMonth11"].Value = Convert.ToDateTime(txtFromDateAttenPeriod).ToString("dd-MMM-yy");
					mCmd1.Parameters["@ToYear11"].Value = Convert.ToDateTime(txtToDateAttenPeriod).ToString("dd-MMM-yy");

				}


				// This is the last query; after it the DataSet holds all six tables in their fixed
				// order.
				dt = new DataTable();
				dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				dt.TableName = "LeavePastMonthInst";
				ds.Tables.Add(dt);

				// Both this path and the catch return ds, so the caller always gets a DataSet.
				// After a failure it may hold fewer than six tables, and the caller must check
				// which are present.
				functionReturnValue = ds;
			}
			catch (Exception ex)
			{

				// The exception is dropped. The result is ds with the tables added before the
				// failing step; for example, a rejected mLeaveType leaves only Yearly, Monthly and
				// MonthlyPastDays.
				functionReturnValue = ds;
			}
			finally
			{
				// The reader is open only if an exception occurred after ExecReader and before the
				// explicit Close. Closing it here frees the connection it holds.
				if ((tmpReader != null))
				{
					if (!tmpReader.IsClosed)
						tmpReader.Close();
				}
			}
			return functionReturnValue;
		}
	}
}
