/*
 * Answers leave-screen questions for one employee by querying the leave database through
 * objDB.ExecReader with positional OleDb parameters. One method checks whether a leave would drop
 * the employee's team below its minimum present count. Two methods fill ref strings describing a
 * CO+ day, one from leave applications and one from the daily attendance muster. Another loads,
 * for each leave type, an opening balance plus muster and in-process tables into the data* DataSet
 * properties, which are plain get/set wrappers like the rule properties. Each of the four query
 * methods catches and swallows exceptions, so callers get default or partial results instead of
 * errors.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using WebConnection;
using SpineDBCommon;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{
        /// <summary>
        /// Returns false when the leave would leave the team short, otherwise true. It first finds
        /// the employee's team. It then counts the team's public default members as cnt and reads
        /// the team minimum as minEmpPresent. Finally it counts other members whose leave overlaps
        /// the requested dates as t. Example: cnt 5, minimum 3, t 2 gives 2 &gt;= 2, so false; with
        /// t 1 it returns true. No team, a zero minimum, or cnt below the minimum all return true.
        /// </summary>
        public bool ValidteleaveAppForTeamMember(int mEmpCode, String mFromDt, String mtoDt)
		{
			bool functionReturnValue = false;
			OleDbCommand mCmdEmp1 = null;
			System.Text.StringBuilder sbl = new System.Text.StringBuilder();
			System.Data.Common.DbDataReader dr = null;
			// Starts as true, so every path that never reaches the final comparison allows the
			// leave, including an exception.
			bool blValue = true;
			int t = 0;
			int i = 0;
			int cnt = 0;
			string arr_emp = string.Empty;
			int minEmpPresent = 0;

			// mCmdEmp1 only carries CommandText and Parameters into objDB.ExecReader; it is never
			// executed itself.
			SpineGlobal.GetCommand(ref mCmdEmp1);
			try
			{
				sbl.Clear();
				sbl.Append(" SELECT TeamId from teamtrans WHERE IsDefaultMember= 1 ");
				sbl.Append(" AND IsPublic= 1 ");
				sbl.Append(" AND emp_code= ? ");
				mCmdEmp1.CommandText = sbl.ToString();
				mCmdEmp1.Parameters.Clear();
				mCmdEmp1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmdEmp1.Parameters["@emp_code"].Value = mEmpCode;
				dr = (System.Data.Common.DbDataReader) objDB.ExecReader(mCmdEmp1.CommandText, mCmdEmp1.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
						// Only the first matching row is read, so if the employee is a default
						// public member of several teams, the row the database returns first
						// decides the team.
						dr.Read();
						// Conversion.Val of DBNull plus an empty string is 0, so a null TeamId
						// behaves like no team.
						i = checked((int) System.Math.Round(Conversion.Val(Convert.ToString(dr["TeamId"] + ""))));
					}
					dr.Close();
				}

				// A team id of 0 skips the member query, which leaves minEmpPresent at 0 and skips
				// the overlap query too.
				if (i != 0)
				{
					sbl.Clear();
					sbl.Append(" SELECT teamtrans.emp_code, teammast.TeamMinPresentCount FROM teammast ");
					sbl.Append(" INNER JOIN teamtrans on teammast.teamid=teamtrans.teamid ");
					sbl.Append(" WHERE teamtrans.teamid= ?  AND teamtrans.IsPublic= 1 ");
					// A team with a zero minimum returns no rows here, so the leave is again
					// allowed.
					sbl.Append(" AND teamtrans.IsDefaultMember= 1 AND teammast.TeamMinPresentCount <> 0 ");

					mCmdEmp1.CommandText = sbl.ToString();
					mCmdEmp1.Parameters.Clear();
					mCmdEmp1.Parameters.Add("@teamid", OleDbType.Integer);
					mCmdEmp1.Parameters["@teamid"].Value = i;
					dr = (System.Data.Common.DbDataReader) objDB.ExecReader(mCmdEmp1.CommandText, mCmdEmp1.Parameters);
					if (dr != null)
					{
						if (dr.HasRows)
						{
							while (dr.Read())
							{
								cnt = checked(cnt + 1);
								// Builds a list such as ",101,102,105" from integers formatted
								// here; the leading comma is trimmed when the list goes into the
								// IN clause.
								arr_emp = arr_emp + "," + checked((int) System.Math.Round(Conversion.Val(Convert.ToString(dr["emp_code"] + "")))).ToString();
								// Every row carries the same team's minimum, so keeping the last
								// row's value is enough.
								minEmpPresent = checked((int) System.Math.Round(Conversion.Val(Convert.ToString(dr["TeamMinPresentCount"] + ""))));
							}
						}
						dr.Close();
					}
				}

				if (minEmpPresent != 0)
				{
					sbl.Clear();
					sbl.Append(" SELECT COUNT(DISTINCT emp_code) NoOfCount FROM leavetrans ");
					// Overlap test: an existing leave clashes when it starts on or before the
					// requested end and ends on or after the requested start. That is why the
					// first placeholder receives mtoDt and the second receives mFromDt.
					sbl.Append(" WHERE (fromdate <= ? AND  todate >= ? ) ");
					sbl.Append(" AND AppStatus in ('I','A') ");
					sbl.Append(" AND emp_code IN ( " + arr_emp.Trim(',') + ") ");
					sbl.Append(" AND reftransno IS NULL ");
					// Excludes the applicant, so t counts only colleagues.
					sbl.Append(" AND emp_code <> ? ");
					sbl.Append(" AND LeaveType ='---' ");

					mCmdEmp1.CommandText = sbl.ToString();
					mCmdEmp1.Parameters.Clear();
					// OleDb binds ? placeholders by position, not by name, so these Add calls must
					// stay in the order end date, start date, employee code. An unparsable date
					// string throws here, and the method then returns true.
					mCmdEmp1.Parameters.Add("@fromdate", OleDbType.DBDate).Value = Convert.ToDateTime(mtoDt);
					mCmdEmp1.Parameters.Add("@todate", OleDbType.DBDate).Value = Convert.ToDateTime(mFromDt);
					mCmdEmp1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpCode;
					dr = (System.Data.Common.DbDataReader) objDB.ExecReader(mCmdEmp1.CommandText, mCmdEmp1.Parameters);
					if (dr != null)
					{
						if (dr.HasRows)
						{
							while (dr.Read())
							{
								// COUNT yields a single row, so t is set once.
								t = checked((int) System.Math.Round(Conversion.Val(Convert.ToString(dr["NoOfCount"] + ""))));
							}
						}
						dr.Close();
					}
					if (minEmpPresent != 0 & cnt >= minEmpPresent)
					{
						// cnt includes the applicant, so after approval cnt - t - 1 members remain
						// present. The test t >= cnt - minEmpPresent is therefore true exactly
						// when fewer than minEmpPresent would remain.
						if ( (t >= checked(cnt-minEmpPresent)))
							blValue = false;
						else
							blValue = true;
					}
				}
				functionReturnValue = blValue;
				return functionReturnValue;
			}
			catch (Exception ex)
			{
				functionReturnValue = blValue;
			}
			finally
			{
				// Only the last reader opened can still be open here; earlier non-null readers
				// were closed inside the try block.
				if (dr != null)
				{
					if (! dr.IsClosed)
					{
						dr.Close();
					}
                }
            }
			return functionReturnValue;
		}

		/// <summary>
		/// Reads type1 and halftype1 of an approved, non-reversed CO+ application that starts on
		/// the given date and whose AppDay times SLmode is 1 or 0.5. It turns the codes into words:
		/// type1 "F" becomes Full and any other non-empty code becomes Half; halftype1 "F" becomes
		/// First and any other non-empty code becomes Second. Empty values stay empty, and with no
		/// matching row the ref arguments keep what the caller passed.
		/// </summary>
		private void GetTypesForCOPlus(ref string mtype1, ref string mhalftype1, string mCOAdjustmentDate, int pEmp_code)
		{
			DbDataReader dr = null;
			try
			{
				// Works on the shared sb and mCmd1 fields and does not fetch a command, so mCmd1
				// must already hold one. Otherwise the exception is swallowed and both ref
				// arguments are unchanged.
				sb.Clear();
				sb.Append(" SELECT type1, halftype1 FROM LeaveTrans ");
				sb.Append(" WHERE fromdate= ? AND Emp_Code = ? ");
				sb.Append(" AND AppStatus='A' AND RefTransNo IS NULL ");
				sb.Append(" AND LeaveType = 'O' AND AppType = 'CO+' ");
				sb.Append(" AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// Convert.ToDateTime throws on an unparsable string; that exception is swallowed
				// with the ref arguments untouched.
				mCmd1.Parameters.Add("@fromdate", OleDbType.Date).Value = Convert.ToDateTime(mCOAdjustmentDate);
				mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmp_code;
				dr = (DbDataReader)objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
						dr.Read();
						mhalftype1 = Convert.ToString(dr["halftype1"] + "");
						mtype1 = Convert.ToString(dr["type1"] + "");
						if ((mtype1 != string.Empty))
						{
							if ((mtype1 == "F"))
								mtype1 = "Full";
							else
								mtype1 = "Half";
						}

						if ((mhalftype1 != string.Empty))
						{
							if ((mhalftype1 == "F"))
								mhalftype1 = "First";
							else
								mhalftype1 = "Second";
						}
					}
					dr.Close();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Fills the same two ref strings as GetTypesForCOPlus, but from the DailyAtten row for the
		/// date. Portion decides Full or Half, and for a half day the column holding CO+ decides
		/// First (Datype1) or Second (Datype2). For a full day mhalftype1 keeps its incoming value,
		/// and with no matching row both ref arguments are unchanged.
		/// </summary>
		public void GetTypesForCOPlusFromMuster(ref string mtype1, ref string mhalftype1, string mCOAdjustmentDate, int pEmp_code)
		{
			DbDataReader dr = null;
            // Fetches a fresh command into the shared mCmd1 and replaces the shared sb, so this
            // method does not depend on earlier calls having set them.
            SpineGlobal.GetCommand(ref mCmd1);
            try
			{
                sb = new StringBuilder();
				sb.Append(" SELECT Datype1, Datype2,Portion FROM DailyAtten ");
				sb.Append(" WHERE dt= ? AND Emp_Code = ? ");
                sb.Append(" AND (Datype1 ='CO+' or Datype2 = 'CO+') ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// The parameter name @fromdate does not matter here; it binds to the dt
				// placeholder by position.
				mCmd1.Parameters.Add("@fromdate", OleDbType.Date).Value = Convert.ToDateTime(mCOAdjustmentDate);
				mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = pEmp_code;
                dr = (DbDataReader)objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
                        dr.Read();

                        // For a numeric Portion, Convert.ToInt32 rounds to the nearest integer
                        // with ties to even. So 0.5 becomes 0 and gives Half, while 0.75 becomes 1
                        // and gives Full. A null Portion throws before either ref argument is
                        // assigned.
                        if (Convert.ToInt32(dr["Portion"]) < 1)
                            mtype1 = "Half";
                        else
                            mtype1 = "Full";

                        if ((mtype1 != string.Empty)){
                            if ((mtype1 == "Half"))
                            {
                                // Datype1 is tested first, so when both columns hold CO+ the
                                // result is First.
                                if (Convert.ToString(dr["Datype1"]) == "CO+")
                                    mhalftype1 = "First";
                                else  if (Convert.ToString(dr["Datype2"]) == "CO+")
                                    mhalftype1 = "Second";
                            }
                        }
                    }
					dr.Close();
				}
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// LeaveBalanceDetailsAllLeaves replaces this property with a DataSet holding PLOpeningBal,
		/// PLMuster and PLInprocess when PL or every type is requested. The other data* properties
		/// follow the same pattern with their own prefixes.
		/// </summary>
		public System.Data.DataSet dataPL
		{
			get
			{
				return _dataPL;
			}
			set
			{
				_dataPL = value;
			}
		}

		public System.Data.DataSet dataSL
		{
			get
			{
				return _dataSL;
			}
			set
			{
				_dataSL = value;
			}
		}

		public System.Data.DataSet dataCL
		{
			get
			{
				return _dataCL;
			}
			set
			{
				_dataCL = value;
			}
		}

		public System.Data.DataSet dataCO
		{
			get
			{
				return _dataCO;
			}
			set
			{
				_dataCO = value;
			}
		}

		/// <summary>
		/// dataOL is the one set whose balance comes from a differently named field, mBalOTH, read
		/// from the OthLeave column.
		/// </summary>
		public System.Data.DataSet dataOL
		{
			get
			{
				return _dataOL;
			}
			set
			{
				_dataOL = value;
			}
		}

		public System.Data.DataSet dataL1
		{
			get
			{
				return _dataL1;
			}
			set
			{
				_dataL1 = value;
			}
		}

		public System.Data.DataSet dataL2
		{
			get
			{
				return _dataL2;
			}
			set
			{
				_dataL2 = value;
			}
		}

		public System.Data.DataSet dataL3
		{
			get
			{
				return _dataL3;
			}
			set
			{
				_dataL3 = value;
			}
		}

		public System.Data.DataSet dataL4
		{
			get
			{
				return _dataL4;
			}
			set
			{
				_dataL4 = value;
			}
		}

		public System.Data.DataSet dataL5
		{
			get
			{
				return _dataL5;
			}
			set
			{
				_dataL5 = value;
			}
		}

		/// <summary>
		/// RuleId through RuleCriteria are plain accessors over m-prefixed fields with no
		/// validation or conversion.
		/// </summary>
		public int RuleId
		{
			get
			{
				return mRuleId;
			}
			set
			{
				mRuleId = value;
			}
		}

		public string SpineLeaveType
		{
			get
			{
				return mSpineLeaveType;
			}
			set
			{
				mSpineLeaveType = value;
			}
		}

		public string UserLeaveType
		{
			get
			{
				return mUserLeaveType;
			}
			set
			{
				mUserLeaveType = value;
			}
		}

		public string RuleName
		{
			get
			{
				return mRuleName;
			}
			set
			{
				mRuleName = value;
			}
		}

		public string RuleDesc
		{
			get
			{
				return mRuleDesc;
			}
			set
			{
				mRuleDesc = value;
			}
		}

		public string RuleCondition
		{
			get
			{
				return mRuleCondition;
			}
			set
			{
				mRuleCondition = value;
			}
		}

		public string RuleMsgUser
		{
			get
			{
				return mRuleMsgUser;
			}
			set
			{
				mRuleMsgUser = value;
			}
		}

		public short AllowLeave
		{
			get
			{
				return mAllowLeave;
			}
			set
			{
				mAllowLeave = value;
			}
		}

		public short SelLeaveType
		{
			get
			{
				return mSelLeaveType;
			}
			set
			{
				mSelLeaveType = value;
			}
		}

		public int OrderNo
		{
			get
			{
				return mOrderNo;
			}
			set
			{
				mOrderNo = value;
			}
		}

		public string RuleCriteria
		{
			get
			{
				return mRuleCriteria;
			}
			set
			{
				mRuleCriteria = value;
			}
		}


		/// <summary>
		/// Loads one employee's leave position for a period range given as yyyyMM integers. It
		/// zeroes the balance fields and reads the first leave_mast row whose Year1 to year2 span
		/// covers both periods. Then, for the requested code (or every code when mLeaveType is
		/// empty), it builds a DataSet of an opening-balance table plus muster and in-process
		/// tables for the calendar range. Each DataSet goes into the matching data* property. The
		/// return value is always null.
		/// </summary>
		public object LeaveBalanceDetailsAllLeaves(int mFromPeriod ,int mToPeriod, int mEmpCode , string mLeaveType, bool blIsCallForArchive=false)
		{
			object functionReturnValue = null;
			DbDataReader dr = null;
			OleDbCommand mCmd = null;
			try
			{
				SpineGlobal.GetCommand(ref mCmd);
				IsCallForArchive = blIsCallForArchive;
				// mFromPeriod 202304 becomes "04/01/2023", the first of that month. A period
				// shorter than six digits makes Substring throw before any field or property is
				// touched.
				DateTime fromDt = Conversions.ToDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4));
				DateTime toDt = Conversions.ToDate(mToPeriod.ToString().Substring(4, 2) + "/01/" + mToPeriod.ToString().Substring(0, 4));
				// Moves toDt to the last day of its month: 202302 gives 1 Feb 2023, plus one month
				// is 1 Mar, minus one day is 28 Feb.
				toDt = toDt.AddMonths(1).AddDays(-1);

				// Zeroed first so that an employee with no covering leave_mast row gets 0 opening
				// balances instead of values left from an earlier call.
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
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append(" SELECT leave_mast.sk_leave, leave_mast.cas_leave,leave_mast.priv_leave,");
				sb.Append(" leave_mast.compen_leave, leave_mast.OthLeave,");
				sb.Append(" leave_mast.bal_sk_leave, leave_mast.bal_cas_leave, ");
                sb.Append(" leave_mast.bal_priv_leave, leave_mast.bal_compen_leave,");
                sb.Append(" leave_mast.bal_Oth_leave, leave_mast.bal_compen_leave,year1,year2, ");
                sb.Append(" leave_mast.L1_leave,leave_mast.L2_leave,leave_mast.L3_leave, ");
                sb.Append(" leave_mast.L4_leave, leave_mast.L5_leave, ");
                sb.Append(" leave_mast.bal_L1_leave,leave_mast.bal_L2_leave,leave_mast.bal_L3_leave, ");
                sb.Append(" leave_mast.bal_L4_leave, leave_mast.bal_L5_leave ");
                sb.Append(" FROM leave_mast where emp_code=? ");
				// Year1 and year2 are compared directly with the yyyyMM integers, and the row must
				// span the whole range.
				sb.Append(" and Year1<=? and year2>=? ");
				mCmd.CommandText = sb.ToString();
				mCmd.Parameters.Clear();
				mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd.Parameters.Add("@year1", OleDbType.Integer);
				mCmd.Parameters.Add("@year2", OleDbType.Integer);
				mCmd.Parameters["@emp_code"].Value = mEmpCode;
				mCmd.Parameters["@year1"].Value = mFromPeriod;
				mCmd.Parameters["@year2"].Value = mToPeriod;
                dr = (DbDataReader)objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
				if (dr != null)
				{
					if (dr.HasRows)
					{
						dr.Read();
						// A null column becomes 0 through Conversion.Val; each balance is rounded
						// to two places.
						mBalPL = (float) Math.Round(Conversion.Val(Convert.ToString(dr["priv_leave"] + "")),2);

						// When SLHalfMode is "1", the sk_leave value is doubled before rounding,
						// so 3.5 becomes 7. Math.Round is called late-bound because IIf returns
						// object.
						mBalSL = Conversions.ToSingle(NewLateBinding.LateGet(null, typeof(System.Math), "Round", new object[] {Interaction.IIf(SLHalfMode == "1", Conversion.Val(Convert.ToString(dr["sk_leave"] + "")) * 2, Conversion.Val(Convert.ToString(dr["sk_leave"] + ""))), 2}, null, null, null));
						mBalCL = (float) Math.Round(Conversion.Val(Convert.ToString(dr["cas_leave"] + "")),2);
						mBalCO = (float) Math.Round(Conversion.Val(Convert.ToString(dr["compen_leave"] + "")),2);
						mBalOTH = (float) Math.Round(Conversion.Val(Convert.ToString(dr["OthLeave"] + "")),2);
						mBalL1 = (float) Math.Round(Conversion.Val(Convert.ToString(dr["L1_leave"] + "")),2);
						mBalL2 = (float) Math.Round(Conversion.Val(Convert.ToString(dr["L2_leave"] + "")),2);
						mBalL3 = (float) Math.Round(Conversion.Val(Convert.ToString(dr["L3_leave"] + "")),2);
						mBalL4 = (float) Math.Round(Conversion.Val(Convert.ToString(dr["L4_leave"] + "")),2);
						mBalL5 = (float) Math.Round(Conversion.Val(Convert.ToString(dr["L5_leave"] + "")), 2);
					}
					dr.Close();
				}
				// An empty mLeaveType runs all ten blocks below, each calling GetLeave_MusterData
				// and GetLeave_InProcessData. A code matching none of them leaves every data*
				// property as it was.
				if (mLeaveType == "PL" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					// The column was added without a type, so it is a string column and the
					// balance is stored as text.
					drow["OpeningBal"] = mBalPL;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "PL");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "PL");
					// A new DataSet replaces any earlier one, so tables from a previous call are
					// not mixed in. Helper results that come back null are left out.
					dataPL = new DataSet();
					if (dt != null)
					{
						dt.TableName = "PLOpeningBal";
						dataPL.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "PLMuster";
						dataPL.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "PLInprocess";
						dataPL.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "SL" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalSL;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "SL");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "SL");
					dataSL = new DataSet();
					if (dt != null)
					{
						dt.TableName = "SLOpeningBal";
						dataSL.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "SLMuster";
						dataSL.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "SLInprocess";
						dataSL.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "CL" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalCL;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "CL");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "CL");
					dataCL = new DataSet();
					if (dt != null)
					{
						dt.TableName = "CLOpeningBal";
						dataCL.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "CLMuster";
						dataCL.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "CLInprocess";
						dataCL.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "OL" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalOTH;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "OL");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "OL");
					dataOL = new DataSet();
					if (dt != null)
					{
						dt.TableName = "OLOpeningBal";
						dataOL.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "OLMuster";
						dataOL.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "OLInprocess";
						dataOL.Tables.Add(dt2);
					}
				}
				if (mLeaveType == "CO" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalCO;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "CO");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "CO");
					dataCO = new DataSet();
					if (dt != null)
					{
						dt.TableName = "COOpeningBal";
						dataCO.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "COMuster";
						dataCO.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "COInprocess";
						dataCO.Tables.Add(dt2);
					}
				}
				// L1 through L5 repeat the same layout with their own balance fields and
				// table-name prefixes.
				if (mLeaveType == "L1" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalL1;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "L1");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "L1");
					dataL1 = new DataSet();
					if (dt != null)
					{
						dt.TableName = "L1OpeningBal";
						dataL1.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "L1Muster";
						dataL1.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "L1Inprocess";
						dataL1.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "L2" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalL2;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "L2");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "L2");
					dataL2 = new DataSet();
					if (dt != null)
					{
						dt.TableName = "L2OpeningBal";
						dataL2.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "L2Muster";
						dataL2.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "L2Inprocess";
						dataL2.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "L3" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalL3;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "L3");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "L3");
					dataL3 = new DataSet();
					if (dt != null)
					{
						dt.TableName = "L3OpeningBal";
						dataL3.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "L3Muster";
						dataL3.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "L3Inprocess";
						dataL3.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "L4" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalL4;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "L4");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "L4");
					dataL4 = new DataSet();
					if (dt != null)
					{
						dt.TableName = "L4OpeningBal";
						dataL4.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "L4Muster";
						dataL4.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "L4Inprocess";
						dataL4.Tables.Add(dt2);
					}
				}

				if (mLeaveType == "L5" | mLeaveType == string.Empty)
				{
					DataTable dt = new DataTable();
					dt.Columns.Add("OpeningBal");
					DataRow drow = null;

					drow = dt.NewRow();
					drow["OpeningBal"] = mBalL5;
					dt.Rows.Add(drow);
					DataTable dt1 = GetLeave_MusterData(fromDt, toDt, mEmpCode, "L5");
					DataTable dt2 = GetLeave_InProcessData(fromDt, toDt, mEmpCode, "L5");
					dataL5 = new DataSet();
					if (dt != null)
					{
						dt.TableName = "L5OpeningBal";
						dataL5.Tables.Add(dt);
					}
					if (dt1 != null)
					{
						dt1.TableName = "L5Muster";
						dataL5.Tables.Add(dt1);
					}
					if (dt2 != null)
					{
						dt2.TableName = "L5Inprocess";
						dataL5.Tables.Add(dt2);
					}
				}
			}
			catch (Exception ex)
			{
			}
			finally
			{
				// Only the leave_mast reader is opened in this method, so this closes it when an
				// exception came after the query.
				if (dr != null)
				{
					if (!dr.IsClosed)
					{
						dr.Close();
					}
                }
            }
            // Still null at this point. An exception above leaves whichever data* properties were
            // already replaced, while the rest keep their earlier values.
            return functionReturnValue;
		}
	}
}
