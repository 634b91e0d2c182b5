/*
 * Stores, lists and routes leave adjustment and leave encashment applications kept in
 * LeaveAdjTrans, and keeps per-leave-type encashment rules in LeaveEnchRule. A caller fills the
 * public properties, then calls SaveLeaveAdjustment or DeleteLeaveAdjustment. These change the row
 * and its workflow log inside one objDB transaction and send notices after the commit. The list
 * builders write provider-specific SELECT text with positional ? parameters into an SqlDataSource,
 * and the Fill methods read one row back into the properties. Methods share the mCmd1 command, the
 * sb builder and objDB, and mostly keep caught failures in the public ex field instead of
 * throwing.
 */
using WebConnection;
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using HRUserSetup;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineCommon;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using SpineWorkFlow;
using SpineDBCommon;
using System.Data.Common;
namespace HRLeave
{

	public class LeaveAdjustment
	{
		/// <summary>
		/// Command object shared by most methods. Each one passes it by ref to
		/// SpineGlobal.GetCommand before setting its text and parameters, so two calls on one
		/// instance must not run at the same time.
		/// </summary>
		private OleDbCommand mCmd1;
		private OleDbConnection mCon;
		/// <summary>
		/// Builder reused for SQL text by several methods; GetAdminSql, GetAdminSqlNew, GetEmpSql,
		/// GetEmp_ApprDetails and getUsedLeavesYearly use their own local builders instead.
		/// </summary>
		private StringBuilder sb;
		private WorkFlowRules objWorkflow;
		private WebSetUp objLeaveSetup;
		private PayslipUserSetUp objUserSetup;
		/// <summary>
		/// Used as the argument to SpineDatabaseFactory and also assigned as the SqlDataSource
		/// ConnectionString in the list builders. It is also handed to the workflow, setup and
		/// EmpInfo objects.
		/// </summary>
		private string mProvider;
		private string compCode;
		private string mcompCode;
		/// <summary>
		/// Passed as the client path to every e-mail template call in the save and delete methods.
		/// </summary>
		private string mComapnyName;
		/// <summary>
		/// Numeric workflow action derived from AppStatus in SaveLeaveAdjustment and passed to
		/// AddWorkflowLog.
		/// </summary>
		private int mActionID;
		/// <summary>
		/// Holds the last exception caught by any method. Most methods swallow their failures, so a
		/// caller sees an error only through this field and the method's return value.
		/// </summary>
		public Exception ex;
		/// <summary>
		/// Copied onto the workflow object before the log entry is added in SaveLeaveAdjustment.
		/// </summary>
		private int? mActualApproverCode;
		/// <summary>
		/// When true, SaveLeaveAdjustment skips validating the ESS key from the session and skips
		/// the WhatsApp messages.
		/// </summary>
		public bool IsCallfromUtility;
		/// <summary>
		/// Database wrapper built from mProvider. The save and delete methods run BeginTrans,
		/// ExecTrans and CommitTrans or RollbackTrans on it, and pass it to WorkFlowRules so the
		/// log writes go through the same object.
		/// </summary>
		private SpineDBCommon.Interface.IDatabase objDB;

		private int mTransNo;
		/// <summary>
		/// Zero tells SaveLeaveAdjustment to insert a new row; it then receives the number from
		/// DbCommon.GetMaxID.
		/// </summary>
		public int TransNo
		{
			get { return mTransNo; }
			set { mTransNo = value; }
		}

		/// <summary>
		/// The request date goes into notice texts, the workflow log call and
		/// GetWorkFlowAppDetails. On insert it is stored in the row only when COPlusUtil is set.
		/// </summary>
		private DateTime mRequestDt;

		private int memp_code;
		public int emp_code
		{
			get { return memp_code; }
			set { memp_code = value; }
		}

		private decimal mEnchDays;
		private string mUserAppType;
		private string mAppType;
		private int mmnth_year;
		/// <summary>
		/// Year and month as one yyyymm integer, such as 202403. LeaveAdjTrans rows with mnth_year
		/// set are counted by this value rather than by RequestDt, and SaveLeaveAdjustment does not
		/// write it.
		/// </summary>
		public int mnth_year
		{
			get { return mmnth_year; }
			set { mmnth_year = value; }
		}

		private int mAppr_emp_code;
		/// <summary>
		/// For AdjType 2, a zero value starts the workflow at stage 1. It is written to the row on
		/// insert and again when the workflow completes, and it gates the same-stage approver
		/// notice.
		/// </summary>
		public int Appr_emp_code
		{
			get { return mAppr_emp_code; }
			set { mAppr_emp_code = value; }
		}

		private string mRemark;

		private int mAdjType;
		/// <summary>
		/// Single-letter status: I, O, A, R or L. SaveLeaveAdjustment also accepts P, and GetEmpSql
		/// maps Approved/Cancelled to C.
		/// </summary>
		private string mAppStatus;
		/// <summary>
		/// The value N marks an application as no longer editable in DataEditable.
		/// </summary>
		private string mIsEditable;
		public string UserAppType
		{
			get { return mUserAppType; }
			set { mUserAppType = value; }
		}

		public string AppType
		{
			get { return mAppType; }
			set { mAppType = value; }
		}

		public string Remark
		{
			get { return mRemark; }
			set { mRemark = value; }
		}

		public string AppStatus
		{
			get { return mAppStatus; }
			set { mAppStatus = value; }
		}

		public string IsEditable
		{
			get { return mIsEditable; }
			set { mIsEditable = value; }
		}


		private string mAppr_Remark;
		public string Appr_Remark
		{
			get { return mAppr_Remark; }
			set { mAppr_Remark = value; }
		}

		public DateTime RequestDt
		{
			get { return mRequestDt; }
			set { mRequestDt = value; }
		}


		private DateTime mAppr_Date;
		public DateTime Appr_Date
		{
			get { return mAppr_Date; }
			set { mAppr_Date = value; }
		}

		/// <summary>
		/// The value 1 gives Leave Encashment captions and is the type counted when
		/// GetAvailBalLeavesOrCntReqInstances excludes a TransNo. The value 2 takes the HR and
		/// approver-stage branch in SaveLeaveAdjustment.
		/// </summary>
		public int AdjType
		{
			get { return mAdjType; }
			set { mAdjType = value; }
		}

		public decimal EnchDays
		{
			get { return mEnchDays; }
			set { mEnchDays = value; }
		}

		private string mEmpName;
		public string EmpName
		{
			get { return mEmpName; }
			set { mEmpName = value; }
		}

		public int? ActualApproverCode
		{
			get { return mActualApproverCode; }
			set { mActualApproverCode = value; }
		}

		private bool mIsAdjustmentByHR;
		/// <summary>
		/// With AdjType 2, true makes SaveLeaveAdjustment commit the row and return before any
		/// workflow log or notice.
		/// </summary>
		public bool IsAdjustmentByHR
		{
			get { return mIsAdjustmentByHR; }
			set { mIsAdjustmentByHR = value; }
		}

		private bool mCOPlusUtil;
		/// <summary>
		/// When true, a new row stores the caller's RequestDt instead of the current time.
		/// </summary>
		public bool COPlusUtil
		{
			get { return mCOPlusUtil; }
			set { mCOPlusUtil = value; }
		}

		private DateTime mCoPlusOriDate;
		/// <summary>
		/// DateTime.MinValue means no original date and is stored as null.
		/// GetAdjustmentDataEditable tags rows that hold a value with L.
		/// </summary>
		public DateTime COPlusOriDate
		{
			get { return mCoPlusOriDate; }
			set { mCoPlusOriDate = value; }
		}
		// Leave Encashment Rule
		private string mLeaveType;
		/// <summary>
		/// Rule limits loaded by FillLeaveEncashmentRuleValues and saved by SaveLeaveEncashmentRule
		/// for the rule keyed by LeaveType.
		/// </summary>
		private decimal mMaxEnchVal;
		private int mInstInYear;
		private decimal mMinBalMaintain;
		/// <summary>
		/// Set true only when FillLeaveEncashmentRuleValues finds a rule row.
		/// </summary>
		private bool mIsRuleDefined;
		public decimal ServiceCompletedInMonths
		{
			get { return mServiceCompletedInMonths; }
			set { mServiceCompletedInMonths = value; }
		}

		private double mMinLeaveUsedInCurrYear;
		private decimal mServiceCompletedInMonths;
		public double MinLeaveUsedInCurrYear
		{
			get { return mMinLeaveUsedInCurrYear; }
			set { mMinLeaveUsedInCurrYear = value; }
		}

		private decimal mMinEnchVal;
		public string LeaveType
		{
			get { return mLeaveType; }
			set { mLeaveType = value; }
		}

		public decimal MaxEnchVal
		{
			get { return mMaxEnchVal; }
			set { mMaxEnchVal = value; }
		}

		public int InstInYear
		{
			get { return mInstInYear; }
			set { mInstInYear = value; }
		}

		public decimal MinBalMaintain
		{
			get { return mMinBalMaintain; }
			set { mMinBalMaintain = value; }
		}

		public bool IsRuleDefined
		{
			get { return mIsRuleDefined; }
			set { mIsRuleDefined = value; }
		}

		public decimal MinEnchVal
		{
			get { return mMinEnchVal; }
			set { mMinEnchVal = value; }
		}
		#region "Class Subs and Functions"
		/// <summary>
		/// Reads the provider string, company code and company name from the session through a new
		/// Page, then builds objDB from the provider string.
		/// </summary>
		public LeaveAdjustment()
		{
			mCmd1 = null;
			mCon = null;
			sb = null;
			objWorkflow = null;
			objLeaveSetup = null;
			objUserSetup = null;
			mProvider = string.Empty;
			compCode = string.Empty;
			mcompCode = string.Empty;
			mComapnyName = string.Empty;
			mActionID = 0;
			ex = null;
			IsCallfromUtility = false;
			this.mTransNo = 0;
			this.memp_code = 0;
			this.mEnchDays = 0;
			this.mUserAppType = string.Empty;
			this.mAppType = string.Empty;
			this.mmnth_year = 0;
			this.mRemark = string.Empty;
			this.mAdjType = 0;
			this.mAppStatus = string.Empty;
			this.mIsEditable = string.Empty;
			this.mAppr_emp_code = 0;
			this.mAppr_Remark = string.Empty;
			this.mEmpName = string.Empty;

			this.mLeaveType = string.Empty;
			this.mMaxEnchVal = 0;
			this.mInstInYear = 0;
			this.mMinBalMaintain = 0;
			this.mIsRuleDefined = false;
			this.mMinEnchVal = 0;

			Page mPage = new Page();
			// The same string later serves as the SqlDataSource ConnectionString in the list
			// builders.
			this.mProvider = Conversions.ToString(mPage.Session["Provider"]);
			this.compCode = Conversions.ToString(mPage.Session["CompanyCode"]);
			this.mComapnyName = Conversions.ToString(mPage.Session["CompanyName"]);
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
		}


		/// <summary>
		/// Takes the provider from the caller but still reads CompanyCode and CompanyName from the
		/// session, so notices built later carry the company name.
		/// </summary>
		public LeaveAdjustment(string mProvider)
		{
			mCmd1 = null;
			mCon = null;
			sb = null;
			objWorkflow = null;
			objLeaveSetup = null;
			objUserSetup = null;
			this.mProvider = string.Empty;
			compCode = string.Empty;
			mcompCode = string.Empty;
			mComapnyName = string.Empty;
			mActionID = 0;
			ex = null;
			IsCallfromUtility = false;
			this.mTransNo = 0;
			this.memp_code = 0;
			this.mEnchDays = 0;
			this.mUserAppType = string.Empty;
			this.mAppType = string.Empty;
			this.mmnth_year = 0;
			this.mRemark = string.Empty;
			this.mAdjType = 0;
			this.mAppStatus = string.Empty;
			this.mIsEditable = string.Empty;
			this.mAppr_emp_code = 0;
			this.mAppr_Remark = string.Empty;
			this.mEmpName = string.Empty;

			this.mLeaveType = string.Empty;
			this.mMaxEnchVal = 0;
			this.mInstInYear = 0;
			this.mMinBalMaintain = 0;
			this.mIsRuleDefined = false;
			this.mMinEnchVal = 0;

			this.mProvider = mProvider;
			Page mPage = new Page();
			this.compCode = Conversions.ToString(mPage.Session["CompanyCode"]);
			this.mComapnyName = Conversions.ToString(mPage.Session["CompanyName"]);
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
		}


