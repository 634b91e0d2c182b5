/*
 * Checks and reads leave applications in LeaveTrans for one employee, working from instance fields
 * of EmpLeaveApp (mEmpCode, mTransNo, mFromDate, mToDate, mAppType) together with the shared
 * command mCmd1, string builder sb and database object objDB. The two half-day validators look for
 * pending or approved applications whose first or second half overlaps the requested half, and
 * they return false on a clash. The lookup methods return DataSets or comma-wrapped date strings.
 * DeleteLeaveApp first gets an application's details and approvers from GetEmp_ApprDetails, then
 * deletes its row and workflow log in one transaction and may mail the approvers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using WebConnection;
using SpineCommon;
using SpineDBCommon.Interface;
using BridaFen;
using SpineWorkFlow;
using HRUserSetup;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{

		/// <summary>
		/// Returns false when another of this employee's applications already uses the same half
		/// inside mFromDate..mToDate. Such an application is either pending (AppStatus 'I') or
		/// approved without a RefTransNo (AppStatus 'A'). The type1/halftype1 columns are checked
		/// first, and type2/halftype2 only if nothing matched. Returns true when neither query
		/// finds a row, and false with ErrorMsg set when a query throws.
		/// </summary>
		private bool ValidateLeaveforHalfDay(ref string ErrorMsg, DateTime mValidateDate, string aLeaveType, string mType, string mHalfType)
		{
            // Return True if no conflict with any other application
            // earlier logic was complicated as there would be
            // no conflict for non-weekly off leave and ALSO for Comp Off > Fixed in Production DB
            // earlier logic use to cause further error
            bool functionReturnValue;
			DbDataReader rstemp = null;
			// sb is an instance field, so it is replaced here to keep text from an earlier call
			// out of this query.
			sb = new StringBuilder();

			try
			{
				// Check for applying 2nd half when 1st half is available
				SpineGlobal.GetCommand(ref mCmd1);

				sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay ");
				sb.Append(" from LeaveTrans Where (AppStatus='I' or ( AppStatus='A' and RefTransNo is null )) ");
				// Only applications lying wholly within the requested range match: FromDate must
				// be on or after mFromDate and ToDate on or before mToDate.
				sb.Append(" and FromDate>=? and ToDate<=? and type1=? and halftype1=? ");
				// When mTransNo is non-zero it is appended as a literal, so the application being
				// edited is not counted against itself; with mTransNo 0 nothing is added.
				sb.Append(" and emp_code=?" + Interaction.IIf(mTransNo != 0, " and transno<>" + Conversions.ToString(mTransNo), ""));
				// A '---' request is compared with everything except LeaveType 'O'. Otherwise an
				// empty mAppType is compared with entries whose AppType is empty or null, and
				// 'CO+' only with 'CO+' entries; both exclude '---'. Any other mAppType adds no
				// type filter.
				if (Operators.CompareString(aLeaveType, "---", false) == 0) // B4-Leave
					sb.Append(" and LeaveType<>'O'");
				else
				{
					if (Operators.CompareString(mAppType, "", false) == 0)
						sb.Append(" and LeaveType<>'---' and (AppType = '' or AppType is null) ");
					else if (Operators.CompareString(mAppType, "CO+", false) == 0)
						sb.Append(" and LeaveType<>'---' and AppType = 'CO+'");
				}

				mCmd1.CommandText = sb.ToString();

				// OLE DB binds ? markers by position, not by name, so these Add calls must keep
				// the marker order: FromDate, ToDate, type1, halftype1, emp_code.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@type1", OleDbType.VarChar);
				mCmd1.Parameters.Add("@halftype1", OleDbType.VarChar);
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

				mCmd1.Parameters["@FromDate"].Value = mFromDate;
				mCmd1.Parameters["@ToDate"].Value = mToDate;
				mCmd1.Parameters["@type1"].Value = mType;
				mCmd1.Parameters["@halftype1"].Value = mHalfType;
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);



				bool RecordsEffected;

				// Only the existence of a row matters; nothing is read from it.
				if (rstemp.HasRows)
					RecordsEffected = true;
				else
				{
					RecordsEffected = false;
				}
				// The reader is closed before the second query reuses mCmd1 and rstemp; the
				// finally block closes it only if it is still open.
				rstemp.Close();




				// Check for applying 1st half when 2nd half is available
				if (RecordsEffected == false)
				{
					// Runs only when the first-half check found nothing. The query is the same
					// except that it matches the second-half columns type2 and halftype2 against
					// the same mType and mHalfType.
					sb.Remove(0, sb.Length);
					sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay ");
					sb.Append(" from LeaveTrans Where (AppStatus='I' or ( AppStatus='A' and RefTransNo is null )) ");
					sb.Append(" and FromDate>=? and ToDate<=? and type2=? and halftype2=? ");
					sb.Append(" and emp_code=?" + Interaction.IIf(mTransNo != 0, " and transno<>" + Conversions.ToString(mTransNo), ""));
					if (Operators.CompareString(aLeaveType, "---", false) == 0) // B4-Leave
						sb.Append(" and LeaveType<>'O'");
					else
					{
						if (Operators.CompareString(mAppType, "", false) == 0)
							sb.Append(" and LeaveType<>'---' and (AppType = '' or AppType is null) ");
						else if (Operators.CompareString(mAppType, "CO+", false) == 0)
							sb.Append(" and LeaveType<>'---' and AppType = 'CO+'");
					}

					mCmd1.CommandText = sb.ToString();

					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
					mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
					mCmd1.Parameters.Add("@type2", OleDbType.VarChar);
					mCmd1.Parameters.Add("@halftype2", OleDbType.VarChar);
					mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

					mCmd1.Parameters["@FromDate"].Value = mFromDate;
					mCmd1.Parameters["@ToDate"].Value = mToDate;
					mCmd1.Parameters["@type2"].Value = mType;
					mCmd1.Parameters["@halftype2"].Value = mHalfType;
					mCmd1.Parameters["@emp_code"].Value = mEmpCode;
					rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


					if (rstemp.HasRows)
						RecordsEffected = true;
					else
					{
						RecordsEffected = false;
					}
					rstemp.Close();

				}


				// A hit in either query means the requested half is already taken, so the result
				// is false.
				if (RecordsEffected)
				{
					functionReturnValue = false;
					return functionReturnValue;
				}


				functionReturnValue = true;
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				// An exception is reported as a conflict (false), with the message passed back
				// through ErrorMsg.
				ErrorMsg = excp.Message;
                functionReturnValue = false;
            }
			finally
			{
				if (rstemp != null)
					if (!rstemp.IsClosed) rstemp.Close();

            }
            return functionReturnValue;
		}

		/// <summary>
		/// Like ValidateLeaveforHalfDay, but it matches one boundary day exactly. With IsFromDate,
		/// the stored FromDate, type1 and halftype1 are compared with mFromDate, mType and
		/// mHalfType; otherwise the stored ToDate, type2 and halftype2 are compared with mToDate.
		/// Returns false if a matching application exists or a query throws.
		/// </summary>
		private bool ValidateLeaveforHalfDayNew(ref string ErrorMsg, string aLeaveType, string mType, string mHalfType, bool IsFromDate)
		{
			// Return True if no conflict with any other application
			// earlier logic was complicated as there would be
			// no conflict for non-weekly off leave and ALSO for Comp Off > Fixed in Production DB
			// earlier logic use to cause further error
			bool functionReturnValue;
			DbDataReader rstemp = null;
			sb = new StringBuilder();

			try
			{
				// Check for applying already availed when checkbox was unchecked
				SpineGlobal.GetCommand(ref mCmd1);

				sb.Append(" Select TransNo,type1,type2,halftype1,halftype2,LeaveType,AppDay ");
				sb.Append(" from LeaveTrans Where (AppStatus='I' or ( AppStatus='A' and RefTransNo is null )) ");
				if (IsFromDate)
					sb.Append(" and FromDate=? and type1=? and halftype1=? ");
				else
				{
					sb.Append(" and ToDate=? and type2=? and halftype2=? ");
				}
				sb.Append(" and emp_code=?" + Interaction.IIf(mTransNo != 0, " and transno<>" + Conversions.ToString(mTransNo), ""));
				if (Operators.CompareString(aLeaveType, "---", false) == 0) // B4-Leave
					sb.Append(" and LeaveType<>'O'");
				else
				{
					if (Operators.CompareString(mAppType, "", false) == 0)
						sb.Append(" and LeaveType<>'---' and (AppType = '' or AppType is null) ");
					else if (Operators.CompareString(mAppType, "CO+", false) == 0)
						sb.Append(" and LeaveType<>'---' and AppType = 'CO+'");
				}

				mCmd1.CommandText = sb.ToString();

				// The names stay @FromDate, @type1 and @halftype1 even in the ToDate branch.
				// Because OLE DB binds by position, they then fill the ToDate, type2 and halftype2
				// markers; for example, IsFromDate false binds mToDate to the first marker.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@type1", OleDbType.VarChar);
				mCmd1.Parameters.Add("@halftype1", OleDbType.VarChar);
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

				if (IsFromDate)
					mCmd1.Parameters["@FromDate"].Value = mFromDate;
				else
				{
					mCmd1.Parameters["@FromDate"].Value = mToDate;
				}
				mCmd1.Parameters["@type1"].Value = mType;
				mCmd1.Parameters["@halftype1"].Value = mHalfType;
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;

				rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


				bool RecordsEffected;

				if (rstemp.HasRows)
					RecordsEffected = true;
				else
				{
					RecordsEffected = false;
				}
				rstemp.Close();

				if (RecordsEffected == true)
				{
					functionReturnValue = false;
					return functionReturnValue;
				}


				functionReturnValue = true;
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				ErrorMsg = excp.Message;
                functionReturnValue = false;
            }
			finally
			{
				if (rstemp != null)
                    if (!rstemp.IsClosed) rstemp.Close();


            }
            return functionReturnValue;
		}

        /// <summary>
        /// Returns a DataSet with the latest ToDate (as MaxToDate) of application TransNo for
        /// mEmpCode, counting only LeaveType '---' rows whose AppStatus is neither 'R' nor 'L'. MAX
        /// has no GROUP BY, so a TransNo that matches nothing still yields one row with a null
        /// MaxToDate. On an exception ErrorMsg is set and the empty DataSet is returned.
        /// </summary>
        public DataSet ValidateLeaveforCancel(ref string ErrorMsg, DateTime mFromdt, DateTime mTodt, int TransNo)
		{
			DataSet functionReturnValue;
			sb = new StringBuilder();
			DataSet ds = new DataSet();

			try
			{
				// Check for Cancelling application after used up
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" Select  ");
				sb.Append(" Max(ToDate) as MaxToDate from LeaveTrans ");
				sb.Append(" Where AppStatus<>'R' and AppStatus<>'L' and LeaveType = '---' ");
                
				sb.Append(" and emp_code = ? and TransNo = ? ");

				mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;
				mCmd1.Parameters["@TransNo"].Value = TransNo;

				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

				functionReturnValue = ds;
				return functionReturnValue;
			}


			catch (Exception excp)
            {
                ErrorMsg = excp.Message;
				functionReturnValue = ds;
            }
			finally
			{

            }
            return functionReturnValue;
		}

        /// <summary>
        /// Returns the date from which the employee may use mLeaveType: the LeaveUsed dt plus
        /// mUse_after_mnth months, taken from the first row returned. With no row, or if reading or
        /// converting throws, it returns default(DateTime), that is DateTime.MinValue, and reports
        /// no error.
        /// </summary>
        public DateTime LeaveUsedStartDt(ref string mLeaveType, int mEmpCode)
		{
			DateTime functionReturnValue = default;
			DbDataReader rstemp = null;

			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				mCmd1.CommandText = "Select dt, mUse_after_mnth, start_mnth_year, mUse_Date_type from LeaveUsed Where LeaveType=? and emp_code=?";

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@LeaveType", OleDbType.VarChar);
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

				mCmd1.Parameters["@LeaveType"].Value = mLeaveType;
				// mEmpCode here is the method parameter, which hides the instance field of the
				// same name.
				mCmd1.Parameters["@emp_code"].Value = mEmpCode;

				rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (rstemp.HasRows)
				{
					rstemp.Read();

					// AddMonths clamps to the last valid day, so a dt on the 31st plus 1 month
					// lands on the last day of a shorter month. A null in either column makes the
					// conversion throw, which the catch turns into the default date.
					functionReturnValue = Convert.ToDateTime(rstemp["dt"]).AddMonths(Convert.ToInt32(rstemp["mUse_after_mnth"]));
				}
				else
				{
				}
				rstemp.Close();


				return functionReturnValue;
			}


			catch (Exception excp)
			{
				return functionReturnValue;
			}
			finally
			{
				if (rstemp != null)
					if (!rstemp.IsClosed) rstemp.Close();

            }
		}

		/// <summary>
		/// Returns TransNo values of the current employee's applications that can no longer be
		/// edited. These are rows with IsEditable 'N', rows whose AppStatus is not 'I', and,
		/// through the workflow join, rows whose log entry for the bound module has Viewed_Flag
		/// 'Y'. The query binds the instance field mEmpCode.
		/// </summary>
		public DataSet DataEditable(ref string ErrMsg, int tEmpCode)
		{
			OleDbCommand Cmd = default;
			DataSet functionReturnValue;
			DataSet ds = new DataSet();
			sb = new StringBuilder();

			SpineGlobal.GetCommand(ref Cmd);
			try
			{
				sb.Append(" SELECT distinct LeaveTrans.TransNo ");
				// The LEFT JOIN keeps applications that have no workflow log; the WHERE then
				// accepts rows from the bound module or rows with no log at all.
				sb.Append(" FROM LeaveTrans LEFT JOIN WorkFlow_Log ");
				sb.Append(" ON LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
				sb.Append(" WHERE (WorkFlow_Log.WorkModule_ID = ? OR WorkFlow_Log.WorkModule_ID IS NULL) ");
				sb.Append(" And LeaveTrans.emp_code = ?  ");
				sb.Append(" And (WorkFlow_Log.Viewed_Flag='Y' ");
				sb.Append(" OR LeaveTrans.IsEditable='N'  OR LeaveTrans.AppStatus<>'I') ");
				// UNION removes duplicates, so a TransNo matched by both halves appears once.
				sb.Append(" UNION ");
				sb.Append(" SELECT distinct LeaveTrans.TransNo FROM LeaveTrans ");
				sb.Append(" WHERE LeaveTrans.emp_code = ? ");
				sb.Append(" And (LeaveTrans.IsEditable='N'  OR LeaveTrans.AppStatus<>'I') ");

				Cmd.Parameters.Clear();
				Cmd.Parameters.Add("@WorkModuleId", OleDbType.Integer);
				Cmd.Parameters.Add("@empcode", OleDbType.Integer);
				Cmd.Parameters.Add("@empcode1", OleDbType.Integer);

				// The module id is bound as the literal 1.
				Cmd.Parameters["@WorkModuleId"].Value = Convert.ToInt32(1);
				Cmd.Parameters["@empcode"].Value = mEmpCode;
				Cmd.Parameters["@empcode1"].Value = mEmpCode;


				Cmd.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(Cmd.CommandText, Cmd.Parameters);

				functionReturnValue = ds;
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				ErrMsg = excp.Message;

				functionReturnValue = ds;
            }
			finally
			{
            }
            return functionReturnValue;
		}

		/// <summary>
		/// Builds a string of the employee's calendar holidays later than 24 months before today.
		/// Each date is formatted by GlobalFunctions.FormatDate with format 6 and wrapped in its
		/// own commas, so dates A and B give ',A,,B,', and a caller can search for ',date,'. No
		/// holidays, or any exception, gives an empty string.
		/// </summary>
		public string PaidHolidayList(int tEmpCode)
		{
			string functionReturnValue;
			OleDbCommand Cmd = default;
			DataSet ds = new DataSet();

			sb = new StringBuilder();

			SpineGlobal.GetCommand(ref Cmd);
			try
			{
				sb.Append(" SELECT dt from Holidays, Empinfo ");
				// Holidays are linked to the employee through the EmpCalendar column that Holidays
				// and Empinfo share.
				sb.Append(" Where Holidays.EmpCalendar=Empinfo.EmpCalendar ");
				sb.Append(" And Empinfo.emp_code = ? And dt > ? ");


				Cmd.Parameters.Clear();
				Cmd.Parameters.Add("@emp_code", OleDbType.Integer);
				Cmd.Parameters.Add("@dt", OleDbType.DBDate);

				Cmd.Parameters["@emp_code"].Value = tEmpCode;
				Cmd.Parameters["@dt"].Value = DateTime.Today.Date.AddMonths(-24);


				Cmd.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(Cmd.CommandText, Cmd.Parameters);
				// above added to include only dates within 24 months, min. required for all leave calculations



				sb.Remove(0, sb.Length);

				// sb was cleared above and is reused as the output buffer.
				int i = 0;
				var loopTo = ds.Tables[0].Rows.Count - 1;
				for (i = 0; i <= loopTo; i++)
				{
					sb.Append(",");
					DataRow withBlock = ds.Tables[0].Rows[i];
					sb.Append(GlobalFunctions.FormatDate(Conversions.ToString(withBlock[0]), 6));
					sb.Append(",");
				}

				functionReturnValue = sb.ToString();
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				functionReturnValue = "";
			}
			finally
			{
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Builds the same comma-wrapped date string as PaidHolidayList from the employee's
		/// ShiftTrans days whose shift has IsWeeklyOff = 1, with no date limit. An exception gives
		/// an empty string.
		/// </summary>
		public string WklyOffHolidayList(int tEmpCode)
		{
			string functionReturnValue;
			OleDbCommand Cmd = default;
			DataSet ds = new DataSet();

			sb = new StringBuilder();

			SpineGlobal.GetCommand(ref Cmd);
			try
			{
				sb.Append(" Select ShiftTrans.dt from ShiftTrans, Shifts ");
				sb.Append(" where Shifts.ShiftId = ShiftTrans.ShiftId ");
				sb.Append(" And Shifts.IsWeeklyOff = 1 and emp_code = ? ");

				Cmd.Parameters.Clear();
				Cmd.Parameters.Add("@emp_code1", OleDbType.Integer);
				Cmd.Parameters["@emp_code1"].Value = tEmpCode;

				Cmd.CommandText = sb.ToString();

				ds = objDB.ExecDataSet(Cmd.CommandText, Cmd.Parameters);



				sb.Remove(0, sb.Length);

				int i = 0;
				var loopTo = ds.Tables[0].Rows.Count - 1;
				for (i = 0; i <= loopTo; i++)
				{
					sb.Append(",");
					DataRow withBlock = ds.Tables[0].Rows[i];
					sb.Append(GlobalFunctions.FormatDate(Conversions.ToString(withBlock[0]), 6));
					sb.Append(",");
				}

				functionReturnValue = sb.ToString();
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				functionReturnValue = "";
			}
			finally
			{
			}
			return functionReturnValue;
		}

		/// <summary>
		/// Deletes application mTransNo and its workflow log in one transaction; if LeaveRevokeMail
		/// is '1', it then mails a revocation notice to each approver from GetEmp_ApprDetails. The
		/// details are read first because the LeaveTrans row they come from is deleted below.
		/// Returns true unless an exception is thrown, in which case the transaction is rolled back
		/// and ErrorMsg is set.
		/// </summary>
		public bool DeleteLeaveApp(ref string ErrorMsg)
		{
			long curr_Emp_Code = default, curr_Appr_Emp_Code = default;
			string curr_AppMsg = default, curr_AppType = default;
			bool functionReturnValue;
			DataSet ds;
			try
			{
				ds = GetEmp_ApprDetails(mTransNo, ref curr_Emp_Code, ref curr_Appr_Emp_Code, ref curr_AppMsg, ref curr_AppType);

				SpineGlobal.GetCommand(ref mCmd1);

				mCmd1.CommandText = "Delete from LeaveTrans Where TransNo=?";

				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
				mCmd1.Parameters["@TransNo"].Value = mTransNo;

				objDB.BeginTrans();

				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

				// The workflow object is built on objDB, the object holding the open transaction,
				// and the result of DeleteWorkFlowLog decides between commit and rollback.
				this.objWorkflow = new WorkFlowRules(objDB, mProvider);
				if (this.objWorkflow.DeleteWorkFlowLog((int)WorkFlowRules.Modules.EssLeave, mTransNo)) // 1 is code for Leave module
				{
					objDB.CommitTrans(true);

					//mail sending part
					PayslipUserSetUp objUserSetUp = new PayslipUserSetUp(mProvider);
					objUserSetUp.GetOtherWebUserSetup();
					objUserSetUp.WebUserSetup();

					// Mail settings are loaded only after a commit, and mail goes out only when
					// LeaveRevokeMail is exactly '1'.
					if (Operators.CompareString(objUserSetUp.LeaveRevokeMail, "1", false) == 0)
					{
						EmpInfo objEmpInfo = new EmpInfo(mProvider);
						objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(curr_Emp_Code));

						curr_AppMsg = " had applied an application for the period " + curr_AppMsg + "<br />has now been revoked.";
						string mMailBody = GlobalFunctions.GetEmailTemplate(curr_AppType, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, curr_AppMsg, objUserSetUp.MailUrl, "", "", mComapnyName, "Delete");
						// ds is null when the application had no approval level or
						// GetEmp_ApprDetails failed, and then no mail is sent.
						if (ds != null)
							if (ds.Tables.Count > 0)
							{
								int i = 0;
								var loopTo = ds.Tables[0].Rows.Count - 1;
								for (i = 0; i <= loopTo; i++)
								{
									string mMailAdd = string.Empty;
									// Adding an empty string turns a DBNull Email into an empty
									// string before trimming.
									mMailAdd = Conversions.ToString(Operators.AddObject(ds.Tables[0].Rows[i]["Email"], "")).Trim();
									// The sender is AdminEmailAdd when set, otherwise the
									// employee's own address; each approver row gets its own mail
									// with the same body.
									GlobalFunctions.SendEMail(Conversions.ToString(Interaction.IIf(Operators.CompareString(objUserSetUp.AdminEmailAdd, "", false) != 0, objUserSetUp.AdminEmailAdd, objEmpInfo.EmailAdd)), mMailAdd, objEmpInfo.EmpName + " " + objEmpInfo.EmpTCode + " Application Revoked", mMailBody, true);
								}
							}
					}
				}
				else
				{
					objDB.RollbackTrans(true);
				}


				functionReturnValue = true;
				return functionReturnValue;
			}
            catch (Exception excp)
            {
                objDB.RollbackTrans(true);
                ErrorMsg = excp.Message;
                functionReturnValue = false;
            }
			finally
			{
            }
            return functionReturnValue;
		}

		/// <summary>
		/// Reads application DelTransno and fills the ref outputs: the employee code, a 'from to
		/// to' period text and a type label. It then looks up the workflow approver and approval
		/// level for that application. A non-zero level returns the approver list at that level
		/// from GetApproverList; otherwise null is returned, and any exception resets all outputs
		/// to 0 or empty and returns null.
		/// </summary>
		public DataSet GetEmp_ApprDetails(long DelTransno, ref long DelEmp_Code, ref long DelAppr_Emp_Code, ref string DelAppMsg, ref string DelAppType)
		{
			DataSet ds = default;
			DataSet functionReturnValue;
			DbDataReader rstemp = null;
			try
			{
				int Apr_Level_Id = 0;

				StringBuilder Query = new StringBuilder();

				SpineGlobal.GetCommand(ref mCmd1);

				Query.Remove(0, Query.Length);
				Query.Append(" SELECT emp_code, FromDate, ToDate, LeaveType, AppType, UserAppType, RefTransNo FROM LeaveTrans WHERE Transno = ? ");

				mCmd1.CommandText = Query.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@Transno", OleDbType.Integer);

				mCmd1.Parameters["@Transno"].Value = DelTransno;

				rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (rstemp.HasRows)
				{
					rstemp.Read();
					DelEmp_Code = Convert.ToInt32(rstemp["emp_code"]);
					DelAppMsg = GlobalFunctions.FormatDate(Convert.ToString(rstemp["FromDate"]), 6) + " to " + GlobalFunctions.FormatDate(Convert.ToString(rstemp["ToDate"]), 6);

					// LeaveType 'O' with an empty or null AppType gives 'OD', 'O' with any other
					// AppType gives 'CO+', and anything else gives 'Leave'. Then ' application' is
					// added for an empty or null RefTransNo, and ' cancellation' otherwise. For
					// example, LeaveType 'O', AppType 'CO+' and a set RefTransNo give 'CO+
					// cancellation'.
					if (Operators.CompareString(Convert.ToString(Operators.AddObject(rstemp["LeaveType"], "")), "O", false) == 0)
						if (Operators.CompareString(Convert.ToString(Operators.AddObject(rstemp["AppType"], "")), "", false) == 0)
							DelAppType = "OD";
						else
						{
							DelAppType = "CO+";
						}
					else
					{
						DelAppType = "Leave";
					}
					if (Operators.CompareString(Convert.ToString(Operators.AddObject(rstemp["RefTransNo"], "")), "", false) == 0) // ok-earlier one extep action and now is Null for delete
						DelAppType = DelAppType + " application";
					else
					{
						DelAppType = DelAppType + " cancellation"; // Earlier on this logic
					}
				}
				else
				{
					// With no matching row only DelEmp_Code is set, to 0. DelAppMsg and DelAppType
					// keep the caller's values, and the workflow query below runs with employee 0.
					DelEmp_Code = 0L;
				}
				rstemp.Close();


				Query.Clear();

				Query.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
				Query.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
				Query.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
				Query.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
				Query.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
				Query.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
				Query.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");

				mCmd1.CommandText = Query.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);

				mCmd1.Parameters["@WorkModule_ID"].Value = WorkFlowRules.Modules.EssLeave;
				mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
				mCmd1.Parameters["@App_ID"].Value = DelTransno;

				rstemp = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (rstemp.HasRows)
				{
					// Only the first log row returned is read, so with several entries the
					// approver and level come from that row.
					rstemp.Read();
					DelAppr_Emp_Code = Convert.ToInt32(rstemp["Apr_Emp_Code"]);
					Apr_Level_Id = Conversions.ToInteger(rstemp["Apr_level_Id"]);
				}
				else
				{
					DelAppr_Emp_Code = 0L;
				}
				rstemp.Close();


				// A level of 0, which includes the case of no log row, leaves ds at its default of
				// null.
				if (Apr_Level_Id != 0)
				{
					this.objWorkflow = new WorkFlowRules(mProvider);
					// The level filter is passed as SQL text built from the integer Apr_Level_Id
					// and appended to the approver query.
					ds = this.objWorkflow.GetApproverList((int)WorkFlowRules.Modules.EssLeave, Convert.ToInt32(DelEmp_Code), " AND WorkFlowEmpInfo.apr_level_id=" + Conversions.ToString(Apr_Level_Id), true);
				}

				functionReturnValue = ds;
				return functionReturnValue;
			}
			catch (Exception excp)
			{
				DelEmp_Code = 0L;
				DelAppr_Emp_Code = 0L;
				DelAppMsg = string.Empty;
				DelAppType = string.Empty;
				functionReturnValue = null;
			}
			finally
			{
				if (rstemp != null)
					if (!rstemp.IsClosed) rstemp.Close();

            }
            return functionReturnValue;
		}
	}
}
