/*
 * Rolls back appraisal submissions, and reads or updates competency-improvement data for an
 * appraisal period. The methods share members of the partial class: the command mCmd1, the builder
 * sb, the database helper objDB and the connection string mProvider. DoPMSRollBack clears
 * AppraisalSubmit stages from a chosen level upward and the final scores in AppraisalValues inside
 * one transaction, then mails the people tied to that level. getCompetencyList binds a
 * per-employee summary of competencies rated below their qualifying rating, and
 * getCompetencyDetailList binds those same goal rows one by one with their improvement plan.
 * UpdateCompetencyDetail writes an improvement plan back from instance members that the caller
 * sets first. Values are bound through positional ? placeholders, so each method adds its
 * parameters in the same order as its placeholders.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Resets an appraisal to the stage given by UptoLevel for every employee in EmpCodeList.
        /// It returns true after the commit and mail pass, and false when the level is above 6 or
        /// an exception reaches the outer catch. Level 0 reopens the employee's own submission, 1
        /// to 5 the stages tied to HeadEmp_Code1 to HeadEmp_Code5, and 6 the HR completion.
        /// </summary>
        public bool DoPMSRollBack(int pPeriod, string UptoLevel, System.Collections.Generic.List<int> EmpCodeList)
        {
            try
            {
                // Any level above 6 returns false with no database work. Conversion.Val reads the
                // leading number of the string, so text with no number, such as "", counts as 0
                // and rolls back the whole appraisal.
                if (Conversion.Val(UptoLevel) <= 6)
                {
                    // The SET clause is built cumulatively: each block below runs when the level
                    // is at or below its own number, so rolling back to level k also clears every
                    // later stage. Example: UptoLevel "3" includes the blocks for 3, 4, 5 and 6
                    // and leaves the employee's submission and stages 1 and 2 as they were.
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    // A fresh builder and a cleared parameter list keep text or values from an
                    // earlier use of the shared mCmd1 and sb out of this statement.
                    sb = new StringBuilder();
                    sb.Append(" UPDATE AppraisalSubmit SET ");
                    // Only level 0 clears the first stage flag and nulls the employee submit date;
                    // no higher block touches these two columns.
                    if (Conversion.Val(UptoLevel) == 0)
                    {
                        sb.Append(" SubmitHODFlag1 = 0, SubmitEmpDt =? ");
                        mCmd1.Parameters.Add("@SubmitEmpDt", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitEmpDt"].IsNullable = true;
                        mCmd1.Parameters["@SubmitEmpDt"].Value = DBNull.Value;
                    }
                    if (Conversion.Val(UptoLevel) <= 1)
                    {
                        // The leading comma is written only when an earlier block has already been
                        // appended, that is when the level is below this block's number. For
                        // UptoLevel "1" this block opens the SET list and gets none; for "0" it
                        // follows the level-0 block and gets one.
                        sb.Append(Conversion.Val(UptoLevel) < 1 ? "," : "");
                        // The block for level k resets the next flag (here SubmitHODFlag2), the
                        // approver code HeadEmp_Code k and its submit date, so that stage reads as
                        // not yet submitted.
                        sb.Append(" SubmitHODFlag2 = 0, HeadEmp_Code1 = 0, SubmitDtHOD1=? ");
                        mCmd1.Parameters.Add("@SubmitDtHOD1", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHOD1"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHOD1"].Value = DBNull.Value;
                        // Each parameter is added right after the text holding its placeholder,
                        // which keeps the positional order. The KRA and goal scores, rating and
                        // remarks of the stage are all bound to DBNull.
                        sb.Append(" , FinalScoreforKRAHOD1 = ?, FinalScoreforGoalHOD1 =?, HOD1Rating =?, HOD1Remarks =? ");
                        mCmd1.Parameters.Add("@FinalScoreforKRAHOD1", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforKRAHOD1"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforKRAHOD1"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreforGoalHOD1", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforGoalHOD1"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforGoalHOD1"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD1Rating", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD1Rating"].IsNullable = true;
                        mCmd1.Parameters["@HOD1Rating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD1Remarks", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD1Remarks"].IsNullable = true;
                        mCmd1.Parameters["@HOD1Remarks"].Value = DBNull.Value;
                    }

                    if (Conversion.Val(UptoLevel) <= 2)
                    {
                        sb.Append(Conversion.Val(UptoLevel) < 2 ? "," : "");
                        sb.Append(" SubmitHODFlag3 = 0, HeadEmp_Code2 = 0, SubmitDtHOD2=? ");
                        mCmd1.Parameters.Add("@SubmitDtHOD2", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHOD2"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHOD2"].Value = DBNull.Value;
                        sb.Append(" , FinalScoreforKRAHOD2 = ?, FinalScoreforGoalHOD2 =?, HOD2Rating =?, HOD2Remarks =? ");
                        mCmd1.Parameters.Add("@FinalScoreforKRAHOD2", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforKRAHOD2"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforKRAHOD2"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreforGoalHOD2", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforGoalHOD2"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforGoalHOD2"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD2Rating", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD2Rating"].IsNullable = true;
                        mCmd1.Parameters["@HOD2Rating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD2Remarks", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD2Remarks"].IsNullable = true;
                        mCmd1.Parameters["@HOD2Remarks"].Value = DBNull.Value;
                    }

                    if (Conversion.Val(UptoLevel) <= 3)
                    {
                        sb.Append(Conversion.Val(UptoLevel) < 3 ? "," : "");
                        sb.Append(" SubmitHODFlag4 = 0, HeadEmp_Code3 = 0, SubmitDtHOD3=? ");
                        mCmd1.Parameters.Add("@SubmitDtHOD3", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHOD3"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHOD3"].Value = DBNull.Value;
                        sb.Append(" , FinalScoreforKRAHOD3 = ?, FinalScoreforGoalHOD3 =?, HOD3Rating =?, HOD3Remarks =? ");
                        mCmd1.Parameters.Add("@FinalScoreforKRAHOD3", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforKRAHOD3"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforKRAHOD3"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreforGoalHOD3", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforGoalHOD3"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforGoalHOD3"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD3Rating", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD3Rating"].IsNullable = true;
                        mCmd1.Parameters["@HOD3Rating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD3Remarks", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD3Remarks"].IsNullable = true;
                        mCmd1.Parameters["@HOD3Remarks"].Value = DBNull.Value;
                    }

                    if (Conversion.Val(UptoLevel) <= 4)
                    {
                        sb.Append(Conversion.Val(UptoLevel) < 4 ? "," : "");
                        sb.Append(" SubmitHODFlag5 = 0, HeadEmp_Code4 = 0, SubmitDtHOD4=? ");
                        mCmd1.Parameters.Add("@SubmitDtHOD4", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHOD4"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHOD4"].Value = DBNull.Value;
                        sb.Append(" , FinalScoreforKRAHOD4 = ?, FinalScoreforGoalHOD4 =?, HOD4Rating =?, HOD4Remarks =? ");
                        mCmd1.Parameters.Add("@FinalScoreforKRAHOD4", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforKRAHOD4"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforKRAHOD4"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreforGoalHOD4", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforGoalHOD4"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforGoalHOD4"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD4Rating", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD4Rating"].IsNullable = true;
                        mCmd1.Parameters["@HOD4Rating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD4Remarks", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD4Remarks"].IsNullable = true;
                        mCmd1.Parameters["@HOD4Remarks"].Value = DBNull.Value;
                    }

                    if (Conversion.Val(UptoLevel) <= 5)
                    {
                        sb.Append(Conversion.Val(UptoLevel) < 5 ? "," : "");
                        // Level 5 resets SubmitHRFlag rather than a sixth HOD flag, so the HR step
                        // is reopened together with the fifth stage's data.
                        sb.Append(" SubmitHRFlag = 0, HeadEmp_Code5 = 0, SubmitDtHOD5=? ");
                        mCmd1.Parameters.Add("@SubmitDtHOD5", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHOD5"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHOD5"].Value = DBNull.Value;
                        sb.Append(" , FinalScoreforKRAHOD5 = ?, FinalScoreforGoalHOD5 =?, HOD5Rating =?, HOD5Remarks =? ");
                        mCmd1.Parameters.Add("@FinalScoreforKRAHOD5", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforKRAHOD5"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforKRAHOD5"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreforGoalHOD5", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreforGoalHOD5"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreforGoalHOD5"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD5Rating", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD5Rating"].IsNullable = true;
                        mCmd1.Parameters["@HOD5Rating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@HOD5Remarks", OleDbType.VarChar);
                        mCmd1.Parameters["@HOD5Remarks"].IsNullable = true;
                        mCmd1.Parameters["@HOD5Remarks"].Value = DBNull.Value;
                    }

                    // Always true here because of the outer check. The HR completion fields, the
                    // management rating and remark, and FinalScoreHRRating are therefore cleared
                    // for every accepted level, level 6 included.
                    if (Conversion.Val(UptoLevel) <= 6)
                    {
                        // For level 6 this is the only block, so the SET list starts without a
                        // comma.
                        sb.Append(Conversion.Val(UptoLevel) < 6 ? "," : "");
                        sb.Append(" CompletedByHRFlag = 0, HREmp_Code = 0, SubmitDtHR=? ");
                        mCmd1.Parameters.Add("@SubmitDtHR", WebConnection.SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters["@SubmitDtHR"].IsNullable = true;
                        mCmd1.Parameters["@SubmitDtHR"].Value = DBNull.Value;
                        sb.Append(" , MgmtRating =?, MgmtRemark =?, FinalScoreHRRating =? ");
                        mCmd1.Parameters.Add("@MgmtRating", OleDbType.VarChar);
                        mCmd1.Parameters["@MgmtRating"].IsNullable = true;
                        mCmd1.Parameters["@MgmtRating"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@MgmtRemark", OleDbType.VarChar);
                        mCmd1.Parameters["@MgmtRemark"].IsNullable = true;
                        mCmd1.Parameters["@MgmtRemark"].Value = DBNull.Value;
                        mCmd1.Parameters.Add("@FinalScoreHRRating", OleDbType.Double);
                        mCmd1.Parameters["@FinalScoreHRRating"].IsNullable = true;
                        mCmd1.Parameters["@FinalScoreHRRating"].Value = DBNull.Value;
                    }

                    // The WHERE placeholders come last, so @PeriodId and @emp_code are added after
                    // all SET parameters. Level 0 binds 30 SET values plus these 2, 32 in all;
                    // level 3 binds 19 plus 2.
                    sb.Append(" WHERE PeriodId = ? AND emp_code = ? ");
                    mCmd1.CommandText = sb.ToString();
                    // Both updates below run in this one transaction. If either throws, the outer
                    // catch rolls back, so no employee is left with only one of the two tables
                    // reset.
                    objDB.BeginTrans();
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = pPeriod;

                    // The same command text and parameter collection are reused for each employee,
                    // with only @emp_code changed. An empty list executes nothing, still commits,
                    // and sends no mail.
                    for (int aa = 0; aa < EmpCodeList.Count; aa++)
                    {
                        mCmd1.Parameters["@emp_code"].Value = EmpCodeList[aa];
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    sb.Clear();
                    // Clears the final KRA, goal, overall and HR scores on every AppraisalValues
                    // row of the employee whose AppId belongs to the period, whatever the level.
                    sb.Append(" Update AppraisalValues Set FinalScoreforKRA = ?,FinalScoreforGoal = ?,FinalScoreValue = ?,FinalScoreHRRating = ? Where Emp_Code = ? And AppId In (Select AppId From AppraisalMast Where PeriodID = ?)  ");
                    mCmd1.CommandText = sb.ToString();
                    // The parameter collection is rebuilt because the placeholders differ. Here
                    // @emp_code precedes @PeriodId to match Emp_Code = ? before the subquery's
                    // PeriodID = ?.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@FinalScoreforKRA", OleDbType.Double);
                    mCmd1.Parameters["@FinalScoreforKRA"].IsNullable = true;
                    mCmd1.Parameters["@FinalScoreforKRA"].Value = DBNull.Value;
                    mCmd1.Parameters.Add("@FinalScoreforGoal", OleDbType.Double);
                    mCmd1.Parameters["@FinalScoreforGoal"].IsNullable = true;
                    mCmd1.Parameters["@FinalScoreforGoal"].Value = DBNull.Value;
                    mCmd1.Parameters.Add("@FinalScoreValue", OleDbType.Double);
                    mCmd1.Parameters["@FinalScoreValue"].IsNullable = true;
                    mCmd1.Parameters["@FinalScoreValue"].Value = DBNull.Value;
                    mCmd1.Parameters.Add("@FinalScoreHRRating", OleDbType.Double);
                    mCmd1.Parameters["@FinalScoreHRRating"].IsNullable = true;
                    mCmd1.Parameters["@FinalScoreHRRating"].Value = DBNull.Value;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                    for (int aa = 0; aa < EmpCodeList.Count; aa++)
                    {
                        mCmd1.Parameters["@emp_code"].Value = EmpCodeList[aa];
                        mCmd1.Parameters["@PeriodId"].Value = pPeriod;
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    // Commits both updates; the mail pass runs only after this.
                    objDB.CommitTrans(true);

                    //Mail On PMS Rollback
                    string subject = "", serverLvlHRmgrLvlPMS = "", MailUrl = "",
                        ImpUrlVerToDisplay = "", AdminEmailAdd = "", HODEmail = "";
                    // Loads the mail settings used below: MailUrl and AdminEmailAdd for every
                    // message, plus the EmailToHODPMS and EmailToHRPMS switches that gate the
                    // stage 1 to 5 and level 6 mails. AdminEmailAdd stays empty unless the setup
                    // supplies one.
                    HRUserSetup.PayslipUserSetUp userSetup = new HRUserSetup.PayslipUserSetUp(mProvider);
                    userSetup.WebUserSetup();
                    userSetup.GetOtherWebUserSetup();
                    userSetup.GetPMSSettings();
                    subject = "PMS Appraisal Reinitialization";
                    ImpUrlVerToDisplay = "";
                    MailUrl = userSetup.MailUrl;
                    if (userSetup.AdminEmailAdd != "")
                    {
                        AdminEmailAdd = userSetup.AdminEmailAdd;
                    }
                    AppraisalPeriod objAppPeriod = new AppraisalPeriod(mProvider);
                    SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(mProvider);
                    BridaFen.EmpInfo objEmpMailInfo = new BridaFen.EmpInfo(mProvider);
                    DataSet ds = null;

                    // Loads the period once, so its alias and from/to dates can go into the
                    // message text for every employee.
                    objAppPeriod.fillAppraisalPeriod(pPeriod);
                    for (int aa = 0; aa < EmpCodeList.Count; aa++)
                    {
                        // The recipient depends on the level: 0 mails the employee, 1 to 5 mail
                        // the approver of that workflow stage, and 6 mails the HR role holders.
                        // Only the level-0 mail is sent without checking a setting.
                        if (Conversion.Val(UptoLevel ?? "") == 0) //Rollback at Emp End
                        {
                            // Fills the employee record; its EmailAdd becomes the recipient, so
                            // despite the variable name this mail goes to the employee's own
                            // address.
                            objEmpMailInfo.CallFill_EmpInfo(EmpCodeList[aa]);
                            serverLvlHRmgrLvlPMS = "Your Appraisal for period " + objAppPeriod.PeriodAlias + " for date " +
                                SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.FromDt, 6) + " to " +
                                SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.ToDt, 6) + " has been reinitialized";
                            // Wraps the plain sentence in the common mail template along with the
                            // configured MailUrl.
                            serverLvlHRmgrLvlPMS = SpineCommon.GlobalFunctions.GetEmailTemplate(subject, "",
                                serverLvlHRmgrLvlPMS, MailUrl, "", "", ImpUrlVerToDisplay, "");
                            HODEmail = objEmpMailInfo.EmailAdd;
                            // Send failures are swallowed, so one bad address does not stop the
                            // loop for the remaining employees.
                            try
                            {
                                if (HODEmail.Trim() != string.Empty)
                                {
                                    SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd, HODEmail, subject, serverLvlHRmgrLvlPMS, true);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else if (Conversion.Val(UptoLevel ?? "") <= 5) //Rollback at HOD End
                        {
                            // The approver mail is sent only when EmailToHODPMS is "Y"; otherwise
                            // stages 1 to 5 roll back without mail.
                            if (userSetup.EmailToHODPMS == "Y")
                            {
                                objEmpMailInfo.CallFill_EmpInfo(EmpCodeList[aa]);
                                serverLvlHRmgrLvlPMS = "For Employee <b>" + objEmpMailInfo.EmpName + " - " + objEmpMailInfo.EmpTCode + "</b> Appraisal period " +
                                    objAppPeriod.PeriodAlias + " for date " + SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.FromDt, 6) + " to " +
                                    SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.ToDt, 6) + " has been reinitialized";
                                serverLvlHRmgrLvlPMS = SpineCommon.GlobalFunctions.GetEmailTemplate(subject, "",
                                serverLvlHRmgrLvlPMS, MailUrl, "", "", ImpUrlVerToDisplay, "");

                                // Asks the workflow rules for this employee's approvers at the
                                // stage equal to the rollback level, and takes the Email of the
                                // first row only. Example: UptoLevel "2" appends " AND
                                // WorkFlow_Rule.w_Stage = 2" to the filter.
                                ds = objWF.GetApproverList(9, EmpCodeList[aa], " AND WorkFlow_Rule.w_Stage = " + Conversion.Val(UptoLevel ?? ""), true);
                                if (ds != null)
                                {
                                    if (ds.Tables.Count > 0)
                                    {
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            HODEmail = Convert.ToString(ds.Tables[0].Rows[0]["Email"]);
                                        }
                                    }
                                }
                                try
                                {
                                    if (HODEmail.Trim() != string.Empty)
                                    {
                                        SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd, HODEmail, subject, serverLvlHRmgrLvlPMS, true);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        else //Rollback at HR End
                        {
                            // Reached only for level 6, since the level is above 5 and the outer
                            // check rules out anything above 6. These mails depend on EmailToHRPMS
                            // being "Y".
                            if (userSetup.EmailToHRPMS == "Y")
                            {
                                // Gets the role-based list for this employee. Each row carries an
                                // Email and a SendMail switch, and one message is sent per row
                                // whose SendMail is "Y".
                                ds = objEmpMailInfo.RoleBasedEmpListForPMS("9", EmpCodeList[aa], false);
                                serverLvlHRmgrLvlPMS = "For Employee <b>" + objEmpMailInfo.EmpName + " - " + objEmpMailInfo.EmpTCode + "</b> Appraisal period " +
                                    objAppPeriod.PeriodAlias + " for date " + SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.FromDt, 6) + " to " +
                                    SpineCommon.GlobalFunctions.FormatDate(objAppPeriod.ToDt, 6) + " has been reinitialized";
                                serverLvlHRmgrLvlPMS = SpineCommon.GlobalFunctions.GetEmailTemplate(subject, "",
                                serverLvlHRmgrLvlPMS, MailUrl, "", "", ImpUrlVerToDisplay, "");
                                if (ds != null)
                                {
                                    if (ds.Tables.Count > 0)
                                    {
                                        if (ds.Tables[0].Rows.Count > 0)
                                        {
                                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                            {
                                                if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"]) == "Y")
                                                {
                                                    if (userSetup.EmailToHRPMS == "Y")
                                                    {
                                                        // Each row's send has its own try, so a failed
                                                        // address does not skip the rest of the list.
                                                        try
                                                        {
                                                            SpineCommon.GlobalFunctions.SendEMail(AdminEmailAdd,
                                                                Convert.ToString(ds.Tables[0].Rows[i]["Email"]), subject,
                                                                serverLvlHRmgrLvlPMS, true);
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // True means the updates committed; it does not report whether any mail was
                    // sent.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // Rolls back the transaction begun above and reports failure; the exception itself
                // is not passed on to the caller.
                objDB.RollbackTrans(true);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Binds SqlDataSource1 to a per-employee summary for the period. TotalCompetency counts
        /// the employee's goal rows, UnQualifyCompetency those whose HRValue is below the goal's
        /// QualiRating, and CheckedCompetency those with an improvement measure entered.
        /// </summary>
        public void getCompetencyList(ref System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int pPeriodId,
            int pHOD1_Code, string pCallFor, string pFilter)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT AppraisalValues.emp_code, empinfo.emp_t_code, empinfo.emp_name, DesigMaster.DesigName, ");
                sb.Append(" COUNT(AppraisalMast.GoalId) AS TotalCompetency, ");
                sb.Append(" SUM(CASE WHEN AppraisalValues.HRValue < GoalMast.QualiRating THEN 1 ELSE 0 END) AS UnQualifyCompetency, ");
                // How an entered measure is detected depends on the database type: types 2 and 4
                // also treat an empty string as not entered, while type 3 counts any non-null
                // value.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 2:
                    case 4:
                        sb.Append(" SUM(CASE WHEN (AppraisalValues.ImproveMsr IS NOT NULL AND AppraisalValues.ImproveMsr <> '') THEN 1 ELSE 0 END) AS CheckedCompetency ");
                        break;
                    case 3:
                        sb.Append(" SUM(CASE WHEN (AppraisalValues.ImproveMsr IS NOT NULL) THEN 1 ELSE 0 END) AS CheckedCompetency ");
                        break;
                }
                sb.Append(" FROM AppraisalMast INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN empinfo ");
                // AppraisalSubmit is joined on both period and employee, so each row carries that
                // employee's submission state for this period.
                sb.Append(" ON AppraisalValues.emp_code = empinfo.emp_code INNER JOIN AppraisalSubmit ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalSubmit.PeriodId ");
                sb.Append(" AND AppraisalValues.emp_code = AppraisalSubmit.emp_code LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND GoalMast.GoalType IN (0,1) ");
                sb.Append(" AND AppraisalMast.PeriodId = ? ");
                // Unless called for "hr", the list is limited to employees whose first-stage
                // approver is pHOD1_Code; for "hr" every employee of the period is eligible.
                if (pCallFor != "hr")
                {
                    sb.Append(" AND AppraisalSubmit.HeadEmp_Code1 = ? ");
                }
                // Only appraisals that HR has both received and completed, in periods with
                // OpenComp = 1, are counted.
                sb.Append(" AND AppraisalSubmit.SubmitHRFlag = 1 AND AppraisalSubmit.CompletedByHRFlag = 1 ");
                sb.Append(" AND AppraisalPeriod.OpenComp = 1 ");
                // pFilter is inserted verbatim as SQL after the fixed conditions, so it has to
                // begin with a connector such as AND and be valid for these joins.
                sb.Append(pFilter);
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" GROUP BY AppraisalValues.emp_code, empinfo.emp_t_code, empinfo.emp_name, DesigMaster.DesigName ");
                // The HAVING repeats the UnQualifyCompetency expression, so employees with no row
                // below the qualifying rating drop out. Example: 5 goal rows with 2 below
                // QualiRating give TotalCompetency 5 and UnQualifyCompetency 2, and the employee
                // is kept.
                sb.Append(" HAVING SUM(CASE WHEN AppraisalValues.HRValue < GoalMast.QualiRating THEN 1 ELSE 0 END) > 0 ");
                sb.Append(" ORDER BY empinfo.emp_t_code, empinfo.emp_name ");

                // Parameters are added in placeholder order: the period first, then the head code
                // only when its placeholder was written.
                SqlDataSource1.SelectParameters.Clear();
                SqlDataSource1.SelectParameters.Add("@PeriodId", DbType.Int32, Convert.ToString(pPeriodId));
                if (pCallFor != "hr")
                {
                    SqlDataSource1.SelectParameters.Add("@HeadEmp_Code1", DbType.Int32, Convert.ToString(pHOD1_Code));
                }

                // Provider, connection string and command are set before objDB.GetSqlDataSource
                // runs. Any exception is swallowed, so the caller gets no error and the data
                // source stays as it was when the failure happened.
                SqlDataSource1.ProviderName = objDB.ProviderName;
                SqlDataSource1.ConnectionString = mProvider;
                SqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref SqlDataSource1);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds SqlDataSource1 to the individual goal rows rated below their QualiRating, with
        /// their improvement plan fields. Depending on pCallFor, it covers one employee, a HOD's
        /// team or everyone in the period. Unlike getCompetencyList, no submission flags or
        /// OpenComp are checked.
        /// </summary>
        public void getCompetencyDetailList(ref System.Web.UI.WebControls.SqlDataSource SqlDataSource1, int pPeriodId, int pEmp_Code, string pCallFor = "",
            string pFilter = "", string pImporveTargetDtFrom = "", string pImporveTargetDtTo = "", string strEmpStatus = "")
        {
            try
            {
                sb = new StringBuilder();
                // Parameters are cleared first because SetEmployeeStatus receives the data source
                // by ref along with the builder. Whatever it appends then sits before the period
                // placeholder in both the text and the parameter list.
                SqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT AppraisalMast.AppId, AppraisalValues.emp_code, AppraisalMast.GoalId, ");
                sb.Append(" GoalMast.GoalType, GoalMast.PMSCategoryId, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" GoalMast.GoalDef, GoalMast.GoalDesc, AppraisalValues.HRValue, ");
                sb.Append(" AppraisalValues.SelfDesc, GoalMast.QualiRating, AppraisalValues.ImproveMsr, ");
                sb.Append(" AppraisalValues.ImporveTargetDt, AppraisalValues.ImproveStatus, ");
                sb.Append(" AppraisalValues.ImprApr_Emp_code, AppraisalValues.ImproveStatusUpdateDt ");
                sb.Append(" FROM AppraisalMast INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.emp_code = empinfo.emp_code INNER JOIN AppraisalSubmit ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalSubmit.PeriodId ");
                sb.Append(" AND AppraisalValues.emp_code = AppraisalSubmit.emp_code ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(" AND AppraisalValues.HRValue < GoalMast.QualiRating ");
                sb.Append(" AND GoalMast.GoalType IN (0,1) ");
                sb.Append(pFilter);
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" AND AppraisalMast.PeriodId = ? ");
                SqlDataSource1.SelectParameters.Add("@PeriodId", DbType.Int32, Convert.ToString(pPeriodId));
                // An empty pCallFor selects one employee by pEmp_Code. "reportHOD" and "reportHR"
                // report across employees, and any other value leaves only the period filter.
                if (pCallFor.Trim() == string.Empty)
                {
                    sb.Append(" AND AppraisalValues.emp_code = ? ");
                    SqlDataSource1.SelectParameters.Add("@emp_code", DbType.Int32, Convert.ToString(pEmp_Code));
                }
                else if (pCallFor == "reportHOD" || pCallFor == "reportHR")
                {
                    // The target-date range applies only when both bounds are given; a single
                    // bound is ignored. The strings are bound as DbType.Date, so they need to read
                    // as dates.
                    if (pImporveTargetDtFrom.Trim() != string.Empty && pImporveTargetDtTo.Trim() != string.Empty)
                    {
                        sb.Append(" AND AppraisalValues.ImporveTargetDt >= ? ");
                        sb.Append(" AND AppraisalValues.ImporveTargetDt <= ? ");
                        SqlDataSource1.SelectParameters.Add("@ImporveTargetDtFrom", DbType.Date, pImporveTargetDtFrom);
                        SqlDataSource1.SelectParameters.Add("@ImporveTargetDtTo", DbType.Date, pImporveTargetDtTo);
                    }
                    // For "reportHOD", pEmp_Code is read as the first-stage approver's code, not
                    // as an employee to show; "reportHR" adds no such limit.
                    if (pCallFor == "reportHOD")
                    {
                        sb.Append(" AND AppraisalSubmit.HeadEmp_Code1 = ? ");
                        SqlDataSource1.SelectParameters.Add("@HeadEmp_Code1", DbType.Int32, Convert.ToString(pEmp_Code));
                    }
                }
                
                // Same binding sequence as in getCompetencyList, and failures are again swallowed
                // without a signal to the caller.
                SqlDataSource1.ProviderName = objDB.ProviderName;
                SqlDataSource1.ConnectionString = mProvider;
                SqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref SqlDataSource1);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes the improvement plan for one goal row identified by pAppId and pEmp_Code. The
        /// values come from the instance members ImproveMsr, ImporveTargetDt, ImproveStatus and
        /// ImprApr_Emp_code, which must be set first. Returns true when the statement ran without
        /// an exception, whether or not a row matched, and false on any exception; no transaction
        /// is used.
        /// </summary>
        public bool UpdateCompetencyDetail(int pAppId, int pEmp_Code)
        {
            try
            {
                // GetCommand fills the shared mCmd1, and its parameter list is then cleared so
                // nothing from an earlier statement on the same command remains.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE AppraisalValues SET ");
                sb.Append(" ImproveMsr=?, ImporveTargetDt=?, ImproveStatus=?, ");
                sb.Append(" ImprApr_Emp_code=?, ImproveStatusUpdateDt=? ");
                sb.Append(" WHERE AppId=? AND Emp_Code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters are added in the order of the placeholders; only the target date is
                // marked nullable.
                mCmd1.Parameters.Add("@ImproveMsr", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ImporveTargetDt", OleDbType.Date);
                mCmd1.Parameters["@ImporveTargetDt"].IsNullable = true;
                mCmd1.Parameters.Add("@ImproveStatus", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@ImprApr_Emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@ImproveStatusUpdateDt", OleDbType.Date);
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@ImproveMsr"].Value = ImproveMsr;
                // A missing target date is stored as NULL rather than as a default DateTime.
                if (!ImporveTargetDt.HasValue)
                {
                    mCmd1.Parameters["@ImporveTargetDt"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ImporveTargetDt"].Value = ImporveTargetDt;
                }
                mCmd1.Parameters["@ImproveStatus"].Value = ImproveStatus;
                mCmd1.Parameters["@ImprApr_Emp_code"].Value = ImprApr_Emp_code;
                // The status update date is always stamped with today's date, with the time part
                // dropped.
                mCmd1.Parameters["@ImproveStatusUpdateDt"].Value = DateTime.Now.Date;
                mCmd1.Parameters["@AppId"].Value = pAppId;
                mCmd1.Parameters["@Emp_Code"].Value = pEmp_Code;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {

            }
        }
    }

}
