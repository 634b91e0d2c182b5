/*
 * Builds and runs a report query that returns one row per goal for each employee whom a given
 * approver handles in module 9 for one period, with self, head-stage and HR scores. The score
 * columns are scaled according to mOnBases, and a stage's value is shown as 0 or '' until a later
 * workflow flag is set. The SQL text is built in the shared field sb and its positional parameters
 * in the shared command mCmd1. Both are passed to objDB.ExecDataSet. Any exception is kept in the
 * field ex, and the method then returns null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using WebConnection;
using SpineCommon;
using SpineDBCommon.Interface;
namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns the report DataSet, or null on any exception. The caller must check for null and
        /// read ex. Only the three exact, case-sensitive values "RatingScore", "WtgRating" and
        /// "WtgScore" of mOnBases add score columns. mMaxWorkFlowStage picks the stage (1–5) whose
        /// values are gated on HR submission.
        /// </summary>
        public DataSet AppraisalFormReportForHODOld(int mPeriodId, int mHODW_Stage, int pmsCateogryId, string mFitler, int decimalPlaces, string mOnBases, int mAppr_Emp_Code, string Correctionfactorprocessing,
                                                    int mMaxWorkFlowStage,string strEmpStatus)
        {
            DataSet mDataSet = new DataSet();
            try
            {
                // sb and mCmd1 are fields, so each call replaces the builder and clears the
                // command's parameters before filling them again.
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // The inner query is wrapped so that DISTINCT and the final ORDER BY work on its
                // column aliases.
                sb.Append(" select distinct * from ( ");
                sb.Append(" SELECT distinct empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code,");
                sb.Append(" AppraisalMast.PeriodId, GoalDef, GoalDesc,PMSCategoryName, ");
                sb.Append(" GoalCategory.GoalCategoryName, PMSCategory.PMSCategoryId, ");
                // RatingScore shows the raw values, rounded to decimalPlaces and not weighted.
                if (mOnBases == "RatingScore")
                {
                    // The self-assessment is shown only once AppraisalSubmit.SubmitHodFlag1 is
                    // set. Otherwise the value is 0 and the description is ''.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(AppraisalValues.SelfValue," + decimalPlaces + ") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc" +
                          " else '' end as SelfDesc,");
                    // Emits HeadValue1..HeadValue5 and HeadDesc1..HeadDesc5. For example, with
                    // mMaxWorkFlowStage = 3, stage 1 waits on SubmitHodFlag2, stage 2 on
                    // SubmitHodFlag3, stage 3 on SubmitHrFlag, and stages 4 and 5 are not gated.
                    for (int mLoopCount = 1; mLoopCount < 6; mLoopCount++)
                    {
                        // The last stage of the workflow is released only after HR has submitted
                        // (SubmitHrFlag = 1).
                        if (mLoopCount == mMaxWorkFlowStage)
                        {
                            // Database types 2 and 4 use CHARINDEX with VARCHAR casts, and type 3
                            // uses instr. Both check that the row's ApprWiseMxStage.w_Stage
                            // appears inside GoalMast.AvlbHODlist.
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                case 4:
                                    {
                                        // A goal with ForHODOnly = 1 shows a value only when this
                                        // approver's stage is in its AvlbHODlist. A goal with
                                        // ForHODOnly = 0 needs only the submission flag.
                                        sb.Append(" case when (GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 " +
                                                  "  and SubmitHrFlag = 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                        sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHrFlag = 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                        sb.Append(" else 0 end as HeadValue" + mLoopCount);
                                    }
                                    break;
                                case 3:
                                    {
                                        sb.Append(" case when ( GoalMast.ForHODOnly = 1 And instr(AvlbHODlist,ApprWiseMxStage.w_Stage) > 0 and SubmitHrFlag = 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                        sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHrFlag = 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                        sb.Append(" else 0 end as HeadValue" + mLoopCount);
                                    }
                                    break;
                            }
                            // The description is gated on the same SubmitHrFlag as the value, so
                            // both appear together.
                            sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                        }
                        else if (mLoopCount < mMaxWorkFlowStage)
                        {
                            // In this branch only database types 2 and 3 are handled.
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    // Stage n is released by the next stage's flag,
                                    // SubmitHodFlag(n+1). A stage-1 value therefore stays 0 until
                                    // stage 2's flag is set.
                                    sb.Append(" case when (GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 "
                                        + " and SubmitHodFlag" + (mLoopCount + 1) + "= 1) ");
                                    sb.Append(" then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHodFlag" + (mLoopCount + 1) + "= 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," +
                                              decimalPlaces + ") ");
                                    sb.Append(" else 0 end as HeadValue" + mLoopCount);
                                    break;
                                case 3:
                                    sb.Append(" case when (GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 "
                                        + " and SubmitHodFlag" + (mLoopCount + 1) + "= 1) ");
                                    sb.Append(" then round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHodFlag" + (mLoopCount + 1) + "= 1) then round(AppraisalValues.HeadValue" + mLoopCount + "," +
                                              decimalPlaces + ") ");
                                    sb.Append(" else 0 end as HeadValue" + mLoopCount);
                                    break;

                            }
                            // The description uses the same SubmitHodFlag(n+1) as the value.
                            sb.Append(",case when SubmitHodFlag" + (mLoopCount + 1) + "= 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" +
                                      mLoopCount + ",");
                        }
                        else
                        {
                            // Stages above mMaxWorkFlowStage are emitted ungated, so every row
                            // keeps the same set of five HeadValue and HeadDesc columns.
                            sb.Append("round(AppraisalValues.HeadValue" + mLoopCount + "," + decimalPlaces + ") as HeadValue" + mLoopCount + ",AppraisalValues.HeadDesc" + mLoopCount + ",");
                        }
                    }
                    // The HR value and description appear only when CompletedbyhrFlag = 1. This is
                    // the last score column, so no trailing comma follows.
                    sb.Append(" case when CompletedbyhrFlag = 1 then round(AppraisalValues.HRValue," + decimalPlaces + ") else 0 end as HRValue,"
                        + "case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgRating")
                {
                    // WtgRating scales each value by the goal weight as a percentage. For example,
                    // a SelfValue of 80 with CompWtgValue 25 gives round(80*25/100) = 20.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100)," + decimalPlaces + ") else 0 end as SelfValue,"
                        + "case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    for (int mLoopCount = 1; mLoopCount < 6; mLoopCount++)
                    {
                        if (mLoopCount == mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when (CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 ");
                                    break;
                                case 3:
                                    sb.Append("case when (instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 ");
                                    break;
                            }
                            // Unlike RatingScore, the weighted modes ignore ForHODOnly and always
                            // require the approver's stage to be in AvlbHODlist.
                            sb.Append(" and SubmitHrFlag = 1) then round(((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)/100)," + decimalPlaces + ") else 0 end as HeadValue" + mLoopCount + "," +
                                      "case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                        }
                        else if (mLoopCount < mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append(" case when (CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 ");
                                    break;
                                case 3:
                                    sb.Append("case when (instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 ");
                                    break;
                            }
                            // The value is gated on SubmitHodFlag(n+1), while the description here
                            // is gated on SubmitHodFlag(n). A description can therefore show while
                            // the value is still 0.
                            sb.Append(" and SubmitHodFlag" + (mLoopCount + 1) + "= 1) then round(((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)/100)," + decimalPlaces + ") else 0 end as HeadValue" + mLoopCount + ",case when SubmitHodFlag" +
                                      mLoopCount + "= 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                        }
                        else
                        {
                            // For stages above the maximum, the weighted value is not gated.
                            sb.Append("round(((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)/100)," + decimalPlaces + ") as HeadValue" + mLoopCount + ",AppraisalValues.HeadDesc" + mLoopCount + ",");
                        }
                    }
                    // The HR value is weighted the same way, (HRValue*CompWtgValue)/100, and is
                    // gated on CompletedbyhrFlag.
                    sb.Append("case when CompletedbyhrFlag = 1 then round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100)," + decimalPlaces + ") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgScore")
                {
                    // WtgScore multiplies by CompWtgValue without dividing by 100. The same 80
                    // with weight 25 gives 2000.
                    sb.Append(" case when SubmitHodFlag1 = 1 then round((AppraisalValues.SelfValue*GoalMast.CompWtgValue)," + decimalPlaces + ") else 0 end as SelfValue,"
                        + "case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    for (int mLoopCount = 1; mLoopCount < 6; mLoopCount++)
                    {
                        if (mLoopCount == mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    // The value and the description of the last stage are both
                                    // gated on SubmitHrFlag together with the AvlbHODlist check.
                                    sb.Append("case when (CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 and SubmitHrFlag = 1) then round((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)," + decimalPlaces + ") else 0 end as " +
                                         " HeadValue" + mLoopCount + ",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                                    break;
                                case 3:
                                    sb.Append("case when (instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 and SubmitHrFlag = 1) then round((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)," + decimalPlaces + ") else 0 end as " +
                                        " HeadValue" + mLoopCount + ",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                                    break;
                            }
                        }
                        else if (mLoopCount < mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when (CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 ");
                                    break;
                                case 3:
                                    sb.Append("case when (instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 ");
                                    break;
                            }
                            // In this mode, stage n below the maximum is gated on its own
                            // SubmitHodFlag(n) for both the value and the description.
                            sb.Append(" and SubmitHodFlag" + mLoopCount + "= 1) then round((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)," + decimalPlaces + ") else 0 end as HeadValue" + mLoopCount + ",case when SubmitHodFlag" +
                                      mLoopCount + "= 1 then AppraisalValues.HeadDesc" + mLoopCount + " else '' end as HeadDesc" + mLoopCount + ",");
                        }
                        else
                        {
                            // Stages above mMaxWorkFlowStage show the weighted value without
                            // gating.
                            sb.Append("round((AppraisalValues.HeadValue" + mLoopCount + "*GoalMast.CompWtgValue)," + decimalPlaces + ") as HeadValue" + mLoopCount + ",AppraisalValues.HeadDesc" +
                                      mLoopCount + ",");
                        }
                    }
                    // The HR score in WtgScore is HRValue*CompWtgValue, shown only once
                    // CompletedbyhrFlag is set.
                    sb.Append(" case when CompletedbyhrFlag = 1 then round((AppraisalValues.HRValue*GoalMast.CompWtgValue)," + decimalPlaces + ") else 0 end as HRValue,"
                        + "case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc  ");
                }
                // The print-order columns are selected so the outer ORDER BY can refer to them by
                // name.
                sb.Append(" ,GoalCategory.CatPrintOrder, GoalMast.GoalPrintOrder  ");
                // A non-blank Correctionfactorprocessing is turned into an SQL expression by
                // EvalPMSNormForm and rounded as NormFormVal. A blank value gives a constant 0. A
                // null value makes Trim throw, which ends in the catch.
                if (Correctionfactorprocessing.Trim() != string.Empty)
                {
                    sb.Append(" ,round((");
                    sb.Append(EvalPMSNormForm(Correctionfactorprocessing));
                    sb.Append(")," + decimalPlaces + ") NormFormVal ");
                }
                else
                {
                    sb.Append(" ,0 NormFormVal ");
                }

                sb.Append(" , GoalMast.CompWtgValue ");
                // AvlbHODlist and w_Stage are returned as well, so the gating inputs can be seen
                // in the result.
                sb.Append(" ,GoalMast.AvlbHODlist, ApprWiseMxStage.w_Stage ");
                sb.Append(" FROM AppraisalValues INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.Emp_Code = empinfo.emp_code INNER JOIN WorkFlow_EmpInfo ");
                sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalValues.AppId = AppraisalMast.AppId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN PMSCategory ");
                sb.Append(" ON PMSCategory.PMSCategoryId = empinfo.PMSCategoryId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" INNER JOIN AppraisalSubmit ON AppraisalSubmit.PeriodId = AppraisalMast.PeriodId And AppraisalValues.Emp_Code = AppraisalSubmit.Emp_Code");
                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");
                // ApprWiseMxStage is matched on employee, work module and approver together. Each
                // row therefore carries the stage that this approver holds for that employee.
                sb.Append(" inner join ApprWiseMxStage ON AppraisalValues.emp_code=ApprWiseMxStage.emp_code ");
                sb.Append(" and WorkFlow_Rule.WorkModule_ID=ApprWiseMxStage.WorkModule_ID ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=ApprWiseMxStage.Apr_Emp_Code ");
                // The placeholders are positional OleDb markers. Parameters must be added in the
                // same order as the ? marks appear in the text: PeriodId, WorkModule_ID,
                // Apr_Emp_Code, then the optional PMSCategoryId.
                sb.Append(" WHERE AppraisalMast.PeriodId = ? AND WorkFlow_Rule.WorkModule_ID = ?  ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND empinfo.checker='Y' ");
                // Approver level 1 is left out of the workflow rows.
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Apr_Emp_Code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                // The work module is fixed at 9 and is not taken from the arguments.
                mCmd1.Parameters["@WorkModule_ID"].Value = 9;
                mCmd1.Parameters["@Apr_Emp_Code"].Value = mAppr_Emp_Code;
                // A pmsCateogryId of 0 means all categories, and no fourth parameter is added.
                if (pmsCateogryId != 0)
                {
                    sb.Append(" AND empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = pmsCateogryId;
                }
                // mFitler is inserted as raw SQL after the WHERE conditions, so it must begin with
                // its own connector such as " AND ...". An empty string adds nothing.
                if (mFitler != "")
                {
                    sb.Append(mFitler);
                }
                // Employees whose self stage has not been submitted are left out entirely, which
                // matches the gating on the SelfValue column.
                sb.Append(" AND AppraisalSubmit.SubmitHodFlag1 = 1 ");
                // SetEmployeeStatus gets both the command and the builder by reference before the
                // subquery is closed, so whatever it appends lands inside the inner WHERE.
                GlobalFunctions.SetEmployeeStatus(ref  mCmd1, ref sb,strEmpStatus, "empinfo");
                // The derived table needs an alias (t) for the outer SELECT.
                sb.Append(" )t ");
                // The rows are ordered by period, employee code, category print order, then goal
                // print order.
                sb.Append(" ORDER BY PeriodId, emp_t_code, CatPrintOrder, GoalPrintOrder  ");
                mCmd1.CommandText = sb.ToString();
                // Only the built text and the parameter collection of mCmd1 are passed on. The
                // command object itself is not executed here.
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText,mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception e)
            {
                // The exception is kept in the shared field ex rather than rethrown. The null
                // return is the only failure signal the caller gets.
                ex = e;
                mDataSet = null;
                return null;
            }
        }
    }
}
