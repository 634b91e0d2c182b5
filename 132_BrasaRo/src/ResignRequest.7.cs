/*
 * Builds and runs SQL over the employee, exit-request and workflow tables for resignation and
 * retirement reports, clears an exit request's document reference, checks whether an exit request
 * reached final approval, and notifies approvers when a resignation is revoked. The query methods
 * share one pattern: refresh the shared command mCmd1, rebuild the shared StringBuilder sb, append
 * optional clauses with positional "?" parameters, then pass the text and parameters to objDB.
 * Because mCmd1 and sb are class fields, each call replaces whatever the previous call left in
 * them. Errors are caught and returned as null, false or a DataSet, except in the final
 * SqlDataSource setup method.
 */
#region "NameSpaces"

using System;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.OleDb;
using DraroTro;
using System.Text;
using SpineCommon;
using SpineWorkFlow;
using WebConnection;
using HRUserSetup;

using SpineDBCommon.Interface;

#endregion
#region "Namespace BrasaRo"

namespace BrasaRo
{
    #region "Class ResignRequest"

    public partial class ResignRequest:IEmail
    {


        #region "Function GetEmpRetiringRptData"
        
        /// <summary>
        /// Function to Fill Retiring emp details
        /// </summary>
        /// <param name="mfilter"></param>
        /// <param name="FrmDt"></param>
        /// <param name="ToDt"></param>
        /// <returns></returns>
        /// 

        public DataSet GetEmpRetiringRptData(string mfilter, DateTime? FrmDt, DateTime? ToDt, int Apr_emp_code, string CallFrm, string strEmpStatus)
        {
            // Stays null until the try block assigns it, so a failure in GetCommand still lets the
            // catch path return null.
            DataSet oDataSet = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                oDataSet = new DataSet();
                
                // The left joins keep an employee even when the group, branch, department,
                // designation or category lookup has no match; those columns then come back null.
                // The fixed WHERE keeps only EmpStatus 'A' rows with no do_resignOffer value, so
                // every later clause starts with " and".
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, empinfo.do_left,EmpGroup.GroupName, ");
                sb.Append(" empbranch.branch, empdept.dept, DesigMaster.DesigName, EmpCategory.CategoryName FROM ");
                sb.Append(" empinfo LEFT JOIN EmpGroup ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN empbranch ");
                sb.Append(" ON empinfo.br_code = empbranch.branch LEFT JOIN empdept ON empinfo.dept = empdept.dept ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN EmpCategory ON ");
                sb.Append(" empinfo.CategoryID = EmpCategory.CategoryID where EmpStatus='A' and do_resignOffer is null  ");

                // For the "HOD" caller the list is narrowed to employees for whom Apr_emp_code is
                // an approver above level 1 under workflow module 7. Any other CallFrm value,
                // including null, skips the subquery. The approver code is an int appended as
                // text, so it needs no parameter.
                if (CallFrm == "HOD")
                {
                    sb.Append(" and empinfo.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(7);

                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(Apr_emp_code);

                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");

                }

                // mfilter is appended verbatim, so it must begin with " and" or be empty to fit
                // after the fixed WHERE. A null mfilter passes this test but appends nothing,
                // since StringBuilder.Append ignores null.
                if (mfilter != "")
                {
                    //To get filter string from User
                    sb.Append(mfilter);
                }

                // Clearing happens here, after the clauses that add no placeholders. OLE DB binds
                // "?" by position, not by the "@" names, so parameters must be added in the same
                // order as their placeholders appear in the text.
                mCmd1.Parameters.Clear();
                if (FrmDt.HasValue)
                {
                    // Both bounds are inclusive. With FrmDt and ToDt both set, the text gains "
                    // and do_left >= ? and do_left <= ?" and the two values are bound in that
                    // order. With neither set, no date clause or parameter is added.
                    sb.Append(" and do_left >= ?");
                    mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = FrmDt;
                }
                
                if (ToDt.HasValue)
                {
                    sb.Append(" and do_left <= ?");
                    mCmd1.Parameters.Add("@do_left2", OleDbType.Date).Value = ToDt;
                }

                // SetEmployeeStatus receives both the builder and the command by reference. It
                // runs after the date clauses and before ORDER BY, so any text and parameters it
                // adds stay in matching order.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" order by do_left ");

                mCmd1.CommandText = sb.ToString();
                // mCmd1 only assembles the text and parameters here; objDB executes them.
                oDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return oDataSet;
            }
            catch (Exception ex)
            {
                // The exception is kept in the ex field for the caller to inspect, and null is
                // returned instead of throwing.
                this.ex = ex;
                return null;
            }
        }
        #endregion

