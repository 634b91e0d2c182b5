/*
 * Builds and runs SQL queries over employee exit (resignation) requests, their workflow log
 * entries and exit questionnaire answers. Each method rebuilds the shared sb field from scratch
 * and uses OleDb positional "?" placeholders. OleDb binds parameters by position, not by name, so
 * each method adds its values in the same order its placeholders appear in the text.
 * FillEmpResignList hands the finished text to a caller's SqlDataSource; the other methods put
 * their parameters on the shared mCmd1 command and run the query through objDB.ExecDataSet.
 * Failures are caught: the DataSet methods record the exception in the ex field and return null,
 * GetExitFeedbackReportHR returns null, and getWStage_Info returns 0.
 */
namespace BrasaRo
{
	#region Using directives

	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Text;
	using SpineDBCommon.Interface;
	using WebConnection;
	using SpineCommon;

	#endregion
	public partial class ResignRequest : SpineWorkFlow.IEmail
	{
        /// <summary>
        /// Sets up SqlDataSource1 to list exit requests in one of two modes. With
        /// CallFromHR_WithExitRouteApproved, _Emp_code and _ApproveFlag are not applied and no
        /// select parameters are added. That mode returns the union of two sets of unapproved
        /// requests: those whose log row at the max stage has Action_ID 2, and unrevoked ones with
        /// no exit-module log row at all. Otherwise it builds a plain listing for the current
        /// database type, narrowed by employee code and approve flag when those are given.
        /// </summary>
        public void FillEmpResignList(SqlDataSource SqlDataSource1, int _Emp_code, string _ApproveFlag, String pFilterCond = "", bool CallFromHR_WithExitRouteApproved = false)
		{
			// A new builder is created so that text from an earlier query on this instance is not
			// carried into this one.
			sb = new StringBuilder();

            if (CallFromHR_WithExitRouteApproved)
			{
				sb.Append(" SELECT EmpExitReq.SrNo, EmpExitReq.ResigPropDt, Empempinfo.Emp_t_code as Eemp_Code, ");
				sb.Append(" Empempinfo.emp_name as Eemp_Name, empinfo.emp_t_code as Aemp_Code, ");
				sb.Append(" empinfo.emp_name as Aemp_Name, EmpExitReq.HeadEmp_code, EmpExitReq.LastWorkingDt, EmpExitReq.Hrcomments, LeaveReasons.Remark AS Classification, ");
				sb.Append(" EmpExitReq.ApproveFlag, EmpExitReq.ExitAppStatus, EmpExitReq.ApprovedDt, ");
				sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, ");
				sb.Append(" EmpExitReq.Revoke_remark, EmpExitReq.Qsheet_id, Empempinfo.Emp_Code AS e_code, ");
				sb.Append(" EmpExitReq.ResigDoc ");
				// Both inner joins, with w_Stage matched to MaxStage, limit the first half to log
				// rows at the stage WorkFlowMaxStageList holds for that application and module.
				sb.Append(" FROM EmpExitReq INNER JOIN  WorkFlow_Log ");
				sb.Append(" ON EmpExitReq.SrNo=WorkFlow_Log.App_ID INNER JOIN WorkFlowMaxStageList ");
				sb.Append(" ON WorkFlow_Log.App_ID=WorkFlowMaxStageList.App_id AND WorkFlow_Log.WorkModule_Id=WorkFlowMaxStageList.WorkModule_Id ");
				sb.Append(" AND WorkFlow_Log.w_Stage=WorkFlowMaxStageList.MaxStage ");
				sb.Append(" LEFT OUTER JOIN empinfo ");
				sb.Append(" ON EmpExitReq.HeadEmp_code = empinfo.emp_code LEFT OUTER JOIN empinfo Empempinfo ");
				sb.Append(" ON EmpExitReq.Emp_code = Empempinfo.emp_code LEFT OUTER JOIN LeaveReasons ");
				sb.Append(" ON EmpExitReq.ReasonId = LeaveReasons.ReasonId ");
				sb.Append(" Where WorkFlow_Log.WorkModule_Id= " + (int)SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition + " ");
				sb.Append(" And Action_ID=2 ");
				sb.Append(" And EmpExitReq.ApproveFlag=0 ");
                // pFilterCond is raw SQL that follows an existing WHERE, so it must begin with "
                // And ". It is applied only to the first half of the UNION.
                sb.Append(pFilterCond);
                // The checker filter is built for the alias Empempinfo, which is the resigning
                // employee's row, not the approver's. It is appended to each half separately
                // because each SELECT has its own WHERE.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("Empempinfo"));
                // UNION drops duplicate rows, and both SELECT lists must match column for column
                // in count and order.
                sb.Append(" UNION ");
				sb.Append(" SELECT DISTINCT EmpExitReq.SrNo, EmpExitReq.ResigPropDt, Empempinfo.Emp_t_code as Eemp_Code, ");
				sb.Append(" Empempinfo.emp_name as Eemp_Name, empinfo.emp_t_code as Aemp_Code, empinfo.emp_name as Aemp_Name, ");
				sb.Append(" EmpExitReq.HeadEmp_code, EmpExitReq.LastWorkingDt, EmpExitReq.Hrcomments, LeaveReasons.Remark AS Classification, EmpExitReq.ApproveFlag, EmpExitReq.ExitAppStatus, ");
				sb.Append(" EmpExitReq.ApprovedDt, EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, ");
				sb.Append(" EmpExitReq.Revoke_remark, EmpExitReq.Qsheet_id, Empempinfo.Emp_Code AS e_code, EmpExitReq.ResigDoc ");
				sb.Append(" FROM EmpExitReq LEFT JOIN empinfo ON EmpExitReq.HeadEmp_code = empinfo.emp_code LEFT JOIN empinfo Empempinfo ");
				sb.Append(" ON EmpExitReq.Emp_code = Empempinfo.emp_code LEFT OUTER JOIN LeaveReasons ");
				sb.Append(" ON EmpExitReq.ReasonId = LeaveReasons.ReasonId ");
				sb.Append(" WHERE IsRevoke <> 1 AND EmpExitReq.ApproveFlag=0  ");
				// Keeps only requests that have no WorkFlow_Log row for the exit module at all.
				sb.Append(" AND SrNo NOT IN (SELECT App_id FROM WorkFlow_Log WHERE WorkModule_Id= " + (int)SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition + " ) ");
				sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("Empempinfo"));
			}
			else
			{
				// Types 1, 2 and Corzen share ANSI join syntax, while Oracle uses the (+)
				// outer-join form. Every branch leaves an open WHERE so that later fragments can
				// start with " And ".
				switch ((int)WebConnection.SpineGlobal.GDatabaseType)
				{
					case 1:
					case 2:
					case (int)WebConnection.SpineGlobal.DatabaseType.Corzen:
						sb.Append(" SELECT EmpExitReq.SrNo, EmpExitReq.ResigPropDt, Empempinfo.Emp_t_code as Eemp_Code, ");
						sb.Append(" Empempinfo.emp_name as Eemp_Name, empinfo.emp_t_code as Aemp_Code, ");
						sb.Append(" empinfo.emp_name as Aemp_Name, EmpExitReq.HeadEmp_code, EmpExitReq.LastWorkingDt, EmpExitReq.Hrcomments, LeaveReasons.Remark AS Classification, ");
						sb.Append(" EmpExitReq.ApproveFlag, EmpExitReq.ExitAppStatus, EmpExitReq.ApprovedDt, ");
						sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, ");
						sb.Append(" EmpExitReq.Revoke_remark, EmpExitReq.Qsheet_id, Empempinfo.Emp_Code AS e_code, ");
						sb.Append(" EmpExitReq.ResigDoc, HODempinfo.emp_name as HODempname ");
						sb.Append(" FROM EmpExitReq LEFT OUTER JOIN ");
						sb.Append(" empinfo ON EmpExitReq.HeadEmp_code = empinfo.emp_code LEFT OUTER JOIN ");
						sb.Append(" empinfo Empempinfo ON EmpExitReq.Emp_code = Empempinfo.emp_code LEFT OUTER JOIN ");
						sb.Append(" LeaveReasons ON EmpExitReq.ReasonId = LeaveReasons.ReasonId ");
						sb.Append(" Left Join empinfo HODempinfo ON EmpExitReq.HodEmpcode = HODempinfo.emp_code ");
						// "1=1" gives the later " And ..." fragments something to attach to,
						// whichever of them are present.
						sb.Append(" Where 1=1 ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
						sb.Append(" SELECT EmpExitReq.SrNo,EmpExitReq.ResigPropDt, Empempinfo.Emp_t_code as Eemp_Code,");
						sb.Append(" Empempinfo.emp_name as Eemp_Name, empinfo.emp_t_code as Aemp_Code, ");
						sb.Append(" empinfo.emp_name as Aemp_Name, EmpExitReq.HeadEmp_code, EmpExitReq.LastWorkingDt, EmpExitReq.Hrcomments, LeaveReasons.Remark AS Classification, ");
						// This column list has no ExitAppStatus, so that column exists in the
						// result only on the non-Oracle branches.
						sb.Append(" EmpExitReq.ApproveFlag, EmpExitReq.ApprovedDt,");
						sb.Append(" EmpExitReq.IsRevoke, EmpExitReq.RevokeDt, EmpExitReq.Revoke_empcode, ");
						sb.Append(" EmpExitReq.Revoke_remark, EmpExitReq.Qsheet_id, Empempinfo.Emp_Code AS e_code, ");
						sb.Append(" EmpExitReq.ResigDoc, HODempinfo.emp_name as HODempname ");
						// Comma joins with (+) on the optional side act as left outer joins, so a
						// request with no approver, reason or HOD still appears.
						sb.Append(" FROM EmpExitReq, empinfo, empinfo Empempinfo, LeaveReasons, empinfo HODempinfo ");
						sb.Append(" Where EmpExitReq.HeadEmp_code = empinfo.emp_code(+) ");
						sb.Append(" and EmpExitReq.Emp_code = Empempinfo.emp_code(+) ");
						sb.Append(" and EmpExitReq.ReasonId = LeaveReasons.ReasonId(+) ");
						sb.Append(" and EmpExitReq.HodEmpcode = HODempinfo.emp_code(+) ");
						break;
				}
				// Parameters are cleared so that values from an earlier fill do not shift the
				// positions. pFilterCond is appended before the placeholders below, so it must
				// carry no "?" of its own.
				SqlDataSource1.SelectParameters.Clear();
                sb.Append(pFilterCond);
				// Zero means all employees; any other code adds one positional parameter.
				if (_Emp_code != 0)
				{
					sb.Append(" And EmpExitReq.emp_code=? ");
					SqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, _Emp_code.ToString());
				}
				// An empty string means any flag. The value is bound as TypeCode.Byte, so it must
				// be a number from 0 to 255.
				if (_ApproveFlag != "")
				{
					sb.Append(" And EmpExitReq.ApproveFlag=? ");
					SqlDataSource1.SelectParameters.Add("@ApproveFlag", TypeCode.Byte, _ApproveFlag);
				}
				sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("Empempinfo"));
			}
			// Both modes end here: query text, provider and connection string are set, then the
			// data source is passed by ref to objDB.GetSqlDataSource.
			SqlDataSource1.SelectCommand = sb.ToString();
			SqlDataSource1.ProviderName = objDB.ProviderName;
			SqlDataSource1.ConnectionString = mProvider;
			objDB.GetSqlDataSource(ref SqlDataSource1);
		}
		/// <summary>
		/// Returns exit requests joined to employee details; the inner join drops requests with no
		/// matching empinfo row. HRFilterCond is appended only when isHR is true. Each date range
		/// is applied only when both bounds are non-empty, and the bounds are inclusive.
		/// ApproveFlag -1 means any flag.
		/// </summary>
		public DataSet GetHRSql_ExitRoute(bool isHR, string HRFilterCond, string appFromDate, string appToDate, string ApproveFromDate, string ApproveToDate, int ApproveFlag)
		{
			OleDbDataAdapter da = null;

			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				DataSet ds = new DataSet();

				sb.Append(" SELECT empinfo.emp_t_code,empinfo.emp_name, EmpExitReq.ResigPropDt,EmpExitReq.LastWorkingDt, ");
				sb.Append(" EmpExitReq.RasonOfLeave, EmpExitReq.ApproveFlag, ");
				sb.Append(" EmpExitReq.SrNo,EmpExitReq.HeadEmp_code, EmpExitReq.emp_code ");
				sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
				sb.Append(" ON empinfo.emp_code = EmpExitReq.emp_code  ");
				sb.Append(" WHERE  1=1 ");
				if (isHR == true)
				{
					sb.Append(HRFilterCond);
				}
				// A single bound on its own is ignored, and dates are parsed from strings with
				// Convert.ToDateTime. A string that does not parse throws, which the catch turns
				// into a null result.
				if (appFromDate != "" && appToDate != "")
				{
					sb.Append(" And EmpExitReq.ResigPropDt >= ? And EmpExitReq.ResigPropDt <= ? ");
					mCmd1.Parameters.Add("@appFromDate", OleDbType.Date).Value = Convert.ToDateTime(appFromDate);
					mCmd1.Parameters.Add("@appToDate", OleDbType.Date).Value = Convert.ToDateTime(appToDate);
				}
				if (ApproveFromDate != "" && ApproveToDate != "")
				{
					sb.Append(" And EmpExitReq.ApprovedDt >= ? And EmpExitReq.ApprovedDt <= ? ");
					mCmd1.Parameters.Add("@ApproveFromDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveFromDate);
					mCmd1.Parameters.Add("@ApproveToDate", OleDbType.Date).Value = Convert.ToDateTime(ApproveToDate);
				}
				// -1 is the "no filter" value; for example, 0 adds "and ApproveFlag = ?" bound to
				// 0.
				if (ApproveFlag != -1)
				{
					sb.Append(" and ApproveFlag = ? ");
					mCmd1.Parameters.Add("@ApproveFlag", OleDbType.Integer).Value = ApproveFlag;
				}
				mCmd1.CommandText = sb.ToString();
				// Only the text and the parameter collection are passed on; objDB runs the query,
				// not mCmd1 directly.
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds;
			}
			catch (Exception ex)
			{
				// The exception is kept in the ex field for the caller, and null is returned, so
				// callers must check for null.
				this.ex = ex;
				return (null);
			}
		}
		/// <summary>
		/// Returns the questionnaire answers for one exit request. The first half gives the
		/// resigning employee's answers on the sheet linked to the request, with w_stage fixed at
		/// 0. The second half gives answers by approvers recorded in WorkFlow_Log for the exit or
		/// exit-interview module, with their stage. UNION ALL keeps both halves in full. The LEFT
		/// JOIN to AnswerMast yields one row per possible answer, and EmpAns_id shows which answer
		/// was chosen.
		/// </summary>
		public DataTable GetExitFeedbackReportHR(int pSrNo)
		{
			DataTable tb = new DataTable();
			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				OleDbDataAdapter da = null;

				Page fPage = new Page();

				sb = new StringBuilder();
				sb.Append(" SELECT DISTINCT EmpAnswer.App_Id, QuestionSheet.Qsheet_id, ");
				sb.Append(" QuestionSheet.Qtitle, QuestionSheet.QSheetDate, ");
				sb.Append(" QuestionSheet.QSheetTime, QuestionSheet.PreparedBy, QuestionSheet.IsActive, ");
				sb.Append(" QuestionSheet.Qdesc, QuestionSheet.WorkModule_ID, QuestionSheetDef.OrderNo, ");
				sb.Append(" QuestionBank.Question, QuestionSheetDef.Que_id,  AnswerMast.Ans_id, ");
				sb.Append(" EmpAnswer.Ans_id AS EmpAns_id, AnswerMast.PossibleAns, ");
				sb.Append(" AnswerMast.AnsOrderNo, AnswerMast.Others, QuestionCategory.QueCategoryName, ");
				sb.Append(" QuestionCategory.QueCategoryId, EmpAnswer.AnsDate, ");
				sb.Append(" EmpAnswer.AnsTime, EmpAnswer.OtherValue, EmpAnswer.Emp_code, ");
				sb.Append(" empinfo.emp_name, empinfo.emp_t_code, EmpExitReq.SrNo, EmpExitReq.ResigPropDt, 0 AS w_stage ");
				sb.Append(" FROM QuestionSheet INNER JOIN QuestionSheetDef ");
				sb.Append(" ON QuestionSheet.Qsheet_id = QuestionSheetDef.Qsheet_id INNER JOIN QuestionBank ");
				sb.Append(" ON QuestionSheetDef.Que_id = QuestionBank.Que_id INNER JOIN QuestionCategory ");
				sb.Append(" ON QuestionBank.QueCategoryId = QuestionCategory.QueCategoryId LEFT JOIN AnswerMast ");
				sb.Append(" ON QuestionBank.Que_id = AnswerMast.Que_id INNER JOIN EmpAnswer ");
				sb.Append(" ON QuestionSheetDef.Qsheet_id = EmpAnswer.Qsheet_id AND QuestionSheetDef.Que_id = EmpAnswer.Que_id ");
				sb.Append(" INNER JOIN empinfo ");
				sb.Append(" ON EmpAnswer.Emp_code = empinfo.emp_code ");
				sb.Append(" INNER JOIN EmpExitReq ");
				sb.Append(" ON QuestionSheet.Qsheet_id = EmpExitReq.Qsheet_id ");
				sb.Append(" AND EmpAnswer.Emp_code = EmpExitReq.Emp_code ");
				// Answers with a null App_Id are not tied to any request, so they also match.
				sb.Append(" AND (EmpAnswer.App_Id = EmpExitReq.SrNo OR EmpAnswer.App_Id IS NULL) ");
				sb.Append(" WHERE EmpExitReq.SrNo = ? ");
				// When both session values are present, they are appended as raw SQL conditions,
				// once for each half. They must contain no "?", or the four positional parameters
				// would bind to the wrong places.
				if (fPage.Session["RestrictALL"] != null && fPage.Session["AllowALL"] != null)
				{
					sb.Append(" And ");
					sb.Append(Convert.ToString(fPage.Session["RestrictALL"]));
					sb.Append(" And ");
					sb.Append(Convert.ToString(fPage.Session["AllowALL"]));
				}
				sb.Append(" UNION ALL ");
				sb.Append(" SELECT DISTINCT EmpAnswer.App_Id, QuestionSheet.Qsheet_id, ");
				sb.Append(" QuestionSheet.Qtitle, QuestionSheet.QSheetDate, ");
				sb.Append(" QuestionSheet.QSheetTime, QuestionSheet.PreparedBy, QuestionSheet.IsActive, ");
				sb.Append(" QuestionSheet.Qdesc, QuestionSheet.WorkModule_ID, QuestionSheetDef.OrderNo, ");
				sb.Append(" QuestionBank.Question, QuestionSheetDef.Que_id,  AnswerMast.Ans_id, ");
				sb.Append(" EmpAnswer.Ans_id AS EmpAns_id, AnswerMast.PossibleAns, ");
				sb.Append(" AnswerMast.AnsOrderNo, AnswerMast.Others, QuestionCategory.QueCategoryName, ");
				sb.Append(" QuestionCategory.QueCategoryId, EmpAnswer.AnsDate, ");
				sb.Append(" EmpAnswer.AnsTime, EmpAnswer.OtherValue, EmpAnswer.Emp_code, ");
				sb.Append(" empinfo.emp_name, empinfo.emp_t_code ,EmpExitReq.SrNo, ");
				sb.Append(" EmpExitReq.ResigPropDt, workflow_log.w_stage ");
				sb.Append(" FROM QuestionSheet INNER JOIN QuestionSheetDef ");
				sb.Append(" ON QuestionSheet.Qsheet_id = QuestionSheetDef.Qsheet_id INNER JOIN QuestionBank ");
				sb.Append(" ON QuestionSheetDef.Que_id = QuestionBank.Que_id INNER JOIN QuestionCategory ");
				sb.Append(" ON QuestionBank.QueCategoryId = QuestionCategory.QueCategoryId LEFT JOIN AnswerMast ");
				sb.Append(" ON QuestionBank.Que_id = AnswerMast.Que_id INNER JOIN EmpAnswer ");
				sb.Append(" ON QuestionSheetDef.Qsheet_id = EmpAnswer.Qsheet_id AND QuestionSheetDef.Que_id = EmpAnswer.Que_id ");
				sb.Append(" INNER JOIN empinfo ");
				sb.Append(" ON EmpAnswer.Emp_code = empinfo.emp_code ");
				sb.Append(" INNER JOIN WorkFlow_Log ");
				sb.Append(" ON QuestionSheet.WorkModule_ID = WorkFlow_Log.WorkModule_ID ");
				sb.Append(" AND QuestionSheet.Qsheet_id = WorkFlow_Log.Qsheet_Id ");
				sb.Append(" AND EmpAnswer.Emp_code = WorkFlow_Log.Apr_Emp_Code_Actual ");
				sb.Append(" AND (EmpAnswer.App_Id = WorkFlow_Log.App_ID OR EmpAnswer.App_Id IS NULL) INNER JOIN EmpExitReq ");
				sb.Append(" ON EmpExitReq.SrNo = WorkFlow_Log.App_ID ");
				sb.Append(" WHERE EmpExitReq.SrNo = ? AND ");
				sb.Append(" (WorkFlow_Log.WorkModule_ID = ? OR WorkFlow_Log.WorkModule_ID = ?) ");

				if (fPage.Session["RestrictALL"] != null && fPage.Session["AllowALL"] != null)
				{
					sb.Append(" And ");
					sb.Append(Convert.ToString(fPage.Session["RestrictALL"]));
					sb.Append(" And ");
					sb.Append(Convert.ToString(fPage.Session["AllowALL"]));
				}

				// An ORDER BY after UNION ALL sorts the combined rows, so sorting by w_stage puts
				// the employee's answers (stage 0) before the approvers' answers. Type 2 also
				// sorts by sheet, question and answer order; types not listed get no ORDER BY.
				switch ((int)WebConnection.SpineGlobal.GDatabaseType)
				{
					case 2:
						sb.Append(" ORDER BY w_stage, QuestionSheet.Qsheet_id, QuestionSheetDef.Que_id, AnswerMast.AnsOrderNo, AnswerMast.Ans_id ");
						break;
					case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
					case (int)WebConnection.SpineGlobal.DatabaseType.Corzen:
						sb.Append(" ORDER BY w_stage ");
						break;
				}
				
				mCmd1.CommandText = sb.ToString();
				// The four values follow the order of the placeholders in the text: SrNo for the
				// first WHERE, SrNo for the second, then the two module ids.
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@SrNo1", OleDbType.Integer);
				mCmd1.Parameters.Add("@SrNo2", OleDbType.Integer);
				mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer);
				mCmd1.Parameters.Add("@WorkModule_ID2", OleDbType.Integer);
				mCmd1.Parameters["@SrNo1"].Value = pSrNo;
				mCmd1.Parameters["@SrNo2"].Value = pSrNo;
				mCmd1.Parameters["@WorkModule_ID1"].Value = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition);
				mCmd1.Parameters["@WorkModule_ID2"].Value = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.HR_EmpExitInterview);
				// The DataSet from objDB is reduced to a single DataTable by
				// GlobalFunctions.getDataTable.
				tb = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
				return tb;
			}
			catch (Exception ex1)
			{
				// Any failure gives null, and the exception is not kept.
				tb = null;
				return null;
			}
			finally
			{
			}
		}
		/// <summary>
		/// For employee pEmp_code, ranks each approver in the exit workflow by their highest stage
		/// and returns pAprEmp_Code's rank. It also writes into CompareTerminateW_Stage the real
		/// stage number of rank pTerminateW_Stage. It returns 0 when either code is 0, the approver
		/// is not found, or the query fails; CompareTerminateW_Stage is left unchanged if that rank
		/// is absent.
		/// </summary>
		public int getWStage_Info(int pEmp_code, int pAprEmp_Code, int pTerminateW_Stage, ref int CompareTerminateW_Stage)
		{
			try
			{
				int ApprWLevel = 0;
				if (pEmp_code != 0 && pAprEmp_Code != 0)
				{
					WebConnection.SpineGlobal.GetCommand(ref mCmd1);
					DataTable dt = new DataTable();
					DataColumn dc = new DataColumn("row_ID", typeof(System.Int32));
					dt.Columns.Add(dc);
					OleDbDataAdapter da = null;

					sb = new StringBuilder();
					sb.Append(" SELECT WorkFlowEmpInfo.Emp_Code, WorkFlowEmpInfo.Apr_Emp_Code, ");
					sb.Append(" WorkFlow_Rule.WorkModule_ID, MAX(WorkFlow_Rule.w_Stage) AS workStage ");
					sb.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule ");
					sb.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
					sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ? AND WorkFlowEmpInfo.Emp_Code = ? ");
					// Grouping by approver and employee gives one row per approver, carrying that
					// approver's highest stage. The rows are ordered by that stage so that equal
					// stages sit next to each other for ranking.
					sb.Append(" GROUP BY WorkFlowEmpInfo.Apr_Emp_Code, WorkFlowEmpInfo.Emp_Code, ");
					sb.Append(" WorkFlow_Rule.WorkModule_ID ");
					sb.Append(" ORDER BY MAX(WorkFlow_Rule.w_Stage) ");
					mCmd1.CommandText = sb.ToString();
					mCmd1.Parameters.Clear();
					mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
					mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
					mCmd1.Parameters["@WorkModule_ID"].Value = Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition);
					mCmd1.Parameters["@Emp_Code"].Value = pEmp_code;

					dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
					if (dt != null)
					{
						// dt has been replaced by the query's table, so row_ID must be added again
						// before ranks are written.
						if (!dt.Columns.Contains("row_ID"))
						{
							dt.Columns.Add("row_ID", typeof(System.Int32));
						}
						int tmpStage = 0;
						int row_ID = 0;
						// Gives equal stages the same rank and numbers the ranks densely. Example:
						// stages 1, 1, 3 get row_ID 1, 1, 2. The row_ID != 0 check makes the first
						// row start at 1 even when its stage is 0. Val turns a non-numeric stage
						// into 0.
						for (int i = 0; i < dt.Rows.Count; i++)
						{
							if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["workStage"])) == tmpStage && row_ID != 0)
							{
								dt.Rows[i]["row_ID"] = row_ID;
							}
							else
							{
								row_ID = row_ID + 1;
								dt.Rows[i]["row_ID"] = row_ID;
							}
							tmpStage = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[i]["workStage"]));
						}
						// Takes the rank of the first row for this approver, then clears the
						// filter before reusing the view.
						dt.DefaultView.RowFilter = "Apr_Emp_Code=" + pAprEmp_Code + "";
						if (dt.DefaultView.Count > 0)
						{
							ApprWLevel = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.DefaultView[0]["row_ID"]));
						}
						dt.DefaultView.RowFilter = "";

						// Maps a rank back to a stage; with the example above, pTerminateW_Stage 2
						// writes 3.
						dt.DefaultView.RowFilter = "row_ID=" + pTerminateW_Stage + "";
						if (dt.DefaultView.Count > 0)
						{
							CompareTerminateW_Stage = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.DefaultView[0]["workStage"]));
						}
					}
				}
				return ApprWLevel;
			}
			catch (Exception ex)
			{
				// Failures give 0, the same value as "approver not found".
				return 0;
			}
		}
		/// <summary>
		/// Returns the exit-request report, with every filter optional. A date filter is skipped
		/// when it is null, and an empty ExitAppStatus or ApproveFlag is skipped. shwRevoked 1
		/// keeps only revoked requests; any other value adds no revoke filter. strEmpStatus is
		/// passed to SetEmployeeStatus last.
		/// </summary>
		public DataSet GetEmpExitReqData(string mfilter, DateTime? ResigFrmDt, DateTime? ResiToDt, DateTime? LstWrkFrmDt, DateTime? LstWrkToDt, int shwRevoked, string ApproveFlag, string ExitAppStatus, DateTime? ApprovedFromDt, DateTime? ApprovedToDt, String strEmpStatus, Boolean ChkShowAcceptedResign = false)
		{
			OleDbDataAdapter da = null;

			Page fPage = new Page();

			try
			{
				WebConnection.SpineGlobal.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				DataSet ds = new DataSet();

				sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, ResigPropDt, LastWorkingDt, RasonOfLeave, RasonOfLeave1, RasonOfLeave2, ");
				sb.Append(" NewOrgName, NewOrgDesig, NewSal, JoinCompetitor, IsRevoke, Revoke_remark, ExitInterview, ");
				sb.Append(" EIComments, ");
				sb.Append(" ApproveFlag, ApprovedDt, EmpExitReq.Hrcomments, leavereasons.Remark ");

				// When the request has no HeadEmp_code, the approver name comes from the log row
				// at the max stage; otherwise it is the head employee's name.
				sb.Append(" ,case when EmpExitReq.HeadEmp_code  IS NULL then ExtWFApprover.emp_name else ExtApprover.emp_name   end  as ApproverName   ");
				
				sb.Append(" ,ExitAppStatus   ");

				sb.Append(" FROM EmpExitReq INNER JOIN empinfo ");
				sb.Append(" ON empinfo.emp_code = EmpExitReq.emp_code ");
				// Only leave reasons belonging to the exit module are joined.
				sb.Append(" LEFT JOIN leavereasons on EmpExitReq.ReasonID=leavereasons.ReasonID AND workmodule_id= " + (int)SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition + " ");
				sb.Append("  LEFT JOIN WorkflowMaxStageList on WorkflowMaxStageList.app_id=EmpExitReq.SrNo AND WorkflowMaxStageList.workmodule_id =  " + (int)SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition + "  ");
				sb.Append("  LEFT JOIN WorkFlow_Log on WorkFlow_Log.app_id=EmpExitReq.SrNo And WorkFlow_Log.w_Stage = WorkflowMaxStageList.MaxStage ");
				sb.Append("  AND WorkFlow_Log.workmodule_id =  " + (int)SpineWorkFlow.WorkFlowRules.Modules.Training_EmpExitRequisition + "  ");
				sb.Append("  left join empinfo ExtWFApprover on ExtWFApprover.emp_code = WorkFlow_Log.Apr_Emp_Code ");
				sb.Append("  left join empinfo ExtApprover on EmpExitReq.HeadEmp_code= ExtApprover.emp_code");

				sb.Append(" WHERE  1=1 ");

				// Limits results to unapproved requests with status 'A' unless the caller asked
				// for flag "1". With flag "0", the same condition appears twice, which does not
				// change the result.
				if (ChkShowAcceptedResign && ApproveFlag.Trim() != "1")
				{
					sb.Append(" And ApproveFlag = 0  And  ExitAppStatus = 'A' ");
				}
				if (ExitAppStatus != "")
				{
					// This placeholder comes before mfilter in the text, and its parameter is the
					// first one added after the clear, so mfilter must not contain "?".
					sb.Append(" AND ExitAppStatus = ?");
				}

				if (mfilter != "")
				{
					sb.Append(mfilter);
				}
				mCmd1.Parameters.Clear();
				if (ExitAppStatus != "")
				{
					mCmd1.Parameters.Add("@ExitAppStatus", OleDbType.VarChar).Value = ExitAppStatus ?? "";
				}
				if (ResigFrmDt != null)
				{
					sb.Append(" and ResigPropDt >= ?");
					mCmd1.Parameters.Add("@ResigPropFromDt", OleDbType.Date).Value = ResigFrmDt;
				}
				if (ResiToDt != null)
				{
					sb.Append(" and ResigPropDt <= ?");
					mCmd1.Parameters.Add("@ResigPropToDt", OleDbType.Date).Value = ResiToDt;
				}
				if (LstWrkFrmDt != null)
				{
					sb.Append(" and LastWorkingDt >= ?");
					mCmd1.Parameters.Add("@LastWorkinFromgDt", OleDbType.Date).Value = LstWrkFrmDt;
				}
				if (LstWrkToDt != null)
				{
					sb.Append(" and LastWorkingDt <= ?");
					mCmd1.Parameters.Add("@LastWorkingToDt", OleDbType.Date).Value = LstWrkToDt;
				}
				// Any value other than 1 leaves revoked requests in the result.
				if (shwRevoked == 1)
				{
					sb.Append(" and IsRevoke = 1 ");
				}
				if (ApproveFlag.Trim() != "")
				{
					sb.Append(" and ApproveFlag = ? ");
					// The flag string is converted with Convert.ToInt16. A non-numeric value
					// throws, which the catch turns into a null result.
					mCmd1.Parameters.Add("@ApproveFlag", OleDbType.TinyInt).Value = Convert.ToInt16(ApproveFlag);
				}
				if (ApprovedFromDt != null)
				{
					sb.Append(" and ApprovedDt >= ?");
					mCmd1.Parameters.Add("@ApprovedFromDt", OleDbType.Date).Value = ApprovedFromDt;
				}
				if (ApprovedToDt != null)
				{
					sb.Append(" and ApprovedDt <= ?");
					mCmd1.Parameters.Add("@ApprovedToDt", OleDbType.Date).Value = ApprovedToDt;
				}
				// Gets the command and builder by ref and runs after every other placeholder, so
				// any condition and parameter it adds stay in the same order.
				SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
				mCmd1.CommandText = sb.ToString();
				ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
				return ds;
			}
			catch (Exception ex)
			{
				// Same handling as GetHRSql_ExitRoute: the exception is kept in the ex field and
				// null is returned.
				this.ex = ex;
				return (null);
			}
		}
	}
}