		/// <summary>
		/// Takes only the provider string and reads nothing from the session. mComapnyName
		/// therefore stays empty, and the client path given to the e-mail templates is empty too.
		/// </summary>
		public LeaveAdjustment(string mProvider, string mPage)
		{
			mCmd1 = null;
			mCon = null;
			sb = null;
			objWorkflow = null;
			objLeaveSetup = null;
			objUserSetup = null;
			this.mProvider = string.Empty;
			compCode = string.Empty;
			mcompCode = string.Empty;
			mComapnyName = string.Empty;
			mActionID = 0;
			ex = null;
			IsCallfromUtility = false;
			this.mTransNo = 0;
			this.memp_code = 0;
			this.mEnchDays = 0;
			this.mUserAppType = string.Empty;
			this.mAppType = string.Empty;
			this.mmnth_year = 0;
			this.mRemark = string.Empty;
			this.mAdjType = 0;
			this.mAppStatus = string.Empty;
			this.mIsEditable = string.Empty;
			this.mAppr_emp_code = 0;
			this.mAppr_Remark = string.Empty;
			this.mEmpName = string.Empty;

			this.mLeaveType = string.Empty;
			this.mMaxEnchVal = 0;
			this.mInstInYear = 0;
			this.mMinBalMaintain = 0;
			this.mIsRuleDefined = false;
			this.mMinEnchVal = 0;

			this.mProvider = mProvider;
			objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
		}
		#endregion


