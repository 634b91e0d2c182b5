/*
 * Saves a resignation (exit) request and moves it through two approval workflows: the exit
 * workflow (module 7) and, once that completes, the clearance workflow (module 22).
 * SaveResignRequest inserts or updates the EmpExitReq row, writes a workflow log entry through
 * WorkFlowRules, and on final approval or rejection updates EmpExitReq, empinfo, EmpPay and
 * EmpUserLogin, all inside one objDB transaction. The class fields (_emp_code, _HeadEmp_code,
 * _ApproveFlag, the dates, the questionnaire ids) must be filled before the call, and mCmd1 and sb
 * are reused for every statement. After the commit it builds email, SMS and WhatsApp notices for
 * the approvers or the employee, depending on how far the workflow got.
 */
using WebConnection;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;
using System.Web;
using SpineCommon;
using HRUserSetup;
using SpineEssData;
using System.Web.UI;
using System.Linq;
using SpineWorkFlow;
using BridaFen;
using Microsoft.VisualBasic;
namespace BrasaRo
{
	public partial class ResignRequest: IEmail
	{
		#region "Save Function"
		//Saving the resignation request details in db
		public bool SaveResignRequest(int _SrNo, bool isClearanceCall = false)
		{
			// The HR settings are read once up front. Each is null-coalesced and trimmed, so a
			// missing setting is an empty string and counts as "not Y" in every comparison below.
			HRUserSetup.PayslipUserSetUp obj = new PayslipUserSetUp(mProvider);
			obj.GetMISHRSett();
			// When "Y", the salary account is frozen when the exit workflow is approved. It is
			// also one of the two settings that must both be "Y" before a clearance approval
			// unfreezes the account.
			string sIsUpdateSalAccOnResign = (obj.FrzSalAccWFExitRoute ?? "").ToString().Trim();
			string sUpdateSalAccOnApproveResign = (obj.UnFrzSalAccWFClearRoute ?? "").ToString().Trim();
			// When "Y", empstatus is left unchanged in the final empinfo update of the
			// IsUpdateEmpInfo block.
			string isEmpStatusNotAsResign = (obj.EmpStatusNotAsResign ?? "").ToString().Trim();
			//Update FNF in EmpInfo
			string isUpdateFNF = (obj.UpdateFNF ?? "").ToString().Trim();

			// mCmd1 only carries the SQL text and the parameter list; every statement actually
			// runs through objDB.ExecTrans, so it joins the transaction opened further down.
			SpineGlobal.GetCommand(ref mCmd1);
			WorkFlowRules Obj = null;
			DataTable gDt = null;
			DataTable gDt1 = null;
			DataTable gDt2 = null;
			// flag becomes true only when a new row is inserted (_SrNo was 0). It later decides
			// which questionnaire columns are bound and where QSheet_Id comes from.
			bool flag = false;
			// Cleared only when seeding the clearance log fails; it then turns the final commit
			// into a rollback.
			bool isRollBackInTrans = true;
			bool IsUpdateEmpInfo = false;
			bool EmpAppRej = false;
			bool isRejected = false;
			int Stage = 0;
			int MaxStage = 0;
			int RecStage = 0;
			// Status written to the workflow log: 2 for approve, 3 for reject in the exit
			// workflow, and 0 for reject in the clearance workflow or when Stage is 0.
			int TobeAppStat = 0;
			try
			{
				Obj = new WorkFlowRules(objDB, mProvider);
				if (isClearanceCall == true)
				{
					// A non-zero ClearanceStage set by the caller overrides the lookup of the
					// approver's stage in the clearance workflow.
					Stage = (ClearanceStage == 0 ? Obj.GetEmployeeStage(22, _HeadEmp_code, _emp_code) : ClearanceStage);
					// The highest stage is taken over WorkFlow_Rule rows whose Apr_level_Id is not
					// 1, so the level-1 rules never count toward the final stage.
					MaxStage = Obj.GetMaxStage(22, 0, "WorkFlow_Rule", " and WorkFlow_Rule.Apr_level_Id <> 1", 0);
				}
				else
				{
					Stage = Obj.GetEmployeeStage(7, _HeadEmp_code, _emp_code);
					MaxStage = Obj.GetMaxStage(7, 0, "WorkFlow_Rule", " and WorkFlow_Rule.Apr_level_Id <> 1", 0);
				}

				// The clearance approver tables are loaded when the approver is at the last exit
				// stage, when this is a clearance call, or when an HOD makes the call. Example:
				// Stage 2, MaxStage 3, a non-clearance call and no HOD skips the load; Stage 3 of
				// 3 loads them.
				if (!(Stage != MaxStage && isClearanceCall == false) || IsCallFromHOD)
				{
					// gDt lists the clearance approvers and is used to seed the clearance log.
					// gDt2 holds their actual actions and is checked to decide when clearance is
					// complete.
					gDt = getApprovalStatus(22, _emp_code, 0, _SrNo, true);
					gDt2 = getApprovalStatus_Actual(22, _emp_code, 0, _SrNo, true);
				}
				if (_SrNo == 0)
				{
					// Only for a new request: the exit-workflow approvers, from which the first
					// stage's questionnaire id is taken below.
					gDt1 = getApprovalStatus(7, _emp_code, 0, _SrNo, false);
				}
				//Final Approval : Not applicable for clearance workflow.
				if (Stage != 0 && _ApproveFlag == 1 && isClearanceCall == false) //Approve
				{
					// An exit approval at an intermediate stage also reloads the clearance
					// approver tables, so they are in place if AddWorkflowLog later reports the
					// workflow as completed.
					if (Stage != MaxStage)
					{
						gDt = getApprovalStatus(22, _emp_code, 0, _SrNo, true);
						gDt2 = getApprovalStatus_Actual(22, _emp_code, 0, _SrNo, true);
					}
				}

				sb = new StringBuilder();
				// OleDb binds "?" placeholders by position, not by name. The column order here
				// must therefore match the order of the Parameters.Add calls below, including the
				// optional HODEmpCode and ExitAppStatus slots.
				if (_SrNo == 0)
				{
					sb.Append(" INSERT INTO EmpExitReq( ");
					sb.Append(" emp_code, ResigPropDt, LastWorkingDt, RasonOfLeave, NewOrgName, ");
					sb.Append(" NewOrgDesig, NewSal, ApproveFlag, ExitInterview, JoinCompetitor, ");
					sb.Append(" RasonOfLeave1, RasonOfLeave2, Qsheet_id,PostQsheet_id, QASCompleted, ReasonId, ResigDoc, ");
					if (IsCallFromHOD)
					{
						sb.Append(" HODEmpCode, ");
					}
					sb.Append(" ExitAppStatus, ");
					sb.Append(" SrNo) ");
					sb.Append(" VALUES (?, ?, ?, ?, ?, ");
					sb.Append(" ?, ?, ?, ?, ?, ");
					sb.Append(" ?, ?, ?, ?, ?, ?, ?, ");
					if (IsCallFromHOD)
					{
						sb.Append(" ?, ");
					}
					sb.Append(" ?, ");
					sb.Append(" ? ) ");
					// The value from DbCommon.GetMaxID becomes the new row's SrNo. Every later
					// statement, log entry and questionnaire link uses this value.
					_SrNo = DbCommon.GetMaxID("EmpExitReq", "SrNo", mProvider);
					flag = true;
				}
				else
				{
					// An update never touches Qsheet_id or PostQsheet_id. Those two columns are
					// written only when the row is first inserted.
					sb.Append(" UPDATE EmpExitReq SET ");
					sb.Append(" emp_code=?, ResigPropDt=?, LastWorkingDt=?, RasonOfLeave=?, NewOrgName=?,");
					sb.Append(" NewOrgDesig=?, NewSal=?, ApproveFlag=?, ExitInterview=?, JoinCompetitor=?, ");
					sb.Append(" RasonOfLeave1=?, RasonOfLeave2=?, ");
					sb.Append(" QASCompleted=?, ReasonId=?, ResigDoc = ? ");
					if (IsCallFromHOD)
					{
						sb.Append(",HODEmpCode=? ");
					}
					// A clearance call leaves ExitAppStatus as it is, so clearance approvals
					// cannot reopen the exit status.
					if (isClearanceCall == false)
					{
						sb.Append(" ,ExitAppStatus=? ");
					}
					sb.Append(" WHERE SrNo=? ");
				}
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				this.mCmd1.Parameters.Add("@ResigPropDt", OleDbType.DBDate);
				this.mCmd1.Parameters.Add("@LastWorkingDt", OleDbType.DBDate);
				this.mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
				this.mCmd1.Parameters.Add("@NewOrgName", OleDbType.VarChar);
				this.mCmd1.Parameters.Add("@NewOrgDesig", OleDbType.VarChar);
				this.mCmd1.Parameters.Add("@NewSal", OleDbType.Double);
				this.mCmd1.Parameters.Add("@ApproveFlag", OleDbType.TinyInt);
				this.mCmd1.Parameters.Add("@ExitInterview", OleDbType.TinyInt);
				this.mCmd1.Parameters.Add("@JoinCompetitor", OleDbType.TinyInt);
				this.mCmd1.Parameters.Add("@RasonOfLeave1", OleDbType.VarChar);
				this.mCmd1.Parameters.Add("@RasonOfLeave2", OleDbType.VarChar);
				// The questionnaire parameters are added only on insert, matching the insert
				// column list, which is the only statement that has these slots.
				if (flag)
				{
					this.mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
					this.mCmd1.Parameters["@Qsheet_id"].IsNullable = true;
					if (_QsheetId != null)
					{
						// Conversion.Val reads the leading number from the text, so "0", an empty
						// string or non-numeric text all give 0 and store NULL. For example, "15"
						// stores 15.
						if ((Conversion.Val(_QsheetId.ToString()) == Convert.ToDouble(0)))
						{
							this.mCmd1.Parameters["@Qsheet_id"].Value = System.DBNull.Value;
						}
						else
						{
							this.mCmd1.Parameters["@Qsheet_id"].Value = Convert.ToInt32(_QsheetId);
						}
					}
					else
					{
						this.mCmd1.Parameters["@Qsheet_id"].Value = System.DBNull.Value;
					}


					this.mCmd1.Parameters.Add("@PostQsheet_id", OleDbType.Integer);
					this.mCmd1.Parameters["@PostQsheet_id"].IsNullable = true;
					if (_PostQsheetId != null)
					{
						if ((Conversion.Val(_PostQsheetId.ToString()) == Convert.ToDouble(0)))
						{
							this.mCmd1.Parameters["@PostQsheet_id"].Value = System.DBNull.Value;
						}
						else
						{
							this.mCmd1.Parameters["@PostQsheet_id"].Value = Convert.ToInt32(_PostQsheetId);
						}
					}
					else
					{
						this.mCmd1.Parameters["@PostQsheet_id"].Value = System.DBNull.Value;
					}
				}

				this.mCmd1.Parameters.Add("@QASCompleted", OleDbType.TinyInt);
				this.mCmd1.Parameters.Add("@ReasonId", OleDbType.Integer);
				this.mCmd1.Parameters.Add("@ResigDoc", OleDbType.VarChar);
				if (IsCallFromHOD)
				{
					this.mCmd1.Parameters.Add("@HODEmpCode", OleDbType.Integer);
					this.mCmd1.Parameters["@HODEmpCode"].IsNullable = true;
				}
				if (isClearanceCall == false)
				{
					this.mCmd1.Parameters.Add("@ExitAppStatus", OleDbType.VarChar);
				}
				this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);

				this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
				this.mCmd1.Parameters["@ResigPropDt"].Value = _ResigPropDt;
				this.mCmd1.Parameters["@LastWorkingDt"].Value = _LastWorkingDt;
				this.mCmd1.Parameters["@RasonOfLeave"].Value = _RasonOfLeave;
				this.mCmd1.Parameters["@NewOrgName"].Value = _NewOrgName;
				this.mCmd1.Parameters["@NewOrgDesig"].Value = _NewOrgDesig;
				this.mCmd1.Parameters["@NewSal"].Value = _NewSal;
				// ApproveFlag is always saved as 0 here. It is set to 1 only in the
				// IsUpdateEmpInfo block, after final approval.
				this.mCmd1.Parameters["@ApproveFlag"].Value = 0;
				this.mCmd1.Parameters["@ExitInterview"].Value = _ExitInterview;
				this.mCmd1.Parameters["@JoinCompetitor"].Value = _JoinCompetitor;
				this.mCmd1.Parameters["@RasonOfLeave1"].Value = _RasonOfLeave1;
				this.mCmd1.Parameters["@RasonOfLeave2"].Value = _RasonOfLeave2;
				this.mCmd1.Parameters["@QASCompleted"].Value = _QASCompleted;

				this.mCmd1.Parameters["@ReasonId"].IsNullable = true;
				if (ExitReasonId != null)
				{
					this.mCmd1.Parameters["@ReasonId"].Value = ExitReasonId;
				}
				else
				{
					this.mCmd1.Parameters["@ReasonId"].Value = System.DBNull.Value;
				}
				this.mCmd1.Parameters["@ResigDoc"].Value = ResigDoc;
				if (IsCallFromHOD)
				{
					if (_HODEmpCode != null)
					{
						this.mCmd1.Parameters["@HODEmpCode"].Value = _HODEmpCode;
					}
					else
					{
						this.mCmd1.Parameters["@HODEmpCode"].Value = System.DBNull.Value;
					}
				}
				if (isClearanceCall == false)
				{
					// Every non-clearance save puts the request back to status 'I'. It becomes "A"
					// or "R" only when the exit workflow completes.
					this.mCmd1.Parameters["@ExitAppStatus"].Value = 'I';
				}
				this.mCmd1.Parameters["@SrNo"].Value = _SrNo;

				// Everything from here until the commit or rollback runs in one transaction. Any
				// failure path must call RollbackTrans before it returns.
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				// For a new request with a questionnaire, the answers stored under QASGuid are
				// linked to the new SrNo. If linking fails, the inserted row is rolled back.
				if ((Conversion.Val(_QsheetId.ToString()) != 0) & flag)
				{
					SpineWorkFlow.QuestionSheet Obj1 = new SpineWorkFlow.QuestionSheet(mProvider);
					bool Status = false;
					Status = Obj1.SetQASApp_id(_SrNo, _emp_code, 7, QASGuid, objDB);
																		
					if (Status == false)
					{
						objDB.RollbackTrans(true);
						return false;
					}
				}

				// The acting approver and user key must be set on Obj before AddWorkflowLog or
				// AddWorkflowLogMulti is called.
				Obj.ActualApproverCode = _HeadEmp_code;
				Obj.UserKey = UserKey;
				if (flag)
				{
					Obj.QSheet_Id = null;
					if (gDt1 != null)
					{
						if (gDt1.Rows.Count > 0)
						{
							// DataView filters support aggregates, so this keeps only the rows of
							// the lowest exit stage. The questionnaire of the first such row is
							// attached to the new log entry.
							gDt1.DefaultView.RowFilter = "w_stage = min(w_stage)";
							if (gDt1.DefaultView.Count > 0)
							{
								if ((Conversion.Val(gDt1.DefaultView[0]["QSheet_Id"].ToString()) != Convert.ToDouble(0)))
								{
									Obj.QSheet_Id = Convert.ToInt32(Conversion.Val(gDt1.DefaultView[0]["QSheet_Id"].ToString()));
								}
							}
						}
					}
				}
				else
				{
					// An existing request reuses the questionnaire id held on the object.
					Obj.QSheet_Id = _QsheetId;
				}

				//added based on app flag
				if (Stage != 0)
				{
					if (_ApproveFlag == 1)
					{
						// TobeAppStat stays 0 when Stage is 0, which means the current user has no
						// stage in the workflow.
						TobeAppStat = 2;
					}

					if (isClearanceCall == false)
					{
						if (_ApproveFlag == 0)
						{
							TobeAppStat = 3;
						}
					}
					else
					{
						if (_ApproveFlag == 0)
						{
							TobeAppStat = 0;
						}
					}
				}

				//Update log
				if (isClearanceCall == false)
				{
					//To Exit Workflow Log
					Obj.WorkModule_ID = 7; //Module Id for Exit WF
					Obj.Feedback_Apr = _Hrcomments;
					// The highest stage already logged for this request. Zero means nothing has
					// been logged yet, so this save is the first step.
					RecStage = Obj.GetMaxStage(Obj.WorkModule_ID, _SrNo, "Workflow_Log", "", 0);
					if (RecStage == 0)
					{
						if (IsCallFromHOD)
						{
							// An HOD-raised request is treated as already approved at the HOD's
							// own stage in the exit workflow, instead of starting at stage 1.
							_ApproveFlag = 1;
							TobeAppStat = 2;
							RecStage = Obj.GetEmployeeStage(Obj.WorkModule_ID, Convert.ToInt32(HODEmpCode), _emp_code);
						}
						else
						{
							RecStage = 1;
						}
					}

					// If the log write fails, the whole save is rolled back. If it succeeds,
					// WorkflowCompleted tells whether this action ended the exit workflow.
					if (Obj.AddWorkflowLog(_SrNo, _emp_code, Obj.WorkModule_ID, TobeAppStat, _ResigPropDt, RecStage))
					{
						if (Obj.WorkflowCompleted)
						{
							// Stamps the final decision on the request: approver, today's date,
							// comments, and "A" when TobeAppStat is 2, otherwise "R".
							mCmd1.CommandText = " UPDATE EmpExitReq SET HeadEmp_code=?, ApprovedDt=?, Hrcomments=?, ExitAppStatus=? WHERE emp_code=? AND SrNo=? ";
							mCmd1.Parameters.Clear();
							this.mCmd1.Parameters.Add("@HeadEmp_code", OleDbType.Integer);
							this.mCmd1.Parameters.Add("@ApprovedDt", OleDbType.Date);
							this.mCmd1.Parameters.Add("@Hrcomments", OleDbType.VarChar);
							this.mCmd1.Parameters.Add("@ExitAppStatus", OleDbType.VarChar);
							this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
							this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
							this.mCmd1.Parameters["@HeadEmp_code"].Value = _HeadEmp_code;
							this.mCmd1.Parameters["@ApprovedDt"].Value = System.DateTime.Now.Date;
							this.mCmd1.Parameters["@Hrcomments"].Value = _Hrcomments;
							if (TobeAppStat == 2)
							{
								_ExitAppStatus = "A";
							}
							else
							{
								_ExitAppStatus = "R";
							}
							this.mCmd1.Parameters["@ExitAppStatus"].Value = _ExitAppStatus;
							this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
							this.mCmd1.Parameters["@SrNo"].Value = _SrNo;
							objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

							//Update resignation details in empinfo for proceeding with clearance process
							if (TobeAppStat == 2)
							{
								//Exit App status completed; Update resignation details in empinfo
								if (gDt != null)
								{
									// When the exit workflow is approved and clearance approvers
									// exist, the clearance log is seeded. With no clearance
									// approvers, empinfo is updated directly through
									// IsUpdateEmpInfo.
									if (gDt.Rows.Count > 0)
									{
										// Freezes pay for the leaving employee. empinfo gets the
										// resignation dates, status "E" and a freeze reason,
										// EmpPay is frozen, and the service flags in EmpUserLogin
										// are cleared.
										if (sIsUpdateSalAccOnResign == "Y")
										{
											//Update salary account in freeze month and year if exit workflow approved
											sb.Clear();
											sb.Append(" UPDATE empinfo set do_resignoffer=?, do_resign=?, ");
											sb.Append(" empstatus=?,  ");
											sb.Append(" ReasonOfLeave=?,Freeze=?,FreezeDate=?, FreezeReason=? ");
											// do_left is written with the last working date only
											// when the FNF setting is "Y". The parameter is added
											// in the same conditional position so the positional
											// binding stays aligned.
											if (isUpdateFNF == "Y")
											{
												sb.Append(",do_left=? ");
											}
											sb.Append(" WHERE emp_code=? ");

											this.mCmd1.CommandText = sb.ToString();
											this.mCmd1.Parameters.Clear();
											this.mCmd1.Parameters.Add("@do_resignoffer", OleDbType.DBDate);
											this.mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
											this.mCmd1.Parameters.Add("@empstatus", OleDbType.VarChar);
											this.mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
											this.mCmd1.Parameters.Add("@Freeze", OleDbType.VarChar);
											this.mCmd1.Parameters.Add("@FreezeDate", OleDbType.Date);
											this.mCmd1.Parameters.Add("@FreezeReason", OleDbType.VarChar);
											if (isUpdateFNF == "Y")
											{
												this.mCmd1.Parameters.Add("@do_left", OleDbType.Date);
											}
											this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

											this.mCmd1.Parameters["@do_resignoffer"].Value = _ResigPropDt;
											this.mCmd1.Parameters["@do_resign"].Value = _LastWorkingDt;
											this.mCmd1.Parameters["@empstatus"].Value = "E";
											this.mCmd1.Parameters["@RasonOfLeave"].Value = _RasonOfLeave;
											this.mCmd1.Parameters["@Freeze"].Value = "Y";
											this.mCmd1.Parameters["@FreezeDate"].Value = System.DateTime.Now.Date;
											this.mCmd1.Parameters["@FreezeReason"].Value = "RESIGN REQUEST ACCEPTED [HR]";
											if (isUpdateFNF == "Y")
											{
												this.mCmd1.Parameters["@do_left"].Value = _LastWorkingDt;
											}
											this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
											objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

											this.mCmd1.CommandText = " UPDATE EmpPay SET Freeze='Y' WHERE emp_code = ? ";
											this.mCmd1.Parameters.Clear();
											this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
											objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

											this.mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceResignFlag = 0, ServiceFlag = 0 WHERE emp_code = ?";
											this.mCmd1.Parameters.Clear();
											this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
											objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
										}

										//Update log
										Obj.Feedback_Apr = string.Empty;
										Obj.WorkModule_ID = 22; //Module Id for Clearance WF
										// Adds one pending (status 0) clearance log row per
										// approver row in gDt, carrying that row's approver, stage
										// and questionnaire (NULL when it is 0). The first failure
										// stops the loop and forces a rollback at the commit step.
										for (int cunst = 0; cunst < gDt.Rows.Count; cunst++)
										{
											if ((Conversion.Val(gDt.Rows[cunst]["QSheet_Id"].ToString()) != Convert.ToDouble(0)))
											{
												Obj.QSheet_Id = Convert.ToInt32(Conversion.Val(gDt.Rows[cunst]["QSheet_Id"].ToString()));
											}
											else
											{
												Obj.QSheet_Id = null;
											}
											if (!Obj.AddWorkflowLogMulti(_SrNo, _emp_code, Obj.WorkModule_ID, 0, _ResigPropDt, RecStage, Convert.ToInt32(Convert.ToString(gDt.Rows[cunst]["Apr_emp_code"])), Convert.ToInt32(Convert.ToString(gDt.Rows[cunst]["w_Stage"]))))
											{
												isRollBackInTrans = false;
												break;
											}
										}
									}
									else
									{
										IsUpdateEmpInfo = true;
									}
								}

							}
							else if (TobeAppStat == 3)
							{

								// A rejection that completes the exit workflow later resets
								// ApproveFlag to 0 and sends the employee the rejection notice.
								isRejected = true;
							}

						}

					}

					else
					{
						objDB.RollbackTrans(true);
						return false;
					}

				}
				else
				{
					Obj.WorkModule_ID = 22; //Module Id for Clearance WF
					Obj.Feedback_Apr = _Hrcomments;
					// In a clearance call the log stage starts at 1 when nothing has been logged
					// yet. The action is recorded against the caller's own stage, Stage.
					RecStage = Obj.GetMaxStage(Obj.WorkModule_ID, _SrNo, "Workflow_Log", "", 0);
					if (RecStage == 0)
					{
						RecStage = 1;
					}
					// The return value is not checked here, so a failed clearance log write does
					// not stop the save.
					Obj.AddWorkflowLogMulti(_SrNo, _emp_code, Obj.WorkModule_ID, TobeAppStat, _ResigPropDt, RecStage, _HeadEmp_code, Stage);

					if (TobeAppStat == 2)
					{
						if (gDt2 != null)
						{
							// Clearance counts as complete only if every row at a stage other than
							// the caller's has Action_ID "Yes". The first row that is not "Yes"
							// sets false and stops the loop. Example: stage 1 "Yes" with the
							// caller at stage 2 gives true; stage 1 "No" gives false. The caller's
							// own stage row counts only when it is the single row.
							for (int cunst = 0; cunst < gDt2.Rows.Count; cunst++)
							{
								if (Convert.ToInt32(Convert.ToString(gDt2.Rows[cunst]["w_Stage"])) != Stage)
								{
									//To check all users on the same rank approved/rejected
									if (Convert.ToString(gDt2.Rows[cunst]["Action_ID"]) == "Yes")
									{
										IsUpdateEmpInfo = true;
									}
									else
									{
										IsUpdateEmpInfo = false;
										break;
									}
								}
								else
								{
									if (gDt2.Rows.Count == 1)
									{
										IsUpdateEmpInfo = true;
									}
								}
							}
						}
					}
				}

				// Final step for a fully approved request: resignation dates in empinfo,
				// ApproveFlag 1 on the request, and the service flags cleared. Reached from an
				// exit approval with no clearance approvers, or when clearance completes.
				if (IsUpdateEmpInfo)
				{
					sb.Remove(0, sb.Length);
					sb.Append(" UPDATE empinfo set do_resignoffer=?, do_resign=?, ");
					if (isEmpStatusNotAsResign != "Y")
					{
						sb.Append("empstatus=?, ");
					}
					sb.Append("ReasonOfLeave=? ");
					// The account is unfrozen only when a clearance call ends the process and both
					// salary-account settings are "Y". The FreezeDate parameter is bound as NULL
					// in the fourth or fifth position, matching this SQL.
					if (isClearanceCall && sIsUpdateSalAccOnResign == "Y" && sUpdateSalAccOnApproveResign == "Y")
					{
						sb.Append(", Freeze = 'N', FreezeDate = ?, FreezeReason = '' ");
					}
					if (isUpdateFNF == "Y")
					{
						sb.Append(",do_left=? ");
					}
					sb.Append(" WHERE emp_code=? ");

					this.mCmd1.CommandText = sb.ToString();
					this.mCmd1.Parameters.Clear();
					this.mCmd1.Parameters.Add("@do_resignoffer", OleDbType.DBDate);
					this.mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
					if (isEmpStatusNotAsResign != "Y")
					{
						this.mCmd1.Parameters.Add("@empstatus", OleDbType.VarChar);
					}
					this.mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);

					if (isClearanceCall == true && sIsUpdateSalAccOnResign == "Y" && sUpdateSalAccOnApproveResign == "Y")
					{
						this.mCmd1.Parameters.Add("@FreezeDate", OleDbType.Date);
						this.mCmd1.Parameters["@FreezeDate"].IsNullable = true;
						this.mCmd1.Parameters["@FreezeDate"].Value = DBNull.Value;
					}

					if (isUpdateFNF == "Y")
					{
						this.mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);
					}
					this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);