        #region "Function GetEmpResigSummRptData"
        
        /// <summary>
        /// Function to get Summary report for Retiring employees
        /// </summary>
        /// <param name="mfilter"></param>
        /// <param name="FrmDt"></param>
        /// <param name="ToDt"></param>
        /// <returns></returns>
        /// 

        public DataSet GetEmpResigSummRptData(string mfilter, DateTime? FrmDt, DateTime? ToDt, int Apr_emp_code, string GroupBy, string CallFrm, string strEmpStatus)
        {
            DataSet oDataSet = null;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                oDataSet = new DataSet();

                // GroupBy is concatenated into both the select list and the GROUP BY, so only
                // these eight column names are accepted. Any other value, including null, returns
                // null before any command text is built.
                switch (GroupBy)
                {
                    case "GroupName":
                    case "branch":
                    case "empdept.dept":
                    case "grade":
                    case "DesigName":
                    case "DivisionName":
                    case "UnitName":
                    case "CategoryName":
                        break;
                    default:
                        return null;
                }
                
                // Each CASE yields '1' only for its sex and null otherwise, and COUNT skips nulls.
                // Male and Female therefore count matching rows per group, while Total counts
                // every row with a non-null sex. Example: a group with sexes M, M, F and null
                // gives Male 2, Female 1, Total 3.
                sb.Append(" select "+ GroupBy + " as Group1, Count(case when sex = 'M' then '1' end) as Male, Count(case when sex = ");
                sb.Append(" 'F' then '1' end) as Female, COUNT(sex) as Total  from empinfo inner join ");
                // The joined table supplies the GroupBy column. Because this is an inner join,
                // employees with no matching row in that table are left out of the counts
                // entirely.
                switch (GroupBy)
                {
                    case "GroupName":
                        sb.Append(" EmpGroup on empinfo.GroupId = EmpGroup.GroupID  ");
                        break;
                    case "branch":
                        sb.Append(" empbranch on empinfo.br_code = empbranch.branch  ");
                        break;
                    case "empdept.dept":
                        sb.Append(" empdept on empinfo.dept = empdept.dept ");
                        break;
                    case "grade":
                        sb.Append(" empgrade on empinfo.gr_code = empgrade.grade ");
                        break;
                    case "DesigName":
                        sb.Append(" DesigMaster on empinfo.DesigId = DesigMaster.DesigId ");
                        break;
                    case "DivisionName":
                        sb.Append(" DivisionMaster on empinfo.DivisionId = DivisionMaster.DivisionId ");
                        break;
                    case "UnitName":
                        sb.Append(" EmpUnit on empinfo.UnitID = EmpUnit.UnitID ");
                        break;
                    case "CategoryName":
                        sb.Append(" EmpCategory on EmpCategory.CategoryID = empinfo.CategoryID  ");
                        break;

                }
                // The always-true condition lets every optional clause below begin with " and".
                // Unlike the detail report, no fixed status or resignation-offer condition is
                // applied here.
                sb.Append(" Where 1 = 1 ");

                // This is the same approver subquery as in the detail report, but it runs against
                // workflow module 6.
                if (CallFrm == "HOD")
                {
                    sb.Append(" and empinfo.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = 6 ");

                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(Apr_emp_code);

                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");

                }

                if (mfilter != "")
                {
                    //To get filter string from User
                    sb.Append(mfilter);
                }

                // Binding is positional, as in the detail report, so the date clauses must keep
                // their place before SetEmployeeStatus and the GROUP BY.
                mCmd1.Parameters.Clear();
                if (FrmDt.HasValue)
                {
                    sb.Append(" and do_left >= ?");
                    mCmd1.Parameters.Add("@do_left", OleDbType.Date).Value = FrmDt;
                }

                if (ToDt.HasValue)
                {
                    sb.Append(" and do_left <= ?"); 
                    mCmd1.Parameters.Add("@do_left2", OleDbType.Date).Value = ToDt;
                }

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // GROUP BY repeats the raw column name, while ORDER BY uses the Group1 alias from
                // the select list.
                sb.Append(" Group by " + GroupBy);

                sb.Append(" order by Group1 ");

                mCmd1.CommandText = sb.ToString();
                oDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return oDataSet;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        #endregion
        
        //to delete file
        public bool UpdateFileDeleted(int _SrNo)
        {
            // A serial number of 0 is treated as nothing to clear and reported as success without
            // touching the database.
            if (_SrNo == 0)
            {
                return true;
            }

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Sets ResigDoc to database NULL on the exit request matching SrNo. The
                // placeholders are bound in the order ResigDoc, SrNo, matching the text. True is
                // returned after the call whatever number of rows it changed.
                sb.Append(" UPDATE EmpExitReq SET ");
                sb.Append(" ResigDoc = ? ");
                sb.Append(" WHERE SrNo = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ResigDoc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@ResigDoc"].IsNullable = true;
                mCmd1.Parameters["@ResigDoc"].Value = System.DBNull.Value;
                mCmd1.Parameters["@SrNo"].Value = _SrNo;


                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                // Any failure yields false, and the exception is discarded.
                return false;
            }

        }

