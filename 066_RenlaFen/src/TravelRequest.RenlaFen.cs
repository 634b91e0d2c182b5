/*
 * Saves an employee's travel request, then runs it through the OD workflow and sends
 * notifications. SaveTravelRequest first checks the travel desk settings, the date overlap rule
 * and the approver setup. It then builds an INSERT or an UPDATE against TravelReq on the shared
 * mCmd and runs it inside an objDB transaction, together with a workflow log entry written through
 * a WorkFlowRules object built on objDB. If the workflow reports completion, the final status is
 * also stamped before the commit. After committing, it sends email, SMS and WhatsApp messages
 * chosen by the payslipUserSetup flags and the request status; MailText prepares user text for
 * HTML mail bodies.
 */
using System;

using System.Data;
using System.Text;
using System.Web.UI;
using System.Data.OleDb;
using System.Collections.Generic;
using HRUserSetup;
using SpineCommon;
using WebConnection;
using SpineDBCommon;
using SpineWorkFlow;
using BridaFen;
using SpineEssData;
using System.Web;
using System.Web.UI.WebControls;
namespace RenlaFen{
	public partial class TravelRequest
	{
		/// <summary>
		/// Returns true once the request row and workflow log are committed. Returns false when a
		/// validation fails (with ErrMsg set), when AddWorkflowLog refuses the entry, or when an
		/// exception escapes; the last two roll the transaction back. IsLapsed and HRFinalAction
		/// also decide the " [Auto escalated] " subject suffix, which appears only when IsLapsed is
		/// true and HRFinalAction is false.
		/// </summary>
		public bool SaveTravelRequest(bool IsLapsed = false, bool HRFinalAction = false)
		{
			// Builder is a shared field: it holds the SQL text first, and is cleared and reused
			// for the approve/reject links after the save, so the command text must be copied out
			// of it before that reuse.
			Builder = new StringBuilder();
			Page pg = new Page();
			// stage is passed to the workflow log and to the same-stage mail; upStatus is the
			// numeric form of AppStatus handed to AddWorkflowLog.
			int stage = 0, upStatus = 0;
			try
			{
				// getTravelDeskSettings is called here because the overlap rule below reads
				// AllowMultipleTravelRequest; the notification flags come from the two setup calls
				// made after the save.
				var payslipUserSetup = new PayslipUserSetUp(mProvider);
				payslipUserSetup.getTravelDeskSettings();
				// The overlap rule applies only to a new request (TravelReqId 0) that is not part
				// of a tour (TourId 0), and only when the setting is exactly "N". A null setting
				// becomes "" and skips the check. Editing an existing request never re-validates
				// its dates here.
				if ((Convert.ToString(payslipUserSetup.AllowMultipleTravelRequest ?? "") == "N" && TravelReqId == 0) && TourId == 0)
				{
					// Both ends of the range are checked: ValidateTravelDate is called once with
					// FromDate and once with ToDate, each time with the full range and the
					// employee. A false result from either call stops the save with the same
					// message, before anything is written.
					if (!ValidateTravelDate(FromDate, FromDate, ToDate, emp_code, TravelReqId))
					{
						ErrMsg = "You have already applied travel request for the selected period.";
						return false;
					}
					if (!ValidateTravelDate(ToDate, FromDate, ToDate, emp_code, TravelReqId))
					{
						ErrMsg = "You have already applied travel request for the selected period.";
						return false;
					}
				}
				// This WorkFlowRules instance is built without objDB and is used only for the
				// approver checks; the one that writes the log is created later with objDB.
				SpineWorkFlow.WorkFlowRules WorkFlow = new SpineWorkFlow.WorkFlowRules(mProvider);
				// Without a workflow defined for this employee in the OD module, the save is
				// refused before any SQL runs.
				if (!WorkFlow.ValidateWorkflow((int)WorkFlowRules.Modules.OD, emp_code))
				{
					ErrMsg = "* Approvers are not define for you, Contact your administrator.";
					return false;
				}
				// The stricter approver check runs only for a fresh application (status "I");
				// calls carrying other statuses skip it.
				if (AppStatus == "I")
				{
					if (!WorkFlow.ValidateApplicationApproverCheck(emp_code,
					Convert.ToInt32(WorkFlowRules.Modules.OD), 1))
					{
						ErrMsg = "Approvers are not properly defined for you, Contact your administrator.";
						return false;
					}
				}
				// Maps the status letter to the number AddWorkflowLog receives: I→0, O→1, A→2,
				// R→3, L→4. Any other letter leaves upStatus at 0, the same as "I".
				if (AppStatus == "I")
					upStatus = 0;
				else if (AppStatus == "O")
					upStatus = 1;
				else if (AppStatus == "A")
					upStatus = 2;
				else if (AppStatus == "R")
					upStatus = 3;
				else if (AppStatus == "L")
					upStatus = 4;
				// Prepares the shared mCmd; its parameter collection is cleared before the values
				// are added, so parameters left from an earlier statement do not carry over.
				SpineGlobal.GetCommand(ref mCmd);
				#region Lapsed

				if (IsLapsed)
				{

				}
				#endregion
      
				#region Add mode/Edit mode
				else
				{

					// TravelReqId 0 means add mode. The INSERT lists 35 columns and exactly 35
					// question marks. OleDb binds ? placeholders by position, not by name, so the
					// parameters added below must follow this column order.
					if (TravelReqId == 0)
					{
						Builder.Remove(0, Builder.Length);
						Builder.Append(" INSERT INTO TravelReq (emp_code, FromDate, ");
						Builder.Append(" FromTime, ToDate, ToTime, TravelLocation, ");
						Builder.Append(" TravelPurpose, Remark, PreferedMode, ");
						Builder.Append(" AppStatus, IsEditable, ReqDate, ReqTime,  ");
						Builder.Append(" TravelCategoryId,TravelModeId,TravelAccoId,JourneyMode,");
						Builder.Append(" IsAccReq,IsPickReq,IsDropReq,IsAdvanceReq,");
						Builder.Append(" AdvanceInRs,AdvanceInForeign,ReportInDate,ReportOutDate,");
						Builder.Append(" ODFromDate,ODToDate,AttachFile,CurrType, TravelRequestGroupId,");
						Builder.Append(" CityID , FromCityID, TourId, TravelTypeID, ");
						Builder.Append(" TravelReqId) VALUES (?, ?, ");
						Builder.Append(" ?, ?, ?, ?,");
						Builder.Append(" ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ?, ");
						Builder.Append(" ?, ?, ?, ?, ");
						Builder.Append("  ?) ");
						// The new key comes from DbCommon.GetMaxID before the insert and is stored
						// back in TravelReqId. That same id is bound as the key column, passed to
						// GetMaxStage and AddWorkflowLog, and left on the object for the caller.
						TravelReqId = DbCommon.GetMaxID("TravelReq", "TravelReqId", mProvider);
						// AddMode decides whether the ReqDate and ReqTime parameters are added.
						// Those two columns appear only in the INSERT, so an edit leaves the
						// stored request date and time as they were.
						AddMode = true;
					}
					else
					{
						// The UPDATE sets the same fields except ReqDate and ReqTime, and ends
						// with the key in the WHERE clause. That is why @TravelReqId is the last
						// parameter added in both modes.
						Builder.Remove(0, Builder.Length);
						Builder.Append(" UPDATE TravelReq SET emp_code=?, FromDate=?, ");
						Builder.Append(" FromTime=?, ToDate=?, ToTime=?, TravelLocation=?, ");
						Builder.Append(" TravelPurpose=?, Remark=?, PreferedMode=?, ");
						Builder.Append(" AppStatus=?, IsEditable=?, ");
						Builder.Append(" TravelCategoryId=?,TravelModeId=?,TravelAccoId=?,JourneyMode=?,");
						Builder.Append(" IsAccReq=?,IsPickReq=?,IsDropReq=?,IsAdvanceReq=?,");
						Builder.Append(" AdvanceInRs=?,AdvanceInForeign=?,ReportInDate=?,ReportOutDate=?,");
						Builder.Append(" ODFromDate=?,ODToDate=?,AttachFile=?,CurrType=? ");
						// AdminFeedback and ApproveDate are written only when an approver saves.
						// Their placeholders sit between CurrType and TravelRequestGroupId,
						// matching where their parameters are added below.
						if (IsCalledByApprover)
						{
							Builder.Append(" ,AdminFeedback=?, ApproveDate=? ");
						}
						Builder.Append(" ,TravelRequestGroupId=? ");
						Builder.Append(" , CityID=? , FromCityID=?, TourId=?, TravelTypeID =? ");
						Builder.Append("  WHERE TravelReqId = ? ");
					}


					// Names like "@emp_code" are only handles for setting values; the order of the
					// Add calls is what lines them up with the ? marks.
					mCmd.Parameters.Clear();
					mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
					mCmd.Parameters.Add("@FromDate", OleDbType.DBDate);
					mCmd.Parameters.Add("@FromTime", OleDbType.VarChar);
					// IsNullable marks the columns that may receive DBNull below: the times,
					// accommodation, report and OD dates, currency type and approve date.
					mCmd.Parameters["@FromTime"].IsNullable = true;
					mCmd.Parameters.Add("@ToDate", OleDbType.DBDate);
					mCmd.Parameters.Add("@ToTime", OleDbType.VarChar);
					mCmd.Parameters["@ToTime"].IsNullable = true;
					mCmd.Parameters.Add("@TravelLocation", OleDbType.VarChar);
					mCmd.Parameters.Add("@TravelPurpose", OleDbType.VarChar);
					mCmd.Parameters.Add("@Remark", OleDbType.VarChar);
					mCmd.Parameters.Add("@PreferedMode", OleDbType.TinyInt);
					mCmd.Parameters.Add("@AppStatus", OleDbType.VarChar);
					mCmd.Parameters.Add("@IsEditable", OleDbType.VarChar);
					if (AddMode)
					{
						mCmd.Parameters.Add("@ReqDate", OleDbType.DBDate);
						// ReqTime and the report dates take the OleDb type returned by
						// SpineGlobal.OleDbDateTime rather than a fixed enum value.
						mCmd.Parameters.Add("@ReqTime", WebConnection.SpineGlobal.OleDbDateTime());
					}
					mCmd.Parameters.Add("@TravelCategoryId", OleDbType.Integer);
					mCmd.Parameters.Add("@TravelModeId", OleDbType.Integer);
					mCmd.Parameters.Add("@TravelAccoId", OleDbType.Integer);
					mCmd.Parameters["@TravelAccoId"].IsNullable = true;
					mCmd.Parameters.Add("@JourneyMode", OleDbType.TinyInt);
					mCmd.Parameters.Add("@IsAccReq", OleDbType.TinyInt);
					mCmd.Parameters.Add("@IsPickReq", OleDbType.TinyInt);
					mCmd.Parameters.Add("@IsDropReq", OleDbType.TinyInt);
					mCmd.Parameters.Add("@IsAdvanceReq", OleDbType.TinyInt);
					mCmd.Parameters.Add("@AdvanceInRs", OleDbType.Decimal);
					mCmd.Parameters.Add("@AdvanceInForeign", OleDbType.Decimal);
					mCmd.Parameters.Add("@ReportInDate", WebConnection.SpineGlobal.OleDbDateTime());
					mCmd.Parameters["@ReportInDate"].IsNullable = true;
					mCmd.Parameters.Add("@ReportOutDate", WebConnection.SpineGlobal.OleDbDateTime());
					mCmd.Parameters["@ReportOutDate"].IsNullable = true;
					mCmd.Parameters.Add("@ODFromDate", OleDbType.DBDate);
					mCmd.Parameters["@ODFromDate"].IsNullable = true;
					mCmd.Parameters.Add("@ODToDate", OleDbType.DBDate);
					mCmd.Parameters["@ODToDate"].IsNullable = true;
					mCmd.Parameters.Add("@AttachFile", OleDbType.VarChar);
					mCmd.Parameters.Add("@CurrType", OleDbType.VarChar);
					mCmd.Parameters["@CurrType"].IsNullable = true;
					if (IsCalledByApprover)
					{
						mCmd.Parameters.Add("@AdminFeedback", System.Data.OleDb.OleDbType.VarChar);
						mCmd.Parameters.Add("@ApproveDate", System.Data.OleDb.OleDbType.DBDate);
						mCmd.Parameters["@ApproveDate"].IsNullable = true;
					}
					mCmd.Parameters.Add("@TravelRequestGroupId", System.Data.OleDb.OleDbType.Integer);
					mCmd.Parameters.Add("@CityID", OleDbType.Integer);
					mCmd.Parameters.Add("@FromCityID", OleDbType.Integer);
					mCmd.Parameters.Add("@TourId", OleDbType.Integer);
					mCmd.Parameters.Add("@TravelTypeID", OleDbType.Integer);
					mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
					// Assign parameter values
					mCmd.Parameters["@emp_code"].Value = emp_code;
					mCmd.Parameters["@FromDate"].Value = FromDate;
					// A null time is stored as NULL; otherwise the text is HTML-decoded first, so
					// entities arriving from the page are saved as plain characters.
					if (FromTime != null)
					{
						mCmd.Parameters["@FromTime"].Value = pg.Server.HtmlDecode(FromTime);
					}
					else
					{
						mCmd.Parameters["@FromTime"].Value = DBNull.Value;
					}
					mCmd.Parameters["@ToDate"].Value = ToDate;
					if (ToTime != null)
					{
						mCmd.Parameters["@ToTime"].Value = pg.Server.HtmlDecode(ToTime);
					}
					else
					{
						mCmd.Parameters["@ToTime"].Value = DBNull.Value;
					}
					// Free-text fields are stored HTML-decoded; when they are put back into mail
					// bodies, MailText re-encodes them.
					mCmd.Parameters["@TravelLocation"].Value = pg.Server.HtmlDecode(TravelLocation);
					mCmd.Parameters["@TravelPurpose"].Value = pg.Server.HtmlDecode(TravelPurpose);
					mCmd.Parameters["@Remark"].Value = pg.Server.HtmlDecode(Remark);
					mCmd.Parameters["@PreferedMode"].Value = PreferedMode;
					// The row is saved with AppStatus "I" whatever the caller's AppStatus is. The
					// caller's status reaches the row only through the completion UPDATE after the
					// workflow log, while the log itself receives upStatus.
					mCmd.Parameters["@AppStatus"].Value = "I";
					mCmd.Parameters["@IsEditable"].Value = IsEditable;
					if (AddMode)
					{
						// The request date is today's date with no time part, and the request time
						// comes from GlobalFunctions.getDateTimeNow.
						mCmd.Parameters["@ReqDate"].Value = System.DateTime.Now.Date;
						mCmd.Parameters["@ReqTime"].Value = GlobalFunctions.getDateTimeNow();
					}
					if (IsCalledByApprover)
					{
						mCmd.Parameters["@AdminFeedback"].Value = AdminFeedback;
						// ApproveDate is today's date on every approver save, so a later approver
						// save replaces an earlier one.
						mCmd.Parameters["@ApproveDate"].Value = DateTime.Now.Date;
					}
					mCmd.Parameters["@TravelCategoryId"].Value = TvlReqTravelCategoryId;
					mCmd.Parameters["@TravelModeId"].Value = TvlReqTravelModeId;
					// Optional foreign keys use 0 for "not chosen" and are stored as NULL:
					// TvlReqTravelAccoId 0 writes NULL, while 7 writes 7. The same rule covers
					// TravelRequestGroupId, CityID, FromCityID, TourId and TravelTypeID.
					if (TvlReqTravelAccoId == 0)
					{
						mCmd.Parameters["@TravelAccoId"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@TravelAccoId"].Value = TvlReqTravelAccoId;
					}
					mCmd.Parameters["@JourneyMode"].Value = JourneyMode;
					mCmd.Parameters["@IsAccReq"].Value = TvlReqIsAccReq;
					mCmd.Parameters["@IsPickReq"].Value = TvlReqIsPickReq;
					mCmd.Parameters["@IsDropReq"].Value = TvlReqIsDropReq;
					mCmd.Parameters["@IsAdvanceReq"].Value = TvlReqIsAdvanceReq;
					mCmd.Parameters["@AdvanceInRs"].Value = AdvanceInRs;
					mCmd.Parameters["@AdvanceInForeign"].Value = AdvanceInForeign;
					// The nullable dates and the currency type use null for "not given" and map it
					// to DBNull.
					if (ReportInDate == null)
					{
						mCmd.Parameters["@ReportInDate"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@ReportInDate"].Value = ReportInDate;
					}
					if (ReportOutDate == null)
					{
						mCmd.Parameters["@ReportOutDate"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@ReportOutDate"].Value = ReportOutDate;
					}
					if (ODFromDate == null)
					{
						mCmd.Parameters["@ODFromDate"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@ODFromDate"].Value = ODFromDate;
					}
					if (ODToDate == null)
					{
						mCmd.Parameters["@ODToDate"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@ODToDate"].Value = ODToDate;
					}
					mCmd.Parameters["@AttachFile"].Value = Attachment;
					if (CurrType == null)
					{
						mCmd.Parameters["@CurrType"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@CurrType"].Value = CurrType;
					}
					if (TravelRequestGroupId == 0)
					{
						mCmd.Parameters["@TravelRequestGroupId"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@TravelRequestGroupId"].Value = TravelRequestGroupId;
					}

					if (CityID == 0)
					{
						mCmd.Parameters["@CityID"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@CityID"].Value = CityID;
					}

					if (FromCityID == 0)
					{
						mCmd.Parameters["@FromCityID"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@FromCityID"].Value = FromCityID;
					}

					if (TourId == 0)
					{
						mCmd.Parameters["@TourId"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@TourId"].Value = TourId;
					}

					if (TravelTypeID == 0)
					{
						mCmd.Parameters["@TravelTypeID"].Value = DBNull.Value;
					}
					else
					{
						mCmd.Parameters["@TravelTypeID"].Value = TravelTypeID;
					}

					mCmd.Parameters["@TravelReqId"].Value = TravelReqId;
					// CommandText is copied from Builder here, before Builder is reused for the
					// mail links after the save.
					mCmd.CommandText = Builder.ToString();
				}
				#endregion

				// The transaction spans the request row, the workflow log and, when the workflow
				// completes, the final status UPDATE; within this method they commit or roll back
				// together.
				objDB.BeginTrans();
				if (IsLapsed)
				{
				}
				else
					objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);

				// This WorkFlowRules is handed objDB, the object that holds the open transaction,
				// and writes the log entry before the commit below.
				objWorkflow = new WorkFlowRules(objDB, mProvider);
				objWorkflow.ActualApproverCode = ActualApproverCode;
				objWorkflow.WorkModule_ID = Convert.ToInt32(WorkFlowRules.Modules.OD);
				objWorkflow.Feedback_Apr = AdminFeedback;
				objWorkflow.GUID = GUID ?? "";
				// The travel category id is passed to the workflow as text, as the application
				// type.
				objWorkflow.UserAppType = TvlReqTravelCategoryId.ToString();
				// These two calls load the settings read from here on: the email auto-approve
				// switch and the email, SMS, WhatsApp and same-stage flags.
				payslipUserSetup.GetOtherWebUserSetup();
				payslipUserSetup.WebUserSetup();
				// With email approval on, the workflow is told to allow auto-approval by mail, and
				// each approver mail below also carries approve and reject links.
				if (payslipUserSetup.TravelEmailApprove == "Y")
				{
					objWorkflow.AllowEmailAutoApprove = true;
				}
				else
				{
					objWorkflow.AllowEmailAutoApprove = false;
				}
				// GetMaxStage looks up the stage for this request in Workflow_Log. A result of 0,
				// as for a new request with no log rows yet, is treated as stage 1.
				stage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID,
				TravelReqId, "Workflow_Log", "", 0);
				if (stage == 0)
					stage = 1;
				Dictionary<string, string> App_Details = null;
        
				// GetWorkFlowAppDetails fills App_Details through ref. C# evaluates arguments left
				// to right, so the dictionary is filled before it is read as the second argument
				// to FormatWorkFlowAppDetails.
				objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref App_Details), App_Details);
				// A false result from AddWorkflowLog sends control to the rollback below, which
				// undoes the request row written above, and the method returns false.
				if (objWorkflow.AddWorkflowLog(TravelReqId, emp_code, objWorkflow.WorkModule_ID,
				upStatus, ReqDate, stage, HRFinalAction))
				{
					// On completion the row takes the caller's AppStatus and is locked with
					// IsEditable "N", with ApproveDate and AdminFeedback set, all before the
					// commit.
					if (objWorkflow.WorkflowCompleted)
					{
						mCmd.CommandText = "Update TravelReq Set AppStatus = ?, IsEditable = ?, " +
						"ApproveDate = ?, AdminFeedback = ? Where TravelReqId = ?";
						mCmd.Parameters.Clear();
						mCmd.Parameters.Add("@AppStatus", OleDbType.VarChar);
						mCmd.Parameters.Add("@IsEditable", OleDbType.VarChar);
						mCmd.Parameters.Add("@ApproveDate", OleDbType.Date);
						mCmd.Parameters.Add("@AdminFeedback", OleDbType.VarChar);
						mCmd.Parameters.Add("@TravelReqId", OleDbType.Integer);
						mCmd.Parameters["@AppStatus"].Value = AppStatus;
						mCmd.Parameters["@IsEditable"].Value = "N";
						mCmd.Parameters["@ApproveDate"].Value = DateTime.Now.Date;
						mCmd.Parameters["@AdminFeedback"].Value = AdminFeedback;
						mCmd.Parameters["@TravelReqId"].Value = TravelReqId;
						objDB.ExecTrans(mCmd.CommandText, mCmd.Parameters);
					}
					// The commit comes before any message is sent, so a mail, SMS or WhatsApp
					// failure caught in the blocks below is recorded in LastException without
					// undoing the save.
					objDB.CommitTrans(true);

					string tagAppStatus = string.Empty;
					string approverEmailId, approverName, Messages, mailUrl, shortUrlA, shortUrlR, smsMessage, subjectEssMaster, MailSub, html;
					subjectEssMaster = "";
					mailUrl = "";
					shortUrlA = "";
					shortUrlR = "";
					smsMessage = "";
					string subjectStringApp = string.Empty;
					// "%0a" is the URL-encoded line feed, used as the line break in WhatsApp text.
					string New_URL = "%0a";
					string Short_Msg = "";
					Page pg1 = new Page();
					SpineEssData.SpineEssData SED = new SpineEssData.SpineEssData();
					// Utility callers skip the key validation. Mobile callers validate through
					// ValidateHRMobile and others through ValidateEssKey, both with the ModuleKey
					// session value. WhatsApp sending below is also skipped for utility calls.
					if (!IsCallfromUtility)
					{
						if (IsCallfromMobile)
						{
							SED.ValidateHRMobile(Convert.ToString(pg1.Session["ModuleKey"]));
						}
						else
						{
							SED.ValidateEssKey(Convert.ToString(pg1.Session["ModuleKey"]));
						}
					}
					EmpInfo empInfo = new EmpInfo(mProvider);
					mailUrl = payslipUserSetup.MailUrl;
					// There are two notification paths. While the workflow is still open, the
					// pending approvers are told; once it is completed, HR, the employee and the
					// HODs get the outcome. The same-stage mail after both paths runs in either
					// case.
					if (!objWorkflow.WorkflowCompleted)
					{
						if ((payslipUserSetup.SendEmailApprTD == "Y") || (payslipUserSetup.SendSMSApprTD == "Y"))
						{
							// DsApproverList is turned into a table only when it is present; with
							// no list, the approver loop is skipped and no approver message goes
							// out.
							DataTable dtApprover = null;
							if (objWorkflow.DsApproverList != null)
							{
								dtApprover = objWorkflow.DsApproverList.ToTable();
							}
							empInfo.CallFill_EmpInfo(emp_code);
							// Approver messages are sent only for statuses I, A and R; O and L
							// send nothing on this path.
							if (((AppStatus == "I") || (AppStatus == "A")) || (AppStatus == "R"))
							{
								DataTable ds1;
								// MailSub keeps the raw location for the WhatsApp text, while
								// Messages uses the MailText-encoded location for the HTML mail;
								// both show the dates in DDMMMYYYY form.
								MailSub = " has applied Travel request for the period " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " for ";
								Messages = MailSub + MailText(TravelLocation);
								MailSub = MailSub + TravelLocation;
								Messages = Messages + " <br/><br/> <b>Travel Type : </b>" + MailText(TravelType) + "<br/>";
								Messages = Messages + " <b>From City : </b>" + MailText(FromCityName) + "<br/>";
								Messages = Messages + " <b>To City : </b>" + MailText(CityName) + "<br/>";
								if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
								{
									Messages = Messages + "<br/><br/> <b> Employee Dept: </b>" + empInfo.Dept;
								}
								// html is copied before the HTML manager block is added. It gets a
								// plain "Manager Details:" suffix instead and feeds the SMS text.
								html = Messages;
								if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
								{
									ds1 = objWorkflow.GetPrimaryApproverList((int)WorkFlowRules.Modules.OD, emp_code);
									if (ds1 != null)
									{
										if (ds1.Rows.Count > 0)
										{
											Messages = Messages + "<br/><br/> <b> Manager Details: </b> " + GetApprovarName(ds1, false) + "<br/>";
											html = html + " Manager Details: " + GetApprovarName(ds1, true);
										}
									}
								}
								if (dtApprover != null)
								{
									// Each approver row is handled in its own try block, so an
									// exception for one approver is stored in LastException and
									// the loop moves on to the next.
									for (int i = 0; i < dtApprover.Rows.Count; i++)
									{
										try
										{
											approverEmailId = string.Empty;
											approverName = string.Empty;
											if (payslipUserSetup.TravelEmailApprove == "Y")
											{
												// Builds the one-click links as MailUrl + "?emid=" +
												// encoded approver guid + "&cmp=" + encoded company
												// code, then "&reqst=" + encoded "A" for approve or
												// encoded "R" for reject. With email approval off,
												// both links stay the empty strings set before the
												// loop.
												Builder.Clear();
												Builder.Append(payslipUserSetup.MailUrl);
												Builder.Append("?emid=");
												Builder.Append(GlobalFunctions.ServerEncodeData(Convert.ToString(dtApprover.Rows[i]["guid"]).Trim()));
												Builder.Append("&cmp=");
												Builder.Append(GlobalFunctions.ServerEncodeData(compCode));
												shortUrlA = string.Empty;
												shortUrlA = Builder.ToString();
												shortUrlA += "&reqst=";
												shortUrlA += GlobalFunctions.ServerEncodeData("A");
												shortUrlR = string.Empty;
												shortUrlR = Builder.ToString();
												shortUrlR += "&reqst=";
												shortUrlR += GlobalFunctions.ServerEncodeData("R");
											}
											// The template is built for each approver because the
											// links differ by approver guid.
											subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", compCode + " - " + empInfo.EmpName, Messages, mailUrl, shortUrlA, shortUrlR, subjectEssMaster, "Approve_Reject");
											if (payslipUserSetup.SendEmailApprTD == "Y")
											{
												approverEmailId = Convert.ToString(dtApprover.Rows[i]["Email"]).Trim();
												GlobalFunctions.SendEMail(payslipUserSetup.AdminEmailAdd, approverEmailId, "Travel Request : " + empInfo.EmpName + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), subjectStringApp, true);
											}
											if (payslipUserSetup.SendSMSApprTD == "Y")
											{
												approverName = string.Empty;
												// approverName here holds the mob_tel column, and
												// that number receives both the SMS and the WhatsApp
												// message.
												approverName = Convert.ToString(dtApprover.Rows[i]["mob_tel"]).Trim();
												string TextMessage = empInfo.EmpName + html;
												TextMessage = GlobalFunctions.GetSMSTemplate(Convert.ToString(mailUrl ?? "").Trim(), TextMessage);
												GlobalFunctions.SendSMS(payslipUserSetup.SMSUrl, payslipUserSetup.SMSSender, payslipUserSetup.SMSUserId, payslipUserSetup.SMSPassword, approverName, TextMessage);
												#region "sending whatsapp message"
												// A WhatsApp failure is swallowed by this inner
												// catch and does not reach LastException. WhatsApp
												// is sent only for SaaS clients with WhatsApp
												// enabled.
												try
												{
													if (!IsCallfromUtility)
													{
														if (SED.isSaasClient)
														{
															if (SED.EnableWhatsAPP)
															{
																smsMessage = empInfo.EmpName + MailSub + New_URL + New_URL + "*Travel Type :* " + TravelType + New_URL + "*From City* :" + FromCityName + New_URL + " *To City* :" + CityName + New_URL + "Please do login with this link" + mailUrl;
																SED.SendWhatsAPP(smsMessage, approverName, "WHATSAPP_SENDER_ID");
															}
														}
													}
												}
												catch (Exception)
												{
												}
												#endregion
											}
										}
										catch (Exception ex)
										{
											LastException = ex;
										}
									}
								}
							}
						}
					}
					else if (objWorkflow.WorkflowCompleted)
					{
						// Any of the HR, employee or approval-to-employee flags opens this path;
						// each send below checks its own flag again.
						if (((payslipUserSetup.SendEmailHRTD == "Y") || (payslipUserSetup.SendSMSHRTD == "Y")) || ((payslipUserSetup.SendEmailEmpTD == "Y") || (payslipUserSetup.SendSMSEmpTD == "Y")) || ((payslipUserSetup.SendApprEmailEmp == "Y")))
						{
							empInfo.CallFill_EmpInfo(emp_code);
							approverEmailId = empInfo.EmailAdd;
							approverName = empInfo.EmpName;
							// dsEss, the role-based list fetched with "17", supplies the
							// recipients whose Email and mob_tel columns are used for the HR mail,
							// SMS and WhatsApp below.
							DataSet dsEss = empInfo.RoleBasedEmpList("17", false, false, "");
							// CallFill_EmpInfo runs again for the requester after
							// RoleBasedEmpList, so the empInfo fields used in the messages below
							// are the requester's.
							empInfo.CallFill_EmpInfo(emp_code);
							DataTable dtApprover = objWorkflow.GetPrimaryApproverList((int)WorkFlowRules.Modules.OD, emp_code);
							string approverDetails;
							if (AppStatus == "A")
							{
								Messages = "Please make a ticket arrangement of <b>" + empInfo.EmpName + "</b> for the location " + MailText(TravelLocation) + " for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
								// FromTime and ToTime are parsed as dates and printed as hh:mm tt;
								// for example, "14:30" becomes "02:30 PM".
								Messages = Messages + " <br/><br/>  <b>Time: From -  </b>" + Convert.ToDateTime(FromTime).ToString("hh:mm tt") + "<b> To </b> - " + Convert.ToDateTime(ToTime).ToString("hh:mm tt");
								Messages = Messages + " <br/>  <b> Travel Type : </b> " + MailText(TravelType) + "<br/>";
								Messages = Messages + " <b> From City : </b> " + MailText(FromCityName) + "<br/>";
								Messages = Messages + " <b>To City : </b> " + MailText(CityName) + "<br/>";
								if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
								{
									Messages = Messages + "<br/><br/> <b> Employee Dept: </b> " + empInfo.Dept;
								}
								html = Messages;
								if (dtApprover != null)
								{
									if (dtApprover.Rows.Count > 0)
									{
										if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
										{
											Messages = Messages + "<br/><br/> <b> Approver Details: </b>: " + GetApprovarName(dtApprover, false) + "<br/>";
											html = html + " Manager Details: " + GetApprovarName(dtApprover, true);
										}
									}
								}
								subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", "", Messages, mailUrl, "", "", subjectEssMaster, "");
								try
								{
									// dsEss.Tables[0] is read inside the try, so an exception from
									// a missing table is stored in LastException rather than
									// escaping.
									if (dsEss.Tables[0].Rows.Count > 0)
									{
										string TextMessage = string.Empty;
										for (int iCnt = 0; iCnt < dsEss.Tables[0].Rows.Count; iCnt++)
										{
											TextMessage = string.Empty;
											if (payslipUserSetup.SendEmailHRTD == "Y")
											{
												GlobalFunctions.SendEMail(payslipUserSetup.AdminEmailAdd, Convert.ToString(dsEss.Tables[0].Rows[iCnt]["Email"]), "Travel request by " + empInfo.EmpName + " " + empInfo.EmpTCode + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), subjectStringApp, true);
											}
											if (payslipUserSetup.SendSMSHRTD == "Y")
											{
												// The HR SMS uses html, the copy without the HTML
												// approver block.
												TextMessage = GlobalFunctions.GetSMSTemplate(mailUrl, html);
												GlobalFunctions.SendSMS(payslipUserSetup.SMSUrl, payslipUserSetup.SMSSender, payslipUserSetup.SMSUserId, payslipUserSetup.SMSPassword, Convert.ToString(dsEss.Tables[0].Rows[iCnt]["mob_tel"]), TextMessage);
												#region
												try
												{
													if (!IsCallfromUtility)
													{
														if (SED.isSaasClient)
														{
															if (SED.EnableWhatsAPP)
															{
																smsMessage = "Please make a ticket arrangement of *" + empInfo.EmpName + "* for the location " + TravelLocation + " for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY);
																smsMessage = smsMessage + New_URL + "*Travel Type :* " + TravelType + New_URL + "*From City :* " + FromCityName + New_URL + "*To City :* " + CityName + New_URL + "*Employee Dept:* " + empInfo.Dept + New_URL + New_URL ?? "";
																if (dtApprover != null)
																{
																	if (dtApprover.Rows.Count > 0)
																	{
																		if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
																		{
																			smsMessage = smsMessage + "Manager Details: " + GetApprovarName(dtApprover, true);
																			smsMessage = smsMessage + New_URL + "Please do login with this link " + mailUrl;
																		}
																	}
																}
																approverName = Convert.ToString(dsEss.Tables[0].Rows[iCnt]["mob_tel"]);
																SED.SendWhatsAPP(smsMessage, approverName, "WHATSAPP_SENDER_ID");
															}
														}
													}
												}
												catch (Exception)
												{
												}
												#endregion
											}
										}
									}
									// The employee approval mail depends only on SendApprEmailEmp,
									// not on SendEmailEmpTD, and goes out even when dsEss has no
									// rows.
									if (payslipUserSetup.SendApprEmailEmp == "Y")
									{
										Messages = "Your travel request for the location <b>" + MailText(TravelLocation) + "</b> for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been approved. ";
										subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", "", Messages, mailUrl, "", "", subjectEssMaster, "");
										GlobalFunctions.SendEMail(payslipUserSetup.AdminEmailAdd, empInfo.EmailAdd, "Re : Travel request approved " + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), subjectStringApp, true);
									}
								}
								catch (Exception ex)
								{
									LastException = ex;
								}
							}
							else if (AppStatus == "R")
							{
								// Rejection messages go only to the employee; HR is not messaged
								// on this path.
								Messages = "Your travel request for the location <b>" + MailText(TravelLocation) + "</b> for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been rejected. ";
								if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
								{
									Messages = Messages + "<br/><br/><b> Employee Dept: </b> " + empInfo.Dept;
								}
								if (dtApprover != null)
								{
									if (dtApprover.Rows.Count > 0)
									{
										if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
										{
											Messages = Messages + "<br/><br/> <b> Approver Details: </b>: " + GetApprovarName(dtApprover, false) + "<br/>";
										}
									}
								}
								subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", "", Messages, mailUrl, "", "", subjectEssMaster, "");
								try
								{
									if (payslipUserSetup.SendEmailEmpTD == "Y")
									{
										GlobalFunctions.SendEMail(payslipUserSetup.AdminEmailAdd, empInfo.EmailAdd, "Re : Travel request Rejected " + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), subjectStringApp, true);
									}
									if (payslipUserSetup.SendSMSEmpTD == "Y")
									{
										// Messages is replaced with the SMS template here, after
										// the email has already been sent with the HTML version.
										Messages = GlobalFunctions.GetSMSTemplate(mailUrl, Messages);
										GlobalFunctions.SendSMS(payslipUserSetup.SMSUrl, payslipUserSetup.SMSSender, payslipUserSetup.SMSUserId, payslipUserSetup.SMSPassword, empInfo.Mobile, Messages);
										#region
										try
										{
											if (!IsCallfromUtility)
											{
												if (SED.isSaasClient)
												{
													if (SED.EnableWhatsAPP)
													{
														smsMessage = "Your travel request for the location *" + TravelLocation + "* for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been rejected. ";
														if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
														{
															smsMessage = smsMessage + New_URL + New_URL + "Employee Dept : " + empInfo.Dept;
														}
														if (dtApprover != null)
														{
															if (dtApprover.Rows.Count > 0)
															{
																if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
																{
																	smsMessage = smsMessage + New_URL + New_URL + "Approver Details : " + GetApprovarName(dtApprover, false) + New_URL;
																}
															}
														}
														smsMessage = smsMessage + New_URL + New_URL + "Please do login with this link* " + mailUrl + New_URL;
														SED.SendWhatsAPP(smsMessage, empInfo.Mobile, "WHATSAPP_SENDER_ID");
													}
												}
											}
										}
										catch (Exception)
										{
										}
										#endregion
									}
								}
								catch (Exception ex)
								{
									LastException = ex;
								}
							}
							// Builds the final status text for the HODs: "Approved. " for A,
							// "Rejected. " for R, and "Lapsed. " for any other status. In the last
							// case tagAppStatus stays empty, and the subject reads "Final Approval
							// " followed by the name.
							Short_Msg = " Travel request for the location " + MailText(TravelLocation) + " for the date " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " has been ";
							if (AppStatus == "A")
							{
								Short_Msg = Short_Msg + "Approved. ";
								tagAppStatus = "Approved";
							}
							else if (AppStatus == "R")
							{
								Short_Msg = Short_Msg + "Rejected. ";
								tagAppStatus = "Rejected";
							}
							else
							{
								Short_Msg = Short_Msg + "Lapsed. ";
							}
							approverDetails = "";
							if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
							{

								approverDetails = approverDetails + "<br/><br/><b> Employee Dept: </b> " + empInfo.Dept;
							}
							if (dtApprover != null)
							{
								if (dtApprover.Rows.Count > 0)
								{
									if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
									{
										approverDetails = approverDetails + "<br/><br/> <b> Approver Details: </b>: " + GetApprovarName(dtApprover, false) + "<br/>";
									}
								}
							}
							Short_Msg = Short_Msg + approverDetails;
							subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", empInfo.EmpName + " - " + empInfo.EmpTCode, Short_Msg, mailUrl, "", "", subjectEssMaster, "FinalApp_Status");
							MailSub = "Final Approval " + tagAppStatus + " " + empInfo.EmpName + " - " + empInfo.EmpTCode + " Travel Request";
							// The HOD mail uses the same auto-escalation suffix rule as the other
							// subjects.
							objWorkflow.SendMailAllHODFinalAppStatus(payslipUserSetup.AdminEmailAdd, subjectStringApp, MailSub + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), Convert.ToInt32(WorkFlowRules.Modules.OD), emp_code, "", "N");
						}
					}
					// The same-stage mail is sent only for a non-lapsed action by an approver
					// (ActualApproverCode not 0) and when EmailSameStgAppr_Travel is "Y". It runs
					// whether or not the workflow completed.
					if (payslipUserSetup.EmailSameStgAppr_Travel == "Y" && IsLapsed==false && ActualApproverCode != 0)
					{
						empInfo.CallFill_EmpInfo(emp_code);
						string MsgTitle = "";
						Messages = "  Travel request for the period " + GlobalFunctions.FormatDate(FromDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " to " + GlobalFunctions.FormatDate(ToDate, (int)SpineCommon.GlobalFunctions.DateFormats.DDMMMYYYY) + " for " + MailText(TravelLocation);
						// tagAppStatus is set only for A and R; for other statuses it keeps the
						// value from the final-status block, which is empty.
						if (AppStatus == "A")
						{
							tagAppStatus = "Approved";
						}
						else if (AppStatus == "R")
						{
							tagAppStatus = "Rejected";
						}
						Messages = Messages + " is ";
						Messages = Messages + tagAppStatus;
						// The literal #ApproverName# token is not replaced in this method; the
						// message is passed to SendEmailSameStageApprover with the token still in
						// place.
						Messages = Messages + " by <b> #ApproverName# </b>";
						if (Convert.ToString(payslipUserSetup.PrintEmpDept) == "Y")
						{
							Messages = Messages + "<br/><br/> <b> Employee Dept: </b>" + empInfo.Dept;
						}
						if (Convert.ToString(payslipUserSetup.PrintAprName) == "Y")
						{
							var ds = objWorkflow.GetPrimaryApproverList((int)WorkFlowRules.Modules.OD, emp_code);
							if (ds?.Rows.Count > 0)
							{
								Messages = Messages + "<br/><br/> <b> Manager Details: </b> " + GetApprovarName(ds, false) + "<br/>";
							}
						}
						subjectStringApp = GlobalFunctions.GetEmailTemplate("Travel Request", empInfo.EmpName + " - " + empInfo.EmpTCode, Messages, mailUrl, "", "", subjectEssMaster, "");
						MsgTitle = "Travel Request :" + empInfo.EmpName + " - " + empInfo.EmpTCode + "  is  " + tagAppStatus;
						// stage is the GetMaxStage value taken before AddWorkflowLog ran.
						objWorkflow.SendEmailSameStageApprover(subjectStringApp, MsgTitle, objWorkflow.WorkModule_ID, emp_code, Convert.ToInt32(ActualApproverCode), stage, payslipUserSetup);
					}
					// true means the data is committed; notification errors caught above don't
					// change the result.
					return true;
				}
				else
				{
					// Rolls back the request row when AddWorkflowLog fails; ErrMsg is not set on
					// this path.
					objDB.RollbackTrans(true);
					return false;
				}
			}
			catch (Exception)
			{
				// Any exception not caught by the inner blocks ends here: RollbackTrans is called
				// and false is returned, with ErrMsg left unchanged.
				objDB.RollbackTrans(true);
				return false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Decodes and then encodes, so already-encoded text is not encoded twice: "a &amp;amp; b"
		/// decodes to "a &amp; b" and comes back as "a &amp;amp; b", while "&lt;b&gt;" becomes
		/// "&amp;lt;b&amp;gt;". Null becomes "".
		/// </summary>
		private static string MailText(string value)
		{
			return HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(value ?? ""));
		}
	}
}