					this.mCmd1.Parameters["@do_resignoffer"].Value = _ResigPropDt;
					this.mCmd1.Parameters["@do_resign"].Value = _LastWorkingDt;
					if (isEmpStatusNotAsResign != "Y")
					{
						this.mCmd1.Parameters["@empstatus"].Value = "E";
					}
					this.mCmd1.Parameters["@RasonOfLeave"].Value = _RasonOfLeave;
					if (isUpdateFNF == "Y")
					{
						this.mCmd1.Parameters["@do_left"].Value = _LastWorkingDt;
					}
					this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

					if (isClearanceCall && sIsUpdateSalAccOnResign == "Y" && sUpdateSalAccOnApproveResign == "Y")
					{
						sb.Remove(0, sb.Length);
						sb.Append(" UPDATE EmpPay SET Freeze='N' WHERE emp_code = ? ");

						this.mCmd1.CommandText = sb.ToString();
						this.mCmd1.Parameters.Clear();
						this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
						this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}

					//Update approval flag
					sb.Remove(0, sb.Length);
					sb.Append(" UPDATE EmpExitReq SET ApproveFlag=1 ");
					sb.Append(" WHERE emp_code=? AND SrNo=? ");
					this.mCmd1.CommandText = sb.ToString();
					this.mCmd1.Parameters.Clear();
					this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
					this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
					this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
					this.mCmd1.Parameters["@SrNo"].Value = _SrNo;
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