        /// <summary>
        /// Lists non-revoked exit requests with ApproveFlag 0 and the given last working date whose
        /// workflow log row at the request's maximum stage under module 7 has Action_ID 2. The date
        /// is compared for equality, so only an exact LastWorkingDt match is returned. On any
        /// failure the method returns null.
        /// </summary>
        public DataSet GetExitClearanceApprovedEmpList(DateTime pLastWorkingDate)
        {


            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                DataSet objDataSet = null;

                sb = new StringBuilder();
                sb.Append(" SELECT EmpInfo.Emp_code,EmpInfo.Emp_T_Code, EmpInfo.Emp_Name, EmpExitReq.LastWorkingDt,  ");
                sb.Append(" EmpExitReq.ApprovedDt,EmpInfo.dept, EmpInfo.Email ");
                sb.Append(" FROM EmpExitReq INNER JOIN EmpInfo ");
                sb.Append(" ON EmpExitReq.Emp_code = EmpInfo.Emp_code  INNER JOIN WorkFlow_Log ");
                // Joining WorkflowMaxStageList on app id, module and stage keeps only each
                // request's highest-stage log entry, so actions taken at earlier stages do not
                // qualify a row.
                sb.Append(" ON EmpExitReq.SrNo = WorkFlow_Log.App_ID INNER JOIN WorkflowMaxStageList ");
                sb.Append(" ON WorkFlow_Log.App_ID = WorkflowMaxStageList.app_id AND WorkFlow_Log.WorkModule_ID = WorkflowMaxStageList.workmodule_id ");
                sb.Append(" AND WorkFlow_Log.w_Stage = WorkflowMaxStageList.MaxStage ");
                sb.Append(" WHERE WorkFlow_Log.Action_ID = 2 ");
                sb.Append(" AND ApproveFlag = 0 ");
                sb.Append(" AND WorkFlow_Log.WorkModule_ID = ? ");
                sb.Append(" AND LastWorkingDt = ? ");
                sb.Append(" AND EmpExitReq.IsRevoke = 0");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The two placeholders are bound in text order: module 7 first, then the date.
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 7;
                mCmd1.Parameters.Add("@LastWorkingDt", OleDbType.Date).Value = pLastWorkingDate;

                objDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);


