/*
 * Handles an HR-side exit (resignation) request for the ExitClearance workflow. It saves HR
 * details and, optionally, a revocation, and deletes a request together with its answers and
 * workflow log. It also queries WorkFlow_Log for viewed applications, log counts, whether an
 * employee still has an active application, and a per-approver status table. Every method shares
 * the class fields mCmd1, sb and objDB, so each one re-fetches the command and rebuilds the
 * builder before use. The write methods run their statements inside one objDB transaction and
 * commit or roll back as a whole.
 */
using HRUserSetup;
using SpineCommon;
using SpineDBCommon.Interface;
using DraroTro;
using SpineWorkFlow;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using WebConnection;
using static SpineWorkFlow.WorkFlowRules;

namespace BrasaRo
{
   public partial class ResignRequest : IEmail
    {
        /// <summary>
        /// SAVE functionality
        /// </summary>
        /// <returns></returns>
        public bool SaveResignRequestByHR(int _SrNo, string pApproveFlag)
        {
            // All updates below share the transaction begun before the first ExecTrans. The catch
            // rolls it back and reports failure only as false, so callers never see the exception.
            try
            {
                // mCmd1 and sb are fields shared with the other methods, so the command is
                // re-fetched and the builder replaced before building this statement.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // These are OleDb positional '?' placeholders: values bind by the order of
                // Parameters.Add, not by name, so the Add calls below must follow this column
                // order exactly.
                sb.Append(" UPDATE EmpExitReq SET ");
                sb.Append(" NewOrgName = ?, NewOrgDesig = ?, NewSal = ?, ");
                sb.Append(" ExitInterview = ?, JoinCompetitor = ?, ");
                sb.Append(" IsRevoke = ?, RevokeDt = ?, Revoke_empcode = ?, Revoke_remark = ? ");
                sb.Append(" ,EIComments = ? ");
                sb.Append(" WHERE SrNo = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@NewOrgName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@NewOrgDesig", OleDbType.VarChar);
                mCmd1.Parameters.Add("@NewSal", OleDbType.Double);
                mCmd1.Parameters.Add("@ExitInterview", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@JoinCompetitor", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@IsRevoke", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@RevokeDt", OleDbType.Date);
                mCmd1.Parameters.Add("@Revoke_empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@Revoke_remark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@EIComments", OleDbType.VarChar);

                // SrNo is added last because its placeholder sits in the WHERE clause after all
                // SET columns.
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@NewOrgName"].Value = _NewOrgName;
                mCmd1.Parameters["@NewOrgDesig"].Value = _NewOrgDesig;
                mCmd1.Parameters["@NewSal"].Value = _NewSal;
                mCmd1.Parameters["@ExitInterview"].Value = _ExitInterview;
                mCmd1.Parameters["@JoinCompetitor"].Value = _JoinCompetitor;

                // Val on IsRevoke + "" turns null or non-numeric text into 0, so any value other
                // than 1 is stored as not revoked; "1" becomes byte 1.
                mCmd1.Parameters["@IsRevoke"].Value = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(IsRevoke + ""));
                mCmd1.Parameters["@RevokeDt"].IsNullable = true;
                mCmd1.Parameters["@Revoke_empcode"].IsNullable = true;
                mCmd1.Parameters["@Revoke_remark"].IsNullable = true;
                mCmd1.Parameters["@EIComments"].IsNullable = true;
                // Revoke date, approver code and remark are filled only when revoking. Otherwise
                // they are set to DBNull, so saving without a revoke clears any revoke data stored
                // earlier.
                if (Microsoft.VisualBasic.Conversion.Val(IsRevoke + "") == 1)
                {
                    // The revoke date is today's date with the time part dropped.
                    mCmd1.Parameters["@RevokeDt"].Value = DateTime.Now.Date;
                    mCmd1.Parameters["@Revoke_empcode"].Value = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Revoke_empcode + ""));
                    // A null remark is stored as an empty string rather than NULL.
                    mCmd1.Parameters["@Revoke_remark"].Value = Convert.ToString(Revoke_remark ?? "");
                }
                else
                {
                    mCmd1.Parameters["@RevokeDt"].Value = DBNull.Value;
                    mCmd1.Parameters["@Revoke_empcode"].Value = DBNull.Value;
                    mCmd1.Parameters["@Revoke_remark"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@EIComments"].Value = EIComments;
                mCmd1.Parameters["@SrNo"].Value = _SrNo;

                // The transaction opens only after all parameters are prepared, so no database
                // work is held open while values are converted.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The revoke branch reinstates the employee: it rewrites empinfo, optionally
                // unfreezes salary, resets login flags and may close open workflow entries, all
                // inside the same transaction.
                if (Microsoft.VisualBasic.Conversion.Val(IsRevoke + "") == 1)
                {
                    sb.Clear();
                    // Both HR settings must equal "Y" (after trimming, with null treated as empty)
                    // for the freeze-related steps further down to run.
                    PayslipUserSetUp mobj = new PayslipUserSetUp(mProvider);
                    mobj.GetMISHRSett();
                    string sFrzWHExitRoute = Convert.ToString(mobj.FrzSalAccWFExitRoute ?? "").Trim();
                    string sUnfrzIfAppRevoked = Convert.ToString(mobj.UnFrzSalAccIfAppRevoked ?? "").Trim();

                    // Loads the employee record so its grade code and birth date can be used to
                    // compute the left date.
                    empinfo objempinfo = new empinfo(mProvider);
                    objempinfo.CallFillempinfo(_emp_code);

                    // The grade's "Age" setup value goes through decimal first, so text such as
                    // "58.0" still converts. The left date is the birth date plus that many years;
                    // for example, a value of 58 gives the 58th birthday.
                    int iAgeMonth = Convert.ToInt32(Convert.ToDecimal(objempinfo.GetSetupValue(objempinfo.gr_code, "Age")));
                    DateTime dtLeftDate = objempinfo.do_birth.AddYears(iAgeMonth);

                    // Column order here fixes parameter order. The optional Freeze clause is
                    // appended before WHERE, so its FreezeDate parameter must be added before
                    // @emp_code.
                    sb.Append(" Update empinfo set do_resignoffer=?, do_resign=?, do_left=?, empstatus=?, ReasonOfLeave=? ");
                    if (sFrzWHExitRoute == "Y" && sUnfrzIfAppRevoked == "Y")
                    {
                        sb.Append(" , Freeze = 'N', FreezeDate = ?, FreezeReason = '' ");
                    }
                    sb.Append(" Where emp_code=? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@do_resignoffer", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@empstatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
                    mCmd1.Parameters["@do_resignoffer"].IsNullable = true;
                    mCmd1.Parameters["@RasonOfLeave"].IsNullable = true;
                    // The resign offer date and reason are cleared, both resign and left dates get
                    // the computed date, and empstatus is set to "A".
                    mCmd1.Parameters["@do_resignoffer"].Value = DBNull.Value;
                    mCmd1.Parameters["@do_resign"].Value = dtLeftDate;
                    mCmd1.Parameters["@do_left"].Value = dtLeftDate;
                    mCmd1.Parameters["@empstatus"].Value = "A";
                    mCmd1.Parameters["@RasonOfLeave"].Value = DBNull.Value;
                    if (sFrzWHExitRoute == "Y" && sUnfrzIfAppRevoked == "Y")
                    {
                        // FreezeDate is added only when the Freeze clause was appended, which
                        // keeps the placeholder count and the parameter count equal.
                        mCmd1.Parameters.Add("@FreezeDate", OleDbType.Date);
                        mCmd1.Parameters["@FreezeDate"].IsNullable = true;
                        mCmd1.Parameters["@FreezeDate"].Value = DBNull.Value;
                    }
                    // emp_code goes last to match the WHERE placeholder.
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = _emp_code;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    if (sFrzWHExitRoute == "Y" && sUnfrzIfAppRevoked == "Y")
                    {
                        // The EmpPay freeze flag is cleared under the same two settings as the
                        // empinfo freeze columns.
                        mCmd1.CommandText = " UPDATE EmpPay SET Freeze='N' WHERE emp_code = ? ";
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    // Login service flags are reset on every revoke, whatever the settings say.
                    mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceResignFlag = 0,ServiceFlag = 0 WHERE emp_code = ?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                    // Only when pApproveFlag is "0" are the still-open log rows (Action_ID 0) for
                    // this application in module 22 marked as revoked by HR with a fixed feedback
                    // text. Any other flag value leaves the workflow log unchanged.
                    if (pApproveFlag == "0")
                    {
                        sb.Clear();
                        sb.Append(" UPDATE Workflow_log SET Action_ID=?, Feedback_Apr = ? ");
                        sb.Append(" WHERE Action_ID=0 AND WorkModule_ID =? AND App_ID =? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = (int)Workflow_EmpAction.REVOKED_BY_HR;
                        mCmd1.Parameters.Add("@Feedback_Apr", OleDbType.VarChar).Value = "[ Application Revoked by HR ]";
                        mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 22;
                        mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = _SrNo;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                // Every statement, including the revoke steps when they ran, is committed
                // together.
                objDB.CommitTrans();

                // The approver email goes out only after the commit, and only for a revoke with
                // pApproveFlag "0".
                if (IsRevoke == 1 && pApproveFlag == "0")
                {
                    SendEmailToExitClearanceApproveronRevoke();
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure in any statement undoes all earlier updates from this call.
                objDB.RollbackTrans();
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// DELETE functionality
        /// </summary>
        /// <returns></returns>
        public bool DeleteResigReq(int _SrNo, int pEmp_Code, int pQsheet_id)
        {
            // Deletes the request, its questionnaire answers and its workflow log in one
            // transaction. Commit depends on the workflow log deletion succeeding.
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                mCmd1.CommandText = " Delete from EmpExitReq Where SrNo = ?  ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = _SrNo;

                // The transaction opens just before the first delete, so the EmpExitReq row can
                // still be restored by the rollback further down.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // Answers are deleted only when a questionnaire id is given; passing 0 skips this
                // step.
                if (pQsheet_id != 0)
                {
                    mCmd1.CommandText = " Delete from EmpAnswer Where App_id = ? AND emp_code = ? AND Qsheet_id = ?";
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@App_id", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Qsheet_id", OleDbType.Integer);
                    mCmd1.Parameters["@App_id"].Value = _SrNo;
                    mCmd1.Parameters["@emp_code"].Value = pEmp_Code;
                    mCmd1.Parameters["@Qsheet_id"].Value = pQsheet_id;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // WorkFlowRules is given the same objDB object that holds the open transaction.
                WorkFlowRules objWFR = new WorkFlowRules(objDB, mProvider);
                // If DeleteWorkFlowLog returns false, the rollback also undoes the EmpExitReq and
                // EmpAnswer deletes.
                if (objWFR.DeleteWorkFlowLog(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.ExitClearance), _SrNo))
                {
                    objDB.CommitTrans();
                    return true;
                }
                else
                {
                    objDB.RollbackTrans();
                    return false;
                }

            }
            catch (Exception ex1) { ex = ex1; return false; }
            finally
            {
            }
        }
        /// <summary>
        /// Get uneditable appids
        /// </summary>
        /// <param name="pWorkModule_ID"></param>
        /// <returns></returns>
        public DataTable getNonEditableRecords(int pWorkModule_ID)
        {
            // Returns the distinct App_IDs in the module that have at least one log row with
            // Viewed_Flag 'Y'. The result is an empty table when there are none and null on error.
            DataTable dt = new DataTable();
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select DISTINCT App_ID from WorkFlow_Log WHERE Viewed_Flag='Y' and WorkModule_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;
                // getDataTable pulls the result table out of the dataset that ExecDataSet returns.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // Null, rather than an empty table, marks a failure, so callers must check for
                // null before using Rows.
                dt = null;
                return null;
            }
        }
        /// <summary>
        /// Get Workflow Log Count
        /// </summary>
        /// <param name="pAppId"></param>
        /// <param name="pWorkModule_ID"></param>
        /// <returns></returns>
        public int getWorkflowLogCount(int pAppId, int pWorkModule_ID)
        {
            // Counts log rows for one application in one module. It returns 0 both when there are
            // none and on any error.
            DbDataReader dr = null;
            int iCount = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append("Select  count(App_ID) from WorkFlow_Log WHERE App_ID=? and WorkModule_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@App_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@App_ID"].Value = pAppId;
                mCmd1.Parameters["@WorkModule_ID"].Value = pWorkModule_ID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // COUNT always yields one row; the HasRows guard just leaves iCount at 0 if no row
                // arrives.
                if (dr.HasRows)
                {
                    dr.Read();
                    iCount = Convert.ToInt32(dr[0]);
                }
                dr.Close();
                return iCount;
            }
            catch (Exception ex)
            {
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reports whether the employee still has an active exit application. It reads the latest
        /// App_ID in ExitClearance, then the Action_ID at that application's highest stage. Action
        /// 0 gives true, 2 gives true unless the request is revoked, and 3, 4, any other value or
        /// no log rows give false. Any exception gives true.
        /// </summary>
        public bool validateEntryExists(int mEmp_Code)
        {
            DbDataReader dr = null;
            try
            {
                bool isExists = false;
                int intAppID = 0;
                int iAction_Id = 0;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // MAX over no rows still returns one row, with NULL, hence the DBNull check.
                // intAppID then stays 0 and the method returns false.
                sb.Append(" SELECT MAX(App_ID) App_ID_MAX FROM WorkFlow_Log ");
                sb.Append(" WHERE WorkModule_ID = ? AND emp_code = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = (int)SpineWorkFlow.WorkFlowRules.Modules.ExitClearance;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows)
                {
                    dr.Read();
                    if (dr["App_ID_MAX"] != DBNull.Value)
                    {
                        intAppID = Convert.ToInt32(dr["App_ID_MAX"]);
                    }
                }
                dr.Close();
                // App_IDs here are EmpExitReq SrNo values, which is why the same id is used below
                // to look up the request row.
                if (intAppID != 0)
                {
                    sb.Clear();
                    // The subquery repeats the three filters, so six placeholders are bound. The
                    // parameter names only label the values; their order carries the meaning.
                    sb.Append(" SELECT WorkFlow_Log.App_ID, WorkFlow_Log.WorkModule_ID, ");
                    sb.Append(" WorkFlow_Log.w_Stage, WorkFlow_Log.Action_ID  FROM WorkFlow_Log ");
                    sb.Append(" WHERE WorkModule_ID = ? AND emp_code = ? AND App_ID = ? AND w_Stage = ");
                    sb.Append(" (SELECT MAX(w_stage) FROM WorkFlow_Log WHERE WorkModule_ID = ? AND emp_code = ? AND App_ID = ?) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer).Value = (int)SpineWorkFlow.WorkFlowRules.Modules.ExitClearance;
                    mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer).Value = mEmp_Code;
                    mCmd1.Parameters.Add("@App_ID1", OleDbType.Integer).Value = intAppID;
                    mCmd1.Parameters.Add("@WorkModule_ID2", OleDbType.Integer).Value = (int)SpineWorkFlow.WorkFlowRules.Modules.ExitClearance;
                    mCmd1.Parameters.Add("@emp_code2", OleDbType.Integer).Value = mEmp_Code;
                    mCmd1.Parameters.Add("@App_ID2", OleDbType.Integer).Value = intAppID;

                    // If several rows share the top stage, only the first one returned is read.
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // The reader is closed right away so that mCmd1 can be reused for the
                        // EmpExitReq lookup.
                        iAction_Id = Convert.ToInt32(dr["Action_ID"]);
                        dr.Close();
                        if (iAction_Id == 0)
                        {
                            isExists = true;
                        }
                        else if (iAction_Id == 2)
                        {
                            // For action 2 the request counts as active unless its IsRevoke is 1.
                            // If no EmpExitReq row exists, the result stays false.
                            sb.Clear();
                            sb.Append(" SELECT SrNo, emp_code, ApproveFlag, IsRevoke, ");
                            sb.Append(" RevokeDt, Revoke_empcode, Revoke_remark ");
                            sb.Append(" FROM EmpExitReq WHERE SrNo = ? ");

                            mCmd1.CommandText = sb.ToString();
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = intAppID;
                            dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                            if (dr.HasRows)
                            {
                                dr.Read();
                                if (Convert.ToInt32(dr["IsRevoke"]) != 1)
                                {
                                    isExists = true;
                                }
                            }
                            dr.Close();
                        }
                        else if (iAction_Id == 3 || iAction_Id == 4)
                        {
                            // Actions 3 and 4 are set to false explicitly; any other action value
                            // also leaves the result false.
                            isExists = false;
                        }
                    }
                    else
                    {
                        // No row at the top stage: the reader is closed and the result stays
                        // false.
                        dr.Close();
                    }
                }
                return isExists;
            }
            catch (Exception ex)
            {
                // An error is reported as an existing entry, so the failing check returns the same
                // answer as an active application.
                return true;
            }
            finally
            {
                // If an exception interrupted a read, the reader is still closed here; readers
                // already closed are skipped.
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }



        /// <summary>
        /// Get approval status
        /// </summary>
        /// <param name="mWorkModule_ID"></param>
        /// <param name="memp_code"></param>
        /// <param name="mApr_Emp_Code"></param>
        /// <param name="mapp_id"></param>
        /// <param name="mClearanceCall"></param>
        /// <returns></returns>
        public DataTable getApprovalStatus(int mWorkModule_ID, int memp_code, int mApr_Emp_Code, int mapp_id, bool mClearanceCall = false)
        {
            // Builds a display table with one row per approver in the employee's workflow rule for
            // the module. Each row is filled from that application's log, and the method returns
            // null on error.
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dtWorkflowInfo, dtWorkflowLog, WDt;
            try
            {
                dtWorkflowInfo = new DataTable();
                dtWorkflowLog = new DataTable();
                WDt = new DataTable();
                // Columns are untyped, so Action_ID holds display text such as "Yes" or "Not yet
                // done." rather than numbers.
                WDt.Columns.Add("Emp_Code");
                WDt.Columns.Add("Apr_Emp_Code");
                WDt.Columns.Add("Apr_Level_Name");
                WDt.Columns.Add("Emp_Name");
                WDt.Columns.Add("Feedback_Apr");
                WDt.Columns.Add("Action_ID");
                WDt.Columns.Add("w_Stage");
                WDt.Columns.Add("WorkLogDate");
                WDt.Columns.Add("WorkLogTime");
                WDt.Columns.Add("QSheet_Id");
                WDt.Columns.Add("emp_t_code");

                sb.Remove(0, sb.Length);
                sb.Append(" Select WorkFlow_EmpInfo.Emp_Code, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id, Apr_Level_Name, Emp_Name, ");
                sb.Append(" WorkFlow_Rule.w_Stage, WorkFlow_Rule.QSheet_Id, emp_t_code ");
                sb.Append(" FROM WorkFlow_EmpInfo inner join Aprlevel_Mast on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id = Aprlevel_Mast.Apr_level_id ");
                sb.Append(" Inner Join WorkFlow_Rule on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id= WorkFlow_Rule.Apr_level_id ");
                sb.Append(" Inner Join EmpInfo on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Emp_Code= EmpInfo.Emp_Code ");
                // Approver rows at level id 1 are left out of the approver list.
                sb.Append(" where WorkFlow_EmpInfo.Apr_level_id<>1 ");
                sb.Append(" and WorkFlow_EmpInfo.Emp_Code = ? ");
                sb.Append(" and WorkFlow_Rule.WorkModule_ID = ? ");
                // A nonzero mApr_Emp_Code excludes that approver from both queries; 0 means no
                // exclusion.
                if (mApr_Emp_Code != 0)
                {
                    sb.Append(" and WorkFlow_EmpInfo.Apr_Emp_Code <> ? ");
                }
                // The highest stage comes first, so the output lists approvers from the last stage
                // down.
                sb.Append(" Order by WorkFlow_Rule.w_Stage desc");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The order emp_code, module, optional Apr_Emp_Code matches the placeholders
                // above.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                if (mApr_Emp_Code != 0)
                {
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = mApr_Emp_Code;
                }
                mCmd1.Parameters["@emp_code"].Value = memp_code;
                mCmd1.Parameters["@WorkModule_ID"].Value = mWorkModule_ID;
                dtWorkflowInfo = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                sb.Remove(0, sb.Length);
                sb.Append("Select WorkFlow_Log.Emp_Code,Apr_Emp_Code, Feedback_Apr, ");
                sb.Append(" WorkLogDate, WorkLogTime, Action_ID, WorkFlow_Log.w_Stage ");
                sb.Append(" from WorkFlow_Log Inner Join EmpInfo on ");
                sb.Append(" WorkFlow_Log.Apr_Emp_Code= EmpInfo.Emp_Code ");
                sb.Append(" Where WorkFlow_Log.Emp_Code = ? and WorkModule_Id = ? ");
                if (mApr_Emp_Code != 0)
                {
                    sb.Append(" and WorkFlow_Log.Apr_Emp_Code <> ? ");
                }
                sb.Append(" and WorkFlow_Log.app_id = ? ");

                // The parameter collection is reused without clearing. The second query's
                // placeholders appear in the same order (emp_code, module, optional Apr_Emp_Code),
                // so only app_id has to be appended last.
                mCmd1.Parameters.Add("@app_id", OleDbType.Integer);
                mCmd1.Parameters["@app_id"].Value = mapp_id;
                mCmd1.CommandText = sb.ToString();
                dtWorkflowLog = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                // This WorkFlowRules instance is used only to look up each approver's stage.
                WorkFlowRules objWFR = new WorkFlowRules(mProvider);
                if (dtWorkflowInfo.Rows.Count > 0)
                {
                    int Apr_Emp_Code = 0;
                    for (int i = 0; i < dtWorkflowInfo.Rows.Count; i++)
                    {
                        // Apr_Emp_Code holds the previous row's approver, so adjacent rows for the
                        // same approver collapse into the first one unless mClearanceCall is set.
                        // For example, rows 101 at stage 3, 101 at stage 2 and 205 at stage 1 give
                        // 101 and 205 normally, but all three in clearance mode.
                        if (Apr_Emp_Code != Convert.ToInt32(dtWorkflowInfo.Rows[i]["Apr_Emp_Code"]) || mClearanceCall)
                        {
                            DataRow WDR = WDt.NewRow();
                            WDR["Emp_Code"] = Convert.ToString(dtWorkflowInfo.Rows[i]["Emp_Code"] + "");
                            WDR["Apr_Emp_Code"] = Convert.ToString(dtWorkflowInfo.Rows[i]["Apr_Emp_Code"] + "");
                            WDR["Apr_Level_Name"] = Convert.ToString(dtWorkflowInfo.Rows[i]["Apr_Level_Name"] + "");
                            WDR["Emp_Name"] = Convert.ToString(dtWorkflowInfo.Rows[i]["Emp_Name"] + "");

                            // Clearance mode shows the rule's stage. Otherwise the stage comes
                            // from GetEmployeeStage for that approver, with Val turning
                            // non-numeric codes into 0.
                            if (mClearanceCall)
                            {
                                WDR["w_Stage"] = Convert.ToString(dtWorkflowInfo.Rows[i]["w_Stage"] + "");
                            }
                            else
                            {
                                WDR["w_Stage"] = objWFR.GetEmployeeStage((int)mWorkModule_ID,
                                Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtWorkflowInfo.Rows[i]["Apr_Emp_Code"] + "")), memp_code, "");
                            }

                            // These defaults stay when no log row matches the approver.
                            WDR["Feedback_Apr"] = "N.A";
                            WDR["Action_ID"] = "Not yet done.";
                            WDR["QSheet_Id"] = Convert.ToString(dtWorkflowInfo.Rows[i]["QSheet_Id"] + "");
                            WDR["emp_t_code"] = Convert.ToString(dtWorkflowInfo.Rows[i]["emp_t_code"] + "");
                            if (dtWorkflowLog.Rows.Count > 0)
                            {
                                for (int j = 0; j < dtWorkflowLog.Rows.Count; j++)
                                {
                                    // Log rows are matched to approvers by comparing approver
                                    // codes as strings.
                                    if (Convert.ToString(dtWorkflowInfo.Rows[i]["Apr_Emp_Code"] + "") == Convert.ToString(dtWorkflowLog.Rows[j]["Apr_Emp_Code"] + ""))
                                    {
                                        // In clearance mode a log row must also be at the same
                                        // stage, so each stage row gets its own entry.
                                        if (mClearanceCall && Convert.ToString(dtWorkflowInfo.Rows[i]["w_Stage"]) != Convert.ToString(dtWorkflowLog.Rows[j]["w_Stage"]))
                                            continue;

                                        // Action 0 or 3 shows "No" and 2 shows "Yes"; any other
                                        // action keeps the text already set.
                                        if (Convert.ToString(dtWorkflowLog.Rows[j]["Action_ID"] + "") == "0" ||
                                            Convert.ToString(dtWorkflowLog.Rows[j]["Action_ID"] + "") == "3")
                                        {
                                            WDR["Action_ID"] = "No";
                                        }
                                        else if (Convert.ToString(dtWorkflowLog.Rows[j]["Action_ID"] + "") == "2")
                                        {
                                            WDR["Action_ID"] = "Yes";
                                        }
                                        WDR["Feedback_Apr"] = Convert.ToString(dtWorkflowLog.Rows[j]["Feedback_Apr"] + "");
                                        // Empty feedback resets the status to "Not yet done.",
                                        // even when the action was 2.
                                        if (Convert.ToString(dtWorkflowLog.Rows[j]["Feedback_Apr"] + "") == "")
                                        {
                                            WDR["Action_ID"] = "Not yet done.";
                                        }
                                        WDR["WorkLogDate"] = Convert.ToString(dtWorkflowLog.Rows[j]["WorkLogDate"] + "");
                                        WDR["WorkLogTime"] = Convert.ToString(dtWorkflowLog.Rows[j]["WorkLogTime"] + "");

                                        // Normal mode stops at the first matching log row.
                                        // Clearance mode keeps scanning, so the last matching row
                                        // at that stage wins.
                                        if (!mClearanceCall)
                                            break;
                                    }
                                }
                            }
                            WDt.Rows.Add(WDR);
                            // The approver is remembered after the row is added, so the next row
                            // can be compared against it for the duplicate check.
                            Apr_Emp_Code = Convert.ToInt32(dtWorkflowInfo.Rows[i]["Apr_Emp_Code"]);
                        }
                    }
                }
                return WDt;
            }
            catch (Exception ex)
            {
                // On any error the partly built table is dropped and null is returned.
                WDt = null;
                return null;
            }
        }
    }
}
