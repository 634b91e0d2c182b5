/*
 * Saves one leave, OD or CO+ application for an employee, moves it through the approval workflow
 * and sends the notifications that result. It works on the partial class's shared fields
 * (mEmpCode, mFromDate, mToDate, the allocation amounts mCL, mPL, mL1 and so on), which must be
 * set before SaveFill is called. SaveFill first validates the request. Then, inside one objDB
 * transaction, it inserts or updates the LeaveTrans row, writes a workflow log through
 * WorkFlowRules and, when the workflow completes, stamps the final status on the row. Approvers or
 * the employee are told by email, SMS and, for some clients, WhatsApp, as the PayslipUserSetUp
 * flags allow. After the commit it may email same-stage approvers, and for approved requests it
 * recalculates attendance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineDBCommon;
using System.Data.OleDb;
using System.Web;
using WebConnection;
using HRUserSetup;
using SpineWorkFlow;
using SpineAttendance;
using SpineCommon;
using BridaFen;

namespace HRLeave
{
	public partial class EmpLeaveApp
	{

		/// <summary>
		/// Returns true when the request was stored and processed. On a validation failure, a
		/// rollback or an exception it returns false, with ErrorMsg set in every case except the
		/// questionnaire-link rollback, which leaves ErrorMsg as it was. IsLapsed skips validation
		/// and the LeaveTrans write, so only the workflow and notification part runs. HRFinalAction
		/// is passed to AddWorkflowLog, and it also suppresses the auto-escalated tag on the
		/// final-status mail sent to all approvers.
		/// </summary>
		public bool SaveFill(bool mVAlidate, ref string ErrorMsg, bool IsLapsed = false, bool HRFinalAction = false)
		{
			// rVal starts as false, so every early return below reports failure unless it sets
			// rVal explicitly.
			bool rVal = default;
			DataTable tbl = null;
			string mSubject = default, msg = default, mailUrl = default, appUrl = default, rejUrl = default;
			// A fresh Page is created only to reach Session. Session supplies ModuleKey here and,
			// later, the acting user's EmpName and EmpTCode for the HR-cancellation message.
			System.Web.UI.Page page = new System.Web.UI.Page();
			SpineEssData.SpineEssData ess = new SpineEssData.SpineEssData();
			// ess is consulted only when this flag is false. Utility calls therefore skip the key
			// check and also never get the UAE-only GCC date columns or WhatsApp messages further
			// down.
			if (!IsCallfromUtility)
			{
				if (IsCallfromMobile)
					ess.ValidateHRMobile(Conversions.ToString(page.Session["ModuleKey"]));
				else
				{
					ess.ValidateEssKey(Conversions.ToString(page.Session["ModuleKey"]));
				}
			}
			// mCmd1 only carries command text and parameters. Every statement is actually run
			// through objDB.ExecTrans so that it joins the transaction opened below.
			WebConnection.SpineGlobal.GetCommand(ref mCmd1);
			sb = new System.Text.StringBuilder();
			bool mCase = false;
			int stageNo = 0;


			// A lapsed request skips every check, because it is only being pushed through the
			// workflow and its LeaveTrans row is not rewritten.
			if (!(IsLapsed))
			{
				// With mVAlidate, both the start and the end date are checked for overlap with
				// existing applications. Any message ValidateLeave wrote into ErrorMsg is replaced
				// by this fixed text.
				if (mVAlidate)
				{
					if (!ValidateLeave(ref ErrorMsg, mFromDate, mLeaveType, true))
					{
						ErrorMsg = "You have already applied application for the selected period.";
						return rVal;
					}
					if (!ValidateLeave(ref ErrorMsg, mToDate, mLeaveType, false))
					{
						ErrorMsg = "You have already applied application for the selected period.";
						return rVal;
					}
				}
				else
				{
					// A leave (mLeaveType other than LeaveType.O) with an empty mAppType must have
					// its buckets add up exactly to mAppDay. For mAppDay 3, CL 2 plus PL 1 passes,
					// while CL 2 alone is refused.
					if (mAppType == "" & mLeaveType != HRLeave.LeaveType.O.ToString())
					{
						if (!(mOTH + mCO + mCL + mSL + mPL + mLWP + mL1 + mL2 + mL3 + mL4 + mL5 == mAppDay))
						{
							ErrorMsg = "Leave is not Properly Allocated. Assign leave to any of the leave types.";
							return rVal;
						}
					}
					// For any request that has some allocation, the total may not exceed mAppDay;
					// for example, 4 allocated days against mAppDay 3 is refused. A total of zero
					// skips this check.
					if (mOTH + mCO + mCL + mSL + mPL + mLWP + mL1 + mL2 + mL3 + mL4 + mL5 > 0)
					{
						if (mOTH + mCO + mCL + mSL + mPL + mLWP + mL1 + mL2 + mL3 + mL4 + mL5 > mAppDay)
						{
							ErrorMsg = "Leave is not Properly Allocated";
							return rVal;
						}
					}
				}
			}

			try
			{
				if (IsLapsed)
				{
				}
				else
				{
					// A TransNo of 0 means a new application, so an INSERT is built; otherwise the
					// existing row is updated. mCase records the insert so that the HODEmpCode
					// parameter and the questionnaire link are handled only for new rows.
					if (mTransNo == 0)
					{
						mCase = true;
						sb.Remove(0, sb.Length);
						// OleDb binds ? markers by position, so the column order here must match
						// the order in which parameters are added below. The insert has 48
						// markers, plus 2 when the GCC columns are present.
						sb.Append(" Insert into LeaveTrans (Emp_Code,Mnth_Year,Appdate,");
						sb.Append(" AppDay, LeaveType, TransType, FromDate, ToDate, Remarks,");
						sb.Append(" AppFlag, AppCode, Type1, HalfType1, Type2, HalfType2, AppStatus,");
						sb.Append(" IsEditable, AdminId1, ReviewDate1, AdminId2, ReviewDate2, CO, OTH,");
						sb.Append(" CL, SL, PL, LWP, AdminFeedback, ApprovedDate, ");
						sb.Append(" COPlus,RefTransNo, SLMode, AppType, L1, L2, L3, L4, L5, ");
						sb.Append(" UserAppType, ReasonId, COAdjDate, Qsheet_id, AppDocs, ");
						sb.Append(" AltEmp_code, AltStatus, SandGrace,HODEmpCode, ");
                        // The two GCC date columns are added only for UAE installations. The
                        // matching markers and parameters are added under the same condition, so
                        // all three places stay aligned.
                        if (!IsCallfromUtility)
                        {
                            if (ess.UAE_version)
                                sb.Append(" GCC_LastWrkDate, GCC_ResumpDate, ");
                        }
                        sb.Append(" TransNo) Values ");
						sb.Append(" ( ?, ?, ?,");
						sb.Append(" ?, ?, ?, ?, ?, ?,");
						sb.Append(" ?, ?, ?, ?, ?, ?, ?,");
						sb.Append(" ?, ?, ?, ?, ?, ?, ?,");
						sb.Append(" ?, ?, ?, ?, ?, ?, ");
						sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?, ?, ");
						sb.Append(" ?, ?, ?, ?, ?, ");
						sb.Append(" ?, ?, ?, ?, ");
                        if (!IsCallfromUtility)
                        {
                            if (ess.UAE_version)
                                sb.Append(" ?, ?, ");
                        }
						sb.Append("  ?)");
						// The new number is assigned here, before any parameter is filled, because
						// both @TransNo and the $transno$ token in AppDocs read mTransNo.
						mTransNo = DbCommon.GetMaxID("LeaveTrans", "TransNo", mProvider);
						mCase = true;
					}
					else
					{
						// The UPDATE sets the same columns as the insert except HODEmpCode, which
						// is written only when a row is created. TransNo moves into the WHERE
						// clause.
						sb.Remove(0, sb.Length);
						sb.Append(" Update LeaveTrans set Emp_Code= ?,Mnth_Year= ?,");
						sb.Append(" Appdate= ?,AppDay= ?,LeaveType= ?,");
						sb.Append(" TransType=?,FromDate=?,ToDate=?,");
						sb.Append(" Remarks=?,AppFlag=?,AppCode=?,");
						sb.Append(" type1=?,halftype1=?,type2=?,halftype2=?,");
						sb.Append(" AppStatus=?,IsEditable=?,AdminId1=?,");
						sb.Append(" ReviewDate1=?,AdminId2=?,ReviewDate2=?,");
						sb.Append(" CO=?,OTH=?,CL=?,SL=?,PL=?,LWP=?,AdminFeedback=?,");
						sb.Append(" ApprovedDate=?, COPlus=?, RefTransNo=?, ");
						sb.Append(" SLMode=?, AppType=?, L1=?, L2=?, L3=?, L4=?, L5=?, ");
						sb.Append(" UserAppType=?, ReasonId=?, COAdjDate=?, Qsheet_id=?, AppDocs=?, ");
                        sb.Append(" AltEmp_code = ?, AltStatus = ?, SandGrace = ? ");
                        if (!IsCallfromUtility)
                        {
                            if (ess.UAE_version)
                                sb.Append(" ,GCC_LastWrkDate = ?, GCC_ResumpDate= ? ");
                        }
                        sb.Append(" where TransNo=?");
					}
					mCmd1.CommandText = sb.ToString();
					// CommandTimeout is in seconds, so each statement run with this command may
					// take up to five minutes.
					mCmd1.CommandTimeout = 300;
				}


				// From here on, every write goes through objDB.ExecTrans. The writes are committed
				// together near the end, and the early-failure paths and the catch block roll them
				// back.
				objDB.BeginTrans();
				string mSMSBody, mEmailBody;
				PayslipUserSetUp objLeaveSetup;
				if (IsLapsed)
				{

				}
				else
				{

					// Parameters are added in exactly the order of the ? markers. Their names are
					// used only to look them up when the values are assigned below.
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
					mCmd1.Parameters.Add("@Mnth_Year", OleDbType.Integer);
					mCmd1.Parameters.Add("@Appdate", OleDbType.Date);
					mCmd1.Parameters.Add("@AppDay", OleDbType.Currency);
					mCmd1.Parameters.Add("@LeaveType", OleDbType.VarChar);
					mCmd1.Parameters.Add("@TransType", OleDbType.VarChar);
					mCmd1.Parameters.Add("@FromDate", OleDbType.Date);
					mCmd1.Parameters.Add("@ToDate", OleDbType.Date);
					mCmd1.Parameters.Add("@Remarks", OleDbType.LongVarWChar);
					mCmd1.Parameters.Add("@AppFlag", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AppCode", OleDbType.Integer);
					mCmd1.Parameters.Add("@type1", OleDbType.VarChar);
					mCmd1.Parameters.Add("@halftype1", OleDbType.VarChar);
					mCmd1.Parameters.Add("@type2", OleDbType.VarChar);
					mCmd1.Parameters.Add("@halftype2", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
					mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AdminId1", OleDbType.Integer);
					mCmd1.Parameters.Add("@ReviewDate1", OleDbType.Date);
					mCmd1.Parameters.Add("@AdminId2", OleDbType.Integer);
					mCmd1.Parameters.Add("@ReviewDate2", OleDbType.Date);
					mCmd1.Parameters.Add("@CO", OleDbType.Currency);
					mCmd1.Parameters.Add("@OTH", OleDbType.Currency);
					mCmd1.Parameters.Add("@CL", OleDbType.Currency);
					mCmd1.Parameters.Add("@SL", OleDbType.Currency);
					mCmd1.Parameters.Add("@PL", OleDbType.Currency);
					mCmd1.Parameters.Add("@LWP", OleDbType.Currency);
					mCmd1.Parameters.Add("@AdminFeedback", OleDbType.VarChar);
					mCmd1.Parameters.Add("@ApprovedDate", OleDbType.Date);
					mCmd1.Parameters.Add("@COPlus", OleDbType.Currency);
					mCmd1.Parameters.Add("@RefTransNo", OleDbType.Integer);
					mCmd1.Parameters.Add("@SLMode", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AppType", OleDbType.VarChar);
					mCmd1.Parameters.Add("@L1", OleDbType.Currency);
					mCmd1.Parameters.Add("@L2", OleDbType.Currency);
					mCmd1.Parameters.Add("@L3", OleDbType.Currency);
					mCmd1.Parameters.Add("@L4", OleDbType.Currency);
					mCmd1.Parameters.Add("@L5", OleDbType.Currency);
					mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar);
					mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);
					mCmd1.Parameters.Add("@COAdjDate", OleDbType.Date);
					mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
					mCmd1.Parameters.Add("@AppDocs", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AltEmp_code", OleDbType.Integer);
					// Fields marked IsNullable receive DBNull.Value below whenever the matching
					// field has no value.
					mCmd1.Parameters["@AltEmp_code"].IsNullable = true;
					mCmd1.Parameters.Add("@AltStatus", OleDbType.TinyInt);
					mCmd1.Parameters["@AltStatus"].IsNullable = true;
					mCmd1.Parameters.Add("@SandGrace", OleDbType.Integer);

					// HODEmpCode exists only in the INSERT text, so its parameter is added only
					// when mCase is true. It holds the HOD's code for HOD calls and NULL
					// otherwise.
					if (mCase)
					{
						mCmd1.Parameters.Add("@HODEmpCode", OleDbType.Integer);
						mCmd1.Parameters["@HODEmpCode"].IsNullable = true;
						if (IsCallFromHOD)
							mCmd1.Parameters["@HODEmpCode"].Value = HODEmpCode;
						else
						{
							mCmd1.Parameters["@HODEmpCode"].Value = System.DBNull.Value;
						}
					}

                    // The GCC parameters sit after HODEmpCode and before TransNo, matching where
                    // the GCC columns were placed in both statements.
                    if (!IsCallfromUtility)
                    {
                        if (ess.UAE_version)
                        {
                            mCmd1.Parameters.Add("@GCC_LastWrkDate", OleDbType.Date);
                            mCmd1.Parameters.Add("@GCC_ResumpDate", OleDbType.Date);
                            mCmd1.Parameters["@GCC_LastWrkDate"].IsNullable = true;
                            mCmd1.Parameters["@GCC_ResumpDate"].IsNullable = true;
                        }
                    }
					// TransNo is always the last parameter. It fills the insert's final column or
					// the update's WHERE key.
					mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

					mCmd1.Parameters["@Mnth_Year"].IsNullable = true;
					mCmd1.Parameters["@AppCode"].IsNullable = true;
					mCmd1.Parameters["@AdminId1"].IsNullable = true;
					mCmd1.Parameters["@ReviewDate1"].IsNullable = true;
					mCmd1.Parameters["@AdminId2"].IsNullable = true;
					mCmd1.Parameters["@ReviewDate2"].IsNullable = true;
					mCmd1.Parameters["@ApprovedDate"].IsNullable = true;
					mCmd1.Parameters["@ReasonId"].IsNullable = true;
					mCmd1.Parameters["@COAdjDate"].IsNullable = true;
					mCmd1.Parameters["@AppDocs"].IsNullable = true;
					mCmd1.Parameters["@Qsheet_id"].IsNullable = true;
					mCmd1.Parameters["@TransNo"].IsNullable = true;

					mCmd1.Parameters["@Emp_Code"].Value = mEmpCode;
					// Optional values follow one pattern: a nullable field without a value, or an
					// empty string, is stored as DBNull.Value rather than as a default.
					if (mMnthYear.HasValue)
						mCmd1.Parameters["@Mnth_Year"].Value = mMnthYear;
					else
					{
						mCmd1.Parameters["@Mnth_Year"].Value = System.DBNull.Value;
					}
					mCmd1.Parameters["@Appdate"].Value = mAppDate;
					// For a sick-leave application with mSLHalfMode "1" and mSLMode 2, the stored
					// day count is halved; for example, mAppDay 4 is saved as 2. The SL bucket
					// below is halved under the same condition.
					if (mAppType == LeaveAppType.SL.ToString() & mSLHalfMode == "1")
					{
						if (mSLMode == 2)
							mCmd1.Parameters["@AppDay"].Value = mAppDay / mSLMode;
						else
						{
							mCmd1.Parameters["@AppDay"].Value = mAppDay;
						}
					}
					else
					{
						mCmd1.Parameters["@AppDay"].Value = mAppDay;
					}

					if (mLeaveType != "")
						mCmd1.Parameters["@LeaveType"].Value = mLeaveType;
					else
					{
						mCmd1.Parameters["@LeaveType"].Value = System.DBNull.Value;
					}

					if (mTransType != "")
						mCmd1.Parameters["@TransType"].Value = mTransType;
					else
					{
						mCmd1.Parameters["@TransType"].Value = System.DBNull.Value;
					}

					mCmd1.Parameters["@FromDate"].Value = mFromDate;
					mCmd1.Parameters["@ToDate"].Value = mToDate;

					if (mRemarks != "")
						mCmd1.Parameters["@Remarks"].Value = mRemarks;
					else
					{
						mCmd1.Parameters["@Remarks"].Value = System.DBNull.Value;
					}

					if (mAppFlag != "")
						mCmd1.Parameters["@AppFlag"].Value = mAppFlag;
					else
					{
						mCmd1.Parameters["@AppFlag"].Value = System.DBNull.Value;
					}

					if (mAppCode.HasValue)
						mCmd1.Parameters["@AppCode"].Value = mAppCode;
					else
					{
						mCmd1.Parameters["@AppCode"].Value = System.DBNull.Value;
					}

					mCmd1.Parameters["@type1"].Value = mtype1;

					if (mhalftype1 != "")
						mCmd1.Parameters["@halftype1"].Value = mhalftype1;
					else
					{
						mCmd1.Parameters["@halftype1"].Value = System.DBNull.Value;
					}

					if (mtype2 != "")
						mCmd1.Parameters["@type2"].Value = mtype2;
					else
					{
						mCmd1.Parameters["@type2"].Value = System.DBNull.Value;
					}

					if (mhalftype2 != "")
						mCmd1.Parameters["@halftype2"].Value = mhalftype2;
					else
					{
						mCmd1.Parameters["@halftype2"].Value = System.DBNull.Value;
					}


					// This write always stores status "I", whatever mAppStatus holds. The real
					// status is written by the later UPDATE, and only once the workflow reports
					// completion.
					mCmd1.Parameters["@AppStatus"].Value = "I";
					mCmd1.Parameters["@IsEditable"].Value = mIsEditale;

					if (mAdminId1.HasValue)
						mCmd1.Parameters["@AdminId1"].Value = mAdminId1;
					else
					{
						mCmd1.Parameters["@AdminId1"].Value = System.DBNull.Value;
					}

					if (mReviewDate1.HasValue)
						mCmd1.Parameters["@ReviewDate1"].Value = mReviewDate1;
					else
					{
						mCmd1.Parameters["@ReviewDate1"].Value = System.DBNull.Value;
					}

					if (mAdminId2.HasValue)
						mCmd1.Parameters["@AdminId2"].Value = mAdminId2;
					else
					{
						mCmd1.Parameters["@AdminId2"].Value = System.DBNull.Value;
					}

					if (mReviewDate2.HasValue)
						mCmd1.Parameters["@ReviewDate2"].Value = mReviewDate2;
					else
					{
						mCmd1.Parameters["@ReviewDate2"].Value = System.DBNull.Value;
					}
					mCmd1.Parameters["@CO"].Value = mCO;
					mCmd1.Parameters["@OTH"].Value = mOTH;
					mCmd1.Parameters["@CL"].Value = mCL;
					if (mAppType == LeaveAppType.SL.ToString() & mSLHalfMode == "1")
					{
						if (mSLMode == 2)
							mCmd1.Parameters["@SL"].Value = mSL / mSLMode;
						else
						{
							mCmd1.Parameters["@SL"].Value = mSL;
						}
					}
					else
					{
						mCmd1.Parameters["@SL"].Value = mSL;
					}
					mCmd1.Parameters["@PL"].Value = mPL;
					mCmd1.Parameters["@LWP"].Value = mLWP;

					if (mAdminFeedback != "")
						mCmd1.Parameters["@AdminFeedback"].Value = mAdminFeedback;
					else
					{
						mCmd1.Parameters["@AdminFeedback"].Value = System.DBNull.Value;
					}

					if (mApprovedDate.HasValue)
						mCmd1.Parameters["@ApprovedDate"].Value = mApprovedDate;
					else
					{
						mCmd1.Parameters["@ApprovedDate"].Value = System.DBNull.Value;
					}

					mCmd1.Parameters["@COPlus"].Value = mCOPlus;

					// A RefTransNo of 0 is stored as NULL, just like a missing value. The later
					// cancellation checks test only HasValue, so they still treat 0 as a
					// cancellation.
					if (mRefTransNo.HasValue)
					{
						if (mRefTransNo == 0)
							mCmd1.Parameters["@RefTransNo"].Value = System.DBNull.Value;
						else
						{
							mCmd1.Parameters["@RefTransNo"].Value = mRefTransNo;
						}
					}
					else
					{
						mCmd1.Parameters["@RefTransNo"].Value = System.DBNull.Value;
					}

					mCmd1.Parameters["@SLMode"].Value = mSLMode;
					mCmd1.Parameters["@AppType"].Value = mAppType;
					mCmd1.Parameters["@L1"].Value = mL1;
					mCmd1.Parameters["@L2"].Value = mL2;
					mCmd1.Parameters["@L3"].Value = mL3;
					mCmd1.Parameters["@L4"].Value = mL4;
					mCmd1.Parameters["@L5"].Value = mL5;
					mCmd1.Parameters["@UserAppType"].Value = mUserAppType;

					if (mLeaveReasonId.HasValue)
						mCmd1.Parameters["@ReasonId"].Value = mLeaveReasonId;
					else
					{
						mCmd1.Parameters["@ReasonId"].Value = System.DBNull.Value;
					}

					if (mCOAdjDate.HasValue)
						mCmd1.Parameters["@COAdjDate"].Value = mCOAdjDate;
					else
					{
						mCmd1.Parameters["@COAdjDate"].Value = System.DBNull.Value;
					}

					if (mQsheetId.HasValue)
						mCmd1.Parameters["@Qsheet_id"].Value = mQsheetId;
					else
					{
						mCmd1.Parameters["@Qsheet_id"].Value = System.DBNull.Value;
					}

					// A blank AppDocs is stored as NULL. Otherwise the $transno$ token is replaced
					// with the transaction number, so "doc_$transno$.pdf" with TransNo 120 becomes
					// "doc_120.pdf". The field itself keeps the replaced text afterwards.
					if (Convert.ToString(mAppDocs ?? "").Trim() == string.Empty)
						mCmd1.Parameters["@AppDocs"].Value = System.DBNull.Value;
					else
					{
						mAppDocs = mAppDocs.Replace("$transno$", Conversions.ToString(mTransNo));
						mCmd1.Parameters["@AppDocs"].Value = mAppDocs;

					}

					if (mAltEmp_code.HasValue)
						mCmd1.Parameters["@AltEmp_code"].Value = mAltEmp_code;
					else
					{
						mCmd1.Parameters["@AltEmp_code"].Value = System.DBNull.Value;
					}

					if (mAltStatus.HasValue)
						mCmd1.Parameters["@AltStatus"].Value = mAltStatus;
					else
					{
						mCmd1.Parameters["@AltStatus"].Value = System.DBNull.Value;
					}
					// The boolean LeaveSandGrace is stored as the integer 1 or 0.
					if (LeaveSandGrace)
						mCmd1.Parameters["@SandGrace"].Value = 1;
					else
					{
						mCmd1.Parameters["@SandGrace"].Value = 0;
					}

                    if (!IsCallfromUtility)
                    {
                        if (ess.UAE_version)
                        {
                            if (mGCC_LastWrkDate.HasValue)
                                mCmd1.Parameters["@GCC_LastWrkDate"].Value = mGCC_LastWrkDate;
                            else
                            {
                                mCmd1.Parameters["@GCC_LastWrkDate"].Value = System.DBNull.Value;
                            }

                            if (mGCC_ResumpDate.HasValue)
                                mCmd1.Parameters["@GCC_ResumpDate"].Value = mGCC_ResumpDate;
                            else
                            {
                                mCmd1.Parameters["@GCC_ResumpDate"].Value = System.DBNull.Value;
                            }
                        }
                    }

					mCmd1.Parameters["@TransNo"].Value = mTransNo;
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


					// A questionnaire is linked only to a newly inserted row with a nonzero Qsheet
					// id, and only when answers exist for mQASGuid. If the link fails, the whole
					// transaction is rolled back and false is returned.
					if (mQsheetId.HasValue)
					{
						if (Convert.ToInt32(mQsheetId) != 0 & mCase == true)
						{
							var cc = new QuestionSheet(mProvider);
							if (cc.CheckIfQASAnswerExists(mEmpCode, mQASGuid, ""))
							{
								if (!cc.SetQASApp_id(mTransNo, mEmpCode, Conversions.ToByte(SpineWorkFlow.WorkFlowRules.Modules.LeaveModule), mQASGuid, objDB))
								{
									objDB.RollbackTrans(true);
									rVal = false;
									return rVal;
								}
							}
						}
					}

					// When a team member is the first approver, the row is committed and that team
					// member is emailed. No workflow log is written and no approver notification
					// is sent.
					if (mTeamMemberAsFirstApprover)
					{
						objDB.CommitTrans(true);
						SendEmailForLeaveReqToTeamMember();
						rVal = true;
						return rVal;
					}

					// This branch runs when a team member acts as approver. It records their
					// decision in the Alt columns and locks the row against editing before the
					// normal workflow steps.
					if (mCallByTeamMemberAsAppr)
					{
						sb.Clear();
						sb.Append(" UPDATE LeaveTrans ");
						sb.Append(" SET IsEditable='N', AltStatus=? ,AltRemark=? ,AltActionDate=? ");
						sb.Append(" WHERE TransNo= ?");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();

						// Parameters are added in marker order: the three Alt values first, then
						// TransNo for the WHERE clause.
						mCmd1.Parameters.Add("@AltStatus", OleDbType.TinyInt).Value = mAltStatus;
						mCmd1.Parameters.Add("@AltRemark", OleDbType.VarChar).Value = mAltRemark;
						mCmd1.Parameters.Add("@AltActionDate", OleDbType.Date).Value = mAltActionDate;
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = mTransNo;

						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

						// An alternate status of 3 marks the application itself as "R", commits,
						// notifies and returns. Any other status falls through to the workflow log
						// below.
						if (AltStatus == 3)// Rejected
						{
							mCmd1.CommandText = "UPDATE LeaveTrans SET AppStatus=? WHERE TransNo= ?";
							mCmd1.Parameters.Clear();
							mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = "R";
							mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = mTransNo;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							objDB.CommitTrans(true);
							this.SendEmailForLeaveReqToTeamMember();
							rVal = true;
							return rVal;
						}
					}
				}

				// The status letter is mapped to a workflow action: I, A, R and L give pending,
				// approved, rejected and lapsed. Any other value leaves mActionID as it was.
				if (mAppStatus == "I")
					mActionID = ( byte ) SpineWorkFlow.WorkFlowRules.ActionID.InitPending;
				else if (mAppStatus == "A")
					mActionID = ( byte ) SpineWorkFlow.WorkFlowRules.ActionID.Approved;
				else if (mAppStatus == "R")
					mActionID = ( byte ) SpineWorkFlow.WorkFlowRules.ActionID.Rejected;
				else if (mAppStatus == "L")
					mActionID = ( byte ) SpineWorkFlow.WorkFlowRules.ActionID.Lapsed;

				// The workflow object is given the same objDB, the one holding the open
				// transaction.
				objWorkflow = new WorkFlowRules(objDB, mProvider);
				objWorkflow.WorkModule_ID = Conversions.ToByte(SpineWorkFlow.WorkFlowRules.Modules.LeaveModule);
				objWorkflow.Feedback_Apr = mAdminFeedback;
				objWorkflow.GUID = mGUID ?? "";

				objWorkflow.AppValue = mAppDay;

                // The workflow app type is the first bucket with a positive amount, in the order
                // PL, CL, SL, OTH, CO, CO+, L1 to L5, LWP. With CL 1 and PL 1 it is "PL". With no
                // positive bucket it keeps its previous value.
                if (mPL > 0)
                    objWorkflow.UserAppType = "PL";
                else if (mCL > 0)
                    objWorkflow.UserAppType = "CL";
                else if (mSL > 0)
                    objWorkflow.UserAppType = "SL";
                else if (mOTH > 0)
                    objWorkflow.UserAppType = "OL";
                else if (mCO > 0)
                    objWorkflow.UserAppType = "CO";
                else if (mCOPlus > 0)
                    objWorkflow.UserAppType = "CO+";
                else if (mL1 > 0)
                    objWorkflow.UserAppType = "L1";
                else if (mL2 > 0)
                    objWorkflow.UserAppType = "L2";
                else if (mL3 > 0)
                    objWorkflow.UserAppType = "L3";
                else if (mL4 > 0)
                    objWorkflow.UserAppType = "L4";
                else if (mL5 > 0)
                    objWorkflow.UserAppType = "L5";
                else if (mLWP > 0)
                    objWorkflow.UserAppType = "LWP";

				// An OD request (LeaveType O with an empty AppType) is always reported as "OD",
				// overriding the bucket-based choice above.
				if (mLeaveType == HRLeave.LeaveType.O.ToString() & mAppType == "")
					objWorkflow.UserAppType = "OD";

				objWorkflow.ActualApproverCode = mActualApproverCode;
				objWorkflow.UserKey = mUserkey;
                // objLeaveSetup loads both setup sets. Its flags decide email auto-approval and
                // whether approvers and the employee get mail or SMS.
                objLeaveSetup = new PayslipUserSetUp(mProvider);
				objLeaveSetup.WebUserSetup();
                objLeaveSetup.GetOtherWebUserSetup();

                if (objLeaveSetup.LeaveEmailApprove == "1")
                    objWorkflow.AllowEmailAutoApprove = true;
                else
                    objWorkflow.AllowEmailAutoApprove = false;

				// A HOD action is treated as an immediate approval at the HOD's own workflow
				// stage, and the HOD becomes the final approver stored on the row.
				if (IsCallFromHOD)
				{
					AppStatus = "A";
					mActionID = ( byte ) SpineWorkFlow.WorkFlowRules.ActionID.Approved;
					stageNo = objWorkflow.GetEmployeeStage(objWorkflow.WorkModule_ID, HODEmpCode, EmpCode, "");
					mFinalApproverEmpCode = HODEmpCode;
				}

				// The stage is looked up from Workflow_Log, seeded with the HOD's stage for HOD
				// calls. A result of 0 is raised to stage 1, so a new application starts at stage
				// 1.
				stageNo = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, TransNo, "Workflow_Log", "", IsCallFromHOD ? stageNo : 0);
				if (stageNo == 0)
					stageNo = 1;
				System.Collections.Generic.Dictionary<string, string> AktDetail = null;
				// The application details shown in workflow screens and mails are built from
				// GetWorkFlowAppDetails, which also fills AktDetail through the ref argument.
				objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref AktDetail), AktDetail);
				// If the workflow log cannot be written, the transaction is rolled back and the
				// user gets a generic retry message.
				if (!objWorkflow.AddWorkflowLog(mTransNo, mEmpCode, objWorkflow.WorkModule_ID, mActionID, mAppDate, stageNo, HRFinalAction))
				{
					ErrorMsg = "System cannot process your request. Refresh your page and try again.";
					objDB.RollbackTrans(true);
					rVal = false;
					return rVal;
				}

				// tbl stays null when the workflow exposes no approver list, and in that case no
				// approver is notified below.
				if (objWorkflow.DsApproverList != null)
					tbl = objWorkflow.DsApproverList.ToTable();
				EmpInfo objEmp = new EmpInfo(mProvider);

				string LeaveTypeMail, mCompany;
				string whatsAppMsg = "";
                string doLogin = "%0a";

				// The mail title joins the kind with the action. An OD with no RefTransNo gives
				// "OD application", and a leave cancellation gives "Leave cancellation".
				if (mLeaveType == HRLeave.LeaveType.O.ToString())
				{
					if (mAppType == "")
						LeaveTypeMail = "OD";
					else
						LeaveTypeMail = "CO+";
				}
				else
				{
					LeaveTypeMail = "Leave";
				}
				if (mRefTransNo.HasValue)
					LeaveTypeMail += " cancellation";
				else
				{
					LeaveTypeMail += " application";
				}

				if (!string.IsNullOrEmpty(objLeaveSetup.MailUrl))
					mailUrl = objLeaveSetup.MailUrl;
				mCompany = mComapnyName;
				// objUserSetup is a separate settings instance loaded with WebUserSetup only. It
				// supplies the OD print flags, the leave-balance flag and the same-stage mail flag
				// used below.
				this.objUserSetup = new PayslipUserSetUp(mProvider);
				this.objUserSetup.WebUserSetup();
				string mHODEmailBody, mEmployeeSubject;

				// Send mail to the first level approvers
				if (!objWorkflow.WorkflowCompleted)
				{
					// While the workflow is still open, the current approvers are notified. These
					// mails go out before CommitTrans at the end, so a later exception and
					// rollback does not recall them.
					if (objLeaveSetup.MailApproverLeave == "1" | objLeaveSetup.SMSApproverLeave == "1")
					{
						// Get Employee Data
						objEmp.CallFill_EmpInfo(mEmpCode);
						// Mail Subject
						if (IsLapsed)
							mSubject = "[Auto escalated] ";
						// mSubject starts null, so the += calls give "Name - Code", prefixed with
						// "[Auto escalated] " for lapsed requests.
						mSubject += objEmp.EmpName;
						mSubject += " - ";
						mSubject += objEmp.EmpTCode;
						// Mail Content
						msg = " has applied ";
						if (mRefTransNo.HasValue)
							msg += Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave")) + " cancellation";
						else
						{
							msg += Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));
						}
						msg += " for the period ";
						msg += GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
						msg = msg + " (" + mFromDate.ToString("ddd") + ")";

						if (mhalftype1 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.S.ToString())
							msg += " (Second Half) ";
						msg += " to ";
						msg += GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
						msg = msg + " (" + mToDate.ToString("ddd") + ")";

						if (mhalftype2 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.S.ToString())
							msg += " (Second Half) ";

						// msg is HTML, and <br/> separates the lines. The SMS text later turns
						// these into spaces.
						msg = msg + "<br/>App. Id : " + Conversions.ToString(mTransNo);
						msg = msg + "<br/>Leave Type : " + mUserAppType;
						msg = msg + " for day(s) : " + Conversions.ToString(mAppDay);
						if (AppType == LeaveAppType.CO.ToString())
							msg = msg + "<br/>CO+ Adjustment Date : " + GlobalFunctions.FormatDate(Convert.ToString(mCOAdjDate), (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
                        msg = msg + "<br/>Reason : " + HttpUtility.HtmlEncode(mRemarks);

						// The branch line appears only for "Leave application", which means a
						// leave that is neither OD, CO+ nor a cancellation.
						if (!string.IsNullOrEmpty(objEmp.Branch) & LeaveTypeMail == "Leave application")
							msg = msg + "<br/>Branch : " + objEmp.Branch + "<br/>";
						// Extras for approvers are added to this copy, while msg stays plain for
						// the SMS body.
						string CO_OR_LWP_Balance_Text = msg;

                        // Show department and approver details to the approver for OD requests
                        if (mLeaveType == HRLeave.LeaveType.O.ToString() & mAppType == "")
                        {
                            if (Conversions.ToString(this.objUserSetup.PrintEmpDeptforODReq ?? "") == "Y")
                                CO_OR_LWP_Balance_Text = CO_OR_LWP_Balance_Text + "<br/><br/> <b> Employee Dept: </b> " + objEmp.Dept;
							if (Conversions.ToString(this.objUserSetup.PrintAprNameforODReq ?? "") == "Y")
							{
								DataTable mPrimaryAprList = objWorkflow.GetPrimaryApproverList(objWorkflow.WorkModule_ID, mEmpCode);
								CO_OR_LWP_Balance_Text = CO_OR_LWP_Balance_Text + "<br/><br/> <b> " + GlobalFunctions.HODCaption + " Details: </b> " + GetApprovarName(mPrimaryAprList) + "<br/>";
							}
						}

						// The leave balance is added only when SendLeaveBalanceToApprover is "1"
						// and LeaveAppTypefoEmail is "L". That covers either a CO application with
						// IsSendEmailforCO set, or any application that is neither LWP nor CO.
						if (AppType == LeaveAppType.CO.ToString() & IsSendEmailforCO & Conversions.ToString(LeaveAppTypefoEmail ?? "") == "L")
						{
							if (Conversions.ToString(this.objUserSetup.SendLeaveBalanceToApprover ?? "") == "1")
								CO_OR_LWP_Balance_Text = CO_OR_LWP_Balance_Text + "<br/> <b> Leave Balance </b>: " + GetLeaveBalance();
						}
						else if (AppType != LeaveAppType.LWP.ToString() & AppType != LeaveAppType.CO.ToString() & Conversions.ToString(LeaveAppTypefoEmail ?? "") == "L")
						{
							if (Conversions.ToString(this.objUserSetup.SendLeaveBalanceToApprover ?? "") == "1")
								CO_OR_LWP_Balance_Text = CO_OR_LWP_Balance_Text + "<br/> <b> Leave Balance </b>: " + GetLeaveBalance();
						}
                        if (tbl != null)
						{
							// Retrieve Emails of all the first level upper manager for the emp
							for (int i = 0; i <= tbl.Rows.Count - 1; i++)
							{
                                // With email auto-approval on and a MailUrl set, each approver
                                // gets approve and reject links. Each link carries their encoded
                                // guid, the company code and an encoded "A" or "R" request value.
                                if (objLeaveSetup.LeaveEmailApprove == "1")
                                {
                                    if (!string.IsNullOrEmpty(objLeaveSetup.MailUrl))
                                    {
                                        // Approve and reject links for the email
                                        sb.Clear();
                                        sb.Append(objLeaveSetup.MailUrl);
                                        sb.Append("?emid=");
                                        sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData(Convert.ToString(tbl.Rows[i]["guid"] + "").Trim()));
                                        sb.Append("&cmp=");
                                        sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData(this.compCode));

                                        appUrl = string.Empty;
                                        appUrl = sb.ToString();
                                        appUrl += "&reqst=";
                                        appUrl += SpineCommon.GlobalFunctions.ServerEncodeData("A");

                                        rejUrl = string.Empty;
                                        rejUrl = sb.ToString();
                                        rejUrl += "&reqst=";
                                        rejUrl += SpineCommon.GlobalFunctions.ServerEncodeData("R");
                                    }
                                }

								// The approver mail uses the "Approve_Reject" template, so it
								// includes the links built above.
								mEmailBody = string.Empty;
								mEmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(LeaveTypeMail, mSubject, CO_OR_LWP_Balance_Text,
									mailUrl, appUrl, rejUrl, mCompany, "Approve_Reject");

								mSMSBody = string.Empty;
								// SMS Content
								mSMSBody = LeaveTypeMail + " " + mSubject + HttpUtility.HtmlDecode(msg.Replace("<br/>", " ")) + " ";
								// Any exception while notifying one approver is caught and
								// ignored, so the loop continues with the next approver.
								try
								{
									string mEmail = string.Empty;
									string mMobile = string.Empty;
									// Send Email
									if (Conversions.ToBoolean(Operators.AndObject(objLeaveSetup.MailApproverLeave == "1", Operators.CompareObjectEqual(tbl.Rows[i]["EmpStatus"], "A", false))))
									{
										// Get email
										mEmail = Convert.ToString(Operators.AddObject(tbl.Rows[i]["Email"], "")).Trim();
										// Send Mail
                                        SpineCommon.GlobalFunctions.SendEMail(!string.IsNullOrEmpty(objLeaveSetup.AdminEmailAdd) ? objLeaveSetup.AdminEmailAdd : objEmp.EmailAdd, mEmail, LeaveTypeMail + " : " + (IsLapsed ? "[Auto escalated] " : "") + objEmp.EmpName, mEmailBody, true);
                                    }
									// Send SMS
									if (objLeaveSetup.SMSApproverLeave == "1")
									{
										// Get Mobile no
										mMobile = Convert.ToString(Operators.AddObject(tbl.Rows[i]["mob_tel"], "")).Trim();
										// Generate SMS Content
										mSMSBody = GlobalFunctions.GetSMSTemplate(mailUrl, mSMSBody);
										// Send SMS
                                        GlobalFunctions.SendSMS(objLeaveSetup.SMSUrl, objLeaveSetup.SMSSender, objLeaveSetup.SMSUserId, objLeaveSetup.SMSPassword, mMobile, mSMSBody);
									}

                                    /* Send For Whatsapp Notificaion -Start */

                                    if (!IsCallfromUtility)
                                    {

                                        // WhatsApp is sent only for non-utility calls on SaaS
                                        // clients that have EnableWhatsAPP on.
                                        if (ess.isSaasClient)
                                        {
                                            if (ess.EnableWhatsAPP)
                                            {

                                                string sWhatsApp_Period = string.Empty;
                                                string sWhatsApp_AppName = string.Empty;

                                                sWhatsApp_Period += GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
                                                sWhatsApp_Period = sWhatsApp_Period + " (" + mFromDate.ToString("ddd") + ")";
                                                sWhatsApp_Period += " to ";
                                                sWhatsApp_Period += GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
                                                sWhatsApp_Period = sWhatsApp_Period + " (" + mToDate.ToString("ddd") + ")";

                                                if (mRefTransNo.HasValue)
                                                    sWhatsApp_AppName = Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave")) + " cancellation";
                                                else
                                                {
                                                    sWhatsApp_AppName = Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));
                                                }

                                                // This overwrites the shared field, so from here on
                                                // the mails built later in this call show "CO"
                                                // instead of "CO+".
                                                mUserAppType = Conversions.ToString(Interaction.IIf(mUserAppType == ("CO+"), ("CO"), mUserAppType));

                                                // doLogin is the percent-encoded newline used as a
                                                // line break, and asterisks mark bold text in the
                                                // WhatsApp message.
                                                whatsAppMsg = "*" + sWhatsApp_AppName + " application* " + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "By " + objEmp.EmpName + " - " + objEmp.EmpTCode + " has applied " + sWhatsApp_AppName + doLogin;
                                                whatsAppMsg = whatsAppMsg + "for the period *" + sWhatsApp_Period + "*" + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "App. Id : *" + Convert.ToString(mTransNo) + "*" + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "Leave Type : *" + mUserAppType + "*" + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "for day(s) : *" + Convert.ToString(mAppDay) + "*" + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "Reason : " + mRemarks + doLogin + doLogin;
                                                whatsAppMsg = whatsAppMsg + "do login with this link " + mailUrl + doLogin;

                                                // Get approver's Mobile no
                                                mMobile = Convert.ToString(Operators.AddObject(tbl.Rows[i]["mob_tel"], "")).Trim();

                                                try
                                                {
                                                    // A WhatsApp failure is caught here so that it does
                                                    // not skip the rest of this approver's handling.
                                                    ess.SendWhatsAPP(whatsAppMsg, mMobile, "YOUR_WHATSAPP_ACCOUNT");
                                                }
                                                catch (Exception)
                                                {

                                                }
                                            }
                                        }
                                    }

                                    /* Send For Whatsapp Notificaion -End */
                                }
								catch (Exception)
								{
								}
							}
                        }
					}
				}
				// In case of Lapse the data is inserted in LeaveTrans and Work_flow tables directly
				// and WorkflowCompleted is false. So this else should be included to activate other if condition
				else if (objWorkflow.WorkflowCompleted)
				{
					// Once the workflow is complete, the employee is told the outcome and all
					// approvers get the final status.
					if (objLeaveSetup.MailEmployeeLeave == "1" | objLeaveSetup.SMSEmployeeLeave == "1")
					{
						string mStatus = string.Empty;
						// objEmp is first loaded with the final approver to capture their email,
						// then reloaded with the employee. All later uses of objEmp, including
						// those after the commit, refer to the employee.
						objEmp.CallFill_EmpInfo(mFinalApproverEmpCode);
						// Get Final Approver Email Id
						string mApproverEmail = objEmp.EmailAdd;
						// Get Employee Data
						objEmp.CallFill_EmpInfo(mEmpCode);

                        // Build Mail Body
                        if (IsLapsed)
                            msg = "[Auto escalated] <br/><br/>";
						msg += "Your ";
						if (mRefTransNo.HasValue)
						{
                            msg = msg + Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));
							if (!this.CallFromCancelLeaveByHR)
							{
								msg += " cancellation ";
							}
						}
						else
						{
                            msg = msg + Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));
						}
						msg += " for the period ";
						msg += GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
						if (mhalftype1 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.S.ToString())
							msg += " (Second Half) ";
						msg += " to ";
						msg += GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);

						if (mhalftype2 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.F.ToString())
							msg += " (First Half) ";
						else if (mhalftype1 == LeaveHalf.S.ToString())
							msg += " (Second Half) ";
						if (this.CallFromCancelLeaveByHR)
							msg += "  has been Cancelled By HR. [" + page.Session["EmpName"] + " - " + page.Session["EmpTCode"] + "]";
						else
						{
                            // Cancellations approved automatically read "has been Auto Approved",
                            // for example. mStatus stays empty for lapsed requests, so their
                            // subjects carry no status word.
                            msg += " has been " + (mIsLeaveCancelAutoApprove ? "Auto " : "");

                            if (mAppStatus == "A")
							{
								msg += "Approved. ";
								mStatus = "Approved";
							}
							else if (mAppStatus == "R")
							{
								msg += "Rejected. ";
								mStatus = "Rejected";
							}
							else if (mAppStatus == "L")
								msg += "Lapsed. ";
						}
						msg = msg + "<br/>App. Id: " + Conversions.ToString(mTransNo);
                        msg = msg + "<br/>Leave Type : " + mUserAppType;
						msg = msg + " for day(s) : " + Conversions.ToString(mAppDay);
						if (AppType == LeaveAppType.CO.ToString())
							msg = msg + "<br/>CO+ Adjustment Date : " + GlobalFunctions.FormatDate(Convert.ToString(mCOAdjDate), (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
						msg = msg + "<br/>Reason : " + HttpUtility.HtmlEncode(mRemarks);

                        // Show department and approver details for OD requests
                        if (mLeaveType == HRLeave.LeaveType.O.ToString() & mAppType == "")
						{
                            if (Conversions.ToString(this.objUserSetup.PrintEmpDeptforODReq ?? "") == "Y") 
                                msg = msg + "<br/><br/> <b> Department: </b>: " + objEmp.Dept + "<br/>";
							if (Conversions.ToString(this.objUserSetup.PrintAprNameforODReq ?? "") == "Y")
							{
								DataTable mPrimaryAprList = objWorkflow.GetPrimaryApproverList(objWorkflow.WorkModule_ID, mEmpCode);
								msg = msg + "<br/><br/> <b> " + GlobalFunctions.HODCaption + " Details: </b>: " + GetApprovarName(mPrimaryAprList) + "<br/>";
							}
						}

						// The approver's feedback is appended, HTML-encoded, to the final message
						// only, not to msg.
						string mFinalMsg = msg;
						if (!string.IsNullOrEmpty(mAdminFeedback))
							mFinalMsg = mFinalMsg + "<br/> " + GlobalFunctions.HODCaption + " Remark : " + HttpUtility.HtmlEncode(mAdminFeedback);

						// mLinkUrl is empty when no MailUrl is configured, so the SMS and WhatsApp
						// texts then end without a link.
						string mLinkUrl = string.IsNullOrEmpty(objLeaveSetup.MailUrl) ? "" : objLeaveSetup.MailUrl;

						// The short texts use the ternary on mAppStatus: "A" gives "Approved.",
						// "R" gives "Rejected.", and anything else gives "Lapsed.".
						if (mRefTransNo.HasValue)
						{
							if (this.CallFromCancelLeaveByHR)
							{
								mSMSBody = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " from the period " + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been Cancelled By HR. " + mLinkUrl;

								whatsAppMsg = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " from the period *" + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + doLogin + "* has been *Cancelled* By HR. " + doLogin + doLogin + "Please do login with this link " + mLinkUrl;
							}
							else
							{
                                mSMSBody = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " cancellation application from the period " + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been " + (mIsLeaveCancelAutoApprove ? "Auto " : "") + (mAppStatus == "A" ? "Approved." : (mAppStatus == "R" ? "Rejected." : "Lapsed.")) + mLinkUrl;

                                whatsAppMsg = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " cancellation application from the period *" + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + "* has been *" + (mIsLeaveCancelAutoApprove ? "Auto " : "") + (mAppStatus == "A" ? "Approved." : (mAppStatus == "R" ? "Rejected." : "Lapsed.")) + "* " + doLogin + doLogin + "Please do login with this link " + mLinkUrl;
							}
						}
						else
						{
                            mSMSBody = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " from the period " + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been " + (mAppStatus == "A" ? "Approved." : (mAppStatus == "R" ? "Rejected." : "Lapsed.")) + mLinkUrl;

                            whatsAppMsg = "Your " + (mLeaveType == HRLeave.LeaveType.O.ToString() ? (mAppType == "" ? "OD" : "CO+") : "Leave") + " from the period *" + GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + "* has been *" + (mAppStatus == "A" ? "Approved." : (mAppStatus == "R" ? "Rejected." : "Lapsed.")) + "* " + doLogin + doLogin + "Please do login with this link " + mLinkUrl;
						}

                        // Email Body
						mEmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(LeaveTypeMail, mSubject, mFinalMsg, mailUrl, "", "", mCompany, "FinalApp_Status");
						// The approvers' copy reuses the employee text with every "Your" removed,
						// under a "Name - Code" heading.
						mHODEmailBody = SpineCommon.GlobalFunctions.GetEmailTemplate(LeaveTypeMail, objEmp.EmpName + " - " + objEmp.EmpTCode, mFinalMsg.Replace("Your", ""), mailUrl, "", "", mCompany, "FinalApp_Status");
						// Mail Subject
						if (this.CallFromCancelLeaveByHR)
						{
							mEmployeeSubject = LeaveTypeMail + " By HR : " + objEmp.EmpName + " - " + objEmp.EmpTCode;
						}
						else
						{
							mEmployeeSubject = "Final Approval " + mStatus + " " + objEmp.EmpName + " - " + objEmp.EmpTCode + " " + LeaveTypeMail;
						}
						try
						{
                            // The sender is the admin address when one is configured, otherwise
                            // the final approver's email.
                            string fromEmail = !string.IsNullOrEmpty(objLeaveSetup.AdminEmailAdd) ? objLeaveSetup.AdminEmailAdd : mApproverEmail;
                            if (objLeaveSetup.MailEmployeeLeave == "1")
								if (this.CallFromCancelLeaveByHR)
                                    SpineCommon.GlobalFunctions.SendEMail(fromEmail, objEmp.EmailAdd, LeaveTypeMail + " By HR", mEmailBody, true);
                                else
                                    SpineCommon.GlobalFunctions.SendEMail(fromEmail, objEmp.EmailAdd, "Re : " + LeaveTypeMail + " status " + mStatus, mEmailBody, true);

							// Send SMS
							if (objLeaveSetup.SMSEmployeeLeave == "1")
							{
								// Generate SMS Content
								mSMSBody = GlobalFunctions.GetSMSTemplate(mailUrl, mSMSBody);
								// Send SMS
                                GlobalFunctions.SendSMS(objLeaveSetup.SMSUrl, objLeaveSetup.SMSSender, objLeaveSetup.SMSUserId, objLeaveSetup.SMSPassword, objEmp.Mobile, mSMSBody);
							}

                            /* Send For Whatsapp Notificaion -Start */

                            if (!IsCallfromUtility)
                            {

                                if (ess.isSaasClient)
                                {
                                    if (ess.EnableWhatsAPP)
                                    {
                                        // Get employee's Mobile no
                                        string mMobile = objEmp.Mobile;

                                        try
                                        {
                                            ess.SendWhatsAPP(whatsAppMsg, mMobile, "YOUR_WHATSAPP_ACCOUNT");
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }
                                }
                            }

                            /* Send For Whatsapp Notificaion -End */
                        }

						catch (Exception)
						{
						}

                        // All approvers get the final status. The subject is tagged "[Auto
                        // escalated]" only for lapsed requests that are not an HR final action.
                        objWorkflow.SendMailAllHODFinalAppStatus(objLeaveSetup.AdminEmailAdd, mHODEmailBody, mEmployeeSubject + (IsLapsed & !HRFinalAction ? " [Auto escalated] " : ""), 1, mEmpCode, "", mIsLeaveCancelAutoApprove ? "Y" : "N");
					}
				}
				// The final status, a non-editable flag, today's date and the final approver are
				// written onto the row, replacing the "I" written earlier.
				if (objWorkflow.WorkflowCompleted)
				{
					mCmd1.CommandText = "Update LeaveTrans Set AppStatus=?,IsEditable=?,ApprovedDate=?,AdminId1=?,AdminFeedback=? Where TransNo=?";
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
					mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
					mCmd1.Parameters.Add("@AprroveDate", OleDbType.Date);
					mCmd1.Parameters.Add("@AdminId1", OleDbType.Integer);
					mCmd1.Parameters.Add("@AdminFeedback", OleDbType.VarChar);
					mCmd1.Parameters["@AdminFeedback"].IsNullable = true;
					mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);

					mCmd1.Parameters["@AppStatus"].Value = mAppStatus;
					mCmd1.Parameters["@IsEditable"].Value = "N";
					mCmd1.Parameters["@AprroveDate"].Value = DateTime.Now.Date;
					mCmd1.Parameters["@AdminId1"].Value = mFinalApproverEmpCode;

					// Both null and empty feedback are stored as NULL.
					if (mAdminFeedback == "" | mAdminFeedback == null)
						mCmd1.Parameters["@AdminFeedback"].Value = System.DBNull.Value;
					else
					{
						mCmd1.Parameters["@AdminFeedback"].Value = mAdminFeedback;
					}
					mCmd1.Parameters["@TransNo"].Value = mTransNo;

					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

					// if LWP/CO/Leave applied for rejected then makes values zero 
					if (mAppStatus == "R")
					{
						mCmd1.CommandText = "Update LeaveTrans Set CO=?,OTH=?,CL=?,SL=?,PL=?,LWP=?,Coplus=?,L1=?,L2=?,L3=?,L4=?,L5=? Where TransNo=?";
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@CO", OleDbType.Currency);
						mCmd1.Parameters.Add("@OTH", OleDbType.Currency);
						mCmd1.Parameters.Add("@CL", OleDbType.Currency);
						mCmd1.Parameters.Add("@SL", OleDbType.Currency);
						mCmd1.Parameters.Add("@PL", OleDbType.Currency);
						mCmd1.Parameters.Add("@LWP", OleDbType.Currency);
						mCmd1.Parameters.Add("@CoPlus", OleDbType.Currency);
						mCmd1.Parameters.Add("@L1", OleDbType.Currency);
						mCmd1.Parameters.Add("@L2", OleDbType.Currency);
						mCmd1.Parameters.Add("@L3", OleDbType.Currency);
						mCmd1.Parameters.Add("@L4", OleDbType.Currency);
						mCmd1.Parameters.Add("@L5", OleDbType.Currency);
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
						mCmd1.Parameters["@CO"].Value = 0;
						mCmd1.Parameters["@OTH"].Value = 0;
						mCmd1.Parameters["@CL"].Value = 0;
						mCmd1.Parameters["@SL"].Value = 0;
                        mCmd1.Parameters["@PL"].Value = 0;
                        mCmd1.Parameters["@LWP"].Value = 0;
						mCmd1.Parameters["@CoPlus"].Value = 0;
						mCmd1.Parameters["@L1"].Value = 0;
						mCmd1.Parameters["@L2"].Value = 0;
						mCmd1.Parameters["@L3"].Value = 0;
						mCmd1.Parameters["@L4"].Value = 0;
						mCmd1.Parameters["@L5"].Value = 0;
						mCmd1.Parameters["@TransNo"].Value = mTransNo;

						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}

					// update appstatus=C when applied for Cancel the leave and if the
					// cancel leave is approved
					if (mAppStatus == "A" & mRefTransNo.HasValue)
					{
						mCmd1.CommandText = "Update LeaveTrans Set AppStatus=? Where TransNo=?";
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
						mCmd1.Parameters["@AppStatus"].Value = "C";
						mCmd1.Parameters["@TransNo"].Value = mRefTransNo.Value;
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
				}

				// All writes of this call become permanent here. The steps after this point send
				// mail and recalculate attendance.
				objDB.CommitTrans(true);
				// Same-stage approvers are emailed after the commit when the setting is "1", the
				// request is not lapsed and a final approver is known.
				if (objUserSetup.EmailSameStgAppr_Leave == "1" & !IsLapsed & FinalApproverEmpCode != 0)
				{
					var LeaveType_Email = "";
					var mSameStageSubject = "";
					var atitle = "";
					mSubject = "";
					mSubject += objEmp.EmpName;
					mSubject += " - ";
					mSubject += objEmp.EmpTCode;

					msg = "<b>" + mSubject + "</b> ";

					if (mRefTransNo.HasValue)
					{
						msg = msg + Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave")) + " cancellation";

						LeaveType_Email = Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave")) + " cancellation";
					}
					else
					{
						msg += Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));

						LeaveType_Email = Conversions.ToString(Interaction.IIf(mLeaveType == HRLeave.LeaveType.O.ToString(), Interaction.IIf(mAppType == "", "OD", "CO+"), "Leave"));
					}

                    msg += " application request for the period ";
					msg += GlobalFunctions.FormatDate(mFromDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
					if (mhalftype1 == LeaveHalf.F.ToString())
						msg += " (First Half) ";
					else if (mhalftype1 == LeaveHalf.S.ToString())
						msg += " (Second Half) ";
					msg += " to ";
					msg += GlobalFunctions.FormatDate(mToDate, (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);

					if (mhalftype2 == LeaveHalf.F.ToString())
						msg += " (First Half) ";
					else if (mhalftype1 == LeaveHalf.F.ToString())
						msg += " (First Half) ";
					else if (mhalftype1 == LeaveHalf.S.ToString())
						msg += " (Second Half) ";
					// atitle stays empty for any status other than A or R, which leaves the
					// subject ending in "is".
					if (mAppStatus == LeaveStatus.A.ToString())
						atitle = "Approved";
					else if (mAppStatus == LeaveStatus.R.ToString())
						atitle = "Rejected";
					msg += " is ";
					msg += atitle;
					// #ApproverName# is left as a token in the body that is passed to
					// SendEmailSameStageApprover.
					msg += " by <b> #ApproverName# </b>";
                    msg = msg + "<br/>Leave Type : " + mUserAppType;

					msg = msg + " for day(s) : " + Conversions.ToString(mAppDay);
					if (AppType == LeaveAppType.CO.ToString())
						msg = msg + "<br/>CO+ Adjustment Date : " + GlobalFunctions.FormatDate(Convert.ToString(mCOAdjDate), (byte)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
					msg = msg + "<br/>Reason : " + HttpUtility.HtmlEncode(mRemarks);

                    // Show department and approver details for OD requests
                    if (mLeaveType == HRLeave.LeaveType.O.ToString() & mAppType == "")
					{
                        if (Conversions.ToString(this.objUserSetup.PrintEmpDeptforODReq ?? "") == "Y") 
                            msg = msg + "<br/><br/> <b> Employee Dept: </b> " + objEmp.Dept;
						if (Conversions.ToString(this.objUserSetup.PrintAprNameforODReq ?? "") == "Y")
						{
							DataTable mPrimaryAprList = objWorkflow.GetPrimaryApproverList(objWorkflow.WorkModule_ID, mEmpCode);
							msg = msg + "<br/><br/> <b> " + GlobalFunctions.HODCaption + " Details: </b> " + GetApprovarName(mPrimaryAprList) + "<br/>";
						}
					}

					string mLeaveBalanceText = msg;
					if (AppType == LeaveAppType.CO.ToString() & IsSendEmailforCO & Conversions.ToString(LeaveAppTypefoEmail ?? "") == "L")
					{
						if (Conversions.ToString(this.objUserSetup.SendLeaveBalanceToApprover ?? "") == "1")
							mLeaveBalanceText = mLeaveBalanceText + "<br/> <b> Leave Balance </b>: " + GetLeaveBalance();
					}
					else if (AppType != LeaveAppType.LWP.ToString() & AppType != LeaveAppType.CO.ToString() & Conversions.ToString(LeaveAppTypefoEmail ?? "") == "L")
					{
						if (Conversions.ToString(this.objUserSetup.SendLeaveBalanceToApprover ?? "") == "1")
							mLeaveBalanceText = mLeaveBalanceText + "<br/> <b> Leave Balance </b>: " + GetLeaveBalance();
					}
					mEmailBody = GlobalFunctions.GetEmailTemplate(LeaveTypeMail, "", mLeaveBalanceText, mailUrl, "", "", mCompany, "FinalApp_Status");
					// For example, this gives "Leave application Name - Code  is  Approved". For a
					// cancellation, LeaveType_Email already contains "cancellation".
					mSameStageSubject = LeaveType_Email + " application " + objEmp.EmpName + " - " + objEmp.EmpTCode + "  is  " + atitle;
					objWorkflow.SendEmailSameStageApprover(mEmailBody, mSameStageSubject, objWorkflow.WorkModule_ID, EmpCode, FinalApproverEmpCode, stageNo, objLeaveSetup);
				}

				// For an approved request, attendance for the employee over the request's date
				// range is recalculated twice, first with the final flag false and then with it
				// true.
				if (objWorkflow.WorkflowCompleted & mAppStatus == "A")
				{
					DailyAttendance objDailyAttendance = new DailyAttendance(mProvider);
					objDailyAttendance.ReCalculateAttendance(mFromDate, mToDate, " and empinfo.emp_code in (" + Conversions.ToString(mEmpCode) + ") AND  1=1 ", false);
					objDailyAttendance.ReCalculateAttendance(mFromDate, mToDate, " and empinfo.emp_code in (" + Conversions.ToString(mEmpCode) + ") AND  1=1 ", true);
				}

				rVal = true;
				return rVal;
			}
			catch (Exception ex)
			{
				// Any exception rolls the transaction back and returns false, with the exception's
				// message placed in ErrorMsg.
				objDB.RollbackTrans(true);
				ErrorMsg = ex.Message;
				rVal = false;
			}

			// This point is reached only after the catch block, so it always returns false.
			return rVal;
		}
	}
}