					// The service flags are cleared unless this is a clearance call under the
					// freeze setting. In that case the exit approval already cleared them.
					if (isClearanceCall == false || sIsUpdateSalAccOnResign != "Y")
					{
						mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceResignFlag = 0, ServiceFlag = 0 WHERE emp_code = ?";
						mCmd1.Parameters.Clear();
						this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					// EmpAppRej switches the notices below to the final-status mail for the
					// employee.
					EmpAppRej = true;
				}

				if (isRejected)
				{
					//Reset approval flag
					sb.Remove(0, sb.Length);
					sb.Append(" UPDATE EmpExitReq SET ApproveFlag=0 ");
					sb.Append(" WHERE emp_code=? AND SrNo=? ");
					this.mCmd1.CommandText = sb.ToString();
					this.mCmd1.Parameters.Clear();
					this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
					this.mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
					this.mCmd1.Parameters["@emp_code"].Value = _emp_code;
					this.mCmd1.Parameters["@SrNo"].Value = _SrNo;
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					EmpAppRej = true;
				}

				//Commit to proceed with the Exit process
				if (isRollBackInTrans)
				{
					objDB.CommitTrans(true);
				}
				else
				{
					objDB.RollbackTrans(true);
					return false;
				}

				#region "Mail and SMS Related Stuffs"
				//Mail and SMS Related Stuffs
				string StrSubject, mAppStatus, rHeader, rAction, sMailTitle, sEmailAdd, sMobileNo;
				sMailTitle = "";
				StrSubject = "";
				mAppStatus = "";
				rHeader = "";
				rAction = "" ;
				StrSubject = string.Empty;
				sEmailAdd = "" ;
				sMobileNo = "" ;

