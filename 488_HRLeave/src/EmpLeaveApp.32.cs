/*
 * Reads and changes custom leave rules, compensatory-off (CO) adjustment dates and approved leave
 * totals through one shared OleDb command (mCmd1) and string builder (sb), both reset at the start
 * of each method. Each method builds SQL with positional ? placeholders, so parameters must be
 * added in the same order as the placeholders appear in the text. Queries run through objDB as a
 * DataSet, a reader or a non-query. Some methods read or write instance state: RuleId, OrderNo,
 * the rule text fields, mEmpCode and ex. Failures are mostly caught inside each method and show up
 * as null, false, zero or unchanged values rather than exceptions.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Interface;
using WebConnection;


namespace HRLeave
{
	public partial class EmpLeaveApp
	{




		/// <summary>
		/// Returns the rules for one leave type ordered by OrderNo. A selLeaveType of 1 matches
		/// leaveType against UserLeaveType, and any other value matches SpineLeaveType.
		/// selLeaveType is also required to equal the row's SelLeaveType. On failure the exception
		/// is stored in this.ex and null is returned.
		/// </summary>
		public DataTable GetCustomLeaveRulesList(string leaveType, byte selLeaveType)
		{
			sb = new StringBuilder();

			DataTable dt;
			DataSet ds = new DataSet();

			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" Select  Id, SpineLeaveType, UserLeaveType, RuleName, RuleDesc, RuleCondition, RuleMsgUser, ");
				sb.Append(" AllowLeave, RuleCriteria, SelLeaveType, OrderNo ");
				sb.Append(" From CustomLeaveRules ");
				sb.Append(" WHERE  ");
				// Only the column name changes between the two branches, so the two parameters
				// added below keep the same order in both cases.
				if (selLeaveType == 1)
					sb.Append(" UserLeaveType = ? ");
				else
					sb.Append(" SpineLeaveType = ?");
				sb.Append(" AND SelLeaveType = ? ");
				sb.Append(" ORDER by OrderNo ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				// OleDb binds by position, not by name: leaveType fills the first ? and
				// selLeaveType fills the second.
				mCmd1.Parameters.Add("@leaveType", OleDbType.VarChar).Value = leaveType;
				mCmd1.Parameters.Add("@SelLeaveType", OleDbType.TinyInt).Value = selLeaveType;

				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt = GlobalFunctions.getDataTable(ds);
			}

			catch (Exception ex)
			{

				this.ex = ex;
				dt = null;
			}
			return dt;
		}


		/// <summary>
		/// Returns true whenever the statement runs without throwing, even if no row had that Id,
		/// and returns false on any exception.
		/// </summary>
		public bool DeleteCustomRules(int Id)
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" DELETE FROM CustomLeaveRules where Id=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = Id;
				mCmd1.CommandText = sb.ToString();

				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

				return true;
			}
			catch (Exception ex)
			{
				return false;
			}

		}

		/// <summary>
		/// Sets OrderNo to one more than the largest OrderNo in the table, for example 8 when the
		/// maximum is 7. If the query fails, OrderNo is set to 0 instead.
		/// </summary>
		public void getCustomLeaveRulesMaxOrderNo()
		{
			System.Data.Common.DbDataReader objRdr = null;
			try
			{
				var strSQL = new StringBuilder();

				SpineGlobal.GetCommand(ref mCmd1);

				strSQL.Append(" Select max(OrderNo) as OrderNo  from CustomLeaveRules ");
				mCmd1.CommandText = strSQL.ToString();

				mCmd1.Parameters.Clear();
				// The SQL has no placeholder, so this RuleId parameter has no ? to bind to.
				mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = this.RuleId;

				objRdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (objRdr != null)
				{
					if (objRdr.HasRows)
					{
						while (objRdr.Read())
							this.OrderNo = Convert.ToInt32(Conversion.Val(objRdr["OrderNo"] + ""));

						objRdr.Close();
					}
				}

				// The increment also runs when the reader is null or has no rows, so in that case
				// it adds 1 to whatever OrderNo already held.
				this.OrderNo = this.OrderNo + 1;
			}
			catch (Exception ex)
			{
				this.OrderNo = 0;
			}
			finally
			{
				if (objRdr != null)
				{
					if (!objRdr.IsClosed)
						objRdr.Close();
				}

			}

		}


		/// <summary>
		/// Lists the id and name of every rule, with no filter or ordering.
		/// </summary>
		public DataTable GetRuleCopyFrom()
		{
			sb = new StringBuilder();

			DataTable dt;
			DataSet ds = new DataSet();
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" Select id, RuleName from CustomLeaveRules ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();

				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt = GlobalFunctions.getDataTable(ds);
			}

			catch (Exception ex)
			{

				this.ex = ex;
				dt = null;
			}
			return dt;
		}

		/// <summary>
		/// Copies the description, condition, user message, AllowLeave flag and criteria of the
		/// rule whose Id is this.RuleId into the matching instance members, so RuleId must be set
		/// first. If no row matches or the query throws, those members keep their previous values.
		/// </summary>
		public void CallFillCopyFromCLR()
		{
			System.Data.Common.DbDataReader objRdr = null;
			try
			{
				StringBuilder strSQL = new StringBuilder();

				SpineGlobal.GetCommand(ref mCmd1);

				strSQL.Append(" Select RuleDesc, RuleCondition, RuleMsgUser, AllowLeave, RuleCriteria From CustomLeaveRules ");
				strSQL.Append(" Where Id=? ");

				mCmd1.CommandText = strSQL.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Id", OleDbType.Integer).Value = this.RuleId;

				objRdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (objRdr != null)
				{
					if (objRdr.HasRows)
					{
						while (objRdr.Read())
						{
							this.RuleDesc = Convert.ToString(objRdr["RuleDesc"] + "");
							this.RuleCondition = Convert.ToString(objRdr["RuleCondition"] + "");
							this.RuleMsgUser = Convert.ToString(objRdr["RuleMsgUser"] + "");
							// AllowLeave is parsed through Conversion.Val, so non-numeric text
							// becomes 0 before the Int16 conversion.
							this.AllowLeave = Convert.ToInt16(Conversion.Val(objRdr["AllowLeave"] + ""));
							this.RuleCriteria = Convert.ToString(objRdr["RuleCriteria"] + "");
						}
						objRdr.Close();
					}
				}

			}
			catch (Exception ex)
			{
				// do nothing
			}
			finally
			{
				if (objRdr != null)
				{
					if (!objRdr.IsClosed)
						objRdr.Close();
				}

			}
		}



		/// <summary>
		/// Returns every rule in export form, with AllowLeave shown as text: 1 becomes 'Yes' and
		/// any other value becomes 'No'.
		/// </summary>
		public DataTable ExportCustomLeaveRules()
		{
			sb = new StringBuilder();

			DataTable dt;
			DataSet ds = new DataSet();

			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" Select UserLeaveType, RuleMsgUser, (case when allowleave=1 then 'Yes' else 'No'End) as \"AllowLeave\", RuleCondition, ");
				sb.Append(" RuleDesc, OrderNo, RuleCriteria from CustomLeaveRules ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();

				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt = GlobalFunctions.getDataTable(ds);
			}

			catch (Exception ex)
			{

				this.ex = ex;
				dt = null;
			}
			return dt;
		}




		/// <summary>
		/// Finds approved leave starting exactly on Fromdt, together with each employee's approver
		/// above level 1 and that approver's code, name and email. Rows with AppType 'CO+' and rows
		/// that reference another transaction are excluded.
		/// </summary>
		public DataTable GetApprovedLeaveODDetailsForEmail(DateTime Fromdt, string CallFor)
		{

			sb = new StringBuilder();
			DataTable dt;
			DataTable dt1 = new DataTable();
			DataSet ds = new DataSet();
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb.Append(" SELECT DISTINCT leavetrans.Emp_code, empinfo.Emp_t_code,empinfo.Emp_name,fromdate,todate,appday,UserAppType,leavetrans.Remarks ");
				sb.Append(" ,WorkFlow_EmpInfo.Apr_Emp_Code, HOD_empinfo.emp_t_code HODemp_t_code, ");
				sb.Append(" HOD_empinfo.emp_name HODemp_name, HOD_empinfo.Email ");
				sb.Append(" FROM leavetrans ");
				sb.Append(" INNER JOIN empinfo on empinfo.Emp_code  = leavetrans.emp_code ");
				sb.Append(" INNER Join WorkFlow_EmpInfo ON leavetrans.emp_code = WorkFlow_EmpInfo.emp_code ");
				sb.Append(" INNER JOIN WorkFlow_Rule ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
				sb.Append(" INNER Join empinfo HOD_empinfo ON WorkFlow_EmpInfo.Apr_Emp_Code = HOD_empinfo.emp_code ");
				sb.Append(" WHERE fromdate = ? AND leavetrans.AppType <> 'CO+' AND leavetrans.appstatus = 'A' AND Reftransno IS NULL ");
				sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 " );

				// A CallFor of "Leave" excludes leave type 'O' and "OD" keeps only 'O'. Any other
				// value adds no leave type filter at all.
				if (Operators.CompareString(CallFor, "Leave", false) == 0)
				{
					sb.Append(" AND Leavetype <> 'O' ");
				}
				else if (Operators.CompareString(CallFor, "OD", false) == 0)
				{
					sb.Append(" AND Leavetype = 'O' ");
				}
				sb.Append(" And WorkFlow_Rule.workmodule_id = ? ");
				// The command text is captured after this first call. Parameters.Clear then runs
				// before the second call below, so only parameters added by that second call
				// remain, after @Fromdate and @WorkModule.
				SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mCmd1, ref sb, "1", "empinfo", "");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Fromdate", OleDbType.Date);
				mCmd1.Parameters.Add("@WorkModule", OleDbType.Integer);

				mCmd1.Parameters["@Fromdate"].Value=Fromdt;
				// The module id fills the second ?, which restricts the join to WorkFlow_Rule rows
				// for the leave request module.
				mCmd1.Parameters["@WorkModule"].Value = SpineWorkFlow.WorkFlowRules.Modules.Leave_Request;
				SpineCommon.GlobalFunctions.SetEmployeeStatus_Paramwise(ref mCmd1, ref sb, "1", "empinfo", "1");
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				dt1 = GlobalFunctions.getDataTable(ds);
				dt = dt1;
			}

			catch(Exception ex)
			{
				// On failure dt1 is returned, which is still the empty table unless the error came
				// after it was assigned.
				dt = dt1;
			}
			return dt;

		}




		/// <summary>
		/// Configures the given SqlDataSource instead of returning data. It lists approved CO
		/// transactions of at most one day that have no adjustment date yet and do not reference
		/// another transaction, ordered by FromDate. If building the query throws, the method
		/// returns quietly and the data source may be left half set up.
		/// </summary>
		public void GetCOAdjDateList(ref SqlDataSource mSqlDataSource1, string pFilter, string pFromDate, string pToDate, string strEmpStatus)
		{
			OleDbDataAdapter comd = new OleDbDataAdapter();
			SpineGlobal.GetCommand(ref mCmd1);

			try
			{
				sb = new StringBuilder();

				mSqlDataSource1.SelectParameters.Clear();

				sb.Append(" SELECT Transno, empinfo.emp_name, empinfo.emp_T_code, LeaveTrans.FromDate,");
				sb.Append(" LeaveTrans.ToDate, AppDay, LeaveTrans.Remarks ");
				sb.Append(" from LeaveTrans inner join empinfo ");
				sb.Append(" on LeaveTrans.emp_code=empinfo.emp_code ");
				sb.Append(" WHERE AppType='CO' and AppStatus='A' and AppDay <= 1 ");
				sb.Append(" and COAdjDate is null and RefTransNo is null ");

				// The date range is applied only when both strings are non-empty. With one or both
				// empty, no date filter or date parameters are added.
				if ((Operators.CompareString(pFromDate, "", false) != 0) & (Operators.CompareString(pToDate, "", false) != 0))
				{
					sb.Append(" and LeaveTrans.FromDate >=? and LeaveTrans.ToDate <=? ");

					mSqlDataSource1.SelectParameters.Add("@FromDate", TypeCode.DateTime, pFromDate);
					mSqlDataSource1.SelectParameters.Add("@ToDate", TypeCode.DateTime, pToDate);
				}
				// pFilter is appended as raw SQL text after the optional date clause and before
				// the employee-status clause.
				sb.Append(pFilter);

				SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");

				sb.Append(" order by LeaveTrans.FromDate ");


				mSqlDataSource1.SelectCommand = sb.ToString();
				mSqlDataSource1.ProviderName = objDB.ProviderName;
				mSqlDataSource1.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource1);

			}
			catch (Exception ex)
			{
				return;

			}

		}



		/// <summary>
		/// Sets the CO adjustment date on one LeaveTrans row. The date must be added first because
		/// it fills the first ?. Returns false on any exception.
		/// </summary>
		public bool UpdateCOAdjDateDate(DateTime pCOAdjDate, int pTransno)
		{
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" update LeaveTrans set COAdjDate=? where Transno=? ");

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@COAdjDate", OleDbType.Date).Value = pCOAdjDate;
				mCmd1.Parameters.Add("@Transno", OleDbType.Integer).Value = pTransno;
				mCmd1.CommandText = sb.ToString();

				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

				return true;
			}
			catch (Exception ex)
			{
				return false;
			}

		}





		/// <summary>
		/// Looks up the named transaction for the current employee (mEmpCode, not a parameter of
		/// this method). It must have a CO adjustment date, a LeaveType of '---' and a status other
		/// than R or L. On error the message is placed in ErrorMsg and an empty DataSet is
		/// returned.
		/// </summary>
		public DataSet ValidateLeaveforCOCancel(ref string ErrorMsg, int TransNo)
		{
			sb = new StringBuilder();
			DataSet ds = new DataSet();

			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" SELECT AppDay,type1 ");
				sb.Append(" FROM LeaveTrans ");
				sb.Append(" WHERE AppStatus<>'R' AND AppStatus<>'L' AND LeaveType = '---' ");
				sb.Append(" AND emp_code = ? AND TransNo = ? AND coadjdate is not null ");

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

				mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				mCmd1.Parameters["@TransNo"].Value = TransNo;


				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds;
			}
			catch (Exception ex)
			{
				ErrorMsg = ex.Message;
				return ds;
			}
			finally
			{


			}

		}




		/// <summary>
		/// Totals approved days for LeaveType and for 'LWP' over a date window and returns both
		/// totals as strings. Both start at "0" and stay "0" unless LeaveType is non-empty and
		/// EmpCode is non-zero.
		/// </summary>
		public void GetApprovedLeaveCountSummary(int EmpCode, string LeaveType, DateTime Fromdt, DateTime ToDate, ref string LeaveTypeCount, ref string LWPCount)
		{
			System.Data.Common.DbDataReader objRdr = null;
			sb = new StringBuilder();
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				LeaveTypeCount = "0";
				LWPCount = "0";

				if ((Operators.CompareString(LeaveType, "", false) != 0) & (EmpCode != 0))
				{

					// Each day count is multiplied by SLMode before summing. A leave row is
					// counted when its FromDate or its ToDate falls inside the window.
					sb.Append(" Select SUM(AppDay * SLMode) TotalAppDay,AppType ");
					sb.Append(" From LeaveTrans ");
					// LeaveType fills the ? inside IN(?,'LWP'), so one query returns at most one
					// group per type.
					sb.Append(" Where emp_code = ? And AppType In(?");
					sb.Append(",'LWP') and AppStatus = 'A' and LeaveType = '---' ");
					sb.Append(" And ((LeaveTrans.FromDate >= ? And LeaveTrans.FromDate <= ?) Or (LeaveTrans.ToDate >= ? And LeaveTrans.ToDate <= ?)) ");
					sb.Append(" And RefTransNo Is NUll ");
					sb.Append(" Group by AppType ");


					mCmd1.CommandText = sb.ToString();
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
					mCmd1.Parameters.Add("@AppType", OleDbType.VarChar).Value = LeaveType;
					mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@FromDt1", OleDbType.Date).Value = ToDate;
					mCmd1.Parameters.Add("@toDt", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@toDt1", OleDbType.Date).Value = ToDate;

					objRdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
					if (objRdr != null)
					{
						if (objRdr.HasRows)
						{
							while (objRdr.Read())
							{
								// The 'LWP' check comes first, so if LeaveType is itself "LWP" its
								// total goes into LWPCount and LeaveTypeCount stays "0".
								if (Operators.CompareString(Convert.ToString(RuntimeHelpers.GetObjectValue(objRdr["AppType"])),"LWP",false)==0)
									LWPCount = Convert.ToString(Convert.ToDouble(Conversion.Val(LWPCount)) + Convert.ToDouble(Conversion.Val(RuntimeHelpers.GetObjectValue(objRdr["TotalAppDay"]))));
								else if (Operators.CompareString(Convert.ToString(RuntimeHelpers.GetObjectValue(objRdr["AppType"])), LeaveType, false) == 0)
									LeaveTypeCount = Convert.ToString(Convert.ToDouble(Conversion.Val(LeaveTypeCount)) + Convert.ToDouble(Conversion.Val(RuntimeHelpers.GetObjectValue(objRdr["TotalAppDay"]))));
							}
						}
					}
					objRdr.Close();

					sb.Clear();
					// Adds, for each cancelled row A, the difference from the approved row B that
					// references it. For example, A with 3 days and SLMode 1 and B with 1 day and
					// SLMode 1 add 2.
					sb.Append(" Select Sum((A.AppDay * A.Slmode) - (B.AppDay * B.Slmode)) TotalAppDay,A.AppType ");
					sb.Append(" From LeaveTrans A ");
					sb.Append(" Inner Join LeaveTrans B on A.Transno = B.Reftransno And A.AppStatus='C' And B.AppStatus='A' ");
					sb.Append(" where A.emp_code = ? And A.AppType in(?");
					sb.Append(",'LWP') AND  A.LeaveType = '---' ");
					sb.Append("And ((A.FromDate >= ? And A.FromDate <= ?) Or (A.ToDate >= ? And A.ToDate <= ?)) ");
					sb.Append("And B.emp_code = ? And B.AppType in(?");
					sb.Append(",'LWP') AND  B.LeaveType = '---' ");
					sb.Append("And ((B.FromDate >= ? And B.FromDate <= ?) Or (B.ToDate >= ? And B.ToDate <= ?)) ");
					sb.Append("Group by A.AppType ");

					mCmd1.CommandText = sb.ToString();
					mCmd1.Parameters.Clear();
					// These twelve values follow the order of the placeholders: employee code,
					// type and four dates for A, then the same again for B.
					mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;
					mCmd1.Parameters.Add("@AppType", OleDbType.VarChar).Value = LeaveType;
					mCmd1.Parameters.Add("@FromDt", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@FromDt1", OleDbType.Date).Value = ToDate;
					mCmd1.Parameters.Add("@toDt", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@toDt1", OleDbType.Date).Value = ToDate;
					mCmd1.Parameters.Add("@empcode1", OleDbType.Integer).Value = EmpCode;
					mCmd1.Parameters.Add("@AppType1", OleDbType.VarChar).Value = LeaveType;
					mCmd1.Parameters.Add("@FromDt2", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@FromDt3", OleDbType.Date).Value = ToDate;
					mCmd1.Parameters.Add("@toDt2", OleDbType.Date).Value = Fromdt;
					mCmd1.Parameters.Add("@toDt3", OleDbType.Date).Value = ToDate;

					objRdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
					if (objRdr != null)
					{
						if (objRdr.HasRows)
						{
							while (objRdr.Read())
							{
								if (Operators.CompareString(Convert.ToString(RuntimeHelpers.GetObjectValue(objRdr["AppType"])), "LWP", false) == 0)
									LWPCount = Convert.ToString(Convert.ToDouble(Conversion.Val(LWPCount)) + Convert.ToDouble(Conversion.Val(RuntimeHelpers.GetObjectValue(objRdr["TotalAppDay"]))));
								else if (Operators.CompareString(Convert.ToString(RuntimeHelpers.GetObjectValue(objRdr["AppType"])), LeaveType, false) == 0)
									LeaveTypeCount = Convert.ToString(Convert.ToDouble(Conversion.Val(LeaveTypeCount)) + Convert.ToDouble(Conversion.Val(RuntimeHelpers.GetObjectValue(objRdr["TotalAppDay"]))));
							}
						}
					}
					objRdr.Close();

				}

			}
			catch (Exception ex)
			{
				// Errors are swallowed, so the caller sees whatever partial totals were reached.
				var errMsg = ex.Message;
			}
			finally
			{
				if (objRdr != null)
				{
					if (!objRdr.IsClosed)
						objRdr.Close();
				}

			}
		}



		/// <summary>
		/// Reads one named column from emppay for the employee into IncrementValue, which starts at
		/// 0. If several rows match, the last one read wins.
		/// </summary>
		public void GetIncrementValue(ref double IncrementValue, int EmpCode, string VariableColName)
		{
			IncrementValue = 0;

			System.Data.Common.DbDataReader objRdr = null;
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();

				sb.Clear();

				// The column name is joined into the SQL text because it cannot be passed as a
				// parameter. Only plain identifiers pass this check, and anything else leaves
				// IncrementValue at 0.
				if (!System.Text.RegularExpressions.Regex.IsMatch(VariableColName ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
					return;

				sb.Append(" select " + VariableColName + " from emppay where emp_code=? ");

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = EmpCode;

				 objRdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				 if(objRdr.HasRows)
				 {
					 while (objRdr.Read())
					 {

						 // A DBNull or non-numeric value throws here, and the empty catch then
						 // leaves IncrementValue at its last assigned value.
						 IncrementValue = Convert.ToDouble(RuntimeHelpers.GetObjectValue(objRdr[VariableColName]));

					 }
					 objRdr.Close();
				 } 
				
			}
			catch (Exception ex)
			{

			}
			finally
			{
				if (objRdr != null)
				{
					if (!objRdr.IsClosed)
						objRdr.Close();
				}

			}
		}







	}
}