                return objDataSet;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        //to send email to approver
        void SendEmailToExitClearanceApproveronRevoke(bool IsEmpRevoke = false)
        {


            // Exceptions at every level below are swallowed, so the method never reports a failure
            // to its caller.
            try
            {

                //to get the email template
                PayslipUserSetUp objPayslipUserSetUp = new PayslipUserSetUp(mProvider);
                // Both setup calls run before any of objPayslipUserSetUp's properties are read
                // further down.
                objPayslipUserSetUp.GetOtherWebUserSetup();
                
                objPayslipUserSetUp.GetMISHRSett();
                

                //to get approver email id
                WorkFlowRules objWorkFlow = new WorkFlowRules(mProvider);
                // The approver rows for _emp_code under workflow module 22 supply the email
                // addresses and mobile numbers used in the loop.
                var ds = objWorkFlow.GetApproverList(22, _emp_code, string.Empty, true);


                string msg = string.Empty;
                string boldtext = "%0a";
                Page page = new Page();
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                objEssData.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));


                string mSubject = "";
                string mBody = "";
                string mLink = "";
                string mFootnote = "";


                string strEmailBodyTemplate = "";

                BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                // EmpEmail_WF, EmpName_WF, EmpTcode_WF, EmpMobile_WF and EmpDept are class fields,
                // so this call overwrites them with this employee's details.
                objEmpInfo.CallFill_EmpInfo(_emp_code);

                EmpEmail_WF = objEmpInfo.EmailAdd;
                EmpName_WF = objEmpInfo.EmpName;
                EmpTcode_WF = objEmpInfo.EmpTCode;
                EmpMobile_WF = objEmpInfo.Mobile;
                EmpDept = objEmpInfo.Dept;

                mSubject = "Resignation Request - Revoked ";


                // When an admin address is configured, it replaces the employee's address in
                // EmpEmail_WF, which is passed as the first address to every SendEMail call.
                if (objPayslipUserSetUp.AdminEmailAdd != "")
                {
                    EmpEmail_WF = objPayslipUserSetUp.AdminEmailAdd;
                }

                // IsEmpRevoke only changes who the body names as revoking the request: the
                // employee when true, HR otherwise, which is the default.
                if (IsEmpRevoke)
                {
                    mBody = "This is to inform you that Resignation Request of " + EmpName_WF + "-" + EmpTcode_WF + " has been Revoked by Employee.";
                }
                else
                {
                    mBody = "This is to inform you that Resignation Request of " + EmpName_WF + "-" + EmpTcode_WF + " has been Revoked by HR.";
                }

                // The same rendered template goes to every approver; only the subject passed to
                // SendEMail repeats the name and code.
                strEmailBodyTemplate = SpineCommon.GlobalFunctions.GetEmailTemplate(mSubject, "", mBody, mLink, "", "", mFootnote, "");
                

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // ToTable with distinct set to true keeps one row per unique
                            // combination of name, mobile, email and code. An approver listed at
                            // several levels is therefore contacted once; for example, two rows
                            // identical in those four columns become one. The distinct table
                            // replaces the original at index 0.
                            DataView view = new DataView(ds.Tables[0]);