		/// <summary>
		/// Points mSqlDataSource at one AdjType's LeaveAdjTrans rows joined to the workflow log
		/// rows addressed to appr_emp_code for this module. A failure is stored in ex, and the data
		/// source keeps whatever was set before the exception.
		/// </summary>
		public void GetAdminSql(ref SqlDataSource mSqlDataSource, string reportType, int appr_emp_code, string AdjType)
		{
			byte mAction_ID = 0;
			try
			{
				StringBuilder sb = new StringBuilder();

				sb.Append("select TransNo,RequestDt,empinfo.emp_name,empinfo.emp_t_code,UserAppType,EnchDays,AppType,");
				sb.Append(" Remark, AppStatus,Feedback_Apr ");
				sb.Append(" from LeaveAdjTrans");
				sb.Append(" inner join empinfo on empinfo.emp_code=LeaveAdjTrans.emp_code ");
				sb.Append(" inner join Workflow_log on Workflow_log.App_ID=LeaveAdjTrans.TransNo");
				// The ? marks are positional, so parameters are added in the order the marks
				// appear: module, approver, AdjType, then the optional Action_ID.
				sb.Append(" And WorkFlow_Log.WorkModule_ID = ?");
				sb.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? and LeaveAdjTrans.AdjType = ? ");
				mSqlDataSource.SelectParameters.Clear();
				mSqlDataSource.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, Conversions.ToString(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment)));
				mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, Conversions.ToString(appr_emp_code));
				mSqlDataSource.SelectParameters.Add("@AdjType", TypeCode.Int32, AdjType);
				// History shows every action; any other report type adds an Action_ID filter.
				// Recent maps to 0, Approved to 2, Rejected to 3 and Lapsed to 4. A report type
				// missing from this chain keeps the initial 0 and so behaves like Recent
				// Applications.
				if (reportType != "History")
				{
					if (reportType == "Recent Applications")
						mAction_ID = 0;
					else
						if (reportType == "Approved Applications")
						mAction_ID = 2;
					else
							if (reportType == "Rejected Applications")
						mAction_ID = 3;
					else
								if (reportType == "Lapsed Applications")
						mAction_ID = 4;
					sb.Append(" And Action_ID=? ");
					mSqlDataSource.SelectParameters.Add("@Action_ID", TypeCode.Int32, Conversions.ToString(mAction_ID));
				}
				sb.Append(" Order by LeaveAdjTrans.TransNo desc, LeaveAdjTrans.RequestDt desc ");
				mSqlDataSource.SelectCommand = sb.ToString();
				mSqlDataSource.ProviderName = objDB.ProviderName;
				mSqlDataSource.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource);
			}
			catch (Exception excep)
			{
				ex = excep;
			}
		}

		/// <summary>
		/// Builds the approver's grid from up to two SELECTs. The first finds pending applications
		/// whose log lists the approver in AvlbApproverList. The second finds applications the
		/// approver acted on as Apr_Emp_Code or Apr_Emp_Code_actual. Recent Applications uses only
		/// the first, History joins both with UNION, and the other report types use only the
		/// second. Every type except History ends with an Action_ID filter, and both select lists
		/// must stay column-for-column alike for the UNION.
		/// </summary>
		public void GetAdminSqlNew(ref SqlDataSource mSqlDataSource, string reportType, int appr_emp_code, string AdjType)
		{
			byte mAction_ID = 0;
			StringBuilder sb;
			string mFromDate = string.Empty;
			try
			{
				sb = new StringBuilder();
				mSqlDataSource.SelectParameters.Clear();
				// LeaveAdjMnthYear is read as yyyymm: the last two digits become the month and the
				// first four the year. So 202405 yields the string 05/01/2024, later used as a
				// lower bound on RequestDt. Zero means no date filter.
				if (BridaFen.ESSDataFilter.LeaveAdjMnthYear != 0)
				{
					mFromDate = Strings.Right(Conversions.ToString(BridaFen.ESSDataFilter.LeaveAdjMnthYear), 2) + "/01/" + Strings.Left(Conversions.ToString(BridaFen.ESSDataFilter.LeaveAdjMnthYear), 4);
				}
				if (reportType == "Recent Applications" | reportType == "History")
				{
					sb.Append(" select TransNo, RequestDt, empinfo.emp_t_code, empinfo.emp_name, UserAppType, EnchDays,  ");
					sb.Append(" LeaveAdjTrans.AppType,Remark, empinfo.emp_code");
					// Status text is spelled per database: iif for SQL Server, CASE for MySQL and
					// PostgreSQL, DECODE for Oracle. A database type outside these cases adds no
					// AppStatus column.
					switch (SpineGlobal.GDatabaseType)
					{
						case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
							sb.Append(" ,iif(Action_ID=0,'In Process',");
							sb.Append(" iif(AppStatus=2,'Approved',iif(Action_ID=3,'Rejected',");
							sb.Append(" iif(Action_ID=4,'Lapsed')))) AS AppStatus ");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
						case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
							sb.Append(" ,CASE Action_ID ");
							sb.Append(" WHEN 0 THEN 'In Process' ");
							sb.Append(" WHEN 2 THEN 'Approved'");
							sb.Append(" WHEN 3 THEN 'Rejected'");
							sb.Append(" WHEN 4 THEN 'Lapsed' END AS AppStatus");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
							sb.Append(" ,DECODE (Action_ID, ");
							sb.Append(" 0,'In Process', ");
							sb.Append(" 2,'Approved',");
							sb.Append(" 3,'Rejected',");
							sb.Append(" 4,'Lapsed') AS AppStatus ");
							break;
					}
					sb.Append(" ,Feedback_Apr,Action_ID ");
					// AppFlag translates the single letter stored on the transaction row (I, O, R,
					// A, L). The AppStatus column above is built from the numeric action codes,
					// and both columns are returned.
					switch (SpineGlobal.GDatabaseType)
					{
						case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
							sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
							sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
							sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
						case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
							sb.Append(" ,CASE AppStatus ");
							sb.Append(" WHEN 'I' THEN 'In Process' ");
							sb.Append(" WHEN 'O' THEN 'On Hold' ");
							sb.Append(" WHEN 'R' THEN 'Rejected'");
							sb.Append(" WHEN 'A' THEN 'Approved'");
							sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
							sb.Append(" ,DECODE (AppStatus, ");
							sb.Append(" 'I','In Process', ");
							sb.Append(" 'O','On Hold',");
							sb.Append(" 'R','Rejected',");
							sb.Append(" 'A','Approved',");
							sb.Append(" 'L','Lapsed') AS AppFlag ");
							break;
					}
					sb.Append(" from LeaveAdjTrans");
					sb.Append(" ,empinfo, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");

					sb.Append(" Where empinfo.emp_code = LeaveAdjTrans.Emp_Code  ");
					sb.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
					sb.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
					sb.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
					sb.Append(" And LeaveAdjTrans.TransNo = WorkFlow_Log.App_ID ");
					sb.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
					sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
					sb.Append(" And WorkflowEmpinfo.Apr_Emp_Code = ? ");
					sb.Append(" and LeaveAdjTrans.AdjType = ? ");
					// The approver code is written into the text, and the pattern only matches a
					// code that stands between two commas. Code 12 matches inside ,5,12, but not
					// inside ,112,.
					sb.Append(" AND WorkFlow_Log.AvlbApproverList ");
					sb.Append(" LIKE ");
					sb.Append(" '%,");
					sb.Append(appr_emp_code.ToString());
					sb.Append(",%' ");
					// For History this block keeps only pending log rows (Action_ID 0); the second
					// block supplies the rows already acted on.
					if (reportType == "History")
						sb.Append(" AND WorkFlow_Log.Action_ID = 0 ");

					// Added in the same order as this block's ? marks: module, approver, AdjType,
					// then the optional date.
					mSqlDataSource.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, Conversions.ToString(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment)));
					mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, Conversions.ToString(appr_emp_code));
					mSqlDataSource.SelectParameters.Add("@AdjType", TypeCode.Int32, AdjType);
					if (mFromDate != "")
					{
						sb.Append(" And RequestDt >= ? ");
						mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFromDate);
					}
					// The text returned by SetEmpCheckerFilter is appended to this block's WHERE
					// clause.
					sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
				}
				// Runs for every report type except Recent Applications.
				if (reportType != "Recent Applications")
				{
					if (reportType == "History")
						sb.Append(" UNION ");

					sb.Append(" select TransNo, RequestDt, empinfo.emp_t_code, empinfo.emp_name, UserAppType, EnchDays, AppType, Remark, empinfo.emp_code ");

					switch (SpineGlobal.GDatabaseType)
					{
						case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
							sb.Append(" ,iif(Action_ID=0,'In Process',");
							sb.Append(" iif(AppStatus=2,'Approved',iif(Action_ID=3,'Rejected',");
							sb.Append(" iif(Action_ID=4,'Lapsed')))) AS AppStatus ");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
						case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
							sb.Append(" ,CASE Action_ID ");
							sb.Append(" WHEN 0 THEN 'In Process' ");
							sb.Append(" WHEN 2 THEN 'Approved'");
							sb.Append(" WHEN 3 THEN 'Rejected'");
							sb.Append(" WHEN 4 THEN 'Lapsed' END AS AppStatus");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
							sb.Append(" ,DECODE (Action_ID, ");
							sb.Append(" 0,'In Process', ");
							sb.Append(" 2,'Approved',");
							sb.Append(" 3,'Rejected',");
							sb.Append(" 4,'Lapsed') AS AppStatus ");
							break;
					}
					sb.Append(" ,Feedback_Apr,Action_ID ");
					switch (SpineGlobal.GDatabaseType)
					{
						case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
							sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
							sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
							sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
						case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
							sb.Append(" ,CASE AppStatus ");
							sb.Append(" WHEN 'I' THEN 'In Process' ");
							sb.Append(" WHEN 'O' THEN 'On Hold' ");
							sb.Append(" WHEN 'R' THEN 'Rejected'");
							sb.Append(" WHEN 'A' THEN 'Approved'");
							sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag");
							break;
						case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
							sb.Append(" ,DECODE (AppStatus, ");
							sb.Append(" 'I','In Process', ");
							sb.Append(" 'O','On Hold',");
							sb.Append(" 'R','Rejected',");
							sb.Append(" 'A','Approved',");
							sb.Append(" 'L','Lapsed') AS AppFlag ");
							break;
					}
					sb.Append(" from LeaveAdjTrans");
					sb.Append(" inner join empinfo on empinfo.emp_code=LeaveAdjTrans.emp_code ");
					sb.Append(" inner join Workflow_log on Workflow_log.App_ID=LeaveAdjTrans.TransNo");
					sb.Append(" And WorkFlow_Log.WorkModule_ID = ?");
					// The same code is bound twice, so an application appears whether the approver
					// was the assigned one or the one who actually acted.
					sb.Append(" AND ( WorkFlow_Log.Apr_Emp_Code = ? or WorkFlow_Log.Apr_Emp_Code_actual=? ) ");
					sb.Append(" and LeaveAdjTrans.AdjType = ? ");

					// History limits this block to actions 2, 3 and 4, so it does not repeat the
					// pending rows of the first block.
					if (reportType == "History")
						sb.Append(" AND (WorkFlow_Log.Action_ID = 2 OR WorkFlow_Log.Action_ID = 3 OR WorkFlow_Log.Action_ID = 4) ");

					// The _his suffix keeps these names apart from the first block's. Binding
					// still follows the order of the ? marks: module, approver, actual approver,
					// AdjType, then the optional date.
					mSqlDataSource.SelectParameters.Add("@WorkModule_ID_his", TypeCode.Int32, Conversions.ToString(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment)));
					mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code_his", TypeCode.Int32, Conversions.ToString(appr_emp_code));
					mSqlDataSource.SelectParameters.Add("@Apr_Emp_Code_Actual_his", TypeCode.Int32, Conversions.ToString(appr_emp_code));
					mSqlDataSource.SelectParameters.Add("@AdjType_his", TypeCode.Int32, AdjType);
					if (mFromDate != "")
					{
						sb.Append(" And RequestDt >= ? ");
						mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, mFromDate);
					}
					sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
				}
				// For the non-History types only one block exists, so this trailing Action_ID
				// condition joins that block's WHERE. An unlisted report type leaves mAction_ID at
				// 0.
				if (reportType != "History")
				{
					switch (reportType)
					{
						case "Recent Applications":
							mAction_ID = 0;
							break;
						case "Approved Applications":
							mAction_ID = 2;
							break;
						case "Rejected Applications":
							mAction_ID = 3;
							break;
						case "Lapsed Applications":
							mAction_ID = 4;
							break;
					}
					sb.Append(" And Action_ID=? ");
					mSqlDataSource.SelectParameters.Add("@Action_ID", TypeCode.Int32, Conversions.ToString(mAction_ID));
				}
				// Plain column names work both for a single SELECT and for the combined UNION
				// result.
				sb.Append(" Order by TransNo desc, RequestDt desc ");
				mSqlDataSource.SelectCommand = sb.ToString();
				mSqlDataSource.ProviderName = objDB.ProviderName;
				mSqlDataSource.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource);
			}
			catch (Exception excep)
			{
				ex = excep;
			}
		}

		/// <summary>
		/// Fills mSqlDataSource with the employee-side list of one AdjType, with AppFlag spelled
		/// out from the stored letter. With IsHrList false it shows empCode's rows. With IsHrList
		/// true it shows rows of any employee that have no workflow log entry for this module. Any
		/// report type other than History also filters on its mapped AppStatus letter.
		/// </summary>
		public void GetEmpSql(ref SqlDataSource mSqlDataSource, string reportType, int empCode, string AdjType, bool IsHrList = false)
		{
			string reportType_1 = "";
			string FromDate = "";
			try
			{
				if (BridaFen.ESSDataFilter.LeaveAdjMnthYear != 0)
				{
					FromDate = Strings.Right(Conversions.ToString(BridaFen.ESSDataFilter.LeaveAdjMnthYear), 2) + "/01/" + Strings.Left(Conversions.ToString(BridaFen.ESSDataFilter.LeaveAdjMnthYear), 4);
				}
				StringBuilder sb = new StringBuilder();
				sb.Append(" select TransNo, RequestDt, empinfo.emp_t_code, empinfo.emp_name, UserAppType, EnchDays, AppType, Remark, empinfo.emp_code, Appr_Remark ");
				switch (SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
						sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
						sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
						sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppFlag ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
					case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
						sb.Append(" ,CASE AppStatus ");
						sb.Append(" WHEN 'I' THEN 'In Process' ");
						sb.Append(" WHEN 'O' THEN 'On Hold' ");
						sb.Append(" WHEN 'R' THEN 'Rejected'");
						sb.Append(" WHEN 'A' THEN 'Approved'");
						sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppFlag");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
						sb.Append(" ,DECODE (AppStatus, ");
						sb.Append(" 'I','In Process', ");
						sb.Append(" 'O','On Hold',");
						sb.Append(" 'R','Rejected',");
						sb.Append(" 'A','Approved',");
						sb.Append(" 'L','Lapsed') AS AppFlag ");
						break;
				}
				sb.Append(" from LeaveAdjTrans ");
				sb.Append(" inner join empinfo on empinfo.emp_code=LeaveAdjTrans.emp_code ");
				sb.Append(" where AdjType = ? ");
				if (!IsHrList)
				{
					//Level Called
					sb.Append(" And LeaveAdjTrans.Emp_code=? ");
				}
				else
				{
					//HR Level Called
					sb.Append(" And LeaveAdjTrans.TransNo not in ");
					// The module id is written into the text, so the subquery adds no parameter
					// and AdjType stays the first bound value.
					sb.Append(" ( Select distinct App_ID from WorkFlow_Log where WorkModule_ID = ");
					sb.Append(Conversions.ToString(SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment));
					sb.Append(" )");
					// The session values RestrictALL and AllowALL are appended as raw SQL
					// conditions, but only when both are non-empty; one empty value skips both.
					if (Operators.CompareString(Conversions.ToString(HttpContext.Current.Session["RestrictALL"]), "", false) != 0 & Operators.CompareString(Conversions.ToString(HttpContext.Current.Session["AllowALL"]), "", false) != 0)
					{
						sb.Append(" And ");
						sb.Append(Conversions.ToString(Operators.AddObject(HttpContext.Current.Session["RestrictALL"], "")));
						sb.Append(" And ");
						sb.Append(Conversions.ToString(Operators.AddObject(HttpContext.Current.Session["AllowALL"], "")));
					}
				}
				sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

				mSqlDataSource.SelectParameters.Clear();
				mSqlDataSource.SelectParameters.Add("@AdjType", TypeCode.Int32, AdjType);
				// Emp_code is bound only for the employee view, matching the ? mark added only on
				// that path above.
				if (!IsHrList)
					mSqlDataSource.SelectParameters.Add("@Emp_code", TypeCode.Int32, Conversions.ToString(empCode));

				// Maps the caption to the stored letter, and Approved/Cancelled uses C. An
				// unlisted caption binds an empty string.
				if (reportType != "History")
				{
					switch (reportType)
					{
						case "In Process":
							reportType_1 = "I";
							break;
						case "On Hold":
							reportType_1 = "O";
							break;
						case "Rejected":
							reportType_1 = "R";
							break;
						case "Approved":
							reportType_1 = "A";
							break;
						case "Lapsed":
							reportType_1 = "L";
							break;
						case "Approved/Cancelled":
							reportType_1 = "C";
							break;
					}
					sb.Append(" And LeaveAdjTrans.AppStatus=? ");
					mSqlDataSource.SelectParameters.Add("@AppStatus", TypeCode.String, reportType_1);
				}
				// The date filter follows AppStatus both in the text and in the parameter list,
				// keeping their order aligned.
				if (FromDate != "")
				{
					sb.Append(" And RequestDt >= ? ");
					mSqlDataSource.SelectParameters.Add("@FilterFromDate", System.Data.DbType.Date, FromDate);
				}
				sb.Append(" Order by LeaveAdjTrans.TransNo desc, LeaveAdjTrans.RequestDt desc ");
				mSqlDataSource.SelectCommand = sb.ToString();
				mSqlDataSource.ProviderName = objDB.ProviderName;
				mSqlDataSource.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource);
			}
			catch (Exception excep)
			{
				ex = excep;
			}
		}

		/// <summary>
		/// Removes the application with the current TransNo together with its workflow log, then
		/// may mail a revoke notice to the approvers at the level its log points to. IsLeaveEnch
		/// only picks the feature name, which also decides which revoke switch is checked. On an
		/// exception the transaction is rolled back, ErrorMsg and ex receive the failure, and false
		/// is returned.
		/// </summary>
		public bool DeleteLeaveAdjustment(ref string ErrorMsg, bool IsLeaveEnch)
		{
			int DelEmp_Code;
			int DelAppr_Emp_Code;
			string DelAppMsg;
			string mFeatureName;

			DataSet DsEmail;
			DelEmp_Code = 0;
			DelAppr_Emp_Code = 0;
			DelAppMsg = "";
			if (IsLeaveEnch)
			{
				mFeatureName = "Leave Encashment";
			}
			else
			{
				mFeatureName = "Leave Adjustment";
			}
			// The employee code, formatted request date and approver list are read before the
			// delete, because the rows they come from are removed inside the transaction below.
			DsEmail = GetEmp_ApprDetails(TransNo, ref DelEmp_Code, ref DelAppr_Emp_Code, ref DelAppMsg);
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);

				mCmd1.CommandText = "Delete from LeaveAdjTrans Where TransNo=?";
				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;

				// The row delete and the log delete share this transaction. It commits only if
				// DeleteWorkFlowLog reports success and is rolled back otherwise.
				objDB.BeginTrans();
				objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				objWorkflow = new WorkFlowRules(objDB, mProvider);
				objUserSetup = new PayslipUserSetUp(mProvider);
				objUserSetup.WebUserSetup();
				// Only the value Y enables a revoke notice, and a null setting becomes an empty
				// string.
				string mEmailRevokeLeaveEnch = Conversions.ToString((objUserSetup.RevokeEmailLeaveEnch ?? ""));
				string mEmailRevokeLeaveAdj = Conversions.ToString((objUserSetup.RevokeEmailLeaveAdj ?? ""));
				if (objWorkflow.DeleteWorkFlowLog(Convert.ToInt32(WorkFlowRules.Modules.LeaveAdjustment), TransNo))
				{
					objDB.CommitTrans(true);
					PayslipUserSetUp objPLUserSetup = new PayslipUserSetUp(mProvider);
					objPLUserSetup.GetOtherWebUserSetup();
					BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
					objEmpInfo.CallFill_EmpInfo(DelEmp_Code);
					string mEmail = "";
					string mStatus = "";
					string mBody = "";
					// The two branches differ only in the switch they test, since mFeatureName
					// holds exactly one of the two names.
					if (mFeatureName == "Leave Encashment" & mEmailRevokeLeaveEnch == "Y")
					{
						mBody = " had applied an application for " + mFeatureName + " for the date " + DelAppMsg + "<br/>has now been revoked.";
						mStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(mFeatureName, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, mBody, objPLUserSetup.MailUrl, "", "", mComapnyName, "Delete");
						if (DsEmail != null)
						{
							if (DsEmail.Tables.Count > 0)
							{
								// Each approver row's Email column, trimmed, is the recipient. The
								// sender is AdminEmailAdd when it is set and the employee's own
								// address otherwise.
								int DsCnt = DsEmail.Tables[0].Rows.Count - 1;
								for (int cnt = 0; cnt <= DsCnt; cnt++)
								{
									mEmail = "";
									mEmail = Convert.ToString(Operators.AddObject(DsEmail.Tables[0].Rows[cnt]["Email"], "")).Trim();
									SpineCommon.GlobalFunctions.SendEMail(Conversions.ToString(Interaction.IIf(Operators.CompareString(objPLUserSetup.AdminEmailAdd, "", false) != 0, objPLUserSetup.AdminEmailAdd, objEmpInfo.EmailAdd)), mEmail, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " " + mFeatureName + " Application Revoked", mStatus, true);
								}
							}
						}
					}
					if (mFeatureName == "Leave Adjustment" & mEmailRevokeLeaveAdj == "Y")
					{
						mBody = " had applied an application for " + mFeatureName + " for the date " + DelAppMsg + "<br/>has now been revoked.";
						mStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(mFeatureName, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, mBody, objPLUserSetup.MailUrl, "", "", mComapnyName, "Delete");
						if (DsEmail != null)
						{
							if (DsEmail.Tables.Count > 0)
							{
								int DsCnt = DsEmail.Tables[0].Rows.Count - 1;
								for (int cnt = 0; cnt <= DsCnt; cnt++)
								{
									mEmail = "";
									mEmail = Convert.ToString(Operators.AddObject(DsEmail.Tables[0].Rows[cnt]["Email"], "")).Trim();
									SpineCommon.GlobalFunctions.SendEMail(Conversions.ToString(Interaction.IIf(Operators.CompareString(objPLUserSetup.AdminEmailAdd, "", false) != 0, objPLUserSetup.AdminEmailAdd, objEmpInfo.EmailAdd)), mEmail, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + " " + mFeatureName + " Application Revoked", mStatus, true);
								}
							}
						}
					}
				}
				else
				{
					objDB.RollbackTrans(true);
				}
				return true;
			}
			catch (Exception ex)
			{
				objDB.RollbackTrans(true);
				ErrorMsg = ex.Message;
				this.ex = ex;
				return false;
			}
			finally
			{
			}
		}




		/// <summary>
		/// Saves the application described by the properties and records a workflow step for it.
		/// IsEmp selects the employee path (insert when TransNo is 0, otherwise update) over the
		/// approver path, which only changes IsEditable. IsLapsed skips both writes and only logs
		/// the step. When AddWorkflowLog reports completion, the final status is copied onto the
		/// row, and notices follow the commit. Returns false when the log was not added or an
		/// exception occurred.
		/// </summary>
		public bool SaveLeaveAdjustment(bool IsEmp, bool IsLapsed = false, bool HRFinalAction = false, bool isSendEmailSmS = true)
		{
			string mReportUrl = default;

			DataTable DtApprover = null;
			bool Complete;
			int mStage;
			Dictionary<string, string> dFilter;
			string Appr_Mail;
			string Appr_Name;
			string mStatus;

			string empmailadd;
			BridaFen.EmpInfo objEmpInfo;
			string mSubject;

			string mEmpName;
			string safa;
			string sms = "";
			string new_line = "%0a";
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				Complete = false;
				mStage = 0;
				switch (AppStatus)
				{
					case "I":
						mActionID = 0;
						break;
					case "O":
						mActionID = 1;
						break;
					case "A":
						mActionID = 2;
						break;
					case "R":
						mActionID = 3;
						break;
					case "P":
					case "L":
						mActionID = 4;
						break;
				}

				if (IsLapsed)
				{
				}
				else
				{
					//Append emp is editing his application vs
					//HR Admin is approving/rejecting it
					if (IsEmp)
					{
						//Appends Emp is adding new application vs
						//Editing existing one
						if (mTransNo == 0)
						{
							// Complete marks the insert path. It decides below which extra
							// parameters are added, since the UPDATE has fewer ? marks than the
							// INSERT.
							Complete = true;
							sb.Append(" INSERT INTO LeaveAdjTrans(RequestDt,emp_code,EnchDays,UserAppType,AppType,");
							sb.Append(" Remark,AdjType,AppStatus,IsEditable,Appr_emp_code,Appr_Remark,Appr_Date,COPlusOriDate,TransNo)  ");
							sb.Append(" VALUES(?, ?, ?, ?, ?");
							sb.Append(" ,?, ?, ?, ?, ?, ?, ?,?,?)");
							// TransNo is fixed before the insert and bound as the last value, so
							// the new row and its workflow log share this number.
							TransNo = DbCommon.GetMaxID("LeaveAdjTrans", "TransNo", mProvider);
						}
						else
						{
							sb.Append("UPDATE LeaveAdjTrans");
							sb.Append("   SET emp_code = ?,");
							sb.Append("       EnchDays = ?");
							sb.Append("      ,UserAppType = ?");
							sb.Append("      ,AppType = ?");
							sb.Append("      ,Remark = ?");
							sb.Append("      ,Appr_Remark = ?");
							sb.Append("      ,Appr_Date= ?");

							sb.Append(" WHERE TransNo =?");

						} // Editing existing one
						// The ? marks are positional, so parameters are added in column order. The
						// insert gets 14 (RequestDt first, TransNo last) and the update gets 8
						// (emp_code through Appr_Date, then TransNo for the WHERE). Adding one out
						// of place shifts every later value into the wrong column.
						mCmd1.Parameters.Clear();
						if (Complete)
						{
							// Otherwise the row gets the current time from getDateTimeNow, and the
							// RequestDt property is not written to it.
							if (COPlusUtil)
							{
								mCmd1.Parameters.Add("@RequestDt", SpineGlobal.OleDbDateTime()).Value = RequestDt;
							}
							else
							{
								mCmd1.Parameters.Add("@RequestDt", SpineGlobal.OleDbDateTime()).Value = GlobalFunctions.getDateTimeNow();
							}
						}
						mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
						mCmd1.Parameters.Add("@EnchDays", OleDbType.Decimal).Value = EnchDays;
						mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar).Value = UserAppType;
						mCmd1.Parameters.Add("@AppType", OleDbType.VarChar).Value = AppType;
						mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Remark;
						if (Complete)
						{
							mCmd1.Parameters.Add("@AdjType", OleDbType.TinyInt).Value = AdjType;
							mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
							mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar).Value = IsEditable;
							mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer).Value = Appr_emp_code;
						}
						mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark;
						mCmd1.Parameters.Add("@Appr_Date", SpineGlobal.OleDbDateTime()).Value = Appr_Date;
						if (Complete)
						{
							// An unset COPlusOriDate (DateTime.MinValue) is stored as a database
							// null.
							if (DateTime.Compare(mCoPlusOriDate, DateTime.MinValue) == 0)
							{
								mCmd1.Parameters.Add("@COPlusOriDate", SpineGlobal.OleDbDateTime()).Value = System.DBNull.Value;
							}
							else
							{
								mCmd1.Parameters.Add("@COPlusOriDate", SpineGlobal.OleDbDateTime()).Value = COPlusOriDate;
							}
						}
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;

					}
					//HR Admin is approving/rejecting it
					else
					{
						// On the approver path only IsEditable changes here; status, approver and
						// remark are written below once the workflow reports completion.
						sb.Clear();
						sb.Append("UPDATE LeaveAdjTrans");
						sb.Append("   SET IsEditable = ?");

						sb.Append(" WHERE TransNo =?");
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar).Value = IsEditable;
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
					}

					mCmd1.CommandText = sb.ToString();
				}



				// The transaction starts after the command is built. With IsLapsed no command was
				// built, so nothing runs before the workflow log.
				objDB.BeginTrans();


				if (IsLapsed)
				{
				}
				else
					objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
				objWorkflow = new WorkFlowRules(objDB, mProvider);
				objWorkflow.WorkModule_ID = (int)WorkFlowRules.Modules.LeaveAdjustment;

				// For AdjType 2, an HR adjustment commits the row and returns with no workflow
				// log. Otherwise the stage is GetMaxStage's result for this TransNo. If that is 0,
				// a missing approver code starts at stage 1 and a given one starts at the stage
				// from GetEmployeeStage.
				if (AdjType == 2)
				{
					if (IsAdjustmentByHR == true)
					{
						objDB.CommitTrans(true);
						return true; //Success
					}
					mStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, TransNo, "Workflow_Log", "", 0);
					if (mStage == 0)
					{
						if (Appr_emp_code == 0)
						{
							mStage = 1;
						}
						else
						{
							mStage = objWorkflow.GetEmployeeStage(objWorkflow.WorkModule_ID, Appr_emp_code, emp_code, "");
						}
					}
				}
				else
				{
					// Other adjustment types use the logged maximum stage, or stage 1 when the
					// application has no log yet.
					mStage = objWorkflow.GetMaxStage(objWorkflow.WorkModule_ID, TransNo, "Workflow_Log", "", 0);
					if (mStage == 0)
						mStage = 1;
				}


				objWorkflow.ActualApproverCode = ActualApproverCode;
				objWorkflow.Feedback_Apr = Appr_Remark;
				dFilter = null;
				// GetWorkFlowAppDetails returns the label/value pairs and fills dFilter by ref.
				// Both go to FormatWorkFlowAppDetails, whose text is set as App_Details before
				// AddWorkflowLog runs.
				objWorkflow.App_Details = SpineCommon.GlobalFunctions.FormatWorkFlowAppDetails(GetWorkFlowAppDetails(ref dFilter), dFilter);
				// A false result rolls back the whole transaction, including the insert or update
				// above, and the method returns false.
				if (objWorkflow.AddWorkflowLog(TransNo, emp_code, objWorkflow.WorkModule_ID, mActionID, RequestDt, mStage, HRFinalAction))
				{
					// Once the workflow completes, the row gets the final AppStatus, IsEditable,
					// approver code, remark and an approval date of now, in the same transaction
					// as the log entry.
					if (objWorkflow.WorkflowCompleted)
					{
						sb.Clear();
						sb.Append(" UPDATE LeaveAdjTrans Set AppStatus = ?,IsEditable = ?,Appr_emp_code = ? ");
						sb.Append(" ,Appr_Remark = ? ,Appr_Date = ? WHERE TransNo =? ");
						mCmd1.CommandText = sb.ToString();
						mCmd1.Parameters.Clear();
						mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = AppStatus;
						mCmd1.Parameters.Add("@IsEditable", OleDbType.VarChar).Value = IsEditable;
						mCmd1.Parameters.Add("@Appr_emp_code", OleDbType.Integer).Value = Appr_emp_code;
						mCmd1.Parameters.Add("@Appr_Remark", OleDbType.VarChar).Value = Appr_Remark;
						mCmd1.Parameters.Add("@Appr_Date", SpineGlobal.OleDbDateTime()).Value = GlobalFunctions.getDateTimeNow();
						mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
						objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
					}
					// Notices are sent after the commit, so a failed e-mail or SMS cannot undo the
					// saved application. They run when isSendEmailSmS is true, or whenever the
					// workflow has just completed even if the caller turned notices off.
					objDB.CommitTrans(true);
					//Sending mail
					if (isSendEmailSmS || objWorkflow.WorkflowCompleted)
					{
						objEmpInfo = new BridaFen.EmpInfo(mProvider);
						string mCaption;
						// AdjType 1 is captioned Leave Encashment and every other value Leave
						// Adjustment. The caption feeds subjects, bodies and SMS text.
						if (AdjType == 1)
						{
							mCaption = " Leave Encashment";
						}
						else
						{
							mCaption = " Leave Adjustment";
						}
						Page mPage = new Page();
						SpineEssData.SpineEssData mSpineEssData = new SpineEssData.SpineEssData();
						// The ESS key comes from the session, so utility calls skip it. The
						// isSaasClient and EnableWhatsAPP values on mSpineEssData are likewise
						// read only when not called from a utility.
						if (!IsCallfromUtility)
						{
							mSpineEssData.ValidateEssKey(Conversions.ToString(mPage.Session["ModuleKey"]));
						}
						string _Path;
						string mClientPath;
						StringBuilder mBody = new StringBuilder();
						mSubject = mCaption + " Request ";
						PayslipUserSetUp mSetup = new PayslipUserSetUp(mProvider);
						mSetup.WebUserSetup();
						mSetup.GetOtherWebUserSetup();
						if (Operators.CompareString(mSetup.MailUrl, "", false) != 0)
							mReportUrl = mSetup.MailUrl;
						mClientPath = mComapnyName;
						// The two branches are exclusive. An unfinished workflow notifies the
						// approvers in the workflow's DsApproverList; a finished one notifies the
						// employee and calls SendMailAllHODFinalAppStatus.
						if (!objWorkflow.WorkflowCompleted)
						{
							//Do not send approver email if workflow completed
							if (Operators.CompareString(mSetup.MailApproverLeave, "1", false) == 0 | Operators.CompareString(mSetup.SMSApproverLeave, "1", false) == 0)
							{
								// Approver notices go out only if the approver mail or SMS switch
								// is 1. When DsApproverList is null, DtApprover stays null and no
								// approver is contacted.
								if (objWorkflow.DsApproverList != null)
									DtApprover = objWorkflow.DsApproverList.ToTable();
								objEmpInfo.CallFill_EmpInfo(emp_code);
								mEmpName = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
								empmailadd = mEmpName + " has requested" + mCaption + " on " + SpineCommon.GlobalFunctions.FormatDate(RequestDt, 6);
								mBody.Clear();
								mBody.Append("  has requested" + mCaption + " on " + SpineCommon.GlobalFunctions.FormatDate(RequestDt, 6));
								mStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, mEmpName, mBody.ToString(), mReportUrl, "", "", mClientPath, "");
								if (DtApprover != null)
								{
									int mCnt;
									mCnt = DtApprover.Rows.Count - 1;
									// Each approver has its own try block, so a failed send is
									// recorded in ex and the loop moves on to the next approver.
									for (int Cnt = 0; Cnt <= mCnt; Cnt++)
									{
										try
										{
											Appr_Mail = string.Empty;
											Appr_Name = string.Empty;
											if (Operators.CompareString(mSetup.MailApproverLeave, "1", false) == 0)
											{
												Appr_Mail = Conversions.ToString(Operators.AddObject(DtApprover.Rows[Cnt]["Email"], "")).Trim();
												// The subject gets an [Auto escalated] suffix when
												// IsLapsed is set without HRFinalAction. The sender
												// falls back to the approver's own address when
												// AdminEmailAdd is empty.
												SpineCommon.GlobalFunctions.SendEMail(Conversions.ToString(Interaction.IIf(Operators.CompareString(mSetup.AdminEmailAdd, "", false) != 0, mSetup.AdminEmailAdd, Appr_Mail)), Appr_Mail, Conversions.ToString(Operators.AddObject(mCaption + " Request : " + objEmpInfo.EmpName, Interaction.IIf(IsLapsed & !HRFinalAction, " [Auto escalated] ", ""))), mStatus, true);
											}
											if (Operators.CompareString(mSetup.SMSApproverLeave, "1", false) == 0)
											{
												// Appr_Name holds the approver's mobile number from
												// mob_tel here, and the SMS text is the same
												// sentence built as empmailadd.
												Appr_Name = Conversions.ToString(Operators.AddObject(DtApprover.Rows[Cnt]["mob_tel"], "")).Trim();
												sms = empmailadd;
												sms = GlobalFunctions.GetSMSTemplate(Conversions.ToString(mReportUrl ?? "").Trim(), sms);
												GlobalFunctions.SendSMS(mSetup.SMSUrl, mSetup.SMSSender, mSetup.SMSUserId, mSetup.SMSPassword, Appr_Name, sms);

												// WhatsApp errors are swallowed here, so they
												// neither stop the loop nor overwrite ex.
												try
												{
													if (!IsCallfromUtility)
													{
														if (mSpineEssData.isSaasClient)
														{
															if (mSpineEssData.EnableWhatsAPP)
															{
																safa = empmailadd + new_line + new_line + "Please do login with this link " + Interaction.IIf(Operators.CompareString(mSetup.MailUrl, "", false) != 0, mSetup.MailUrl, "");
																mSpineEssData.SendWhatsAPP(safa, Appr_Name, "YOUR_WHATSAPP_USER_KEY");
															}
														}
													}
												}
												catch (Exception)
												{
												}
											}
										}
										catch (Exception excep)
										{
											ex = excep;
										}
									}
								}
							}
						}
						else if (objWorkflow.WorkflowCompleted)
						{
							//For workflow completion email
							string EmailSubjectPrefix = string.Empty;

							// The approver's address and name are read first, because objEmpInfo
							// is refilled with the applicant next. From then on objEmpInfo
							// describes the employee.
							objEmpInfo.CallFill_EmpInfo(Appr_emp_code);
							Appr_Mail = objEmpInfo.EmailAdd;
							Appr_Name = objEmpInfo.EmpName;
							string safa_1 = string.Empty;
							objEmpInfo.CallFill_EmpInfo(emp_code);
							mEmpName = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
							mBody.Clear();
							mBody.Append(" Your" + mCaption + " Request made on  " + SpineCommon.GlobalFunctions.FormatDate(RequestDt, 6) + " ");
							mBody.Append(" has been ");
							// Only A and R set a subject prefix. L adds Lapsed to the body with an
							// empty prefix, and any other letter leaves the sentence ending in has
							// been.
							if (Operators.CompareString(mAppStatus, "A", false) == 0)
							{
								mBody.Append("Approved. ");
								EmailSubjectPrefix = "Approved";
							}
							else if (Operators.CompareString(mAppStatus, "R", false) == 0)
							{
								mBody.Append("Rejected. ");
								EmailSubjectPrefix = "Rejected";
							}
							else if (Operators.CompareString(mAppStatus, "L", false) == 0)
								mBody.Append("Lapsed. ");
							empmailadd = mBody.ToString();
							mStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, "", mBody.ToString(), mSetup.MailUrl, "", "", mClientPath, "FinalApp_Status");

							safa_1 = mBody.ToString();

							// _Path is a second rendering of the same body, with Your removed and
							// the employee's name and code as addressee, handed to
							// SendMailAllHODFinalAppStatus.
							_Path = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode, mBody.ToString().Replace("Your", ""), mSetup.MailUrl, "", "", mClientPath, "FinalApp_Status");
							string mMailSubject = "Final Approval " + EmailSubjectPrefix + " " + objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + mCaption;
							try
							{
								// The employee is mailed only when MailEmployeeLeave is 1 and
								// texted only when SMSEmployeeLeave is 1. The sender is
								// AdminEmailAdd or, if that is empty, the approver's address.
								if (Operators.CompareString(mSetup.MailEmployeeLeave, "1", false) == 0)
									SpineCommon.GlobalFunctions.SendEMail(Conversions.ToString(Interaction.IIf(Operators.CompareString(mSetup.AdminEmailAdd, "", false) != 0, mSetup.AdminEmailAdd, Appr_Mail)), objEmpInfo.EmailAdd, Conversions.ToString(Operators.ConcatenateObject("Re :" + mCaption + " Request ", Operators.AddObject(EmailSubjectPrefix, Interaction.IIf(IsLapsed & !HRFinalAction, " [Auto escalated] ", "")))), mStatus, true);
								if (Operators.CompareString(mSetup.SMSEmployeeLeave, "1", false) == 0)
								{
									sms = empmailadd;
									sms = GlobalFunctions.GetSMSTemplate(mReportUrl, sms);
									GlobalFunctions.SendSMS(mSetup.SMSUrl, mSetup.SMSSender, mSetup.SMSUserId, mSetup.SMSPassword, objEmpInfo.Mobile, sms);

									try
									{
										if (!IsCallfromUtility)
										{
											if (mSpineEssData.isSaasClient)
											{
												if (mSpineEssData.EnableWhatsAPP)
												{
													safa = safa_1 + new_line + new_line + "Please do login with this link " + Interaction.IIf(Operators.CompareString(mSetup.MailUrl, "", false) != 0, mSetup.MailUrl, "");
													mSpineEssData.SendWhatsAPP(safa, objEmpInfo.Mobile, "YOUR_WHATSAPP_USER_KEY");
												}
											}
										}
									}
									catch (Exception)
									{
									}
								}
							}
							catch (Exception excep)
							{
								ex = excep;
							}
							// Called after the employee notice regardless of the mail and SMS
							// switches, with the same [Auto escalated] suffix rule.
							objWorkflow.SendMailAllHODFinalAppStatus(mSetup.AdminEmailAdd, _Path, Conversions.ToString(Operators.AddObject(mMailSubject, Interaction.IIf(IsLapsed & !HRFinalAction, " [Auto escalated] ", ""))), Convert.ToInt32(WorkFlowRules.Modules.LeaveAdjustment), emp_code, "", "N");
						}

						//Send mail to all in same stage except approver and reviewer
						if (Operators.CompareString(mSetup.EmailSameStgAppr_Leave, "1", false) == 0 & !IsLapsed & Appr_emp_code != 0)
						{
							// Runs when EmailSameStgAppr_Leave is 1, the save is not a lapse and
							// an approver code is set. objEmpInfo here is whatever the code above
							// last filled it with.
							string mLstAppr = "";
							string mNewStatusTxt = "";
							mEmpName = "";
							mEmpName += objEmpInfo.EmpName;
							mEmpName += " - ";
							mEmpName += objEmpInfo.EmpTCode;
							mBody.Clear();
							mBody.Append("<b>").Append(mEmpName).Append("</b> ");
							mBody.Append(mCaption + " request for  the period " + SpineCommon.GlobalFunctions.FormatDate(RequestDt, 6));
							if (Operators.CompareString(mAppStatus, "A", false) == 0)
								mNewStatusTxt = "Approved";
							else if (Operators.CompareString(mAppStatus, "R", false) == 0)
								mNewStatusTxt = "Rejected";
							mBody.Append(" is ");
							mBody.Append(mNewStatusTxt);
							// #ApproverName# stays in the body as literal text handed to
							// SendEmailSameStageApprover. Only A and R produce a status word; any
							// other letter leaves it blank.
							mBody.Append(" by <b> #ApproverName# </b>");
							mStatus = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, "", mBody.ToString(), mReportUrl, "", "", mClientPath, "FinalApp_Status");
							mLstAppr = mCaption + " application " + objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode + "  is  " + mNewStatusTxt;
							objWorkflow.SendEmailSameStageApprover(mStatus, mLstAppr, objWorkflow.WorkModule_ID, emp_code, Appr_emp_code, mStage, mSetup);
						}
					}
					// True means the data and the workflow step were committed; failures in the
					// notices after that point show only in ex.
					return true;
				}
				else
				{
					// Undoes the insert or update together with anything else written in this
					// transaction.
					objDB.RollbackTrans(true);
					return false;
				}
			}
			catch (Exception ex)
			{
				this.ex = ex;
				return false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Loads the LeaveAdjTrans row for TransNo into the properties. With an approver code, the
		/// row must also have a log entry at a level where that code approves, and AppStatus and
		/// Appr_Remark come from that entry. IsLeaveEnch false also joins the employee name into
		/// EmpName. When no row matches, the properties keep their earlier values and nothing is
		/// reported.
		/// </summary>
		public void FillLeaveEncashmentValues(bool IsLeaveEnch, int Appr_emp_code = 0)
		{
			DbDataReader dr = null;

			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();

				sb.Append(" select RequestDt,LeaveAdjTrans.emp_code,EnchDays,UserAppType,LeaveAdjTrans.AppType,Remark ");
				if (!IsLeaveEnch)
					sb.Append(",empinfo.emp_name ");

				if (Appr_emp_code != 0)
					sb.Append(" ,WorkFlow_Log.Action_ID as AppStatus,WorkFlow_Log.Feedback_Apr as Appr_Remark");
				else
				{
					sb.Append(" ,AppStatus,Appr_Remark");
				}
				sb.Append(" from LeaveAdjTrans,empinfo ");
				if (Appr_emp_code != 0)
				{
					sb.Append(" , Workflow_log, WorkflowEmpinfo, WorkFlow_Rule ");
					sb.Append(" WHERE WorkFlow_Log.App_ID = LeaveAdjTrans.TransNo ");
					sb.Append(" AND WorkflowEmpinfo.emp_code = WorkFlow_Log.emp_code ");
					sb.Append(" AND WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
					sb.Append(" AND WorkflowEmpinfo.apr_level_id = WorkFlow_Rule.Apr_level_Id ");
					sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
					sb.Append(" AND LeaveAdjTrans.emp_code = empinfo.emp_code ");
					sb.Append(" AND WorkFlow_Log.WorkModule_ID = ? ");
					sb.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? AND ");
				}
				// Both branches leave the WHERE ending in AND, so the TransNo condition below
				// completes it in either case.
				if (Appr_emp_code == 0)
				{
					sb.Append(" WHERE LeaveAdjTrans.emp_code = empinfo.emp_code AND ");
				}

				sb.Append(" TransNo=? ");
				mCmd1.CommandText = sb.ToString();

				// Bound in text order: module and approver only for the approver query, then
				// TransNo.
				if (Appr_emp_code != 0)
				{
					mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment;
					mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = Appr_emp_code;
				}
				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					if (dr.Read())
					{
						RequestDt = Conversions.ToDate(dr["RequestDt"]);
						emp_code = (int)Math.Round(Conversion.Val(dr["emp_code"]));
						// EmpName becomes the employee name, a hyphen and the numeric emp_code,
						// such as a name followed by -105 for employee 105.
						if (!IsLeaveEnch)
							EmpName = dr["emp_name"].ToString() + "-" + dr["emp_code"].ToString();
						EnchDays = (decimal)Conversion.Val(dr["EnchDays"]);
						UserAppType = Conversions.ToString(Operators.AddObject(dr["UserAppType"], ""));
						AppType = Conversions.ToString(Operators.ConcatenateObject(dr["AppType"], ""));
						Remark = Conversions.ToString(Operators.ConcatenateObject(dr["Remark"], ""));
						Appr_Remark = Conversions.ToString(Operators.ConcatenateObject(dr["Appr_Remark"], ""));
						// In the approver query AppStatus holds the numeric Action_ID as text,
						// such as 2, not a letter. ConcatenateObject turns a database null into an
						// empty string.
						AppStatus = Conversions.ToString(Operators.ConcatenateObject(dr["AppStatus"], ""));
					}
				}
			}
			catch (Exception excep)
			{
				ex = excep;
			}
			finally
			{
				// Closes the reader even after an exception, so the connection it holds is
				// released.
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
		}

		/// <summary>
		/// Check the Editable status return dataset
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public DataSet DataEditable(ref string ErrMsg, int EmpCode)
		{
			// Returns the employee's applications that have a workflow log row and can no longer
			// be edited: the log's Viewed_Flag is Y, IsEditable is N, or AppStatus is no longer I.
			// On failure null is returned and ex is set.
			DataSet RstEditable = null;
			DataSet Returnds;
			OleDbDataAdapter objDA = new OleDbDataAdapter();

			WebConnection.SpineGlobal.GetCommand(ref mCmd1);
			sb = new StringBuilder();
			try
			{
				sb.Append(" SELECT distinct LeaveAdjTrans.TransNo ");
				sb.Append(" FROM LeaveAdjTrans, WorkFlow_Log ");
				sb.Append(" Where LeaveAdjTrans.TransNo = WorkFlow_Log.App_ID ");
				sb.Append(" And WorkFlow_Log.WorkModule_ID = ? ");
				sb.Append(" And LeaveAdjTrans.emp_code = ?  ");
				sb.Append(" And (WorkFlow_Log.Viewed_Flag='Y' ");
				sb.Append(" OR LeaveAdjTrans.IsEditable='N'  OR LeaveAdjTrans.AppStatus<>'I') ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@WorkModuleId", OleDbType.Integer).Value = SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment;
				mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = EmpCode;
				mCmd1.CommandText = sb.ToString();
				RstEditable = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				Returnds = RstEditable;
			}
			catch (Exception excep)
			{
				ex = excep;
				RstEditable = null;
				Returnds = RstEditable;
			}
			return Returnds;
		}
		/// <summary>
		/// Returns the start and end date of the employee's leave year in which pRequestDate lies
		/// </summary>
		/// <param name="pRequestDate"></param>
		/// <param name="pEmpCode"></param>
		/// <returns>ArrayList holding the from date and the to date of the leave year</returns>
		/// <remarks></remarks>
		private ArrayList GetLeaveYear(DateTime pRequestDate, int pEmpCode)
		{

			int nCalc = 0;
			ArrayList GetLeaveYear = default;
			DbDataReader dr = null;
			DateTime FromDate;
			DateTime ToDate;
			ArrayList arrDt = new ArrayList();
			try
			{
				sb = new StringBuilder();

				BridaFen.EmpInfo _EmpInfo = new BridaFen.EmpInfo(mProvider);
				_EmpInfo.CallFill_EmpInfo(pEmpCode);

				SpineGlobal.GetCommand(ref mCmd1);
				// The employee's grade selects the leave_info row. Its cal value decides the shape
				// of the year, and a missing row or a zero value gives April to March.
				mCmd1.CommandText = "select cal from leave_info where gr_code=?";
				mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = _EmpInfo.Grade;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					if (dr.Read())
						nCalc = (int)Math.Round(Conversion.Val(dr["cal"]));
				}

				if (!dr.IsClosed)
					dr.Close();
				// With cal 0, a request in month 2 of 2024 falls in 2023-04-01 to 2024-03-31, and
				// one in month 6 of 2024 in 2024-04-01 to 2025-03-31. Any other cal value gives
				// January 1 to December 31 of the request's year.
				if (nCalc == 0)
				{
					// Leave year - April - To - Mar
					if (pRequestDate.Month >= 4 & pRequestDate.Month <= 12)
					{
						FromDate = DateAndTime.DateSerial(pRequestDate.Year, 4, 1);
						ToDate = DateAndTime.DateSerial(pRequestDate.Year + 1, 3, 31);
					}
					else
					{
						FromDate = DateAndTime.DateSerial(pRequestDate.Year - 1, 4, 1);
						ToDate = DateAndTime.DateSerial(pRequestDate.Year, 3, 31);
					}
				}
				else
				{
					// From JAN To Dec
					FromDate = DateAndTime.DateSerial(pRequestDate.Year, 1, 1);
					ToDate = DateAndTime.DateSerial(pRequestDate.Year, 12, 31);
				}

				arrDt.Add(FromDate);
				arrDt.Add(ToDate);
				GetLeaveYear = arrDt;
			}
			catch (Exception)
			{
				// Any failure yields null. Both callers index the result, so they land in their
				// own catch blocks.
				return null;
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			return GetLeaveYear;
		}

		/// <summary>
		/// Totals encashment days, or with pCountInstance the number of applications, of one leave
		/// type that are in process or approved for the employee in the leave year containing
		/// pRequestDate. Rows without mnth_year are matched by RequestDt, rows with it by yyyymm,
		/// and the two totals are added. InprocessApp receives the RequestDt-based total. A failure
		/// is stored in ex and gives 0.
		/// </summary>
		public decimal GetAvailBalLeavesOrCntReqInstances(DateTime pRequestDate, string pLeaveType, int pEmpCode, ref double InprocessApp, string pTransNo = "", bool pCountInstance = false)
		{
			decimal GetAvailBalLeavesOrCntReqInstances = default;
			DbDataReader dr = null;
			decimal mTotLeavesApplied = 0;
			DateTime FromDate;
			DateTime ToDate;
			ArrayList arrDt = new ArrayList();

			try
			{
				sb = new StringBuilder();

				arrDt = GetLeaveYear(pRequestDate.Date, pEmpCode);

				FromDate = Conversions.ToDate(arrDt[0]);
				ToDate = Conversions.ToDate(arrDt[1]);
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Append(" SELECT ");
				// The switch lets one query return either a day total or a count of applications
				// under the same column name tolAppDay.
				if (pCountInstance == false)
				{
					sb.Append(" Sum(EnchDays) as tolAppDay, 'I' as inprocess, ");
				}
				else
				{
					sb.Append(" Count(TransNo) as tolAppDay, 'I' as inprocess, ");
				}
				sb.Append(" emp_code, AppType FROM LeaveAdjTrans");
				sb.Append(" Where emp_code=? And RequestDt>=? and  RequestDt<=?");
				// The mnth_year null test keeps this half from counting rows that the second half
				// counts by month.
				sb.Append(" and (AppStatus='I' or AppStatus='A') and mnth_year is null and AppType=? ");
				// When pTransNo is given, that application is left out of the total and only
				// AdjType 1 rows count; the same condition is repeated in the second half.
				if (pTransNo != string.Empty)
					sb.Append(" and LeaveAdjTrans.TransNo <> ? and LeaveAdjTrans.AdjType=1 ");
				sb.Append(" group by emp_code, AppType");

				sb.Append(" union all ");
				sb.Append(" SELECT ");
				if (pCountInstance == false)
				{
					sb.Append(" Sum(EnchDays) as tolAppDay, 'P' as inprocess, ");
				}
				else
				{
					sb.Append(" Count(TransNo) as tolAppDay, 'P' as inprocess, ");
				}
				sb.Append(" emp_code, AppType FROM LeaveAdjTrans");
				sb.Append(" Where(emp_code = ? And mnth_year >= ? And mnth_year <= ?)");
				sb.Append(" and (AppStatus='I' or AppStatus='A') and mnth_year is not null and  AppType=? ");
				if (pTransNo != string.Empty)
					sb.Append(" and LeaveAdjTrans.TransNo <> ? and LeaveAdjTrans.AdjType=1 ");
				sb.Append(" group by emp_code, AppType");
				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();
				//1st Query
				mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer).Value = pEmpCode;
				mCmd1.Parameters.Add("@RequestDt1", OleDbType.Date).Value = FromDate;
				mCmd1.Parameters.Add("@RequestDt2", OleDbType.Date).Value = ToDate;
				mCmd1.Parameters.Add("@AppType1", OleDbType.VarChar).Value = pLeaveType;
				if (pTransNo != string.Empty)
					mCmd1.Parameters.Add("@TransNo1", OleDbType.Integer).Value = Convert.ToInt32(pTransNo);
				//Union
				mCmd1.Parameters.Add("@emp_code2", OleDbType.Integer).Value = pEmpCode;
				// FromDate.Year is an int added to a string, which concatenates, so year 2023 and
				// month 4 give 202304 in the same yyyymm form as mnth_year.
				mCmd1.Parameters.Add("@monthyr1", OleDbType.Integer).Value = Convert.ToInt32(FromDate.Year + FromDate.Month.ToString().PadLeft(2, '0'));
				mCmd1.Parameters.Add("@monthyr2", OleDbType.Integer).Value = Convert.ToInt32(ToDate.Year + ToDate.Month.ToString().PadLeft(2, '0'));
				mCmd1.Parameters.Add("@AppType2", OleDbType.VarChar).Value = pLeaveType;
				if (pTransNo != string.Empty)
					mCmd1.Parameters.Add("@TransNo2", OleDbType.Integer).Value = Convert.ToInt32(pTransNo);
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					while (dr.Read())
					{
						// Each row is one half of the union, grouped to one row per half for this
						// employee and type. With 3 days by date and 2 by month, the method
						// returns 5 and InprocessApp is 3.
						if (Operators.ConditionalCompareObjectEqual(dr["inprocess"], "I", false))
							InprocessApp = Conversion.Val(dr["tolAppDay"]);
						mTotLeavesApplied = (decimal)(Convert.ToDouble(mTotLeavesApplied) + Conversion.Val(dr["tolAppDay"]));
					}
				}
				if (!dr.IsClosed)
					dr.Close();
				return mTotLeavesApplied;
			}
			catch (Exception excep)
			{
				ex = excep;
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
			return GetAvailBalLeavesOrCntReqInstances;
		}

		/// <summary>
		/// Returns the distinct non-null mnth_year values of one AdjType across the table, sorted
		/// ascending, as a view. On failure null is returned.
		/// </summary>
		public DataView GetDistinctMonthYear(string pEmpCode, string AdjType)
		{
			DataView GetDistinctMonthYear = default;
			DataSet Rst = new DataSet();
			OleDbDataAdapter objDA = new OleDbDataAdapter();
			ArrayList arrDt = new ArrayList();
			try
			{
				sb = new StringBuilder();

				SpineGlobal.GetCommand(ref mCmd1);
				sb.Clear();
				sb.Append("select distinct mnth_year from LeaveAdjTrans where mnth_year is not null");
				sb.Append("  and LeaveAdjTrans.AdjType= ? order by mnth_year");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Add("@AdjType", OleDbType.Integer).Value = Convert.ToInt32(AdjType);

				Rst = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				GetDistinctMonthYear = Rst.Tables[0].DefaultView;
			}
			catch (Exception)
			{
				Rst = null;
				GetDistinctMonthYear = null;
			}
			return GetDistinctMonthYear;
		}
		/// <summary>
		/// Builds a report of one AdjType's rows with applicant, approver name and spelled-out
		/// status, narrowed by each non-empty filter argument. Each filter appends its condition
		/// and its parameters together, so positions stay aligned. The empty MonthYear column is
		/// then filled in memory from mnth_year. On failure null is returned and ex is set.
		/// </summary>
		public DataSet GetLeaveAdjustmentReport(string pAdjType, string pReqFromDt, string pReqToDt, string pEmpCode, string pMonthYr, string pApprFromDt, string pApprToDt, string pAppStatus, string pLeaveType, string mfilter = "", string strEmpStatus = "")
		{
			DataSet GetLeaveAdjustmentReport = default;
			DataSet Rst = new DataSet();
			OleDbDataAdapter objDA = new OleDbDataAdapter();
			// For AdjType 2 the approver restriction below is skipped even when pEmpCode is given.
			var blnApproverOwnApplication = Operators.CompareString(pAdjType, "2", false) == 0;
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" select TransNo,empinfo.emp_name,empinfo.emp_t_code,RequestDt,");
				sb.Append(" UserAppType,EnchDays,LeaveAdjTrans.Remark,LeaveAdjTrans.mnth_year");
				sb.Append(" ,'' as MonthYear,emAppr.emp_name as ApprName,LeaveAdjTrans.Appr_Remark,LeaveAdjTrans.Appr_Date ");
				switch (SpineGlobal.GDatabaseType)
				{
					case (int)WebConnection.SpineGlobal.DatabaseType.ms_sql:
						sb.Append(" ,iif(AppStatus='I','In Process',iif(AppStatus='O','On Hold',");
						sb.Append(" iif(AppStatus='R','Rejected',iif(AppStatus='A','Approved',");
						sb.Append(" iif(AppStatus='L','Lapsed'))))) AS AppStatus ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.My_sql:
					case (int)WebConnection.SpineGlobal.DatabaseType.Postgre_Sql:
						sb.Append(" ,CASE AppStatus ");
						sb.Append(" WHEN 'I' THEN 'In Process' ");
						sb.Append(" WHEN 'O' THEN 'On Hold' ");
						sb.Append(" WHEN 'R' THEN 'Rejected'");
						sb.Append(" WHEN 'A' THEN 'Approved'");
						sb.Append(" WHEN 'L' THEN 'Lapsed' END AS AppStatus");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle_Sql:
						sb.Append(" ,DECODE (AppStatus, ");
						sb.Append(" 'I','In Process', ");
						sb.Append(" 'O','On Hold',");
						sb.Append(" 'R','Rejected',");
						sb.Append(" 'A','Approved',");
						sb.Append(" 'L','Lapsed') AS AppStatus ");
						break;
				}
				sb.Append(" from LeaveAdjTrans");
				sb.Append(" inner join empinfo on  empinfo.emp_code=LeaveAdjTrans.emp_code ");
				sb.Append(" left  join empinfo emAppr on  emAppr.emp_code=LeaveAdjTrans.Appr_emp_code where LeaveAdjTrans.AdjType=? ");
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@AdjType", OleDbType.Integer).Value = Convert.ToInt32(pAdjType);

				// pEmpCode is treated as an approver: only applicants for whom that code approves
				// this module at an approval level above 1 are kept.
				if (Operators.CompareString(pEmpCode, "", false) != 0 & blnApproverOwnApplication == false)
				{
					sb.Append(" and LeaveAdjTrans.emp_code in (");
					sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
					sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
					sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
					sb.Append(" And WorkFlow_Rule.WorkModule_ID = ? ");
					sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ? ");
					sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
					mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = WorkFlowRules.Modules.LeaveAdjustment;
					mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer).Value = Convert.ToInt32(pEmpCode);

				}

				if (Operators.CompareString(pReqFromDt.Trim(), "", false) != 0)
				{
					sb.Append(" and (LeaveAdjTrans.RequestDt >= ? and LeaveAdjTrans.RequestDt <= ? ) ");
					mCmd1.Parameters.Add("@ReqFromDt", SpineGlobal.OleDbDateTime()).Value = Convert.ToDateTime(pReqFromDt);
					// The end date is moved to one minute before the next midnight, so a to-date
					// given as a plain day includes requests made up to 23:59 that day.
					mCmd1.Parameters.Add("@ReqToDt", SpineGlobal.OleDbDateTime()).Value = Convert.ToDateTime(pReqToDt).AddDays(1).AddMinutes(-1);
				}

				if (Operators.CompareString(pMonthYr, "", false) != 0)
				{
					sb.Append(" and LeaveAdjTrans.mnth_year = ? ");
					// The parameter's name does not matter to the positional binding; what matters
					// is that it is added right where its ? appears in the text.
					mCmd1.Parameters.Add("@ApprFromDt", OleDbType.Integer).Value = Convert.ToInt32(pMonthYr);

				}

				if (Operators.CompareString(pAppStatus, "", false) != 0)
				{
					sb.Append(" and LeaveAdjTrans.AppStatus = ? ");
					mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar).Value = pAppStatus;
				}

				if (Operators.CompareString(pApprFromDt.Trim(), "", false) != 0)
				{
					sb.Append(" and (LeaveAdjTrans.Appr_Date >= ? and LeaveAdjTrans.Appr_Date <= ? ) ");
					mCmd1.Parameters.Add("@ApprFromDt", SpineGlobal.OleDbDateTime()).Value = Convert.ToDateTime(pApprFromDt);
					mCmd1.Parameters.Add("@ApprToDt", SpineGlobal.OleDbDateTime()).Value = Convert.ToDateTime(pApprToDt).AddDays(1).AddMinutes(-1);
				}

				if (Operators.CompareString(pLeaveType.Trim(), "", false) != 0)
				{
					sb.Append(" and  UserAppType=? ");
					mCmd1.Parameters.Add("@UserAppType", OleDbType.VarChar).Value = pLeaveType;
				}

				// mfilter is appended verbatim, so it must begin with its own connector such as
				// and.
				if (Operators.CompareString(mfilter, "", false) != 0)
					sb.Append(" " + mfilter + " ");
				// Receives both the command and the builder by ref, so any status condition it
				// appends can bring its matching parameters at the same position.
				SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
				sb.Append(" order by LeaveAdjTrans.RequestDt,LeaveAdjTrans.TransNo ");

				mCmd1.CommandText = sb.ToString();
				Rst = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				foreach (DataRow dr in Rst.Tables[0].Rows)
				{
					// mnth_year 202403 gives month 03; MonthName yields March, its first three
					// letters give Mar, and the column becomes Mar-2024. An empty or null
					// mnth_year leaves MonthYear empty.
					if (Operators.CompareString(Conversions.ToString(Operators.ConcatenateObject(dr["mnth_year"], "")), "", false) != 0)
						dr["MonthYear"] = DateAndTime.MonthName(Convert.ToInt32(Conversions.ToString(Operators.ConcatenateObject(dr["mnth_year"], "")).Substring(4, 2)), false).ToString().Substring(0, 3) + "-" + Conversions.ToString(Operators.ConcatenateObject(dr["mnth_year"], "")).Substring(0, 4);
				}
				GetLeaveAdjustmentReport = Rst;
			}
			catch (Exception excep)
			{
				ex = excep;
				Rst = null;
				GetLeaveAdjustmentReport = null;
			}
			return GetLeaveAdjustmentReport;
		}

		/// <summary>
		/// Get Dataset of the adjustment transactions that are monthly entries,
		/// monthly increments or compensatory-off entries.
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public DataSet GetAdjustmentDataEditable(int pEmpCode)
		{
			DataSet GetAdjustmentDataEditable = default;
			DataSet RstAny = new DataSet();
			OleDbDataAdapter objDA = new OleDbDataAdapter();
			SpineGlobal.GetCommand(ref mCmd1);
			try
			{
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@WorkModuleId", OleDbType.Integer).Value = SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment;
				mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = pEmpCode;
				sb = new StringBuilder();
				// Tags AdjType 2 rows by kind: N for a monthly entry whose Appr_remark is not
				// Monthly Incr Added, R for a monthly entry with that remark, and L for a row with
				// a COPlusOriDate. UNION drops only repeated pairs, so a row meeting two rules
				// appears once per tag.
				sb.Append(" SELECT Transno,'N' TransType FROM leaveadjtrans ");
				sb.Append(" WHERE AdjType=2 AND mnth_year IS NOT NULL ");
				sb.Append(" AND Appr_remark <> 'Monthly Incr Added' ");
				sb.Append(" UNION ");
				sb.Append(" SELECT  leaveadjtrans.TransNo,'R' FROM leaveadjtrans ");
				sb.Append(" LEFT JOIN Atten ON Atten.emp_code = leaveAdjTrans.emp_code AND Atten.mnth_year = leaveAdjTrans.mnth_year ");
				sb.Append(" WHERE AdjType=2 AND leaveadjtrans.mnth_year IS NOT NULL  ");
				sb.Append(" AND Appr_remark = 'Monthly Incr Added' ");
				sb.Append(" UNION ");
				sb.Append(" SELECT leaveadjtrans.TransNo,'L' FROM leaveadjtrans ");
				sb.Append(" WHERE AdjType=2 ");
				sb.Append(" AND leaveadjtrans.COPlusOriDate IS NOT NULL ");

				mCmd1.CommandText = sb.ToString();
				RstAny = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				GetAdjustmentDataEditable = RstAny;
			}
			catch (Exception excep)
			{
				ex = excep;
				RstAny = null;
				GetAdjustmentDataEditable = RstAny;
			}
			return GetAdjustmentDataEditable;
		}
		/// <summary>
		/// Binds the rule grid to all LeaveEnchRule rows ordered by LeaveType. The query has no
		/// parameters, and SelectParameters is left as it was.
		/// </summary>
		public void GetEmpSqlLeaveEnchRule(ref SqlDataSource mSqlDataSource)
		{
			//MaxEnchVal, InstInYear, MinBalMaintain, MinLeaveUsedInCurrYear, ServiceCompletedInMonths, MinEnchVal
			try
			{
				sb = new StringBuilder();

				sb.Append(" select LeaveType, MaxEnchVal, MinEnchVal, InstInYear, MinBalMaintain, ");
				sb.Append(" MinLeaveUsedInCurrYear, ServiceCompletedInMonths ");
				sb.Append(" from LeaveEnchRule");
				sb.Append(" Order by LeaveEnchRule.LeaveType");
				mSqlDataSource.SelectCommand = sb.ToString();
				mSqlDataSource.ProviderName = objDB.ProviderName;
				mSqlDataSource.ConnectionString = mProvider;
				objDB.GetSqlDataSource(ref mSqlDataSource);
			}
			catch (Exception excep)
			{
				ex = excep;
			}
		}

		/// <summary>
		/// Inserts or updates the rule for LeaveType from the rule properties, storing any failure
		/// in ex.
		/// </summary>
		public bool SaveLeaveEncashmentRule(bool IsAdd)
		{
			bool SaveLeaveEncashmentRule = false;
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				if (IsAdd)
				{
					sb.Append("Insert into LeaveEnchRule (MaxEnchVal, InstInYear, MinBalMaintain, ");
					sb.Append(" MinLeaveUsedInCurrYear, ServiceCompletedInMonths, MinEnchVal, LeaveType)");
					sb.Append(" values( ?, ?, ?, ");
					sb.Append(" ?, ?, ?, ? )");
				}
				else
				{
					//MaxEnchVal, InstInYear, MinBalMaintain, MinLeaveUsedInCurrYear, ServiceCompletedInMonths, LeaveType
					sb.Append(" Update LeaveEnchRule Set MaxEnchVal=?, InstInYear=?, MinBalMaintain=?, ");
					sb.Append(" MinLeaveUsedInCurrYear=?, ServiceCompletedInMonths=?, MinEnchVal= ? ");
					sb.Append(" where LeaveType=? ");
				}
				// One parameter order serves both statements. In the insert LeaveType is the last
				// column, and in the update it is the WHERE key after the six SET values.
				mCmd1.Parameters.Add("@MaxEnchVal", OleDbType.Double).Value = MaxEnchVal;
				mCmd1.Parameters.Add("@InstInYear", OleDbType.Integer).Value = InstInYear;
				mCmd1.Parameters.Add("@MinBalMaintain", OleDbType.Double).Value = MinBalMaintain;
				mCmd1.Parameters.Add("@MinLeaveUsedInCurrYear", OleDbType.Double).Value = MinLeaveUsedInCurrYear;
				mCmd1.Parameters.Add("@ServiceCompletedInMonths", OleDbType.Double).Value = ServiceCompletedInMonths;
				mCmd1.Parameters.Add("@MinEnchVal", OleDbType.Double).Value = MinEnchVal;
				mCmd1.Parameters.Add("@LeaveType", OleDbType.VarChar).Value = LeaveType;
				mCmd1.CommandText = sb.ToString();
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception excep)
			{
				ex = excep;
			}
			finally
			{
			}
			return SaveLeaveEncashmentRule;
		}

		/// <summary>
		/// Deletes the rule whose LeaveType matches the property. On failure ex and errorMsg carry
		/// the exception and false is returned.
		/// </summary>
		public bool DeleteLeaveEncashmentRule(ref string errorMsg)
		{
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				mCmd1.CommandText = "Delete from LeaveEnchRule Where LeaveType=?";
				mCmd1.Parameters.Add("@LeaveType", OleDbType.VarChar).Value = LeaveType;
				objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
				return true;
			}
			catch (Exception ex)
			{
				this.ex = ex;
				errorMsg = ex.Message;
				return false;
			}
			finally
			{
			}
		}
		/// <summary>
		/// Loads the rule for LeaveType into the rule properties and sets IsRuleDefined to show
		/// whether a row exists.
		/// </summary>
		public void FillLeaveEncashmentRuleValues()
		{
			//MaxEnchVal, InstInYear, MinBalMaintain, MinLeaveUsedInCurrYear, ServiceCompletedInMonths, MinEnchVal
			DbDataReader dr = null;
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				sb.Append(" Select MaxEnchVal, InstInYear, MinBalMaintain, ");
				sb.Append(" MinLeaveUsedInCurrYear, ServiceCompletedInMonths, MinEnchVal ");
				sb.Append(" from LeaveEnchRule Where LeaveType=? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Add("@LeaveType", OleDbType.VarChar).Value = LeaveType;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					if (dr.Read())
					{
						MaxEnchVal = (decimal)(Conversion.Val(dr["MaxEnchVal"]));
						InstInYear = (int)Math.Round(Conversion.Val(dr["InstInYear"]));
						MinBalMaintain = (decimal)(Conversion.Val(dr["MinBalMaintain"]));
						IsRuleDefined = true;
						// These three nullable columns are assigned only when not null, so a null
						// leaves the property at its earlier value rather than zero.
						if (!Information.IsDBNull(dr["MinLeaveUsedInCurrYear"]))
							MinLeaveUsedInCurrYear = Conversion.Val(dr["MinLeaveUsedInCurrYear"]);
						if (!Information.IsDBNull(dr["ServiceCompletedInMonths"]))
							ServiceCompletedInMonths = (decimal)(Conversion.Val(dr["ServiceCompletedInMonths"]));
						if (!Information.IsDBNull(dr["MinEnchVal"]))
							MinEnchVal = (decimal)(Conversion.Val(dr["MinEnchVal"]));

					}
				}
				else
				{
					// With no row only IsRuleDefined changes, and the limit properties keep what
					// they held.
					IsRuleDefined = false;
				}
			}
			catch (Exception excep)
			{
				ex = excep;
			}
			finally
			{
				if (dr != null && !dr.IsClosed)
					dr.Close();
			}
		}
		/// <summary>
		/// Lists the leave types that already have a rule, as a view over the first table, or null
		/// on failure.
		/// </summary>
		public DataView GetAddedLeaveType()
		{
			DataView GetAddedLeaveType = default;
			DataSet Rst = new DataSet();
			OleDbDataAdapter objDA = new OleDbDataAdapter();
			try
			{
				SpineGlobal.GetCommand(ref mCmd1);
				mCmd1.CommandText = "Select LeaveType from LeaveEnchRule";
				Rst = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				GetAddedLeaveType = Rst.Tables[0].DefaultView;
			}
			catch (Exception excep)
			{
				ex = excep;
				Rst = null;
				GetAddedLeaveType = null;
			}
			return GetAddedLeaveType;
		}
		/// <summary>
		/// Clears the application fields before a new entry: numbers to 0, strings to empty,
		/// RequestDt to now and Appr_Date to DateTime.MinValue. EmpName, the CO+ fields,
		/// IsAdjustmentByHR, ActualApproverCode and the rule fields are not reset.
		/// </summary>
		public void ResetFields()
		{
			mTransNo = 0;
			mRequestDt = SpineCommon.GlobalFunctions.getDateTimeNow();
			memp_code = 0;
			mEnchDays = 0;
			mUserAppType = string.Empty;
			mAppType = string.Empty;
			mmnth_year = 0;
			mRemark = string.Empty;
			mAdjType = 0;
			mAppStatus = string.Empty;
			mIsEditable = string.Empty;
			mAppr_emp_code = 0;
			mAppr_Remark = string.Empty;
			mAppr_Date = DateTime.MinValue;
		}

		/// <summary>
		/// For application DelSrNo, reads the applicant and the formatted request date, then the
		/// approver and level of its workflow log. Returns the approvers at that level as a DataSet
		/// whose rows are read for an Email column. Only the first row of each query is used. With
		/// no log row the level stays 0 and null is returned; on an exception the ref values are
		/// reset to 0 or empty and null is returned.
		/// </summary>
		public DataSet GetEmp_ApprDetails(int DelSrNo, ref int DelEmp_Code, ref int DelAppr_Emp_Code, ref string DelAppMsg)
		{



			DataSet RstPayroll = default;
			DataSet DsEmail = null;
			DbDataReader dr = null;
			try
			{
				int DelAppr_level_Id = 0;
				StringBuilder sb = new StringBuilder();
				SpineGlobal.GetCommand(ref mCmd1);
				sb.Remove(0, sb.Length);


				sb.Append("SELECT emp_code, RequestDt FROM LeaveAdjTrans WHERE TransNo = ? ");
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@TransNo", OleDbType.Integer);
				mCmd1.Parameters["@TransNo"].Value = DelSrNo;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					dr.Read();
					DelEmp_Code = Convert.ToInt32(Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(dr["Emp_code"], ""))));
					DelAppMsg = SpineCommon.GlobalFunctions.FormatDate(Conversions.ToString(Operators.ConcatenateObject(dr["RequestDt"], "")), 6);
				}

				// The first reader is closed before mCmd1 is reused for the second query.
				dr.Close();

				sb.Clear();
				sb.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
				sb.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Apr_Emp_Code, WorkFlow_Rule.Apr_level_Id ");
				sb.Append(" FROM WorkFlow_Log INNER JOIN WorkFlow_Rule ");
				sb.Append(" ON WorkFlow_Log.w_Stage = WorkFlow_Rule.w_Stage ");
				sb.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
				sb.Append(" WHERE WorkFlow_Log.workmodule_id  = ? ");
				sb.Append(" AND WorkFlow_Log.Emp_code = ? AND WorkFlow_Log.App_id = ? ");

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);

				mCmd1.Parameters["@WorkModule_ID"].Value = SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment;
				mCmd1.Parameters["@emp_code"].Value = DelEmp_Code;
				mCmd1.Parameters["@App_ID"].Value = DelSrNo;
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					dr.Read();
					DelAppr_Emp_Code = Convert.ToInt32(Conversion.Val(Conversions.ToString(Operators.ConcatenateObject(dr["Apr_Emp_Code"], ""))));
					DelAppr_level_Id = Conversions.ToInteger(dr["Apr_level_Id"]);
				}

				dr.Close();

				// The level condition is passed as SQL text with the level number written in.
				if (DelAppr_level_Id != 0)
				{
					objWorkflow = new SpineWorkFlow.WorkFlowRules(mProvider);
					DsEmail = objWorkflow.GetApproverList(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.LeaveAdjustment), DelEmp_Code, " AND WorkFlowEmpInfo.apr_level_id=" + Conversions.ToString(DelAppr_level_Id), true);
				}

				RstPayroll = DsEmail;
				return RstPayroll;
			}
			catch (Exception)
			{
				DelEmp_Code = 0;
				DelAppr_Emp_Code = 0;
				DelAppMsg = "";
				RstPayroll = null;
				return RstPayroll;
			}
			finally
			{
				if (dr != null)
					if (!dr.IsClosed)
						dr.Close();
			}
		}

		/// <summary>
		/// Returns the days of one leave type the employee used in the leave year of pRequestDate.
		/// The first query adds AppDay times Slmode for A or C leave rows without RefTransNo whose
		/// FromDate falls in that year. The second subtracts approved rows with a RefTransNo
		/// approved in that year. For example, 10 PL days from the first and 2 from the second give
		/// 8. Any failure returns 0.
		/// </summary>
		public double getUsedLeavesYearly(DateTime pRequestDate, int pEmpCode, string pLeaveType)
		{
			double getUsedLeaveTotal = default;
			float PLUsed = default;
			float CLUsed = default;
			float SLUsed = default;
			float COUsed = default;
			float OLUsed = default;
			float L1Used = default;
			float L2Used = default;
			float L3Used = default;
			float L4Used = default;
			float L5Used = default;
			double GetLCYear = 0;
			OleDbCommand mCmd1 = default;
			StringBuilder sb = new StringBuilder();
			DbDataReader dr = null;
			ArrayList arrDt = new ArrayList();
			try
			{
				arrDt = GetLeaveYear(pRequestDate.Date, pEmpCode);

				DateTime FromDate = Conversions.ToDate(arrDt[0]);
				DateTime ToDate = Conversions.ToDate(arrDt[1]);

				SpineGlobal.GetCommand(ref mCmd1);
				sb.Remove(0, sb.Length);
				sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
				sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
				sb.Append(" Where emp_code=? And FromDate>=? and  FromDate<=? ");
				sb.Append(" and (AppStatus='A' or AppStatus='C' ) and RefTransNo is null group by emp_code, AppStatus,AppType ");
				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
				mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
				mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);

				mCmd1.Parameters["@emp_code"].Value = pEmpCode;
				mCmd1.Parameters["@FromDate"].Value = FromDate;
				mCmd1.Parameters["@ToDate"].Value = ToDate;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					while (dr.Read())
					{
						if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(dr["AppStatus"], "A", false), Operators.CompareObjectEqual(dr["AppStatus"], "C", false))))
						{
							// AppType is matched against a fixed list. CO, CO- and CO+ all add to
							// COUsed, and a type outside the list is ignored.
							if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "PL", false))
								PLUsed = (float)(PLUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "SL", false))
								SLUsed = (float)(SLUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CL", false))
								CLUsed = (float)(CLUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO", false))))
								COUsed = (float)(COUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "OL", false))
								OLUsed = (float)(OLUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L1", false))
								L1Used = (float)(L1Used + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L2", false))
								L2Used = (float)(L2Used + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L3", false))
								L3Used = (float)(L3Used + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L4", false))
								L4Used = (float)(L4Used + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L5", false))
								L5Used = (float)(L5Used + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
							else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO+", false))
								COUsed = (float)(COUsed + Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						}
					}
				}

				dr.Close();

				sb.Remove(0, sb.Length);
				sb.Append(" SELECT Sum(AppDay*Slmode) as tolAppDay, ");
				sb.Append(" emp_code, AppStatus,AppType FROM LeaveTrans ");
				sb.Append(" Where emp_code=? And ApprovedDate>=? and  ApprovedDate<=? ");
				sb.Append(" and AppStatus='A' and RefTransNo is not null group by emp_code, AppStatus, AppType ");
				mCmd1.CommandText = sb.ToString();

				// The same three parameters are reused, now bound against the ApprovedDate range
				// instead of FromDate.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr.HasRows)
				{
					while (dr.Read())
					{
						if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "PL", false))
							PLUsed = (float)(PLUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "SL", false))
							SLUsed = (float)(SLUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CL", false))
							CLUsed = (float)(CLUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO-", false), Operators.CompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO", false))))
							COUsed = (float)(COUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "OL", false))
							OLUsed = (float)(OLUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L1", false))
							L1Used = (float)(L1Used - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L2", false))
							L2Used = (float)(L2Used - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L3", false))
							L3Used = (float)(L3Used - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L4", false))
							L4Used = (float)(L4Used - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "L5", false))
							L5Used = (float)(L5Used - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
						else if (Operators.ConditionalCompareObjectEqual(Operators.ConcatenateObject(dr["AppType"], ""), "CO+", false))
							COUsed = (float)(COUsed - Conversion.Val(Operators.ConcatenateObject(dr["tolAppDay"], "")));
					}
				}

				dr.Close();

				// Asking for CO or CO+ returns the same combined COUsed value, and a leave type
				// not listed returns 0.
				if (Operators.CompareString(pLeaveType, "PL", false) == 0)
					GetLCYear = PLUsed;
				if (Operators.CompareString(pLeaveType, "SL", false) == 0)
					GetLCYear = SLUsed;
				if (Operators.CompareString(pLeaveType, "CL", false) == 0)
					GetLCYear = CLUsed;
				if (Operators.CompareString(pLeaveType, "CO", false) == 0)
					GetLCYear = COUsed;
				if (Operators.CompareString(pLeaveType, "OL", false) == 0)
					GetLCYear = OLUsed;
				if (Operators.CompareString(pLeaveType, "L1", false) == 0)
					GetLCYear = L1Used;
				if (Operators.CompareString(pLeaveType, "L2", false) == 0)
					GetLCYear = L2Used;
				if (Operators.CompareString(pLeaveType, "L3", false) == 0)
					GetLCYear = L3Used;
				if (Operators.CompareString(pLeaveType, "L4", false) == 0)
					GetLCYear = L4Used;
				if (Operators.CompareString(pLeaveType, "L5", false) == 0)
					GetLCYear = L5Used;
				if (Operators.CompareString(pLeaveType, "CO+", false) == 0)
					GetLCYear = COUsed;
				getUsedLeaveTotal = GetLCYear;
			}
			catch (Exception)
			{
				getUsedLeaveTotal = 0;
			}
			finally
			{
				if (dr != null)
					if (!dr.IsClosed)
						dr.Close();
			}
			return getUsedLeaveTotal;
		}
		/// <summary>
		/// Builds the label/value pairs of the workflow summary from the current properties:
		/// request date formatted with style 6, leave type, encashment days and remark. dFilter is
		/// replaced with a new dictionary. On failure null is returned.
		/// </summary>
		private Dictionary<string, string> GetWorkFlowAppDetails(ref Dictionary<string, string> dFilter)
		{
			Dictionary<string, string> GetWorkFlowAppDetails = default;
			try
			{
				Dictionary<string, string> dApplicationDetails;
				dApplicationDetails = new Dictionary<string, string>();
				dApplicationDetails.Add("Request Date", SpineCommon.GlobalFunctions.FormatDate(RequestDt, 6));
				dApplicationDetails.Add("Leave Type", UserAppType);
				dApplicationDetails.Add("Encashment Days", Conversions.ToString(EnchDays));
				dApplicationDetails.Add("Remark", Remark);

				dFilter = new Dictionary<string, string>();
				dFilter.Add("Request Date", "Frdt"); //This must be Match
																						 // by data field Column Name

				GetWorkFlowAppDetails = dApplicationDetails;

			}
			catch (Exception)
			{
				GetWorkFlowAppDetails = null;
			}
			return GetWorkFlowAppDetails;
		}
	}
}