				BridaFen.EmpInfo ObjEMail = null;
				ObjEMail = new BridaFen.EmpInfo(mProvider);
				// The employee's email, name, code, mobile and department are loaded once and used
				// in every notice below.
				ObjEMail.CallFill_EmpInfo(_emp_code);
				EmpEmail_WF = ObjEMail.EmailAdd;
				EmpName_WF = ObjEMail.EmpName;
				EmpTcode_WF = ObjEMail.EmpTCode;
				EmpMobile_WF = ObjEMail.Mobile;
				EmpDept = ObjEMail.Dept;

				string StrSubject1 = string.Empty;
				string sCrLfTab = "";

				// URL-encoded line feed, used as the line break in WhatsApp text in place of the
				// HTML breaks used in email.
				sCrLfTab = "%0a";
				string StrSubjectBase = "" ;

				Page objPage = new Page();
				SpineEssData.SpineEssData EssData = new SpineEssData.SpineEssData();
				// The ESS key is validated from the session's ModuleKey before its isSaasClient
				// and EnableWhatsAPP flags are read below.
				EssData.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

				sMailTitle = "Resignation Request";
				sEmailAdd = EmpName_WF + " - " + EmpTcode_WF;


				HRUserSetup.PayslipUserSetUp PayObj3 = new HRUserSetup.PayslipUserSetUp(mProvider);
				PayObj3.GetOtherWebUserSetup();
				PayObj3.GetMISHRSett();

