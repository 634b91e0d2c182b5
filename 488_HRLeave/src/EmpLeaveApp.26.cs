/*
 * Computes figures for leave applications by running positional OleDb queries through objDB, each
 * on its own command and reader. GetCOAdjCount sums half- and full-day 'CO+' attendance credits
 * from a recent window, leaving out dates already taken by other CO applications or adjustments,
 * and returns a balance text. ValidateLeaveSandGrace compares the employee's LeaveSandGrace
 * allowance with grace already approved in the matching leave_mast period plus the amount now
 * requested. GetWorkFlowAppDetails turns the current application's properties into label/value
 * pairs for a workflow. On any exception each method returns an empty string, false or null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using HRUserSetup;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using SpineDBCommon.Interface;
using WebConnection;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{
		/// <summary>
		/// Reloads the user setup on every call. When COAdjDays is zero the method returns an empty
		/// string and runs no query. Otherwise the window runs from COAdjDays before pApplyDate up
		/// to, but not including, pApplyDate.
		/// </summary>
		public string GetCOAdjCount(int pEmp_code, DateTime pApplyDate, int pTransNo, DateTime pFromDate, DateTime pToDate, bool pCallFromMobile = false)
		{
			string returnValue;
			string result = string.Empty;
			DateTime? dateTime = null;
			DbDataReader dataReader = null;
			try
			{
				this.objUserSetup = new PayslipUserSetUp(this.mProvider);
				this.objUserSetup.WebUserSetup();

				if (this.objUserSetup.COAdjDays != 0)
				{
					// With checked arithmetic, COAdjDays = 30 gives a window start 30 days before
					// pApplyDate.
					dateTime = new DateTime?(pApplyDate.AddDays((double)checked(0 - this.objUserSetup.COAdjDays)));
					SpineGlobal.GetCommand(ref this.mCmd1);
					this.sb = new StringBuilder();
					this.sb.Append(" SELECT SUM(Portion) AS CoAdjCount ");
					this.sb.Append(" FROM DailyAtten ");
					this.sb.Append(" WHERE Emp_Code = ?  AND dt >= ? AND dt < ? ");
					this.sb.Append(" AND (Datype1 ='CO+' or Datype2 = 'CO+') ");
					this.sb.Append(" AND (Portion = 1 or Portion = 0.50) ");
					// Leaves out dates already used as COAdjDate by live full- or half-day CO
					// applications. pTransNo keeps the application being edited from blocking its
					// own date.
					this.sb.Append(" AND dt NOT IN(");
					this.sb.Append(" SELECT COAdjDate FROM LeaveTrans ");
					this.sb.Append(" WHERE RefTransNo IS NULL AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' ");
					this.sb.Append(" AND LeaveType = '---' AND AppType = 'CO' AND COAdjDate IS NOT NULL ");
					this.sb.Append(" AND ((AppDay * SLmode) = 1 OR (AppDay * SLmode) = 0.5) AND Emp_Code = ? AND TransNo <> ? ) ");

					// When called from mobile this range filter and its two parameters are both
					// left out, so the number of placeholders and the number of parameters stay
					// equal.
					if (!pCallFromMobile)
						this.sb.Append(" AND dt >= ? and dt <= ? ");

					this.sb.Append(" AND Dt NOT IN ( ");
					this.sb.Append(" Select COPlusOriDate FROM LeaveAdjTrans WHERE AppType = 'CO' ");
					this.sb.Append(" AND AppStatus<>'R' AND AppStatus<>'L' AND AppStatus<>'C' AND COPlusOriDate IS NOT NULL ");
					this.sb.Append(" AND Emp_Code = ? ) ");

					this.mCmd1.CommandText = this.sb.ToString();
					// OleDb matches '?' placeholders by position, not by name. The Add calls must
					// follow the SQL order: emp, window start, apply date, emp, trans no, optional
					// period dates, emp.
					this.mCmd1.Parameters.Clear();
					this.mCmd1.Parameters.Add("@Emp_Code1", OleDbType.Integer).Value = pEmp_code;
					this.mCmd1.Parameters.Add("@FromDate1", OleDbType.Date).Value = dateTime;
					this.mCmd1.Parameters.Add("@FromDate2", OleDbType.Date).Value = pApplyDate;
					this.mCmd1.Parameters.Add("@Emp_Code2", OleDbType.Integer).Value = pEmp_code;
					this.mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = pTransNo;

					if (!pCallFromMobile)
					{
						this.mCmd1.Parameters.Add("@PeriodFromDate", OleDbType.Date).Value = pFromDate;
						this.mCmd1.Parameters.Add("@PeriodToDate", OleDbType.Date).Value = pToDate;
					}

					this.mCmd1.Parameters.Add("@Emp_Code3", OleDbType.Integer).Value = pEmp_code;
					dataReader = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);

					if (dataReader != null)
					{
						if (dataReader.HasRows)
						{
							dataReader.Read();

							if (!Information.IsDBNull(RuntimeHelpers.GetObjectValue(dataReader["CoAdjCount"])))
								result = Convert.ToString(Conversion.Val(RuntimeHelpers.GetObjectValue(dataReader["CoAdjCount"])));
						}

						dataReader.Close();
					}

					// Val turns an empty result into "0", so with no credits the text ends in ":
					// 0". A sum of 1.5 ends in ": 1.5".
					result = Convert.ToString(Conversion.Val(result));
					result = "CO Balance As On Date " + GlobalFunctions.FormatDate(pApplyDate, 133) + " : " + result;
				}

				returnValue = result;
				return returnValue;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				returnValue = string.Empty;
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Closes a reader left open when an exception cut the normal path short.
				if (dataReader != null)
					if (!dataReader.IsClosed)
						dataReader.Close();
			}

			return returnValue;
		}

		/// <summary>
		/// Returns true only when the allowance is above zero and used grace plus mAppliedSandGrace
		/// fits within it. Every other path returns false.
		/// </summary>
		public bool ValidateLeaveSandGrace(int mFromPeriod, int mToPeriod, int mEmpCode, int mAppliedSandGrace, int mTransno)
		{
			DateTime dtPeriodFromDate = default(DateTime);
			DateTime dtPeriodToDate = default(DateTime);
			bool result;
			DbDataReader dataReader = null;

			try
			{
				bool flag = false;
				OleDbCommand mCmd = null;
				StringBuilder sb = null;
				int mUsedSandGrace = 0;
				int mCanEncashSandGrace = 0;

				SpineGlobal.GetCommand(ref mCmd);
				sb = new StringBuilder();
				sb.Clear();
				sb.Append(" SELECT LeaveSandGrace FROM EmpUserLogin ");
				sb.Append(" WHERE emp_code = ? ");
				mCmd.CommandText = sb.ToString();
				mCmd.Parameters.Clear();
				mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd.Parameters["@emp_code"].Value = mEmpCode;

				dataReader = this.objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

				if (dataReader != null)
				{
					if (dataReader.HasRows)
					{
						dataReader.Read();
						// Appending "" turns a DBNull into an empty string, which Val reads as 0,
						// so a null allowance means no grace is allowed.
						mCanEncashSandGrace = checked((int)Math.Round(Conversion.Val(dataReader["LeaveSandGrace"] + "")));
					}

					dataReader.Close();
				}

				if (mCanEncashSandGrace > 0)
				{
					sb.Clear();
					sb.Append(" SELECT year1, year2 FROM leave_mast ");
					// Finds the leave_mast row whose year1..year2 span covers mFromPeriod and
					// mToPeriod.
					sb.Append(" WHERE emp_code = ? AND Year1 <= ? AND year2 >= ? ");
					mCmd.CommandText = sb.ToString();
					mCmd.Parameters.Clear();
					mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
					mCmd.Parameters.Add("@year1", OleDbType.Integer);
					mCmd.Parameters.Add("@year2", OleDbType.Integer);
					mCmd.Parameters["@emp_code"].Value = mEmpCode;
					mCmd.Parameters["@year1"].Value = mFromPeriod;
					mCmd.Parameters["@year2"].Value = mToPeriod;

					dataReader = this.objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

					if (dataReader != null)
					{
						if (dataReader.HasRows)
						{
							dataReader.Read();
							// The first four digits of year1 are read as the year and the next two
							// as the month, giving the first day of that month. Convert.ToDateTime
							// parses the month/day/year text using the current culture. If no row
							// is found, both period dates stay at default(DateTime).
							dtPeriodFromDate = Convert.ToDateTime(Convert.ToString(dataReader["year1"]).Substring(4, 2) + "/01/" + Convert.ToString(dataReader["year1"]).Substring(0, 4));
							dtPeriodToDate = GlobalFunctions.GetLastDateOfMonth(Conversions.ToInteger(Convert.ToString(dataReader["year2"]).Substring(4, 2)), Conversions.ToInteger(Convert.ToString(dataReader["year2"]).Substring(0, 4)));
						}

						dataReader.Close();
					}

					sb.Clear();
					sb.Append(" SELECT SUM(SandGrace) AS SandGrace ");
					sb.Append(" FROM LeaveTrans ");
					sb.Append(" WHERE emp_code = ? AND fromdate >= ? AND fromdate <= ? ");
					sb.Append(" AND (appstatus = 'A' OR appstatus = 'I') AND reftransno IS NULL AND SandGrace > 0 ");

					// Keeps the application being edited from counting its own grace against the
					// allowance.
					if (mTransno != 0)
						sb.Append(" AND LeaveTrans.Transno <> ? ");

					mCmd.CommandText = sb.ToString();
					mCmd.Parameters.Clear();
					mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
					mCmd.Parameters.Add("@fromDate", OleDbType.DBDate);
					mCmd.Parameters.Add("@toDate", OleDbType.DBDate);

					// This parameter is added last, so it still lines up with the final '?', even
					// though the other values are set after it.
					if (mTransno != 0)
						mCmd.Parameters.Add("@Transno", OleDbType.Integer).Value = mTransno;

					mCmd.Parameters["@emp_code"].Value = mEmpCode;
					mCmd.Parameters["@fromDate"].Value = dtPeriodFromDate;
					mCmd.Parameters["@toDate"].Value = dtPeriodToDate;

					dataReader = this.objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

					if (dataReader != null)
					{
						if (dataReader.HasRows)
						{
							dataReader.Read();
							mUsedSandGrace = checked((int)(Math.Round(Conversion.Val(dataReader["SandGrace"] + ""))));
						}

						dataReader.Close();
					}

					// With an allowance of 3 and 2 already used, a request of 1 passes because 3
					// <= 3. A request of 2 fails.
					if (checked(mUsedSandGrace + mAppliedSandGrace) <= mCanEncashSandGrace)
						flag = true;
				}

				result = flag;
				return result;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				if (dataReader != null)
					if (!dataReader.IsClosed)
						dataReader.Close();
			}

			return result;
		}

		/// <summary>
		/// Reads this instance's TransNo, dates, AppDay, UserAppType and Remarks, which must be set
		/// beforehand. dFilter is replaced, not added to, and maps the "From Date" label to "Frdt".
		/// </summary>
		private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
		{
			Dictionary<string, string> result;

			try
			{
				Dictionary<string, string> dAppDetails = new Dictionary<string, string>();
				dAppDetails.Add("App. Id", Conversions.ToString(this.TransNo));
				dAppDetails.Add("From Date", GlobalFunctions.FormatDate(this.LeaveFromDate, 6));
				dAppDetails.Add("To Date", GlobalFunctions.FormatDate(this.LeaveToDate, 6));
				dAppDetails.Add("Apply Days", Conversions.ToString(this.AppDay));
				dAppDetails.Add("Leave Type", this.UserAppType);
				dAppDetails.Add("Remarks", this.Remarks);

				dFilter = new Dictionary<string, string>();
				dFilter.Add("From Date", "Frdt");

				result = dAppDetails;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				result = null;
				ProjectData.ClearProjectError();
			}

			return result;
		}
	}
}
