/*
 * Saves a vacancy requisition and moves it through an approval workflow, and also updates the
 * status or desk-visibility flags of several vacancies at once. SaveVacancyMaster writes the
 * instance's fields by insert or update through the shared command mCmd1 on the objDB connection
 * inside one transaction. When the requisition is submitted to the HOD, it then adds a workflow
 * log entry, writes the approval columns once the workflow is complete, commits, and sends email
 * notices. UpdateVacancyMaster builds its IN list through ToIdList, which lets through only parsed
 * integers, and runs a single update outside any transaction. Both public methods signal failure
 * by returning false, and any exception they catch is kept in the ex field.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using WebConnection;
using SpineCommon;



namespace CyleZa
{
	public partial class VacancyMaster
	{
		/// <summary>
		/// Returns true once the transaction is committed, and false if the workflow log entry is
		/// refused or an exception is caught. IsLapsed skips the insert or update and only records
		/// a workflow step. HRFinalAction is passed to AddWorkflowLog, and together with IsLapsed
		/// it decides whether the email subjects get the " [Auto escalated] " suffix.
		/// </summary>
		public bool SaveVacancyMaster(bool IsLapsed = false, bool HRFinalAction = false)
		{
            int mStage = 0;
            int mMaxStage = 0;
            int mWFAction = 0;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // Maps IsApproved to the workflow action code passed to AddWorkflowLog: 0 gives 0,
                // 1 gives 2, 2 gives 3, and any other value keeps the initial 0. Later, action 3
                // (IsApproved 2) also triggers the VacancyStatus update.
                if(IsApproved == 0)
                {
                    mWFAction = 0;
                }
                else if(IsApproved == 1)
                {
                    mWFAction = 2;
                }
                else if(IsApproved == 2)
                {
                    mWFAction = 3;
                }
                // When IsLapsed is true, no statement is built or bound here, and the transaction
                // below only carries the workflow steps.
                if (IsLapsed)
                { }
                else
                {
                    // A fresh builder is created before the branch, so both the insert text and
                    // the update text start empty.
                    sb = new StringBuilder();
                    // A VacancyId of 0 marks a record not yet stored, so an insert is built; any
                    // other id updates the existing row.
                    if (VacancyId==0)
				    {						
					    sb.Append(" Insert into VacancyMaster (DatePosted, NoPost,");
					    sb.Append(" Location, Quali, JobHead, JobDesc, DesigID, Skills,");
					    sb.Append(" ReqEmp_code, VisibleOnDesk, FilledPost, DateofLastfilled, ");
					    sb.Append(" IsApproved, VacancyType, Remark, VacancyStatus,VacancyReason, ");
                        sb.Append(" JobCode, JobDept, JobArea, CurrJobStength, ");
					    sb.Append(" ReqComment, ReqNature, VacNature, VacRemark, ReportEmp_code, ");
					    sb.Append(" ReqDirectReportNo, VacAddQuli, VacSpecificQuli, ");
					    sb.Append(" JobSalary, VacFillDays, VacResp, ISPCReq, IsDeskAvailable, ");
					    sb.Append(" IsPhoneReq, IsEditable, GroupId, UnitId, CategoryId, DivisionId, ");
					    sb.Append(" gr_code, Br_code, Dept, SubmitToHod, ReplaceEmp_code, BudgetId, ");
					    sb.Append(" ReqExpMonth, ReqExpYears, ");
					    sb.Append(" VacancyDoc1,VacancyDoc2,VacancyDoc3,VacancyDoc4,VacancyDoc5, JD_ID, ");
					    sb.Append(" IsDesktop, IsLandline, CompId, CanHireType, AppliedByExistingEmp,  VacancyId )");					    
					    // The column list names 60 columns and these lines supply 60 placeholders;
					    // adding a column means adding a placeholder here and a parameter in the
					    // same position below.
					    sb.Append(" Values (?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ?, ");
					    sb.Append(" ?, ?, ");
					    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?, ");
                        sb.Append(" ?)");
					    // The id comes from GetMaxID only after the insert text is built, but
					    // before binding. It is stored in VacancyId, so it fills the last
					    // placeholder and also keys the workflow log and the later updates.
					    VacancyId = DbCommon.GetMaxID("VacancyMaster", "VacancyId", mProvider);
				    }
				    else
				    {					
					    // Sets the same 59 columns in the same order as the insert, and moves
					    // VacancyId into the WHERE clause, so one parameter list serves both
					    // statements.
					    sb.Append(" Update VacancyMaster Set DatePosted=?, NoPost=?, ");					
					    sb.Append(" Location=?, Quali=?, JobHead=?, JobDesc=?, DesigID=?, Skills=?,");
					    sb.Append(" ReqEmp_code=?, VisibleOnDesk=?, FilledPost=?, DateofLastfilled=?, ");
					    sb.Append(" IsApproved=?, VacancyType=? , Remark=?, VacancyStatus=?, VacancyReason=?, ");
					    sb.Append(" JobCode=?, JobDept=?, JobArea=?, CurrJobStength=?, ");
					    sb.Append(" ReqComment=?, ReqNature=?, VacNature=?, VacRemark=?, ReportEmp_code=?, ");
					    sb.Append(" ReqDirectReportNo=?, VacAddQuli=?, VacSpecificQuli=?, ");
					    sb.Append(" JobSalary=?, VacFillDays=?, VacResp=?, ISPCReq=?, IsDeskAvailable=?, ");
					    sb.Append(" IsPhoneReq=?, IsEditable=?, GroupId=?, UnitId=?, CategoryId=?, DivisionId=?, ");
					    sb.Append(" gr_code=?, Br_code=?, Dept=?, SubmitToHod=?, ReplaceEmp_code=?, BudgetId=?, ");
					    sb.Append(" ReqExpMonth=?, ReqExpYears=?, ");
					    sb.Append(" VacancyDoc1=?, VacancyDoc2=?, VacancyDoc3=?, VacancyDoc4=?, VacancyDoc5=?, JD_ID=? ");
					    sb.Append(" ,IsDesktop=?, IsLandline=?, CompId=?, CanHireType=?, AppliedByExistingEmp=? ");
					    sb.Append(" Where VacancyId=? ");
                    }
                    //	Clear the earlier command parameters if any
				    mCmd1.CommandText = sb.ToString();
                    // OleDb binds the ? placeholders by position, not by name, so these Add calls
                    // must follow the column order exactly. The names, such as @EmpDept for the
                    // Dept column, only serve for lookups inside this method.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@DatePosted", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@NoPost", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Location", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Quali", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobHead", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@DesigID", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Skills", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReqEmp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@VisibleOnDesk", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@FilledPost", OleDbType.Integer);
                    mCmd1.Parameters.Add("@DateofLastfilled", OleDbType.DBDate);
                    // Marks the parameter as nullable so it can carry DBNull when no fill date is
                    // set.
                    mCmd1.Parameters["@DateofLastfilled"].IsNullable = true;
                    mCmd1.Parameters.Add("@IsApproved", OleDbType.TinyInt);
					mCmd1.Parameters.Add("@VacancyType", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacancyStatus", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@VacancyReason", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobCode", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobDept", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobArea", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@CurrJobStength", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ReqComment", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReqNature", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@VacNature", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@VacRemark", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ReportEmp_code", OleDbType.Integer);
                    mCmd1.Parameters["@ReportEmp_code"].IsNullable = true;
                    mCmd1.Parameters.Add("@ReqDirectReportNo", OleDbType.Integer);
                    mCmd1.Parameters["@ReqDirectReportNo"].IsNullable = true;
                    mCmd1.Parameters.Add("@VacAddQuli", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacSpecificQuli", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JobSalary", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacFillDays", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacResp", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ISPCReq", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsDeskAvailable", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsPhoneReq", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@GroupId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@UnitId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@CategoryId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@Br_code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@EmpDept", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SubmitToHod", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@ReplaceEmp_code", OleDbType.Integer);
                    mCmd1.Parameters["@ReplaceEmp_code"].IsNullable = true;
                    mCmd1.Parameters.Add("@BudgetId", OleDbType.Integer);
                    mCmd1.Parameters["@BudgetId"].IsNullable = true;
                    mCmd1.Parameters.Add("@ReqExpMonth", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ReqExpYears", OleDbType.Integer);
                    mCmd1.Parameters.Add("@VacancyDoc1", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacancyDoc2", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacancyDoc3", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacancyDoc4", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@VacancyDoc5", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@JD_ID", OleDbType.Integer);
                    mCmd1.Parameters.Add("@IsDesktop", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@IsLandline", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@CompId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@CanHireType", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@AppliedByExistingEmp", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                    //	Set values to the parameters
                    mCmd1.Parameters["@DatePosted"].Value = DatePosted;
                    mCmd1.Parameters["@NoPost"].Value = NoPost;
                    mCmd1.Parameters["@Location"].Value = Location;
                    mCmd1.Parameters["@Quali"].Value = Quali;
                    mCmd1.Parameters["@JobHead"].Value = JobHead;
                    mCmd1.Parameters["@JobDesc"].Value = JobDesc;
                    mCmd1.Parameters["@DesigID"].Value = DesigID;
                    mCmd1.Parameters["@Skills"].Value = Skills;
                    mCmd1.Parameters["@ReqEmp_code"].Value = ReqEmp_code;
                    mCmd1.Parameters["@VisibleOnDesk"].Value = VisibleOnDesk;
                    mCmd1.Parameters["@FilledPost"].Value = FilledPost;
                    // A null date is sent as DBNull.Value, so the column is stored as NULL.
                    if (DateofLastfilled != null)
                    {
                        mCmd1.Parameters["@DateofLastfilled"].Value = DateofLastfilled;
                    }
                    else{
                        mCmd1.Parameters["@DateofLastfilled"].Value = System.DBNull.Value;
                    }
                    // The approval flag is always written as 0 on save, whatever this.IsApproved
                    // holds. The real value is written only by the approval update below, once the
                    // workflow is complete.
                    mCmd1.Parameters["@IsApproved"].Value = 0;
                    mCmd1.Parameters["@VacancyType"].Value = VacancyType;
                    mCmd1.Parameters["@Remark"].Value = Remark;
                    mCmd1.Parameters["@VacancyStatus"].Value = VacancyStatus;
                    mCmd1.Parameters["@VacancyReason"].Value = VacancyReason;
                    mCmd1.Parameters["@JobCode"].Value = JobCode;
                    mCmd1.Parameters["@JobDept"].Value = JobDept;
                    mCmd1.Parameters["@JobArea"].Value = JobArea;
                    mCmd1.Parameters["@CurrJobStength"].Value = CurrJobStength;
                    mCmd1.Parameters["@ReqComment"].Value = ReqComment;
                    mCmd1.Parameters["@ReqNature"].Value = ReqNature;
                    mCmd1.Parameters["@VacNature"].Value = VacNature;
                    mCmd1.Parameters["@VacRemark"].Value = VacRemark;
                    // Each nullable reference or code below follows the same rule: a null property
                    // becomes DBNull.Value, otherwise its value is bound.
                    if (ReportEmp_code == null)
                        mCmd1.Parameters["@ReportEmp_code"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@ReportEmp_code"].Value = ReportEmp_code;
                    if (ReqDirectReportNo == null)
                        mCmd1.Parameters["@ReqDirectReportNo"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@ReqDirectReportNo"].Value = ReqDirectReportNo;
                    mCmd1.Parameters["@VacAddQuli"].Value = VacAddQuli;
                    mCmd1.Parameters["@VacSpecificQuli"].Value = VacSpecificQuli;
                    mCmd1.Parameters["@JobSalary"].Value = JobSalary;
                    mCmd1.Parameters["@VacFillDays"].Value = VacFillDays;
                    mCmd1.Parameters["@VacResp"].Value = VacResp;
                    mCmd1.Parameters["@ISPCReq"].Value = ISPCReq;
                    mCmd1.Parameters["@IsDeskAvailable"].Value = IsDeskAvailable;
                    mCmd1.Parameters["@IsPhoneReq"].Value = IsPhoneReq;
                    // Every save leaves the record editable ("Y"); the approval update switches
                    // this to "N".
                    mCmd1.Parameters["@IsEditable"].Value = "Y";
                    if (GroupId == null)
                        mCmd1.Parameters["@GroupId"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@GroupId"].Value = GroupId;
                    if (UnitId == null)
                        mCmd1.Parameters["@UnitId"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@UnitId"].Value = UnitId;
                    if (CategoryId == null)
                        mCmd1.Parameters["@CategoryId"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@CategoryId"].Value = CategoryId;
                    if (DivisionId == null)
                        mCmd1.Parameters["@DivisionId"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@DivisionId"].Value = DivisionId;
                    if (gr_code == null)
                        mCmd1.Parameters["@gr_code"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@gr_code"].Value = gr_code;
                    if (Br_code == null)
                        mCmd1.Parameters["@Br_code"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@Br_code"].Value = Br_code;
                    if (EmpDept == null)
                        mCmd1.Parameters["@EmpDept"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@EmpDept"].Value = EmpDept;
                    mCmd1.Parameters["@SubmitToHod"].Value = SubmitToHod;
                    if (ReplaceEmp_code == null)
                        mCmd1.Parameters["@ReplaceEmp_code"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@ReplaceEmp_code"].Value = ReplaceEmp_code;
                    // Unlike the null checks around it, BudgetId treats 0 as no budget and stores
                    // NULL.
                    if (BudgetId == 0)
                        mCmd1.Parameters["@BudgetId"].Value = System.DBNull.Value;
                    else
                        mCmd1.Parameters["@BudgetId"].Value = BudgetId;
                    mCmd1.Parameters["@ReqExpMonth"].Value = ReqExpMonth;
                    mCmd1.Parameters["@ReqExpYears"].Value = ReqExpYears;
                    mCmd1.Parameters["@VacancyDoc1"].Value = VacancyDoc1;
                    mCmd1.Parameters["@VacancyDoc2"].Value = VacancyDoc2;
                    mCmd1.Parameters["@VacancyDoc3"].Value = VacancyDoc3;
                    mCmd1.Parameters["@VacancyDoc4"].Value = VacancyDoc4;
                    mCmd1.Parameters["@VacancyDoc5"].Value = VacancyDoc5;
                    mCmd1.Parameters["@JD_ID"].Value = JD_ID;

                    mCmd1.Parameters["@IsDesktop"].Value = IsDesktop;
                    mCmd1.Parameters["@IsLandline"].Value = IsLandline;
                    mCmd1.Parameters["@CompId"].Value = CompId;
                    mCmd1.Parameters["@CanHireType"].Value = CanHireType;
                    mCmd1.Parameters["@AppliedByExistingEmp"].Value = AppliedByExistingEmp;
                    // VacancyId is bound last, matching both the last insert column and the WHERE
                    // placeholder of the update.
                    mCmd1.Parameters["@VacancyId"].Value = VacancyId;
                }
                // The main write and the follow-up approval and status updates run on objDB inside
                // this one transaction. WorkFlowRules is also built on the same objDB.
                objDB.BeginTrans();
                if (IsLapsed)
                { }
                else
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // The workflow runs only when SubmitToHod is 1. Any other value goes straight to
                // the commit at the end of the try block.
                if (this.SubmitToHod == 1)
                {
                    objWorkflow = new SpineWorkFlow.WorkFlowRules(objDB, mProvider);
                    // Module id 11 identifies vacancy requisitions to the workflow and is passed
                    // again to SendMailAllHODFinalAppStatus.
                    objWorkflow.WorkModule_ID = 11;
                    objWorkflow.Feedback_Apr = Apr_remark;
                    objWorkflow.ActualApproverCode = Apr_emp_code;
                    // A result of 0 from Workflow_Log is raised to 1, so the first submission is
                    // logged at stage 1.
                    mMaxStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, VacancyId, "Workflow_Log", "", 0);
                    if (mMaxStage == 0)
                        mMaxStage = 1;
                    Dictionary<string, string> dic = null;
                    // The arguments are evaluated left to right, so GetWorkFlowAppDetails fills
                    // dic through ref before dic is passed as the second argument.
                    objWorkflow.App_Details = GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dic), dic);
                    // If AddWorkflowLog returns false, control falls to the rollback below, which
                    // also undoes the insert or update.
                    if (objWorkflow.AddWorkflowLog(VacancyId, ReqEmp_code, objWorkflow.WorkModule_ID, mWFAction, this.DatePosted, mMaxStage, HRFinalAction))
                    {
                        // WorkflowCompleted is read after AddWorkflowLog has run for this step.
                        if (objWorkflow.WorkflowCompleted)
                        {
                            // Writes the final decision: the instance's IsApproved, IsEditable
                            // "N", the approver's code and remark, today's date without its time
                            // part as AprDt, and the current VisibleOnDesk.
                            mCmd1.CommandText = "Update VacancyMaster Set IsApproved=?, IsEditable=?, Apr_emp_code=?, Apr_remark=?, AprDt=?, VisibleOnDesk=? Where VacancyId=?";
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@IsApproved", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@Apr_emp_code", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Apr_remark", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@AprDt", OleDbType.Date);
                            mCmd1.Parameters.Add("@VisibleOnDesk", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                            mCmd1.Parameters["@IsApproved"].Value = this.IsApproved;
                            mCmd1.Parameters["@IsEditable"].Value = "N";
                            mCmd1.Parameters["@Apr_emp_code"].Value = Apr_emp_code;
                            mCmd1.Parameters["@Apr_remark"].Value = Apr_remark;
                            mCmd1.Parameters["@AprDt"].Value = System.DateTime.Now.Date;
                            mCmd1.Parameters["@VisibleOnDesk"].Value = this.VisibleOnDesk;
                            mCmd1.Parameters["@VacancyId"].Value = VacancyId;
                            objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            // Action 3 comes from IsApproved 2. In that case VacancyStatus is also
                            // set to 1, stamped with the current date and time.
                            if(mWFAction == 3)
                            {
                                StringBuilder sbStatus = new StringBuilder();
                                sbStatus.Append(" UPDATE VacancyMaster SET VacancyStatus=?, ");
                                sbStatus.Append(" VacancyStatusDate= ? ");
                                sbStatus.Append(" WHERE VacancyId = ? ");

                                mCmd1.CommandText = sbStatus.ToString();
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@VacancyStatus", OleDbType.Integer);
                                mCmd1.Parameters["@VacancyStatus"].Value = 1;
                                // SpineGlobal.OleDbDateTime() supplies the OleDb type used for the
                                // timestamp parameter.
                                mCmd1.Parameters.Add("@VacancyStatusDate", SpineGlobal.OleDbDateTime());
                                mCmd1.Parameters["@VacancyStatusDate"].Value = GlobalFunctions.getDateTimeNow();
                                mCmd1.Parameters.Add("@VacancyID", OleDbType.Integer);
                                mCmd1.Parameters["@VacancyID"].Value = VacancyId;
                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                            }
                        }
                        // The commit happens before any notification, so a failed email inside the
                        // try blocks below does not undo the saved data.
                        objDB.CommitTrans();

                        string mEmailSubj = string.Empty;
                        string mSMSSubj = "";
                        string mEmailBody = "";
                        string mSMSBody = "";
                        string mHREmailBody = string.Empty;
                        string mHREmailSubj = string.Empty;
                        // Each of the three setup loads below fills mSetUp's flags before they are
                        // read: the approver and employee email switches, AdminEmailAdd and
                        // MailUrl.
                        HRUserSetup.PayslipUserSetUp mSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                        BridaFen.EmpInfo mEmpInfo = new BridaFen.EmpInfo(mProvider);

                        mSetUp.WebUserSetup();
                        mSetUp.GetOtherWebUserSetup();
                        mSetUp.GetRecrSett();
                        // While the workflow is still open, only the next approver is notified,
                        // and only when approver email or SMS is switched on.
                        if (!objWorkflow.WorkflowCompleted)
                        {
                            if (mSetUp.VacEmailAppr == "Y"||mSetUp.VacSMSAppr =="Y")
                            {
                                // The approver's details are loaded first and copied into locals.
                                // mEmpInfo is then refilled with the requester, so EmpName and
                                // EmpTCode below describe the requester.
                                mEmpInfo.CallFill_EmpInfo(objWorkflow.ApproverEmpID);
                                var mailTo = mEmpInfo.EmailAdd;
                                var empName = mEmpInfo.EmpName;
                                var mobile = mEmpInfo.Mobile;
                                mEmpInfo.CallFill_EmpInfo(this.ReqEmp_code);

                                // Covers the three IsApproved values that the action mapping above
                                // handles.
                                if (this.IsApproved == 0|| this.IsApproved == 1 || this.IsApproved == 2 )
                                {
                                    var mailText = " has submitted Requisition Request on the date " + GlobalFunctions.FormatDate(Convert.ToDateTime(this.DatePosted), 6);
                                // The requester's name and code are used as the template's heading
                                // line and in the subject.
                                mSMSBody = mEmpInfo.EmpName + " - " + mEmpInfo.EmpTCode;
                                mEmailBody = GlobalFunctions.GetEmailTemplate("Requisition Request", mSMSBody, mailText, mSetUp.MailUrl, "", "", "", "");
                                // Send errors are caught and dropped here, so a failed email does
                                // not change the method's result.
                                try
                                    {
                                                if (mSetUp.VacEmailAppr == "Y")
                                        {
                                            // Example: IsLapsed true with HRFinalAction false
                                            // appends " [Auto escalated] "; any other combination
                                            // appends nothing.
                                            GlobalFunctions.SendEMail(mSetUp.AdminEmailAdd, mailTo, "Requisition request : " + mSMSBody + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), mEmailBody);
                                        }
                                                if (mSetUp.VacSMSAppr == "Y")
                                        {
                                                }
                                            }
                                    catch (Exception ex)
                                    {
                                    }
                                    finally { }
                                }
                            }
                        }
                                    else if (objWorkflow.WorkflowCompleted)
                        {
                            // Once the workflow is complete, the notice goes to the requester, so
                            // their details are loaded here.
                            mEmpInfo.CallFill_EmpInfo(this.ReqEmp_code);

                            var mailText = "Your Requisition request for the date " + GlobalFunctions.FormatDate(Convert.ToDateTime(this.DatePosted), 6) + " has been ";
                            // IsApproved 1 reads "Approved", 2 reads "Rejected", and any other
                            // value reads "Lapsed" while mEmailSubj stays empty.
                            if (this.IsApproved == 1)
                                {
                                mailText += "Approved. ";
                                mEmailSubj = "Approved";
                                }
                            else if(this.IsApproved == 2)
                                {
                                mailText += "Rejected. ";
                                mEmailSubj = "Rejected";
                                // CallFillVacancyMaster runs for this VacancyId before DesigName
                                // and Location are read into the rejection text.
                                CallFillVacancyMaster(this.VacancyId);
                                mailText += " </br> </br> "; 
                                mailText = mailText + " Designation : " + this.DesigName;
                                mailText += " </br> ";
                                mailText = mailText + " Location : " + this.Location; 
                            }
                            else
                                {
                                mailText += "Lapsed. ";
                                }
                                        mEmailBody = GlobalFunctions.GetEmailTemplate("Requisition Request", "", mailText, mSetUp.MailUrl, "", "", "", "");
                            // The HR copy puts the requester's name and code in the heading and
                            // removes "Your" from the text, since it is not addressed to the
                            // requester.
                            mHREmailBody = GlobalFunctions.GetEmailTemplate("Requisition Request", mEmpInfo.EmpName + " - " + mEmpInfo.EmpTCode, mailText.Replace("Your", ""), mSetUp.MailUrl, "", "", "", "");
                                        // The subject joins "Final Approval", the outcome word,
                                        // and the requester's name and code.
                                        mHREmailSubj = "Final Approval " + mEmailSubj + mEmpInfo.EmpName + " - " + mEmpInfo.EmpTCode + " Requisition Request";

                            try
                                    {
                                if (mSetUp.VacEmailEmp == "Y")
                                    {
                                    GlobalFunctions.SendEMail(mSetUp.AdminEmailAdd, mEmpInfo.EmailAdd, "Re : Requisition Request " + mEmailSubj + " " + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), mEmailBody);
                                            }
                                if (mSetUp.VacSMSEmp == "Y")
                                            { 
                                            }
                                    }
                            catch (Exception ex)
                                    { 
                                    }
                            // Sends the final status to the HODs for module 11 and this requester,
                            // with the same auto-escalation suffix rule. This call sits outside
                            // the inner try.
                            objWorkflow.SendMailAllHODFinalAppStatus(mSetUp.AdminEmailAdd, mHREmailBody, mHREmailSubj + (IsLapsed && !HRFinalAction ? " [Auto escalated] " : ""), 11, this.ReqEmp_code, "", "N");
                        }
                        // Returns true after a successful workflow step, whether or not any email
                        // was sent.
                        return true;
					}
                    // Undoes the main write when the workflow log entry was not accepted.
                    objDB.RollbackTrans();
                    return false;
                }
                // Reached only when SubmitToHod is not 1; it commits the plain insert or update.
                objDB.CommitTrans();
				return true;
			}
            catch (Exception err)
            {
                // Rolls back, keeps the exception in ex for the caller to inspect, and reports
                // failure.
                objDB.RollbackTrans();
                ex = err;
                return false;
            }
            finally
            {
            }
		}

        /// <summary>
        /// Updates every vacancy whose id appears in the comma-separated mIds with one statement.
        /// It returns false for an empty or malformed id list, and false with ex set if the update
        /// throws.
        /// </summary>
        public bool UpdateVacancyMaster(string mIds, int mVacancyStatus, string mVacancyStatusRemark, int mVisibleOnDesk, int mAppliedByExistingEmp , string mCalfrom="")
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // A null mIds passes this check, but ToIdList then returns null for it, so it
                // still ends in false.
                if (mIds != "")
                {
                    // Only the rebuilt list from ToIdList is joined into the SQL text. Example:
                    // "3, 7,12" becomes "3,7,12", while "3,x" gives null and the method returns
                    // false.
                    string safeIds = ToIdList(mIds);
                    if (safeIds == null)
                        return false;
                    // Callers passing "appr" or "self" change only the two flags; VacancyStatus,
                    // its remark and its date stay as they are.
                    if(mCalfrom == "appr" || mCalfrom == "self")
                    {
                        sb.Append(" UPDATE VacancyMaster SET VisibleOnDesk=?, AppliedByExistingEmp=?  ");
                        sb.Append(" WHERE VacancyId IN (");
                        sb.Append(safeIds);
                        sb.Append(")");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@VisibleOnDesk", OleDbType.Integer);
                        mCmd1.Parameters["@VisibleOnDesk"].Value = mVisibleOnDesk;
                        mCmd1.Parameters.Add("@AppliedByExistingEmp", OleDbType.Integer);
                        mCmd1.Parameters["@AppliedByExistingEmp"].Value = mAppliedByExistingEmp;

                        // ExecNonQuery runs outside any transaction; the single statement updates
                        // all listed rows at once.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        // The default path also sets the status, its remark, and a fresh status
                        // timestamp on every listed row.
                        sb.Append(" UPDATE VacancyMaster SET VacancyStatus=? , VacancyStatusRemark= ?, ");
                        sb.Append(" VacancyStatusDate= ? ");
                        sb.Append(" ,VisibleOnDesk=?, AppliedByExistingEmp=? ");
                        sb.Append(" WHERE VacancyId IN (");
                        sb.Append(safeIds);
                        sb.Append(")");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@VacancyStatus", OleDbType.Integer);
                        mCmd1.Parameters["@VacancyStatus"].Value = mVacancyStatus;
                        mCmd1.Parameters.Add("@VacancyStatusRemark", OleDbType.VarChar);
                        mCmd1.Parameters["@VacancyStatusRemark"].IsNullable = true;
                        // An empty remark is stored as NULL rather than as an empty string.
                        if (mVacancyStatusRemark == "")
                            mCmd1.Parameters["@VacancyStatusRemark"].Value = System.DBNull.Value;
                        else
                            mCmd1.Parameters["@VacancyStatusRemark"].Value = mVacancyStatusRemark;
                        mCmd1.Parameters.Add("@VacancyStatusDate", SpineGlobal.OleDbDateTime());
                        // The status date is the current date and time from
                        // GlobalFunctions.getDateTimeNow.
                        mCmd1.Parameters["@VacancyStatusDate"].Value = GlobalFunctions.getDateTimeNow();

                        mCmd1.Parameters.Add("@VisibleOnDesk", OleDbType.Integer);
                        mCmd1.Parameters["@VisibleOnDesk"].Value = mVisibleOnDesk;
                        mCmd1.Parameters.Add("@AppliedByExistingEmp", OleDbType.Integer);
                        mCmd1.Parameters["@AppliedByExistingEmp"].Value = mAppliedByExistingEmp;

                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    
                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                ex = err;
                return false;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Validates a comma-separated id list and rebuilds it from parsed integers, so the result
        /// holds only integer text and commas. Returns null for null, empty, or any part that is
        /// not an integer.
        /// </summary>
        private static string ToIdList(string ids)
        {
            if (string.IsNullOrEmpty(ids))
                return null;
            // Every comma starts a new part, so a trailing or doubled comma produces an empty
            // part, which fails to parse below.
            string[] parts = ids.Split(',');
            StringBuilder result = new StringBuilder();
            foreach (string part in parts)
            {
                int id;
                // One bad part rejects the whole list. Example: "4,,6" fails on the empty middle
                // part and returns null.
                if (!int.TryParse(part.Trim(), out id))
                    return null;
                // A comma is added only between ids, so the result never starts or ends with one.
                if (result.Length > 0)
                    result.Append(",");
                // The parsed value is appended instead of the raw text, so " 07" becomes "7".
                // Example: "3, 07" yields "3,7".
                result.Append(id);
            }
            return result.ToString();
        }
   }



}