                            ds.Tables.RemoveAt(0);
                            ds.Tables.Add(view.ToTable(true, "emp_name", "mob_tel", "Email", "emp_t_code"));
                            // This try wraps the whole loop, so an exception from SendEMail,
                            // GetSMSTemplate or SendSMS silently stops the remaining recipients.
                            try
                            {
                                string strSms = string.Empty; ;
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    strSms = string.Empty;
                                    // Email and SMS are switched independently by their "Y"
                                    // settings; any other value, including an empty one, skips
                                    // that channel.
                                    if (objPayslipUserSetUp.EmailToHODResign == "Y")
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(EmpEmail_WF, Convert.ToString(ds.Tables[0].Rows[i]["Email"]), "Resign [Clearance] Request : " + EmpName_WF + " " + EmpTcode_WF + " - Revoke ", strEmailBodyTemplate, true);
                                    }
                                    
                                    if (objPayslipUserSetUp.SMSToHODResign == "Y")
                                    {
                                        strSms = SpineCommon.GlobalFunctions.GetSMSTemplate(objPayslipUserSetUp.MailUrl, mBody);
                                        SpineCommon.GlobalFunctions.SendSMS(objPayslipUserSetUp.SMSUrl, objPayslipUserSetUp.SMSSender, objPayslipUserSetUp.SMSUserId, objPayslipUserSetUp.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), strSms);
                                        // WhatsApp is attempted only inside the SMS branch, and
                                        // only for SaaS clients with WhatsApp enabled. Its own
                                        // catch lets the loop continue after a WhatsApp failure.
                                        try
                                        {
                                            if (objEssData.isSaasClient)
                                            {
                                                if (objEssData.EnableWhatsAPP)
                                                {
                                                    // The body and the MailUrl login link are joined
                                                    // with boldtext inserted twice between them.
                                                    msg = mBody + boldtext + boldtext + "Please do login with this link " + objPayslipUserSetUp.MailUrl;
                                                    objEssData.SendWhatsAPP(msg, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"]), "SKKSPINE");
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }


        }

        #region "IsExitRouteApproved"

        /// <summary>
        /// Returns true when exit request pSrNo has a workflow log entry for module 7 at its
        /// maximum stage with Action_ID 2. No such row, a null reader or any exception gives false.
        /// </summary>
        public bool IsExitRouteApproved(int pSrNo)
        {
            System.Data.Common.DbDataReader objDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool IsApproved = false;


                sb.Append(" SELECT EmpExitReq.SrNo ");
                sb.Append(" FROM EmpExitReq INNER JOIN  WorkFlow_Log ");
                sb.Append(" ON EmpExitReq.SrNo=WorkFlow_Log.App_ID INNER JOIN WorkFlowMaxStageList ");
                sb.Append(" ON WorkFlow_Log.App_ID=WorkFlowMaxStageList.App_id AND WorkFlow_Log.WorkModule_Id=WorkFlowMaxStageList.WorkModule_Id ");
                sb.Append(" AND WorkFlow_Log.w_Stage=WorkFlowMaxStageList.MaxStage ");
                sb.Append(" Where Action_ID=2 AND WorkFlow_Log.WorkModule_Id=? AND SrNo=? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_Id", OleDbType.Integer).Value = 7;
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = pSrNo;

                // Only the existence of a row matters, so HasRows is checked without reading any
                // values.
                objDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDataReader != null)
                {
                    if (objDataReader.HasRows)
                    {
                        IsApproved = true;
                    }
                    objDataReader.Close();
                }

                return IsApproved;

            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                // Closes the reader if an exception left it open; on the normal path it is already
                // closed, which IsClosed detects.
                if (objDataReader != null)
                {
                    if (!objDataReader.IsClosed)
                    {
                        objDataReader.Close();
                    }
                }

            }
        }

        #endregion


