/*
 * Handles an employee exit request in two ways: an HR decision to revoke it or keep it, and a
 * check for an open request that has no workflow history. RevokeResignRequestByHR takes its values
 * from class members such as _NewOrgName, IsRevoke, Revoke_remark and _emp_code, and reuses the
 * shared mCmd1 and sb for one statement after another. All of its writes run in one objDB
 * transaction, and an email goes out only after the commit. When the request is revoked, it also
 * restores the employee's records across several tables. validateEntryExistsforLastApr only reads
 * data and does not depend on that shared state.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using WebConnection;
using Microsoft.VisualBasic;
using System.Text;
using SpineWorkFlow;
using HRUserSetup;
using SpineDBCommon.Interface;
using System.Data.Common;
using System.Net.Mail;
namespace BrasaRo
{
    public partial class ResignRequest : IEmail
    {
        /// <summary>
        /// Returns true once the transaction commits. Any exception rolls back every statement and
        /// returns false. When pApproveFlag is "0", it also closes pending workflow rows and sends
        /// the revoke email.
        /// </summary>
        public bool RevokeResignRequestByHR(int _SrNo,string pApproveFlag)
        {
            // Declared outside the try so the finally block can close it if an exception leaves it
            // open.
            DbDataReader mdr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // OleDb binds "?" placeholders by position, not by name, so the order of the
                // Parameters.Add calls below must match the order of the placeholders in this SQL.
                sb.Append(" UPDATE EmpExitReq SET ");
                sb.Append(" NewOrgName = ?, NewOrgDesig = ?, NewSal = ?, ");
                sb.Append(" ExitInterview = ?, JoinCompetitor = ?, ");
                sb.Append(" IsRevoke = ?, RevokeDt = ?, Revoke_empcode = ?, Revoke_remark = ?");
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
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@NewOrgName"].Value = _NewOrgName;
                mCmd1.Parameters["@NewOrgDesig"].Value = _NewOrgDesig;
                mCmd1.Parameters["@NewSal"].Value = _NewSal;
                mCmd1.Parameters["@ExitInterview"].Value = _ExitInterview;
                mCmd1.Parameters["@JoinCompetitor"].Value = _JoinCompetitor;
                // Conversion.Val reads the leading number of IsRevoke's text. For example, 1
                // becomes "1", which becomes 1.0 and then byte 1. A null value gives an empty
                // string, which becomes 0.
                mCmd1.Parameters["@IsRevoke"].Value = Convert.ToByte(Conversion.Val(String.Concat(IsRevoke)));
                mCmd1.Parameters["@RevokeDt"].IsNullable = true;
                mCmd1.Parameters["@Revoke_empcode"].IsNullable = true;
                mCmd1.Parameters["@Revoke_remark"].IsNullable = true;
                // Only a revoke stamps today's date, the revoking employee code and the remark.
                // Otherwise these three columns are set back to NULL.
                if (Conversion.Val(String.Concat(IsRevoke)) == 1)
                {
                    mCmd1.Parameters["@RevokeDt"].Value = DateTime.Now.Date;
                    mCmd1.Parameters["@Revoke_empcode"].Value = Convert.ToInt32(Conversion.Val(String.Concat(Revoke_empcode)));
                    mCmd1.Parameters["@Revoke_remark"].Value = Convert.ToString(Revoke_remark ?? "");
                }
                else
                {
                    mCmd1.Parameters["@RevokeDt"].Value = DBNull.Value;
                    mCmd1.Parameters["@Revoke_empcode"].Value = DBNull.Value;
                    mCmd1.Parameters["@Revoke_remark"].Value = DBNull.Value; 
                }
                mCmd1.Parameters["@SrNo"].Value = _SrNo;
                // The transaction starts only after the first command is fully built. Every
                // ExecTrans call from here to CommitTrans succeeds or fails as one unit.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                //---------------------Revoking In Case of Final Approval-----------
                if (Conversion.Val(String.Concat(IsRevoke)) == 1)
                {
                    sb.Clear();
                    PayslipUserSetUp HRMiss = new PayslipUserSetUp(mProvider);
                    HRMiss.GetMISHRSett();
                    // Both settings are trimmed and null becomes an empty string. Freeze fields
                    // are cleared only when both equal "Y".
                    string Frozen = Convert.ToString(HRMiss.FrzSalAccWFExitRoute ?? "").Trim();
                    string UnFreeze = Convert.ToString(HRMiss.UnFrzSalAccIfAppRevoked ?? "").Trim();
                    DraroTro.empinfo objemp = new DraroTro.empinfo(mProvider);
                    objemp.CallFillempinfo(_emp_code);
                    // The age setting goes through Decimal before Int32, so a stored value of "58"
                    // gives 58. The retirement date is then the birth date plus 58 years.
                    int _RetAge = Convert.ToInt32(Convert.ToDecimal(objemp.GetSetupValue(objemp.gr_code, "Age", false)));
                    DateTime _RetDate = objemp.do_birth.AddYears(_RetAge);
                    // Sets both the resign date and the left date to the retirement date, sets the
                    // status back to "A", and clears the resignation offer date and the leave
                    // reason.
                    sb.Append(" Update empinfo set do_resignoffer=?, do_resign=?, do_left=?, empstatus=?, ReasonOfLeave=? ");
                    if (Frozen == "Y" && UnFreeze == "Y")
                    {
                        sb.Append(" , Freeze = 'N', FreezeDate = ?, FreezeReason = '' ");
                    }
                    sb.Append(" Where emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // These parameters must follow the SET order. The names are used only by the
                    // indexer lookups below; binding is by position.
                    mCmd1.Parameters.Add("@do_resignoffer", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@empstatus", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@RasonOfLeave", OleDbType.VarChar);
                    mCmd1.Parameters["@do_resignoffer"].IsNullable = true;
                    mCmd1.Parameters["@RasonOfLeave"].IsNullable = true;
                    mCmd1.Parameters["@do_resignoffer"].Value = DBNull.Value;
                    mCmd1.Parameters["@do_resign"].Value = _RetDate;
                    mCmd1.Parameters["@do_left"].Value = _RetDate;
                    mCmd1.Parameters["@empstatus"].Value = "A";
                    mCmd1.Parameters["@RasonOfLeave"].Value = DBNull.Value;
                    if (Frozen == "Y" && UnFreeze == "Y")
                    {
                        // @FreezeDate is added only when its "?" was appended to the SQL. It is
                        // placed after the reason and before @emp_code, matching the position of
                        // that placeholder.
                        mCmd1.Parameters.Add("@FreezeDate", OleDbType.Date);
                        mCmd1.Parameters["@FreezeDate"].IsNullable = true;
                        mCmd1.Parameters["@FreezeDate"].Value = DBNull.Value;
                    }
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = _emp_code;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    if (Frozen == "Y" && UnFreeze == "Y")
                    {
                        //---------To Stay Unfreeze After Exit Revoke--
                        mCmd1.CommandText = " UPDATE EmpPay SET Freeze='N' WHERE emp_code = ? ";
                        // Runs only under the same Frozen/UnFreeze condition, so the freeze flag
                        // in EmpPay is cleared to match empinfo.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    //--------remove exit reapproval flag--------
                    mCmd1.CommandText = "UPDATE EmpUserLogin SET ServiceResignFlag = 0,ServiceFlag = 0 WHERE emp_code = ?";
                    // Resets both login flags for the employee on every revoke, whatever
                    // pApproveFlag is.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = _emp_code;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    // Gives pending rows (Action_ID 0) for this request Action_ID 3 and a fixed
                    // feedback text. The same update runs twice, once for module 7 and once for
                    // module 22.
                    if (pApproveFlag == "0")
                    {
                        sb.Clear();
                        sb.Append(" UPDATE Workflow_log SET Action_ID=?, Feedback_Apr = ? ");
                        sb.Append(" WHERE Action_ID=0 AND WorkModule_ID =? AND App_ID =? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = 3;
                        mCmd1.Parameters.Add("@Feedback_Apr", OleDbType.VarChar).Value = "[ Application Revoked by Employee ]";
                        mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 7;
                        mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = _SrNo;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        sb.Clear();
                        sb.Append(" UPDATE Workflow_log SET Action_ID=?, Feedback_Apr = ? ");
                        sb.Append(" WHERE Action_ID=0 AND WorkModule_ID =? AND App_ID =? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Action_ID", OleDbType.Integer).Value = 3;
                        mCmd1.Parameters.Add("@Feedback_Apr", OleDbType.VarChar).Value = "[ Application Revoked by Employee ]";
                        mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 22;
                        mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = _SrNo;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    // Checks whether module 7 now has an Action_ID 3 row for this request. This is
                    // true after the updates above, or if such a row already existed. If it does,
                    // the request's ExitAppStatus is set to 'R'.
                    sb.Clear();
                    sb.Append(" Select App_id from Workflow_log ");
                    sb.Append(" WHERE Action_ID=3 AND WorkModule_ID =? AND App_ID =? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 7;
                    mCmd1.Parameters.Add("@App_ID", OleDbType.Integer).Value = _SrNo;
                    mdr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (mdr.HasRows)
                    {
                        // The value read is not used; only the presence of a row matters. The
                        // reader is closed before the next command runs inside the transaction.
                        mdr.Read();
                        mdr.Close();
                         
                        sb.Clear();
                        sb.Append(" UPDATE EmpExitReq Set ");
                        sb.Append(" ExitAppStatus = 'R' ");
                        sb.Append(" WHERE Srno =? ");
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Srno", OleDbType.Integer).Value = _SrNo;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                // The email is sent only after the commit, and only when the request is revoked
                // and pApproveFlag is "0".
                objDB.CommitTrans(true);
                if (IsRevoke == 1 && pApproveFlag == "0")
                {
                    SendEmailToExitClearanceApproveronRevoke(true);
                }
                return true;
            }
            catch (Exception)
            {
                // Undoes every statement since BeginTrans. The exception is discarded, so callers
                // only see false.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
                // Covers an exception thrown between TransReader and the explicit Close.
                if (mdr != null)
                { 
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the employee has no module 7 workflow row but does have an EmpExitReq
        /// row that is neither revoked nor approved. Returns false when a workflow row exists or no
        /// such request exists. Returns true on any error.
        /// </summary>
        public bool  validateEntryExistsforLastApr(int mEmp_Code)
        {
            DbDataReader mdr = null;
            try
            { 
                //----------GET MaxAppId in Workflow_Log
                bool  val = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // MAX with no matching rows still returns one row holding NULL, which is why the
                // check below tests IsDBNull as well as Read.
                sb.Append(" SELECT MAX(App_ID) App_ID_MAX FROM WorkFlow_Log ");
                sb.Append(" WHERE WorkModule_ID = ? AND emp_code = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = 7;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;

                mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // No workflow history gives a NULL MAX, so noWorkflowEntry is true and the request
                // table is checked. Any App_ID value skips that check, and the method returns
                // false.
                bool noWorkflowEntry = !mdr.Read() || mdr.IsDBNull(0);
                mdr.Close();
                if (noWorkflowEntry)
                {
                    //-----if there is any pending entry in EmpExitReq which is not in Workflow_Log       
                    sb = new StringBuilder();
                    // Under SQL comparison rules, a NULL in IsRevoke or ApproveFlag fails "<> 1",
                    // so such rows are not counted.
                    sb.Append(" SELECT emp_code FROM EmpExitReq WHERE IsRevoke <> 1 and ApproveFlag <> 1 ");
                    sb.Append(" AND emp_code =? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;
                    mdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (mdr.HasRows)
                    {
                        mdr.Read();
                        val = true;
                    }
                    mdr.Close();
                }  

                return val;
            }
            catch (Exception)
            {
                // A failed query is reported the same way as a found entry.
                return true;
            }
            finally
            {
                // Closes the reader if an exception left it open.
                if (mdr != null)
                {
                    if (!mdr.IsClosed)
                    {
                        mdr.Close();
                    }
                }
            }
        }
    }
}