				// sMobileNo holds the portal MailUrl and is passed into every email template as
				// that argument.
				sMobileNo = PayObj3.MailUrl;
				// The exit workflow is still open, so each next approver in Obj.DsApproverList is
				// notified. Mail goes out from the admin address when one is set, otherwise from
				// the employee's address.
				if (Obj.WorkflowCompleted == false && isClearanceCall == false)
				{
					if (PayObj3.AdminEmailAdd != "")
					{
						EmpEmail_WF = PayObj3.AdminEmailAdd;
					}

					if (PayObj3.EmailToHODResign == "Y" || PayObj3.SMSToHODResign == "Y")
					{
						DataTable ApproverDt = null;
						if (Obj.DsApproverList != null)
						{
							ApproverDt = Obj.DsApproverList.ToTable();
						}

						StrSubject = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation Request from the department " + EmpDept;
						StrSubjectBase = StrSubject;

						rHeader = " has made Resignation Request from the department " + EmpDept;
						mAppStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, sEmailAdd, rHeader, sMobileNo, "", "", rAction, "Approve_Reject");
						string StrSmsBody = string.Empty;
						if (ApproverDt != null)
						{
							for (int cunst = 0; cunst < ApproverDt.Rows.Count; cunst++)
							{
								// Each approver gets its own try block. A failed email or SMS is
								// stored in ex and the loop moves on to the next approver.
								try
								{
									ApproverEmail = string.Empty;
									ApproverMobile = string.Empty;
									StrSmsBody = string.Empty;
									if (PayObj3.EmailToHODResign == "Y")
									{
										ApproverEmail = Convert.ToString(ApproverDt.Rows[cunst]["Email"]);
										SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, ApproverEmail, "Resign Request : " + EmpName_WF + " " + EmpTcode_WF, mAppStatus, true);
									}

									if (PayObj3.SMSToHODResign == "Y")
									{
										ApproverMobile = Convert.ToString(ApproverDt.Rows[cunst]["mob_tel"]);
										StrSmsBody = SpineCommon.GlobalFunctions.GetSMSTemplate(PayObj3.MailUrl, StrSubject);
										SpineCommon.GlobalFunctions.SendSMS(PayObj3.SMSUrl, PayObj3.SMSSender, PayObj3.SMSUserId, PayObj3.SMSPassword, ApproverMobile, StrSmsBody);

										//Added for Saas Features
										try
										{
											if (EssData.isSaasClient)
											{
												if (EssData.EnableWhatsAPP == true)
												{
													StrSubject1 = StrSubjectBase + sCrLfTab + sCrLfTab + "Please do login with this link " + PayObj3.MailUrl;
													EssData.SendWhatsAPP(StrSubject1, ApproverMobile, "DALRITIX");
												}
											}
										}
										catch (Exception ObjEx)
										{
										}
									}
								}
								catch (Exception exMail)
								{
									ex = exMail;
								}
							}
						}
					}
				}
				else if (Obj.WorkflowCompleted == true && isClearanceCall == false && EmpAppRej == false)
				{
					WorkFlowRules Obj1 = new WorkFlowRules(mProvider);
					DataSet dsApproversTobeMailed = Obj1.GetApproverList(22, _emp_code, string.Empty, true);

					// to add and mail to all employee under same rank
					string EmPMailAdd = EmpEmail_WF;
					if (PayObj3.AdminEmailAdd != "")
					{
						EmpEmail_WF = PayObj3.AdminEmailAdd;
					}


					StrSubject = EmpName_WF + "-" + EmpTcode_WF + " has made Resignation [Clearance] Request from the department " + EmpDept;
					StrSubjectBase = StrSubject;

					rHeader = " has made Resignation [Clearance] Request from the department " + EmpDept;
					mAppStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, sEmailAdd, rHeader, sMobileNo, "", "", rAction, "Approve_Reject");

					if (dsApproversTobeMailed != null)
					{
						if (dsApproversTobeMailed.Tables.Count > 0)
						{
							if (dsApproversTobeMailed.Tables[0].Rows.Count > 0)
							{
								//(From Active directory) there will be multiple entries for the same user. removed dupl
								DataView dview = new DataView(dsApproversTobeMailed.Tables[0]);
								// Table 0 is replaced by a distinct projection on four columns, so
								// each approver is mailed once even if the list repeats them.
								dsApproversTobeMailed.Tables.RemoveAt(0);
								dsApproversTobeMailed.Tables.Add(dview.ToTable(true, "emp_name", "mob_tel", "Email", "emp_t_code"));

								try
								{
									string StrSmsBody = string.Empty;
									for (int cunst = 0; cunst < dsApproversTobeMailed.Tables[0].Rows.Count; cunst++)
									{
										StrSmsBody = string.Empty;
										if (PayObj3.EmailToHODResign == "Y")
										{
											SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(dsApproversTobeMailed.Tables[0].Rows[cunst]["Email"]), "Resign [Clearance] Request : " + EmpName_WF + " " + EmpTcode_WF, mAppStatus, true);
										}

										if (PayObj3.SMSToHODResign == "Y")
										{
											StrSmsBody = SpineCommon.GlobalFunctions.GetSMSTemplate(PayObj3.MailUrl, StrSubject);
											SpineCommon.GlobalFunctions.SendSMS(PayObj3.SMSUrl, PayObj3.SMSSender, PayObj3.SMSUserId, PayObj3.SMSPassword, Convert.ToString(dsApproversTobeMailed.Tables[0].Rows[cunst]["mob_tel"]), StrSmsBody);

											//Added for Saas Features
											try
											{
												if (EssData.isSaasClient)
												{
													if (EssData.EnableWhatsAPP == true)
													{
														StrSubject1 = StrSubjectBase + sCrLfTab + sCrLfTab + "Please do login with this link " + PayObj3.MailUrl;
														EssData.SendWhatsAPP(StrSubject1, Convert.ToString(dsApproversTobeMailed.Tables[0].Rows[cunst]["mob_tel"]), "DALRITIX");
													}
												}
											}
											catch (Exception ObjEx)
											{
											}

										}
									}
								}
								catch (Exception)
								{
								}
								BridaFen.EmpInfo objEmp = new BridaFen.EmpInfo(mProvider);
								DataSet dsteam = null;
								// Team members from the role list with SendMail "Y" also get the
								// clearance request mail. Errors from this list are ignored.
								dsteam = objEmp.RoleBasedEmpListForPMS("3", Emp_code);
								try
								{
									if (dsteam != null)
									{
										if (dsteam.Tables[0] != null)
										{
											if (dsteam.Tables[0].Rows.Count > 0)
											{
												for (int cunst = 0; cunst < dsteam.Tables[0].Rows.Count; cunst++)
												{
													if (Convert.ToString(dsteam.Tables[0].Rows[cunst]["SendMail"]) == "Y")
													{
														SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(dsteam.Tables[0].Rows[cunst]["Email"]), "Resign [Clearance] Request : " + EmpName_WF + " " + EmpTcode_WF, mAppStatus, true);
													}
												}
											}
										}
									}
								}
								catch (Exception)
								{
								}
							}
						}

					}

					// A non-zero post-exit questionnaire id sends the employee an approval notice
					// that asks for feedback.
					if (!(Conversion.Val(PostQsheetId.ToString()) == 0))
					{
						if (PayObj3.AdminEmailAdd != "")
						{
							ApproverEmail = PayObj3.AdminEmailAdd;
						}
						else
						{
							ApproverEmail = ObjEMail.EmailAdd;
						}

						StrSubject = "Dear " + EmpName_WF + "<br/><br/>Your resignation request has been approved, We need your valuable feedback.<br/>";
						StrSubject += "This will have no effect on your departure or future employment and is used for internal purposes only.<br/><br/>";
						StrSubject += "For feedback, login to the portal with the link provided below and go to the following option.<br/><br/>";
						StrSubject += "Self Service --> Resignation -->Request and click on the link, Employee Feedback.";

						mAppStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, "", StrSubject, sMobileNo, "", "", rAction, "FinalApp_Status");

						try
						{
							if (PayObj3.EmailToEmpResign == "Y")
							{
								SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, EmPMailAdd, "Re : Resign request", mAppStatus, true);
							}

							if (PayObj3.SMSToEmpResign == "Y")
							{
								StrSubject = SpineCommon.GlobalFunctions.GetSMSTemplate((PayObj3.MailUrl ?? "").ToString().Trim(), StrSubject);
								SpineCommon.GlobalFunctions.SendSMS(PayObj3.SMSUrl, PayObj3.SMSSender, PayObj3.SMSUserId, PayObj3.SMSPassword, EmpMobile_WF, StrSubject);

								//Added for Saas Features
								try
								{
									if (EssData.isSaasClient)
									{
										if (EssData.EnableWhatsAPP == true)
										{
											StrSubject1 = "Dear " + EmpName_WF + sCrLfTab + sCrLfTab + "Your resignation request has been approved, We need your valuable feedback." + sCrLfTab;
											StrSubject1 = StrSubject1 + "This will have no effect on your departure or future employment and is used for internal purposes only." + sCrLfTab + sCrLfTab;
											StrSubject1 = StrSubject1 + "For feedback, login to the portal with the link provided below and go to the following option." + sCrLfTab + sCrLfTab;
											StrSubject1 = StrSubject1 + "Self Service --> Resignation -->Request and click on the link, Employee Feedback." + sCrLfTab + sCrLfTab;
											StrSubject1 = StrSubject1 + "Please do login with this link " + PayObj3.MailUrl;

											EssData.SendWhatsAPP(StrSubject1, EmpMobile_WF, "DALRITIX");
										}
									}
								}
								catch (Exception ObjEx)
								{
								}
							}
						}
						catch (Exception exMail)
						{
							ex = exMail;
						}
					}


					if (Obj.WorkflowCompleted)
					{
						if (PayObj3.AdminEmailAdd != "")
						{
							ApproverEmail = PayObj3.AdminEmailAdd;
						}
						else
						{
							ApproverEmail = ObjEMail.EmailAdd;
						}

						StrSubject = "Your resignation request has been ";
						// TobeAppStat picks the wording: 2 is "Approved", 3 is "Rejected", and any
						// other value is "Lapsed". Only approval adds the last working date, and
						// only rejection adds the HR remark.
						if (TobeAppStat == 2)
						{
							StrSubject += "Approved. ";
						}
						else if (TobeAppStat == 3)
						{
							StrSubject += "Rejected. ";
						}
						else
						{
							StrSubject += "Lapsed. ";
						}
						StrSubjectBase = StrSubject;
						if (TobeAppStat == 2)
						{
							StrSubject = StrSubject + "<br/><br/>Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(LastWorkingDt, 6);
							StrSubject += " (Subject to Clearance Process.)";
						}
						else if (TobeAppStat == 3)
						{
							StrSubject = StrSubject + "<br/><br/>Remark : " + _Hrcomments;
						}
						rHeader = " " + StrSubject;

						mAppStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, "", rHeader, sMobileNo, "", "", rAction, "FinalApp_Status");

						try
						{
							if (PayObj3.EmailToEmpResign == "Y")
							{
								SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, EmPMailAdd, "Re : Resign request", mAppStatus, true);
							}

							if (PayObj3.SMSToEmpResign == "Y")
							{
								StrSubject = SpineCommon.GlobalFunctions.GetSMSTemplate(PayObj3.MailUrl, StrSubject);
								SpineCommon.GlobalFunctions.SendSMS(PayObj3.SMSUrl, PayObj3.SMSSender, PayObj3.SMSUserId, PayObj3.SMSPassword, EmpMobile_WF, StrSubject);

								//Added for Saas Features
								try
								{
									if (EssData.isSaasClient)
									{
										if (EssData.EnableWhatsAPP == true)
										{
											// The WhatsApp text always includes the last working
											// date line, whatever the status.
											StrSubject1 = StrSubjectBase + sCrLfTab + sCrLfTab + "Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(LastWorkingDt, 6) + " (Subject to Clearance Process.)" + sCrLfTab + "Please do login with this link " + PayObj3.MailUrl;

											EssData.SendWhatsAPP(StrSubject1, EmpMobile_WF, "DALRITIX");
										}
									}
								}
								catch (Exception ObjEx)
								{
								}
							}
						}
						catch (Exception exMail)
						{
							ex = exMail;
						}
					}

				}

				if (EmpAppRej)
				{
					if (PayObj3.AdminEmailAdd != "")
					{
						ApproverEmail = PayObj3.AdminEmailAdd;
					}
					else
					{
						ApproverEmail = ObjEMail.EmailAdd;
					}

					StrSubject = "Your resignation request has been ";
					if (TobeAppStat == 2)
					{
						StrSubject += "Approved. ";
					}
					else if (TobeAppStat == 3)
					{
						StrSubject += "Rejected. ";
					}
					else
					{
						StrSubject += "Lapsed. ";
					}
					StrSubjectBase = StrSubject;

					if (TobeAppStat == 2)
					{
						StrSubject = StrSubject + "<br/><br/>Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(LastWorkingDt, 6);
					}
					else if (TobeAppStat == 3)
					{
						StrSubject = StrSubject + "<br/><br/>Remark : " + _Hrcomments;
					}

					//Employee Mail and SMS
					rHeader = " " + StrSubject;
					mAppStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, "", rHeader, sMobileNo, "", "", rAction, "FinalApp_Status");

					//Admin Mail(AppStatus) Template
					string amFinalStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(sMailTitle, ObjEMail.EmpName + " - " + ObjEMail.EmpTCode, rHeader.Replace("Your", ""), sMobileNo, "", "", rAction, "FinalApp_Status");
					string aMFASubject = "Final Approval " + ObjEMail.EmpName + " - " + ObjEMail.EmpTCode + " " + "Resignation request";

					try
					{
						if (PayObj3.EmailToEmpResign == "Y")
						{
							SpineCommon.GlobalFunctions.SendEMail(ApproverEmail, EmpEmail_WF, "Re : Resign request", mAppStatus, true);
						}


						if (PayObj3.SMSToEmpResign == "Y")
						{
							StrSubject = SpineCommon.GlobalFunctions.GetSMSTemplate(PayObj3.MailUrl, StrSubject);
							SpineCommon.GlobalFunctions.SendSMS(PayObj3.SMSUrl, PayObj3.SMSSender, PayObj3.SMSUserId, PayObj3.SMSPassword, EmpMobile_WF, StrSubject);

							//Added for Saas Features
							try
							{
								if (EssData.isSaasClient)
								{
									if (EssData.EnableWhatsAPP == true)
									{
										StrSubject1 = StrSubjectBase + sCrLfTab + sCrLfTab + "Last Working Date : " + SpineCommon.GlobalFunctions.FormatDate(LastWorkingDt, 6) + sCrLfTab + "Please do login with this link " + PayObj3.MailUrl;
										EssData.SendWhatsAPP(StrSubject1, EmpMobile_WF, "DALRITIX");
									}
								}
							}
							catch (Exception ObjEx)
							{
							}
						}
					}
					catch (Exception exMail)
					{
						ex = exMail;
					}

					//Mail to HR when final approval is completed
					if (TobeAppStat == 2)
					{
						// HR is mailed only when the final outcome is approval.
						SendEmailToHR(rHeader.Replace("Your", ""));
					}
				}
				#endregion
				return true;
			}
			catch (Exception exSave)
			{
				// Any exception is stored in ex and the transaction is rolled back. Callers must
				// read ex to learn why the result is false.
				ex = exSave;
				objDB.RollbackTrans(true);
				return false;
			}
		}
		#endregion
	}
}