        /// <summary>
        /// Returns one row per workflow log entry for module 22 on each exit request. Each row
        /// holds the requester's code and name, the stage, the action, and the approver who
        /// actually acted, joined through a second EmpInfo alias em. It also holds the feedback
        /// with its date and time. Each non-empty argument adds one filter.
        /// </summary>
        public DataSet GetEmpExitClearenceData(string mfilter, DateTime? ResigFrmDt, DateTime? ResiToDt, DateTime? LstWrkFrmDt, DateTime? LstWrkToDt, int shwRevoked, string ApproveFlag, DateTime? ApprovedFromDt, DateTime? ApprovedToDt, string appStatus, string AprEmpCode, string strEmpStatus)
        {
            DataSet oDataSet = null;
            // The RestrictALL and AllowALL session values are read through this Page instance
            // further down.
            Page objPage = new Page();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                oDataSet = new DataSet();

                sb.Append(" SELECT  Empinfo.emp_t_code as EmpCode, Empinfo.emp_name as EmpName, WorkFlow_Log.w_Stage,WorkFlow_Log.Action_ID, ");
                sb.Append(" WorkFlow_Log.Apr_Emp_Code_actual AS ApproverCode, ");
                sb.Append(" em.emp_t_code AS Apr_T_Code, ");
                sb.Append(" em.emp_name AS Apr_name, ");
                sb.Append(" WorkFlow_Log.Feedback_Apr, WorkFlow_Log.WorkLogDate, WorkFlow_Log.WorkLogTime ");
                
                sb.Append(" FROM EmpExitReq ");
                sb.Append(" Inner Join Workflow_log on  Workflow_log.App_iD = EmpExitReq.Srno ");
                sb.Append(" INNER JOIN Empinfo em  ON WorkFlow_Log.Apr_Emp_Code_actual = em.emp_code ");
                sb.Append(" Inner join Empinfo  on  EmpExitReq.emp_code = Empinfo.Emp_Code ");

                sb.Append(" WHERE WorkFlow_Log.WorkModule_ID = ");
                sb.Append(22);
                sb.Append(" And 1=1 ");

                // As in the report methods, mfilter is raw SQL text and must start with " and".
                if (mfilter != "")
                {
                    sb.Append(mfilter);
                }

                // Both session values must be present, and each is appended as a further raw
                // condition. If either one is missing, neither is applied.
                if (objPage.Session["RestrictALL"] != null && objPage.Session["AllowALL"] != null)
                {
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(objPage.Session["RestrictALL"]));
                    sb.Append(" And ");
                    sb.Append(Convert.ToString(objPage.Session["AllowALL"]));
                }

                mCmd1.Parameters.Clear();

                if (ResigFrmDt.HasValue)
                {
                    sb.Append(" and ResigPropDt >= ?");
                    mCmd1.Parameters.Add("@ResigPropFromDt", OleDbType.Date).Value = ResigFrmDt;
                }
                
                if (ResiToDt.HasValue)
                {
                    sb.Append(" and ResigPropDt <= ?");
                    mCmd1.Parameters.Add("@ResigPropToDt", OleDbType.Date).Value = ResiToDt;
                }

                if (LstWrkFrmDt.HasValue)
                {
                    sb.Append(" and LastWorkingDt >= ?");
                    mCmd1.Parameters.Add("@LastWorkinFromgDt", OleDbType.Date).Value = LstWrkFrmDt;
                }

                if (LstWrkToDt.HasValue)
                {
                    sb.Append(" and LastWorkingDt <= ?");
                    mCmd1.Parameters.Add("@LastWorkingToDt", OleDbType.Date).Value = LstWrkToDt;
                }

                // Only the value 1 restricts the result to revoked requests. Any other value
                // applies no revoke filter, so revoked and active rows both appear.
                if (shwRevoked == 1)
                {
                    sb.Append(" and IsRevoke = 1 ");
                }

                // A non-empty ApproveFlag must parse as a 16-bit integer. Text such as "x" throws,
                // which ends in the catch.
                if (ApproveFlag.Trim() != "")
                {
                    sb.Append(" and ApproveFlag = ? ");
                    mCmd1.Parameters.Add("@ApproveFlag", OleDbType.TinyInt).Value = Convert.ToInt16(ApproveFlag);
                }
                if (ApprovedFromDt.HasValue)
                {
                    sb.Append(" and ApprovedDt >= ?");
                    mCmd1.Parameters.Add("@ApprovedFromDt", OleDbType.Date).Value = ApprovedFromDt;
                }

