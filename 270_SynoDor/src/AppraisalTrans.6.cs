/*
 * Records appraisal-form submissions and normalised scores in the AppraisalSubmit table, and
 * notifies the next reviewer. AppraisalSubmit branches on who is submitting. An employee's own
 * submission creates or refreshes the row. A head's submission stamps that head's stage columns
 * and either advances the form to the next stage or hands it to the HR role. An HR submission
 * records the final score. The two Normalize methods write NormVal and NormPer per employee from a
 * grid or an imported table, and ValidateEmpCode turns a text employee code into its numeric key.
 * Every method reuses the class-level mCmd1 command and sb builder, resetting them first, and
 * stores caught exceptions in the ex field instead of throwing.
 */
using System;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.VisualBasic;
using SpineCommon;
using WebConnection;

namespace SynoDor
{
    #region AppraisalTrans Class

    public partial class AppraisalTrans
    {
        /// <summary>
        /// Runs one step of the appraisal workflow for employee mEmpCode and period mPeriodId:
        /// submitBy "self", "head" or "hr" picks the branch, and any other value only does the
        /// shared lookups. EmpWStage is the stage of the current submitter and MaxWStage the last
        /// head stage. Column values come from the instance fields (_SubmitHODFlag1, _HeadEmp_Code1
        /// and so on), so they must be set before the call. Failures are not rethrown: the
        /// exception is kept in ex.
        /// </summary>
        public void AppraisalSubmit(int mEmpCode, int mPeriodId, string submitBy, int EmpWStage, int MaxWStage)
        {
            string hodMail;
            string hodMobileNo;
            string ManagerHoldId;
            string wFaDate;
            int iCtr;
            DataSet ds = null;
            HRUserSetup.PayslipUserSetUp objSetUp = null;
            // These default to empty so the later != "" checks skip e-mail when no approver row
            // was found.
            hodMail = hodMobileNo = ManagerHoldId = wFaDate = "";

            System.Text.StringBuilder HeadMailBody = new System.Text.StringBuilder();
            try
            {
                #region Get EmpName, EmpCode
                // Loads the display name and text code of the submitting employee, used in every
                // subject line and message below.
                BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(mProvider);
                objEmpInfo.CallFill_EmpInfo(mEmpCode);
                string EmpName = objEmpInfo.EmpName;
                string mEmpCode1 = objEmpInfo.EmpTCode;
                // The three setup calls fill the admin sender address, the mail and SMS gateway
                // settings and the Y/N notification switches read later in each branch.
                objSetUp = new HRUserSetup.PayslipUserSetUp(mProvider);
                objSetUp.GetOtherWebUserSetup();
                objSetUp.WebUserSetup();
                objSetUp.GetPMSSettings();
                string adminmail = objSetUp.AdminEmailAdd;
                #endregion
                // mCmd1 and sb are shared fields, so they are re-created here before any SQL text
                // or parameters are built.
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new System.Text.StringBuilder();

                AppraisalPeriod objSP = new AppraisalPeriod(mProvider);
                objSP.fillAppraisalPeriod(mPeriodId);

                #region Get HOD/Head Email Address
                string hodwhatsappmsg = string.Empty;

                string TextWrap = "%0a";
                string wAppHeadMobile = "";

                // A throwaway Page is created only to read ModuleKey from the session. Validating
                // that key prepares objSpineEssData, whose isSaasClient and EnableWhatsAPP values
                // gate the WhatsApp messages.
                System.Web.UI.Page webPage = new System.Web.UI.Page();
                SpineEssData.SpineEssData objSpineEssData = new SpineEssData.SpineEssData();
                objSpineEssData.ValidateEssKey(Convert.ToString(webPage.Session["ModuleKey"]));

                // The body text covers the period alias and its from/to dates formatted with style
                // 6. It is built once and reused by every e-mail this method sends.
                HeadMailBody.Append(" has submitted appraisal form for the period (");
                HeadMailBody.Append(objSP.PeriodAlias);
                HeadMailBody.Append(") from the date ");
                HeadMailBody.Append(SpineCommon.GlobalFunctions.FormatDate(objSP.FromDt, 6));
                HeadMailBody.Append(" to ");
                HeadMailBody.Append(SpineCommon.GlobalFunctions.FormatDate(objSP.ToDt, 6));

                string wFTo = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
                // The employee's name and code go into the template as a separate argument next to
                // the period sentence, together with the login URL from setup.
                string Emailbody = SpineCommon.GlobalFunctions.GetEmailTemplate("Appraisal Submission", wFTo, HeadMailBody.ToString(), objSetUp.MailUrl, "", "", wFaDate, "");

                #endregion

                // For an employee's own submission, the approver at the following stage (EmpWStage
                // + 1) is the one to notify. Only the first returned row's Email and mob_tel are
                // used.
                if (submitBy == "self")
                {
                    ds = HRApproverDetails(mEmpCode, EmpWStage + 1, 9);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            hodMail = Convert.ToString(ds.Tables[0].Rows[0]["Email"]);
                            hodMobileNo = Convert.ToString(ds.Tables[0].Rows[0]["mob_tel"]);
                        }
                    }

                    // Checks whether a row already exists for this employee and period, so a
                    // resubmission updates that row instead of inserting a second one.
                    sb.Clear();
                    sb.Append(" SELECT PeriodId FROM AppraisalSubmit ");
                    sb.Append(" WHERE PeriodId=? AND emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                    mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                    // The reader is closed straight after HasRows is read so that mCmd1 can be
                    // reused for the insert or update.
                    var wdr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    bool wNewParty = true;
                    if (wdr.HasRows)
                    {
                        wNewParty = false;
                    }
                    wdr.Close();


                    // New row: flags, scores, document name and submission time come from the
                    // instance fields, keyed by emp_code and PeriodId.
                    if (wNewParty)
                    {
                        sb.Clear();
                        sb.Append(" INSERT INTO AppraisalSubmit ");
                        sb.Append(" ( SubmitHODFlag1, SubmitHRFlag, ");
                        sb.Append(" CompletedByHRFlag, FinalScoreVal, FinalScorePer, docName, SubmitEmpDt, ");
                        sb.Append(" emp_code, PeriodId ) ");
                        sb.Append(" values ( ");
                        sb.Append(" ?, ?,");
                        sb.Append(" ?, ?, ?, ?, ?,");
                        sb.Append(" ?, ? ) ");


                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                        mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                        mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                        // OleDb binds ? placeholders by position, so the Add order here must match
                        // the column order in the INSERT text. The names serve only as keys for
                        // setting values.
                        mCmd1.Parameters.Add("@SubmitEmpDt", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);


                        mCmd1.Parameters["@SubmitHODFlag1"].Value = _SubmitHODFlag1;
                        mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHRFlag;
                        mCmd1.Parameters["@CompletedByHRFlag"].Value = _CompletedByHRFlag;
                        // Appending "" turns a null field into an empty string, and VB Val parses
                        // the leading number of a string, giving 0 when there is none. For
                        // example, "72.5" gives 72.5, "" gives 0 and "80abc" gives 80.
                        mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(_FinalScoreVal + "");
                        mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(_FinalScorePer + "");
                        mCmd1.Parameters["@docName"].Value = _docName;
                        mCmd1.Parameters["@SubmitEmpDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.CommandText = sb.ToString();
                       
                        this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        // Existing row: the same seven values overwrite it, so a resubmission
                        // refreshes the submission time and the scores.
                        sb.Clear();
                        sb.Append(" UPDATE AppraisalSubmit SET ");
                        sb.Append(" SubmitHODFlag1 = ?, SubmitHRFlag = ?, CompletedByHRFlag = ?, FinalScoreVal = ?, ");
                        sb.Append(" FinalScorePer = ?, docName = ?, SubmitEmpDt = ? ");
                        sb.Append(" WHERE emp_code = ? AND PeriodId = ? ");


                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                        mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                        mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@SubmitEmpDt", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);


                        mCmd1.Parameters["@SubmitHODFlag1"].Value = _SubmitHODFlag1;
                        mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHRFlag;
                        mCmd1.Parameters["@CompletedByHRFlag"].Value = _CompletedByHRFlag;
                        mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(_FinalScoreVal + "");
                        mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(_FinalScorePer + "");
                        mCmd1.Parameters["@docName"].Value = _docName;
                        mCmd1.Parameters["@SubmitEmpDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.CommandText = sb.ToString();
                      
                        this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    // E-mail to the next approver goes out only when an address was found, an
                    // admin sender is configured and EmailToHODPMS is "Y".
                    if (hodMail != "" && adminmail != "")
                    {
                        if (objSetUp.EmailToHODPMS == "Y")
                        {
                            GlobalFunctions.SendEMail(adminmail, hodMail, "Appraisal submitted by : " + EmpName + "-[" + mEmpCode1 + "] ", Emailbody, true);
                        }
                    }

                    // The SMS depends only on the SMSToHODPMS switch. WhatsApp is nested inside
                    // it, so WhatsApp is never sent when SMS is off.
                    if (objSetUp.SMSToHODPMS == "Y")
                    {
                        string wSMS = " Appraisal submitted by the employee " + EmpName + " -[" + mEmpCode1 + "] ";
                        hodwhatsappmsg = wSMS;
                        wSMS = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objSetUp.MailUrl ?? "").Trim(), wSMS);
                        GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword, hodMobileNo, wSMS);
                        // Errors from WhatsApp sending are swallowed so they cannot undo or
                        // interrupt a submission that is already saved.
                        try
                        {
                            if (objSpineEssData.isSaasClient == true)
                            {
                                if (objSpineEssData.EnableWhatsAPP == true)
                                {
                                    wAppHeadMobile = hodwhatsappmsg + TextWrap + TextWrap + "Please do login with this link" + objSetUp.MailUrl;
                                    objSpineEssData.SendWhatsAPP(wAppHeadMobile, hodMobileNo, "SKKSPINE");
                                }
                            }
                        }
                        catch (Exception sws)
                        {

                        }
                    }
                }
                else if (submitBy == "head")
                {
                    // When the submitting head is at the last stage, the form goes to HR.
                    // SubmitHRFlag is set along with this stage's HeadEmp_Code and SubmitDtHOD
                    // columns, whose names end in the stage number.
                    if (EmpWStage == MaxWStage)
                    {
                        // The column names are built from EmpWStage. With EmpWStage = 3 the text
                        // reads "set SubmitHRFlag = ?, HeadEmp_Code3= ?, SubmitDtHOD3= ?".
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit ");
                        sb.Append(" set SubmitHRFlag = ?, ");
                        sb.Append(" HeadEmp_Code");
                        sb.Append(EmpWStage);
                        sb.Append("= ?, SubmitDtHOD");
                        sb.Append(EmpWStage);
                        sb.Append("= ? ");
                        sb.Append(" where emp_code = ? and PeriodId = ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@HeadEmp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@SubmitDtHOD", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHRFlag;
                        // The stage number also picks which of the five head-code fields is bound
                        // to the HeadEmp_Code placeholder.
                        if (EmpWStage == 1)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code1;
                        }
                        else if (EmpWStage == 2)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code2;
                        }
                        else if (EmpWStage == 3)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code3;
                        }
                        else if (EmpWStage == 4)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code4;
                        }
                        else if (EmpWStage == 5)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code5;
                        }
                        mCmd1.Parameters["@SubmitDtHOD"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.CommandText = sb.ToString();
                       
                        this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        // Fetches the members of role "9" for this employee. Each row with
                        // SendMail "Y" is notified by e-mail and/or SMS, depending on the HR
                        // switches.
                        ds = objEmpInfo.RoleBasedEmpListForPMS("9", mEmpCode, false);
                        ManagerHoldId = "Appraisal submitted by " + EmpName + "-" + mEmpCode1;

                        // HR notification errors are caught separately and stored in ex, so the
                        // multi-stage update below still runs after a notification failure.
                        try
                        {
                            if (ds != null)
                            {
                                if (ds.Tables[0] != null)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        for (iCtr = 0; iCtr < ds.Tables[0].Rows.Count; iCtr++)
                                        {
                                            // For each recipient row, e-mail and SMS are decided
                                            // independently by EmailToHRPMS and SMSToHRPMS.
                                            // WhatsApp again rides inside the SMS switch.
                                            if (Convert.ToString(ds.Tables[0].Rows[iCtr]["SendMail"]) == "Y")
                                            {
                                                if (objSetUp.EmailToHRPMS == "Y")
                                                {
                                                    GlobalFunctions.SendEMail(adminmail, Convert.ToString(ds.Tables[0].Rows[iCtr]["Email"]), "Appraisal submitted by " + EmpName + "-" + mEmpCode1, Emailbody, true);
                                                }
                                                if (objSetUp.SMSToHRPMS == "Y")
                                                {
                                                    string WSMS = ManagerHoldId;
                                                    WSMS = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objSetUp.MailUrl ?? "").Trim(), WSMS);
                                                    GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword, Convert.ToString(ds.Tables[0].Rows[iCtr]["mob_tel"]), WSMS);

                                                    try
                                                    {
                                                        if (objSpineEssData.isSaasClient == true)
                                                        {
                                                            if (objSpineEssData.EnableWhatsAPP == true)
                                                            {
                                                                wAppHeadMobile = ManagerHoldId + TextWrap + TextWrap + "Please do login with this link" + objSetUp.MailUrl;
                                                                objSpineEssData.SendWhatsAPP(wAppHeadMobile, Convert.ToString(ds.Tables[0].Rows[iCtr]["mob_tel"]), "SKKSPINE");
                                                            }
                                                        }
                                                    }
                                                    catch (Exception whatsappex)
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The three else branches cover a null DataSet, a null
                                        // table and an empty table. Each leaves the same message
                                        // in the shared GErrorMsg instead of throwing.
                                        SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                                    }
                                }
                                else
                                {
                                    SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                                }
                            }
                            else
                            {
                                SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                            }
                        }
                        catch (Exception hrex)
                        {
                            // Storing the error here does not stop the method. The following
                            // multi-stage block still executes.
                            ex = hrex;
                        }
                    }
                    else
                    {
                        // For a head who is not at the last stage, the approver at EmpWStage + 1
                        // is looked up the same way as for a self submission.
                        ds = HRApproverDetails(mEmpCode, EmpWStage + 1, 9);
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                hodMail = Convert.ToString(ds.Tables[0].Rows[0]["Email"]);
                                hodMobileNo = Convert.ToString(ds.Tables[0].Rows[0]["mob_tel"]);
                            }
                        }

                        // The flag for the next stage and this stage's head code and date are set.
                        // With EmpWStage = 2 the text becomes "set SubmitHODFlag3= ?,
                        // HeadEmp_Code2= ?, SubmitDtHOD2= ?".
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit ");
                        sb.Append(" set SubmitHODFlag");
                        sb.Append(Convert.ToInt32(EmpWStage + 1).ToString());
                        sb.Append("= ?, ");
                        sb.Append(" HeadEmp_Code");
                        sb.Append(Convert.ToInt32(EmpWStage).ToString());
                        sb.Append("= ?, SubmitDtHOD");
                        sb.Append(Convert.ToInt32(EmpWStage).ToString());
                        sb.Append("= ? ");
                        sb.Append(" where emp_code = ? and PeriodId = ? ");


                        // The first parameter is named SubmitHRFlag but fills the SubmitHODFlag
                        // placeholder, because OleDb matches by position.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@HeadEmp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@SubmitDtHOD", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        // Stage N binds _SubmitHODFlag(N+1) and _HeadEmp_Code(N). For example,
                        // stage 2 binds _SubmitHODFlag3 and _HeadEmp_Code2. Stages 1 to 4 are
                        // mapped here.
                        if (EmpWStage == 1)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHODFlag2;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code1;
                        }
                        else if (EmpWStage == 2)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHODFlag3;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code2;
                        }
                        else if (EmpWStage == 3)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHODFlag4;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code3;
                        }
                        else if (EmpWStage == 4)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = _SubmitHODFlag5;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = _HeadEmp_Code4;
                        }
                        mCmd1.Parameters["@SubmitDtHOD"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.CommandText = sb.ToString();
                       
                        this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        // The next approver is notified under EmailToNextHODPMS and
                        // SMSToNextHODPMS, not the switches used for the employee's own
                        // submission.
                        if (hodMail != "" && adminmail != "")
                        {
                            if (objSetUp.EmailToNextHODPMS == "Y")
                            {
                                GlobalFunctions.SendEMail(adminmail, hodMail, "Appraisal submitted by : " + EmpName + "-[" + mEmpCode1 + "] ", Emailbody, true);
                            }
                        }

                        if (objSetUp.SMSToNextHODPMS == "Y")
                        {
                            string wSMS = " Appraisal submitted by  the employee " + EmpName + "-[" + mEmpCode1 + "] ";
                            hodwhatsappmsg = wSMS;
                            wSMS = SpineCommon.GlobalFunctions.GetSMSTemplate(Convert.ToString(objSetUp.MailUrl ?? "").Trim(), wSMS);
                            GlobalFunctions.SendSMS(objSetUp.SMSUrl, objSetUp.SMSSender, objSetUp.SMSUserId, objSetUp.SMSPassword, hodMobileNo, wSMS);

                            try
                            {
                                if (objSpineEssData.isSaasClient == true)
                                {
                                    if (objSpineEssData.EnableWhatsAPP == true)
                                    {
                                        wAppHeadMobile = hodwhatsappmsg + TextWrap + TextWrap + "Please do login with this link" + objSetUp.MailUrl;
                                        objSpineEssData.SendWhatsAPP(wAppHeadMobile, hodMobileNo, "SKKSPINE");
                                    }
                                }
                            }
                            catch (Exception swsss)
                            {

                            }
                        }
                    }

                    // When one head covers several consecutive stages (_multiStageApproverCount
                    // above 1), the stages before EmpWStage that fall within that run are also
                    // marked as submitted by _HeadEmp_Code.
                    if (_multiStageApproverCount > 1)
                    {
                        mCmd1.Parameters.Clear();
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit set ");
                        // The loop covers stages EmpWStage - count + 1 up to EmpWStage - 1. With
                        // EmpWStage = 4 and count = 3, iCtr runs 2 and 3. That sets
                        // SubmitHODFlag3, HeadEmp_Code2 and SubmitDtHOD2, then SubmitHODFlag4,
                        // HeadEmp_Code3 and SubmitDtHOD3, each flag to 1 and each date to now.
                        for (iCtr = (EmpWStage - _multiStageApproverCount + 1); iCtr < EmpWStage; iCtr++)
                        {
                            sb.Append(" SubmitHODFlag");
                            sb.Append(Convert.ToInt32(iCtr + 1).ToString());
                            sb.Append("= ?, ");
                            sb.Append(" HeadEmp_Code");
                            sb.Append(Convert.ToInt32(iCtr).ToString());
                            sb.Append("= ?, SubmitDtHOD");
                            sb.Append(Convert.ToInt32(iCtr).ToString());
                            sb.Append("= ? ");
                            // A comma separates the assignment groups, and none is added after the
                            // last group, where iCtr + 1 equals EmpWStage.
                            if (iCtr + 1 < EmpWStage)
                            {
                                sb.Append(",");
                            }

                            mCmd1.Parameters.Add("@SubmitHODFlag" + Convert.ToString(iCtr + 1), OleDbType.SmallInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code" + Convert.ToString(iCtr), OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD" + Convert.ToString(iCtr), SpineGlobal.OleDbDateTime());

                            mCmd1.Parameters["@SubmitHODFlag" + Convert.ToString(iCtr + 1)].Value = 1;
                            mCmd1.Parameters["@HeadEmp_Code" + Convert.ToString(iCtr)].Value = _HeadEmp_Code;
                            mCmd1.Parameters["@SubmitDtHOD" + Convert.ToString(iCtr)].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        // Drops the final character of the text built so far, which is the
                        // trailing space of the last "= ? ", before the WHERE clause is added.
                        sb.Remove(sb.Length - 1, 1);
                        sb.Append(" where emp_code = ? and PeriodId = ? ");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.CommandText = sb.ToString();
                       
                        this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                else if (submitBy == "hr")
                {
                    // HR completion sets the completed flag, the final score value and percentage,
                    // the HR employee code and the HR submission time on the existing row. No
                    // notification is sent.
                    sb.Remove(0, sb.Length);
                    sb.Append(" update AppraisalSubmit ");
                    sb.Append(" set CompletedByHRFlag = ?, ");
                    sb.Append(" FinalScoreVal = ?, ");
                    sb.Append(" FinalScorePer = ?, ");
                    sb.Append(" HREmp_Code = ?, ");
                    sb.Append(" SubmitDtHR = ? ");
                    sb.Append(" where emp_code = ? ");
                    sb.Append(" and PeriodId = ? ");


                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                    mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@SubmitDtHR", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);



                    // The scores pass through Val the same way as in the self branch, so a null or
                    // non-numeric score is stored as 0 or as its leading number.
                    mCmd1.Parameters["@CompletedByHRFlag"].Value = _CompletedByHRFlag;
                    mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(_FinalScoreVal + "");
                    mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(_FinalScorePer + "");
                    mCmd1.Parameters["@HREmp_Code"].Value = _HREmp_Code;
                    mCmd1.Parameters["@SubmitDtHR"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                    mCmd1.CommandText = sb.ToString();
                                        
                    this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception exp)
            {
                // Any failure in lookups, SQL or sending ends the method here. Statements already
                // executed stay written, and the exception is left in ex.
                ex = exp;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes normalised value and percentage for every grid row in one period. It returns true
        /// when all rows were processed and false on the first exception, which is kept in ex.
        /// </summary>
        public bool NormalizeApprisal(int mPeriodid, GridView objGridView)
        {
            try
            {
                int wRow;
                TextBox wTxt = null;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                // The UPDATE text and parameter list are prepared once. Only the values change per
                // row.
                sb.Remove(0, sb.Length);
                sb.Append(" update AppraisalSubmit ");
                sb.Append(" set NormVal = ?, ");
                sb.Append(" NormPer = ? ");
                sb.Append(" where emp_code = ? ");
                sb.Append(" and PeriodId = ? ");


                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@NormVal", OleDbType.Double);
                mCmd1.Parameters.Add("@NormPer", OleDbType.Double);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.CommandText = sb.ToString();

                // Each grid row leads to one UPDATE. Rows handled before a failure have already
                // been executed by their own ExecNonQuery calls.
                for (wRow = 0; wRow < objGridView.Rows.Count; wRow++)
                {
                    wTxt = (TextBox)objGridView.Rows[wRow].FindControl("txtVal");
                    if (wTxt != null)
                    {
                        // A missing txtVal or txtPer control writes 0. Text is parsed with Val, so
                        // "85.5" gives 85.5 and an empty box gives 0.
                        mCmd1.Parameters["@NormVal"].Value = Conversion.Val(wTxt.Text ?? "");
                    }
                    else
                    {
                        mCmd1.Parameters["@NormVal"].Value = 0;
                    }

                    wTxt = (TextBox)objGridView.Rows[wRow].FindControl("txtPer");
                    if (wTxt != null)
                    {
                        mCmd1.Parameters["@NormPer"].Value = Conversion.Val(wTxt.Text ?? "");
                    }
                    else
                    {
                        mCmd1.Parameters["@NormPer"].Value = 0;
                    }

                    // The employee's numeric code is taken from the sixth cell (index 5).
                    // Non-numeric text there makes Convert.ToInt32 throw, which ends the loop and
                    // returns false.
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(objGridView.Rows[wRow].Cells[5].Text);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodid;
                    this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                return true;
            }
            catch (Exception ex1)
            {
                // The exception is kept in ex so the caller can inspect it after the false return.
                ex = ex1;
                return false;
            }
            finally
            {


            }
        }

        /// <summary>
        /// Same update as NormalizeApprisal, but it reads values from a DataTable with NormVal,
        /// NormPer and EmpCode columns, such as an imported sheet.
        /// </summary>
        public bool NormalizeApprisalImport(int mPeriodid, DataTable dt)
        {
            try
            {
                int wRow;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                sb.Remove(0, sb.Length);
                sb.Append(" update AppraisalSubmit ");
                sb.Append(" set NormVal = ?, ");
                sb.Append(" NormPer = ? ");
                sb.Append(" where emp_code = ? ");
                sb.Append(" and PeriodId = ? ");


                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@NormVal", OleDbType.Double);
                mCmd1.Parameters.Add("@NormPer", OleDbType.Double);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.CommandText = sb.ToString();

                // Each table row gives one UPDATE for this period. An EmpCode that matches no
                // AppraisalSubmit row simply updates nothing.
                for (wRow = 0; wRow < dt.Rows.Count; wRow++)
                {
                    // Appending "" turns DBNull into an empty string, so Val stores 0 for blank
                    // cells.
                    mCmd1.Parameters["@NormVal"].Value = Conversion.Val(dt.Rows[wRow]["NormVal"] + "");
                    mCmd1.Parameters["@NormPer"].Value = Conversion.Val(dt.Rows[wRow]["NormPer"] + "");
                    // A blank or non-numeric EmpCode throws here, ends the loop and leads to the
                    // false return below.
                    mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(dt.Rows[wRow]["EmpCode"]);
                    mCmd1.Parameters["@PeriodId"].Value = mPeriodid;
                    this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                return true;
            }
            catch (Exception ex1)
            {
                // As in the grid version, earlier rows stay updated and the exception is left in
                // ex.
                ex = ex1;
                return false;
            }
            finally
            {


            }
        }

        /// <summary>
        /// Looks up the numeric emp_code for a text employee code and writes it through the ref
        /// parameter. If there is no match or an error occurs, emp_code keeps whatever value the
        /// caller passed in, and the error is discarded.
        /// </summary>
        public void ValidateEmpCode(string mEmp_t_Code, ref int emp_code)
        {
            System.Data.Common.DbDataReader dr = null;
            DataTable dt = new DataTable();
            int iCtr = 0;

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                // The query is parameterised by emp_t_code. If several rows match, only the first
                // one read is used.
                sb.Clear();
                sb.Append(" SELECT emp_code FROM empinfo WHERE emp_t_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_t_code", OleDbType.VarChar);
                mCmd1.Parameters["@emp_t_code"].Value = mEmp_t_Code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // The reader is closed here on the normal path. The finally block closes it only
                // if an exception left it open.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        if (dr.Read())
                        {
                            emp_code = Convert.ToInt32(dr["emp_code"]);
                        }
                    }
                    dr.Close();
                }
            }
            catch (Exception exp)
            {

            }
            finally
            {
                // Guards both a failed ExecReader, where dr stays null, and a reader already
                // closed above, so Close is not called twice.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

    }
    #endregion
}
