/*
 * Looks up compensatory-off (CO+) earned days that can still be claimed, checks whether a CO+ date
 * is already used, lists approved CO+ records with employee contact details, builds placeholder
 * maps for leave messages, and runs grouped leave-count reports. The query methods share the
 * instance command mCmd1, the database wrapper objDB and, in the CO+ methods, the field sb. Each
 * one clears mCmd1's parameters and rebuilds its text before it executes, so calls on one instance
 * must not overlap. Parameters are OleDb positional '?' markers, so they are bound in the order
 * they are added, not by name. Every query method catches all exceptions and returns null, or
 * false for the availability check.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Data.OleDb;
using SpineDBCommon;
using WebConnection;
using HRUserSetup;
using SpineCommon;
using Microsoft.VisualBasic;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{
		#region Function To Get Compensatory Off Adjustment Date Based on Tenure
		/// <summary>
		/// Returns an anonymous object with Adj_Date, Ref_No and App_Type for the earliest approved
		/// CO+ earned date in the window from COAdjDays before pApplyDate (inclusive) up to
		/// pApplyDate (exclusive). The date must not already be claimed by a CO application. For
		/// example, with COAdjDays 30 and an apply date of the 31st, the window starts on the 1st,
		/// and a CO+ on the 31st itself is outside it. All three values stay empty strings when
		/// nothing qualifies.
		/// </summary>
		public object GetCOAdjDate(int pEmp_code, DateTime pApplyDate, string pInnerFilter = "")
		{
			string mCOAdjDate = string.Empty;
			string mAppType = string.Empty;
			string mRefNo = string.Empty;
			DateTime? FromDate = null;
			DateTime? mAdjDate = null;
			var objcmd = default(DbDataReader);

			try {
				objUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
				objUserSetup.WebUserSetup();

				// A zero COAdjDays means there is no window, so the method returns three empty
				// values without running any query.
				if (objUserSetup.COAdjDays == 0)
					return new { Adj_Date = mCOAdjDate, Ref_No = mRefNo, App_Type = mAppType};
				// The window start is computed by adding a negative day count. It is bound as the
				// second parameter below.
				mAdjDate = pApplyDate.AddDays(0 - objUserSetup.COAdjDays);
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" SELECT MIN(FromDate) AS From_Date ");
				sb.Append(" FROM LeaveTrans ");
				sb.Append(" WHERE AppStatus='A' AND RefTransNo IS NULL ");
				sb.Append(" AND LeaveType = 'O' AND AppType = 'CO+' ");
				// Only earned rows whose AppDay times SLmode is exactly 1 or 0.5 are considered,
				// so a product such as 1.5 is skipped.
				sb.Append(" AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) ");
				sb.Append(" AND Emp_Code = ? AND FromDate >= ? AND FromDate < ? ");
				// The subquery removes earned dates already named as COAdjDate by CO applications
				// that are not in status R, L or C, so a date claimed by a pending or approved
				// application is not offered again.
				sb.Append(" AND FromDate NOT IN(");
				sb.Append(" SELECT COAdjDate FROM LeaveTrans ");
				sb.Append(" WHERE RefTransNo IS NULL AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' ");
				sb.Append(" AND LeaveType = '---' AND AppType = 'CO' AND COAdjDate IS NOT NULL ");
				// pInnerFilter is inserted as raw SQL between two conditions, so a non-empty value
				// must start with a connective such as AND. No parameter is added for it.
				sb.Append(pInnerFilter);
				sb.Append(" AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) ");
				sb.Append(" AND Emp_Code = ? ) ");
				mCmd1.CommandText = sb.ToString();

				// The binding order must match the markers: outer Emp_Code, window start, apply
				// date, then the subquery's Emp_Code.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmp_code;
				mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = mAdjDate;
				mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = pApplyDate;
				mCmd1.Parameters.Add("@Emp_Code2", OleDbType.Integer).Value = pEmp_code;

				// MIN yields a single row. Its From_Date is DBNull when no row qualifies, which
				// leaves mCOAdjDate empty.
				objcmd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (objcmd != null) {
				 if (objcmd.HasRows) {
					 objcmd.Read();
					 // The date is stored as a string formatted by GlobalFunctions.FormatDate with
					 // style 6, and that string is then passed on to GetTypesForCOPlus.
					 if (!Information.IsDBNull(objcmd["From_Date"]))
						 mCOAdjDate = Convert.ToString(GlobalFunctions.FormatDate(objcmd["From_Date"], 6));
				 }
				 objcmd.Close();
			 }
				
				// Ref_No and App_Type are filled by reference only when a date was found.
				// Otherwise they stay empty.
				if (mCOAdjDate != string.Empty)
					GetTypesForCOPlus(ref mRefNo, ref mAppType, mCOAdjDate, pEmp_code);
				return new { Adj_Date = mCOAdjDate, Ref_No = mRefNo, App_Type = mAppType};
			} catch (Exception ex) {
				// Any failure returns null rather than an object with empty values, so callers
				// must test for null before reading Adj_Date.
				return null;
			} finally {
				// The finally block closes the reader when an exception skipped the Close call
				// inside the try.
				if (objcmd != null) {
					if (!objcmd.IsClosed) {
						objcmd.Close();
					}
				}

			}
		}
		#endregion

		#region Get Compensatory Off Adjustment Dates Based on Tenure
		/// <summary>
		/// Returns the DailyAtten dates and portions marked CO+ in Datype1 or Datype2, with a
		/// portion of 1 or 0.5, in ascending order. The dates fall in the COAdjDays window before
		/// pApplyDate. Dates already used as COAdjDate by a live CO application in LeaveTrans are
		/// excluded, as are dates recorded as COPlusOriDate in LeaveAdjTrans.
		/// </summary>
		public DataTable GetCOAdjDates(int pEmp_code, DateTime pApplyDate, DateTime pFromDate, DateTime pToDate, string pInnerFilter = "", bool pCallFromMobile = false)
		{
			String mCOAdjDate = String.Empty;
			String mAppType = String.Empty;
			String mRefNo = String.Empty;
			DateTime? mFromDate = null;
			DateTime? mAdjDate = null;
			var objcmd = default(DbDataReader);
			DataTable dtbl = new DataTable();

			try {
				objUserSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
				objUserSetup.WebUserSetup();

				// Unlike GetCOAdjDate, a zero COAdjDays does not return early. dtbl starts as
				// null, mAdjDate stays null, and the query below still runs; any table it returns
				// replaces dtbl.
				if (objUserSetup.COAdjDays == 0)
					dtbl = null;
				else
					mAdjDate = pApplyDate.AddDays(0 - objUserSetup.COAdjDays);
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				// Only PostgreSQL and MSAccess get a select list. PostgreSQL converts Portion with
				// to_number, so both produce a numeric portion column.
				switch (SpineGlobal.GDatabaseType) {
					case (int)WebConnection.SpineGlobal.DatabaseType.PostgreSQL:
						sb.Append(" SELECT dt,to_number(Portion) as portion ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
						sb.Append(" SELECT dt,portion ");
						break;
				}
				sb.Append(" FROM DailyAtten ");
				sb.Append(" WHERE Emp_Code = ?  AND dt >= ? AND dt < ? ");
				sb.Append(" AND (Datype1 ='CO+' or Datype2 = 'CO+') ");
				sb.Append(" AND (Portion = 1 or Portion = 0.50) ");
				sb.Append(" AND dt NOT IN(");
				sb.Append(" SELECT COAdjDate FROM LeaveTrans ");
				sb.Append(" WHERE RefTransNo IS NULL AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' ");
				sb.Append(" AND LeaveType = '---' AND AppType = 'CO' AND COAdjDate IS NOT NULL ");
				// pInnerFilter is spliced raw into the LeaveTrans subquery, as in GetCOAdjDate, so
				// it needs a leading connective.
				sb.Append(pInnerFilter);
				sb.Append(" AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) ");
				sb.Append(" AND Emp_Code = ? ) ");
				// When the call comes from mobile, the pFromDate–pToDate period (both ends
				// inclusive) is omitted, and its two parameters are skipped further down as well.
				if (!pCallFromMobile)
					sb.Append(" AND dt >= ? and dt <= ? ");
				// A second exclusion drops dates already recorded as COPlusOriDate in
				// LeaveAdjTrans for CO rows that are not in status R, L or C.
				sb.Append(" AND Dt NOT IN ( ");
				sb.Append(" Select COPlusOriDate FROM LeaveAdjTrans WHERE AppType = 'CO' ");
				sb.Append(" AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' AND COPlusOriDate IS NOT NULL ");
				sb.Append(" AND Emp_Code = ? ) ");
				// orderby
				sb.Append(" ORDER BY dt ASC ");
				mCmd1.CommandText = sb.ToString();

				// OleDb matches these values to the '?' markers purely by position; the names are
				// only labels.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmp_code;
				mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = mAdjDate;
				mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = pApplyDate;
				mCmd1.Parameters.Add("@Emp_Code2", OleDbType.Integer).Value = pEmp_code;
				mCmd1.Parameters.Add("@Emp_Code3", OleDbType.Integer).Value = pEmp_code;
				if (!pCallFromMobile) {
					mCmd1.Parameters.Add("@PeriodFromDate", OleDbType.Date).Value = pFromDate;
					mCmd1.Parameters.Add("@PeriodToDate", OleDbType.Date).Value = pToDate;
				}

				DataSet objDset = new DataSet();
				objDset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				// ExecDataSet may return null or an empty set. Only its first table is taken, and
				// otherwise dtbl keeps its earlier value.
				if (!Information.IsNothing(objDset))
					if (objDset.Tables.Count>0)
						dtbl = objDset.Tables[0];
				return dtbl;
			} catch (Exception ex) {
				// An exception also returns null, so a null result does not tell the caller
				// whether COAdjDays was zero or the query failed.
				return null;
			} 

		}
		#endregion

		#region Function To Get CO+ Expring Employees
		/// <summary>
		/// Lists approved full-day CO+ earned records joined to empinfo, including the employee's
		/// code, name, email and mobile number and the earned FromDate. When both fromDt and toDt
		/// are non-blank, the dates are parsed and used as an inclusive FromDate range. A string
		/// that Convert.ToDateTime cannot parse lands in the catch and returns null.
		/// </summary>
		public DataTable GetCOPlusExpiringEmp(string fromDt, string toDt)
		{
			DataTable dtbl = new DataTable();

			try {
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" SELECT LeaveTrans.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
				sb.Append(" empinfo.Email, empinfo.mob_tel, LeaveTrans.FromDate AS From_Date ");
				sb.Append(" FROM LeaveTrans INNER JOIN empinfo ");
				sb.Append(" ON LeaveTrans.emp_code = empinfo.emp_code ");
				sb.Append(" WHERE LeaveTrans.AppStatus = 'A' AND LeaveTrans.RefTransNo IS NULL ");
				sb.Append(" AND LeaveTrans.LeaveType = 'O' AND LeaveTrans.AppType = 'CO+' AND ");
				// Only rows whose product is exactly 1 are listed here, so half-day CO+ records
				// (0.5) are not included, unlike in GetCOAdjDate.
				sb.Append(" (LeaveTrans.AppDay * LeaveTrans.SLmode) = 1 ");
				mCmd1.Parameters.Clear();
				// The non-short-circuit & evaluates both Trim calls, so a null argument throws and
				// the method returns null.
				if (fromDt.Trim() != string.Empty & toDt.Trim() != string.Empty) {
					sb.Append(" AND LeaveTrans.FromDate >= ? AND LeaveTrans.FromDate <= ? ");
					mCmd1.Parameters.Add("@FromDt", OleDbType.Date);
					mCmd1.Parameters.Add("@ToDt", OleDbType.Date);
					mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(fromDt);
					mCmd1.Parameters["@ToDt"].Value = Convert.ToDateTime(toDt);
				}
				// SetEmployeeStatus receives both the builder and the command by reference with
				// status "1" and alias empinfo. It is called after the date clause, so any text
				// and parameters it adds follow the two dates in positional order.
				GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");
				mCmd1.CommandText = sb.ToString();

				DataSet objDset = new DataSet();
				objDset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				if (!Information.IsNothing(objDset))
					if (objDset.Tables.Count>0)
						dtbl = objDset.Tables[0];
				return dtbl;
			} catch (Exception ex) {
				return null;
			} finally {

			}
		}
		#endregion

		#region Function To Check CO+ Availablitity
		/// <summary>
		/// Returns true when no CO application (status other than R or L, full-day product of 1)
		/// already uses pCOAdjDate as its COAdjDate for this employee. Status C is not excluded
		/// here, so a cancelled row still makes the date unavailable.
		/// </summary>
		public bool CheckCOPlusAvailability(DateTime pCOAdjDate, int pEmp_Code)
		{
			var objcmd = default(DbDataReader);
			try {
				bool blnAdj = true;
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" SELECT COAdjDate FROM LeaveTrans ");
				sb.Append(" WHERE RefTransNo IS NULL AND AppStatus<>'R' AND AppStatus<>'L' ");
				sb.Append(" AND LeaveType = '---' AND AppType = 'CO' ");
				sb.Append(" AND (AppDay * SLmode) = 1 AND COAdjDate = ?  AND Emp_Code = ? ");
				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@COAdjDate", OleDbType.Date);
				mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
				mCmd1.Parameters["@COAdjDate"].Value = pCOAdjDate;
				mCmd1.Parameters["@Emp_Code"].Value = pEmp_Code;

				objcmd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				// If ExecReader returns null, reading HasRows throws, and the catch returns false.
				if (objcmd.HasRows)
					blnAdj = false;
				objcmd.Close();
				return blnAdj;
			} catch (Exception ex) {
				// A failed query and a date that is already used both return false, so false does
				// not prove the date is taken.
				return false;
			} finally {
				if (objcmd != null) {
					if (!objcmd.IsClosed)
						objcmd.Close();
				}
			}
		}
		#endregion

		#region Application Approval for WebServer

		/// <summary>
		/// Maps %Token% placeholders to the current values of the instance's leave fields, for use
		/// in message templates. Dates are formatted as dd-MMM-yy: two-digit day, abbreviated
		/// month, two-digit year. Convert.ToDateTime throws on a value it cannot parse, and nothing
		/// here catches that. Every key is distinct, so Add does not throw for duplicates.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> LeaveDictionary()
		{
			System.Collections.Generic.Dictionary<string, string> dictionary = new System.Collections.Generic.Dictionary<string, string>();

			dictionary.Add("%EmpName%", Convert.ToString(mEmpName));
			dictionary.Add("%UserAppType%", Convert.ToString(mUserAppType));
			dictionary.Add("%EmpCode%", Convert.ToString(mEmpTCode));
			dictionary.Add("%Mnth_Year%", Convert.ToString(mMnthYear));
			dictionary.Add("%AppDate%", string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(mAppDate)));
			dictionary.Add("%AppDay%", Convert.ToString(mAppDay));
			dictionary.Add("%LeaveType%", Convert.ToString(mLeaveType));
			dictionary.Add("%TransType%", Convert.ToString(mTransType));
			dictionary.Add("%FromDate%", string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(mFromDate)));
			dictionary.Add("%ToDate%", string.Format("{0:dd-MMM-yy}", Convert.ToDateTime(mToDate)));
			dictionary.Add("%Reason%", Convert.ToString(mRemarks));
			dictionary.Add("%AppFlag%", Convert.ToString(mAppFlag));
			dictionary.Add("%AppCode%", Convert.ToString(mAppCode));
			dictionary.Add("%StartDay%", Convert.ToString(mtype1));
			dictionary.Add("%StartHalf%", Convert.ToString(mhalftype1));
			dictionary.Add("%LastDay%", Convert.ToString(mtype2));
			dictionary.Add("%LastHalf%", Convert.ToString(mhalftype1));
			dictionary.Add("%AppType%", Convert.ToString(mAppType));
			dictionary.Add("%LeaveReason%", Convert.ToString(mLeaveReasonId));
			dictionary.Add("%AppDocs%", Convert.ToString(mAppDocs));

			return dictionary;
		}

		#endregion

		/// <summary>
		/// Sums Portion from DailyAttenView per combination of up to three grouping levels. Each
		/// LevelNFilter is split on '$' into a table to join [0], a column expression [1] that is
		/// selected, grouped and ordered, and two join sides [2] and [3]. For example,
		/// "Dept$Dept.Name$empinfo.DeptCode$Dept.Code" adds Dept.Name Level1, INNER JOIN Dept ON
		/// empinfo.DeptCode = Dept.Code, and GROUP BY Dept.Name. A value without '$' skips that
		/// level, while one with only two or three parts throws on index [2] or [3] and returns
		/// null.
		/// </summary>
		public DataSet EmpLeaveCountAnalysisReport(string mFilter, string LeaveFromDt, string LeavetoDt, string LeaveType, string LeaveTypeMod, string Level1Filter, string Level2Filter, string Level3Filter, String strEmpStatus = "")
		{
			char[] splitSep = { '$' };
			string[] strLevel1Filter =Level1Filter.Split(splitSep);
			string[] strLevel2Filter = Level2Filter.Split(splitSep);
			string[] strLevel3Filter = Level3Filter.Split(splitSep);

			DataSet objDset = new DataSet();
			var sb = new StringBuilder();

			try {
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);

				// Each level column is written with a trailing comma, so Sum(Portion) always ends
				// the select list.
				sb.Append(" SELECT ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(strLevel1Filter[1].ToString());
					sb.Append(" Level1 , ");
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(strLevel2Filter[1].ToString());
					sb.Append(" Level2 ,");
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(strLevel3Filter[1].ToString());
					sb.Append(" Level3 ,");
				}

				sb.Append(" Sum(Portion) LeaveCount ");

				sb.Append(" From DailyAttenView inner join empinfo ");
				sb.Append(" on DailyAttenView.emp_code = empinfo.emp_code ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel1Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel1Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel1Filter[3]);
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel2Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel2Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel2Filter[3]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel3Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel3Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel3Filter[3]);
				}

				// The always-true 1=1 condition lets every following clause start with And.
				sb.Append(" Where 1=1 ");

				// LeaveTypeMod picks the DAType set: L for the leave codes, OD, or CO+. Any other
				// value adds no type condition.
				if (LeaveTypeMod == "L") {
					sb.Append(" And DailyAttenView.DAType  IN ('PL','CL','SL','OL','CO','CO-','L1','L2','L3','L4','L5','LWP') ");
				} else if (LeaveTypeMod == "OD") {
					sb.Append(" And DailyAttenView.DAType IN('OD') ");
				} else if (LeaveTypeMod == "CO+") {
					sb.Append(" And DailyAttenView.DAType IN('CO+') ");
				}
				mCmd1.Parameters.Clear();
				// mFilter is appended as raw SQL, so it must start with a connective. No parameter
				// is added for it.
				if (mFilter != "") {
					sb.Append(mFilter);
				}

				if (LeaveType != "") {
					sb.Append(" and DailyAttenView.UDAType = ? ");
					mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
					mCmd1.Parameters["@UserAppType"].Value = LeaveType;
				}

				// The date range is applied only when both strings are non-empty. Both ends are
				// inclusive, and the dates are bound after UDAType and before anything
				// SetEmployeeStatus adds.
				if (LeaveFromDt != "" & LeavetoDt != "") {
					sb.Append(" And (DailyAttenView.Dt >= ? ");
					sb.Append(" And DailyAttenView.Dt <= ?) ");
					mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
					mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
					mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(LeaveFromDt);
					mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(LeavetoDt);

				}
				GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

				// The GROUP BY keyword is written only with Level1, and the Level2 and Level3
				// columns are appended to it with commas. ORDER BY below follows the same pattern.
				if (strLevel1Filter.Length > 1) {
					sb.Append(" GROUP BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}

				if (strLevel1Filter.Length > 1) {
					sb.Append(" ORDER BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}

				mCmd1.CommandText = sb.ToString();

				// The whole DataSet is returned rather than its first table, and it is null on any
				// exception.
				objDset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

				return objDset;
			} catch (Exception ex) {
				return null;
			}
		}

		/// <summary>
		/// Has the same level, join, type and filter handling as EmpLeaveCountAnalysisReport, but
		/// sums the seven weekday columns of LeaveDayWiseCount for each level combination.
		/// </summary>
		public DataSet EmpDayWiseLeaveCountReport(string mFilter, string LeaveFromDt, string LeavetoDt, string LeaveType, string LeaveTypeMod, string Level1Filter, string Level2Filter, string Level3Filter, String strEmpStatus = "")
		{
			char[] splitSep = { '$' };
			string[] strLevel1Filter = Level1Filter.Split(splitSep);
			string[] strLevel2Filter = Level2Filter.Split(splitSep);
			string[] strLevel3Filter = Level3Filter.Split(splitSep);

			DataSet objDset = new DataSet();
			var sb = new StringBuilder();

			try {
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);

				sb.Append(" SELECT ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(strLevel1Filter[1].ToString());
					sb.Append(" Level1 , ");
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(strLevel2Filter[1].ToString());
					sb.Append(" Level2 ,");
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(strLevel3Filter[1].ToString());
					sb.Append(" Level3 , ");
				}

				// The weekday sums are aliased with their own column names, so result columns read
				// Level1 to Level3 followed by Sunday to Saturday.
				sb.Append(" Sum(Sunday) Sunday, Sum(Monday) Monday, Sum(Tuesday) Tuesday, Sum(Wednesday) Wednesday, ");
				sb.Append(" Sum(Thursday) Thursday, Sum(Friday) Friday, Sum(Saturday) Saturday ");

				sb.Append(" From LeaveDayWiseCount inner join empinfo ");
				sb.Append(" on LeaveDayWiseCount.emp_code = empinfo.emp_code  ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel1Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel1Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel1Filter[3]);
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel2Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel2Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel2Filter[3]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel3Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel3Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel3Filter[3]);
				}

				sb.Append(" Where 1=1 ");

				if (LeaveTypeMod == "L") {
					sb.Append(" And LeaveDayWiseCount.DAType  IN ('PL','CL','SL','OL','CO','CO-','L1','L2','L3','L4','L5','LWP') ");
				} else if (LeaveTypeMod == "OD") {
					sb.Append(" And LeaveDayWiseCount.DAType IN ('OD') ");
				} else if (LeaveTypeMod == "CO+") {
					sb.Append(" And LeaveDayWiseCount.DAType IN ('CO+') ");
				}

				mCmd1.Parameters.Clear();
				if (mFilter != "") {
					sb.Append(mFilter);
				}


				// Here SetEmployeeStatus runs before the UDAType and date clauses, so any
				// parameters it adds come first in positional order, unlike in
				// EmpLeaveCountAnalysisReport.
				GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

				if (LeaveType != "") {
					sb.Append(" and LeaveDayWiseCount.UDAType = ? ");
					mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
					mCmd1.Parameters["@UserAppType"].Value = LeaveType;
				}

				// The inclusive Dt range limits which LeaveDayWiseCount rows enter the weekday
				// sums.
				if (LeaveFromDt != "" & LeavetoDt != "") {
					sb.Append(" And (LeaveDayWiseCount.Dt >= ? ");
					sb.Append(" And LeaveDayWiseCount.Dt <= ?) ");
					mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
					mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
					mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(LeaveFromDt);
					mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(LeavetoDt);

				}

				if (strLevel1Filter.Length > 1) {
					sb.Append(" GROUP BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}

				if (strLevel1Filter.Length > 1) {
					sb.Append(" ORDER BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}

				mCmd1.CommandText = sb.ToString();

				objDset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

				return objDset;
			} catch (Exception ex) {
				return null;
			}
		}

		/// <summary>
		/// Has the same level and filter handling as EmpDayWiseLeaveCountReport, but sums twelve
		/// month columns of LeaveMonthWiseCount for each level combination.
		/// </summary>
		public DataSet EmpMonthWiseLeaveCountReport(string mFilter, string LeaveFromDt, string LeavetoDt, string LeaveType, string LeaveTypeMod, string Level1Filter, string Level2Filter, string Level3Filter, String strEmpStatus = "")
		{
			char[] splitSep = { '$' };
			string[] strLevel1Filter = Level1Filter.Split(splitSep);
			string[] strLevel2Filter = Level2Filter.Split(splitSep);
			string[] strLevel3Filter = Level3Filter.Split(splitSep);

			DataSet objDset = new DataSet();
			var sb = new StringBuilder();

			try {
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);

				sb.Append(" SELECT ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(strLevel1Filter[1].ToString());
					sb.Append(" Level1 , ");
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(strLevel2Filter[1].ToString());
					sb.Append(" Level2 ,");
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(strLevel3Filter[1].ToString());
					sb.Append(" Level3 , ");
				}

				// Each month's sum keeps the month's name as its alias, so the result has one
				// column per calendar month after the level columns.
				sb.Append(" Sum(January) January, Sum(February) February, Sum(March) March, Sum(April) April, Sum(May) May, Sum(June) June, Sum(July) July, ");
				sb.Append(" Sum(August) August, Sum(September) September, Sum(October) October, Sum(November) November, Sum(December) December ");

				sb.Append(" From LeaveMonthWiseCount inner join empinfo ");
				sb.Append(" on LeaveMonthWiseCount.emp_code = empinfo.emp_code  ");

				if (strLevel1Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel1Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel1Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel1Filter[3]);
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel2Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel2Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel2Filter[3]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" INNER JOIN ");
					sb.Append(strLevel3Filter[0]);
					sb.Append(" ON  ");
					sb.Append(strLevel3Filter[2]);
					sb.Append(" = ");
					sb.Append(strLevel3Filter[3]);
				}

				sb.Append(" Where 1=1 ");

				if (LeaveTypeMod == "L") {
					sb.Append(" And LeaveMonthWiseCount.DAType  IN ('PL','CL','SL','OL','CO','CO-','L1','L2','L3','L4','L5','LWP') ");
				} else if (LeaveTypeMod == "OD") {
					sb.Append(" And LeaveMonthWiseCount.DAType IN ('OD') ");
				} else if (LeaveTypeMod == "CO+") {
					sb.Append(" And LeaveMonthWiseCount.DAType IN ('CO+') ");
				}

				mCmd1.Parameters.Clear();
				if (mFilter != "") {
					sb.Append(mFilter);
				}

				// As in the day-wise report, SetEmployeeStatus is called before the UDAType and
				// date parameters are added, which fixes their positional order.
				GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");


				if (LeaveType != "") {
					sb.Append(" and LeaveMonthWiseCount.UDAType = ? ");
					mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
					mCmd1.Parameters["@UserAppType"].Value = LeaveType;
				}

				// The inclusive Dt range filters rows before the monthly sums, so months outside
				// the range come out null or zero depending on the view's data.
				if (LeaveFromDt != "" & LeavetoDt != "") {
					sb.Append(" And (LeaveMonthWiseCount.Dt >= ? ");
					sb.Append(" And LeaveMonthWiseCount.Dt <= ?) ");
					mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
					mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
					mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(LeaveFromDt);
					mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(LeavetoDt);

				}

				if (strLevel1Filter.Length > 1) {
					sb.Append(" GROUP BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}
				if (strLevel1Filter.Length > 1) {
					sb.Append(" ORDER BY ");
					sb.Append(strLevel1Filter[1].ToString());
				}

				if (strLevel2Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel2Filter[1]);
				}

				if (strLevel3Filter.Length > 1) {
					sb.Append(" , ");
					sb.Append(strLevel3Filter[1]);
				}

				mCmd1.CommandText = sb.ToString();

				objDset = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

				return objDset;
			} catch (Exception ex) {
				return null;
			}
		}
	}
}