                if (ApprovedToDt.HasValue)
                {
                    sb.Append(" and ApprovedDt <= ?");
                    mCmd1.Parameters.Add("@ApprovedToDt", OleDbType.Date).Value = ApprovedToDt;
                }
                if (appStatus != "")
                {
                    sb.Append(" and Action_ID = ? ");
                    mCmd1.Parameters.Add("@Appstatus", OleDbType.Integer).Value = Convert.ToInt32(appStatus);
                }
                // AprEmpCode is a comma list. Each item is trimmed of spaces and single quotes,
                // parsed as an int and bound as its own placeholder. Example: "'12', 15" adds "
                // and Apr_Emp_Code_actual in (?,?)" with 12 and 15 bound in that order.
                if (AprEmpCode != "")
                {
                    sb.Append(" and Apr_Emp_Code_actual in (");
                    string[] aprEmpCodes = AprEmpCode.Split(',');
                    for (int i = 0; i < aprEmpCodes.Length; i++)
                    {
                        sb.Append(i == 0 ? "?" : ",?");
                        mCmd1.Parameters.Add("@AprEmpCode" + i, OleDbType.Integer).Value = Convert.ToInt32(aprEmpCodes[i].Trim(' ', '\''));
                    }
                    sb.Append(" )");
                }
                // This runs last among the filters, so any placeholders it adds follow the ones
                // above in both text and parameter order.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                mCmd1.CommandText = sb.ToString();
                oDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return oDataSet;
            }
            catch (Exception e)
            {

                // On failure the result is whatever oDataSet holds: the empty DataSet created at
                // the start of the try, or null if the failure came before it.
                return oDataSet;
            }
        }


        /// <summary>
        /// Configures the caller's SqlDataSource to list exit requests whose HODEmpCode is
        /// pHODEmpCode, instead of running the query here. The list includes employee name and
        /// code, dates, comments, remarks and the left-joined reason table. There is no catch, so
        /// errors from building the filter or from GetSqlDataSource reach the caller.
        /// </summary>
        public void GetEmpResignationListApplyByHOD(ref System.Web.UI.WebControls.SqlDataSource msqlDataSource1, int pHODEmpCode)
        {


            sb = new System.Text.StringBuilder();

            sb.Append(" SELECT SrNo, ResigPropDt, emp_name, emp_t_code, empinfo.emp_code, ");
            sb.Append(" EmpExitReq.LastWorkingDt, ");
            sb.Append(" Hrcomments, Remark, ApprovedDt, Qsheet_id, Revoke_remark ");
            sb.Append(" FROM EmpInfo INNER JOIN EmpExitReq ");
            sb.Append(" ON empinfo.emp_code=empexitreq.emp_code LEFT JOIN LeaveReasons ");
            sb.Append(" ON empexitreq.ReasonId=leavereasons.ReasonId ");
            sb.Append(" WHERE HODEmpCode= ? ");
            // The checker filter text is appended straight after the HOD condition, with no
            // connector added here.
            sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

            msqlDataSource1.SelectParameters.Clear();
            // The value is passed as text and typed as Int32 by the parameter; after the Clear it
            // is the only select parameter.
            var objParameter = new System.Web.UI.WebControls.Parameter("@HODEmpCode", TypeCode.Int32, pHODEmpCode.ToString());
            msqlDataSource1.SelectParameters.Add(objParameter);

            msqlDataSource1.SelectCommand = sb.ToString();
            msqlDataSource1.ProviderName = objDB.ProviderName;
            // mProvider serves as the connection string and objDB supplies the provider name, so
            // the data source opens its own connection when it selects.
            msqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref msqlDataSource1);
        }


    }
        
        #endregion
}

#endregion
