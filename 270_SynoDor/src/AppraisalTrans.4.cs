/*
 * Builds and runs SQL through OleDb for appraisal reports. One query returns goal-level rows with
 * self, approver-stage and HR scores for employees under a given approver; the other two return
 * per-employee score totals for one period. Each method rebuilds the shared instance fields sb and
 * mCmd1, binds values to positional ? markers in the order they appear in the text, and passes
 * text and parameters to objDB.ExecDataSet. Column names such as HeadValue3 or RatingScore2 are
 * composed in C# from the inputs. On any exception a method stores it in the ex field and returns
 * null.
 */
using SpineCommon;
using WebConnection;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns one row per employee goal for the period, limited to employees whose workflow
        /// approver is mAppr_Emp_Code and whose appraisal has SubmitHodFlag1 = 1. mOnBases shapes
        /// every score column: RatingScore gives rounded raw values, WtgRating multiplies by
        /// CompWtgValue and divides by 100, and WtgScore multiplies without dividing. Approver
        /// columns HeadValue1 to HeadValue5 are each released by the flag of the following step.
        /// The stage equal to mMaxWorkFlowStage waits for SubmitHrFlag instead.
        /// </summary>
        public DataSet AppraisalFormReportForHOD(int mPeriodId, int mHODW_Stage, int pmsCateogryId, string mFitler, int decimalPlaces, string mOnBases
         , int mAppr_Emp_Code, string Correctionfactorprocessing, int mMaxWorkFlowStage, string strEmpStatus, string mCorrFactorforKRAFormula, string mCalCorrFactorforGoalFormula)
        {
            DataSet dataSet = new DataSet();
            // Any failure lands in the catch and yields null, including a null
            // Correctionfactorprocessing reaching Trim further down.
            try
            {
                // sb is an instance field shared by these methods; replacing it here discards any
                // text a previous call left behind.
                sb = new StringBuilder();
                // GetCommand fills mCmd1 by ref. Its parameter list is cleared below before
                // binding, so parameters from an earlier call on this instance cannot shift the ?
                // positions.
                SpineGlobal.GetCommand(ref mCmd1);
                // The query is wrapped in a derived table t so DISTINCT covers all computed
                // columns and the outer ORDER BY can use the inner column names.
                sb.Append(" select distinct * from ( ");
                sb.Append(" SELECT distinct empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code,");
                sb.Append(" empbranch.branch, divisionmaster.DivisionName, empunit.UnitName,empinfo.gr_code, DesigMaster.DesigName,empcategory.CategoryName, empdept.dept, empgroup.GroupName, ");
                sb.Append(" AppraisalMast.PeriodId, GoalDef, GoalDesc,PMSCategoryName, ");
                sb.Append(" GoalCategory.GoalCategoryName, PMSCategory.PMSCategoryId, ");
                // The self score shows only once SubmitHodFlag1 is set; otherwise the value is 0
                // and the description empty. All three bases use the same gate.
                if (mOnBases == "RatingScore")
                {
                    sb.Append("case when SubmitHodFlag1 = 1 then round(AppraisalValues.SelfValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    // Writes HeadValue1..5 and HeadDesc1..5 in order. With mMaxWorkFlowStage = 3,
                    // stages 1 and 2 are gated on SubmitHodFlag2 and SubmitHodFlag3, and stage 3
                    // is gated on SubmitHrFlag. Stages 4 and 5 are only rounded.
                    for (int i = 1; i < 6; i++)
                    {
                        // The top stage has no following approver flag, so its values wait for
                        // SubmitHrFlag.
                        if (i == mMaxWorkFlowStage)
                        {
                            // Database type values 2 and 4 test with CHARINDEX and VARCHAR casts,
                            // and value 3 with instr. In both cases a ForHODOnly goal shows its
                            // score only when this approver's w_Stage occurs inside AvlbHODlist;
                            // for example, w_Stage 3 against "1,3" gives a position above 0. A
                            // ForHODOnly goal that fails the test falls through to 0.
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                case 4:
                                    sb.Append(" case when (GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0  ");
                                    sb.Append(" and SubmitHrFlag = 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHrFlag = 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" else 0 end as HeadValue");
                                    sb.Append(i);
                                    break;
                                case 3:
                                    sb.Append(" case when ( GoalMast.ForHODOnly = 1 And instr(AvlbHODlist,ApprWiseMxStage.w_Stage) > 0 and SubmitHrFlag = 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHrFlag = 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" else 0 end as HeadValue");
                                    sb.Append(i);
                                    break;
                            }
                            // The description follows the same SubmitHrFlag gate as the value. The
                            // trailing comma keeps the column list open for the next stage or the
                            // HR columns.
                            sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc").Append(i).Append(",");
                            continue;
                        }
                        // A stage below the maximum is released by the next stage's flag: stage i
                        // checks SubmitHodFlag(i+1), so HeadValue2 becomes visible only after
                        // SubmitHodFlag3 = 1.
                        if (i < mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append(" case when (GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 ");
                                    sb.Append(" and SubmitHodFlag").Append(i + 1).Append("= 1) ");
                                    sb.Append(" then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHodFlag").Append(i + 1).Append("= 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" else 0 end as HeadValue");
                                    sb.Append(i);
                                    break;
                                case 3:
                                    sb.Append(" case when (GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0 ");
                                    sb.Append(" and SubmitHodFlag").Append(i + 1).Append("= 1) ");
                                    sb.Append(" then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" When (GoalMast.ForHODOnly = 0 And SubmitHodFlag").Append(i + 1).Append("= 1) then round(AppraisalValues.HeadValue");
                                    sb.Append(i);
                                    sb.Append(",");
                                    sb.Append(decimalPlaces);
                                    sb.Append(") ");
                                    sb.Append(" else 0 end as HeadValue");
                                    sb.Append(i);
                                    break;
                            }
                            sb.Append(",case when SubmitHodFlag").Append(i + 1).Append("= 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc").Append(i).Append(",");
                        }
                        else
                        {
                            // Stages above mMaxWorkFlowStage are read with rounding only and no
                            // flag gate. This keeps all five HeadValue and HeadDesc names present
                            // whatever the workflow depth.
                            sb.Append("round(AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append(",");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(i);
                            sb.Append(",AppraisalValues.HeadDesc").Append(i).Append(",");
                        }
                    }
                    // HR columns use CompletedbyhrFlag, a different flag from the SubmitHrFlag
                    // that gates the top approver stage.
                    sb.Append(" case when CompletedbyhrFlag = 1 then round(AppraisalValues.HRValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgRating")
                {
                    // WtgRating treats the goal weight as a percentage: SelfValue 4 with
                    // CompWtgValue 25 gives (4*25)/100 = 1, then rounds to decimalPlaces.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    // Same stage loop as the RatingScore branch. Here the HOD-list test and the
                    // ForHODOnly = 0 case are folded into one OR condition, so a single weighted
                    // round(...) serves both.
                    for (int j = 1; j < 6; j++)
                    {
                        // For the top stage, the switch opens the condition and the shared text
                        // after it closes it with the SubmitHrFlag test.
                        if (j == mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 OR GoalMast.ForHODOnly = 0) ");
                                    break;
                                case 3:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                            }
                            // The closing parenthesis here pairs with the double opening
                            // parenthesis written by the switch prefix, so both pieces must change
                            // together.
                            sb.Append(" and SubmitHrFlag = 1) then round(((AppraisalValues.HeadValue");
                            sb.Append(j);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(j);
                            sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(j);
                            sb.Append(" else '' end as HeadDesc").Append(j).Append(",");
                            continue;
                        }
                        if (j < mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 OR GoalMast.ForHODOnly = 0) ");
                                    break;
                                case 3:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                            }
                            // The (j + 1) flag gates stage j here too; HeadValue1, for example,
                            // needs SubmitHodFlag2 = 1.
                            sb.Append(" and SubmitHodFlag").Append(j + 1).Append("= 1) then round(((AppraisalValues.HeadValue");
                            sb.Append(j);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(j);
                            sb.Append(",case when SubmitHodFlag").Append(j + 1).Append("= 1 then AppraisalValues.HeadDesc");
                            sb.Append(j);
                            sb.Append(" else '' end as HeadDesc").Append(j).Append(",");
                        }
                        else
                        {
                            // Weighted stages above the maximum are selected ungated, scaled by
                            // CompWtgValue/100 like the gated ones.
                            sb.Append("round(((AppraisalValues.HeadValue");
                            sb.Append(j);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(j);
                            sb.Append(",AppraisalValues.HeadDesc").Append(j).Append(",");
                        }
                    }
                    // The HR value is weighted the same way and gated on CompletedbyhrFlag.
                    sb.Append("case when CompletedbyhrFlag = 1 then round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgScore")
                {
                    // WtgScore multiplies by the weight without dividing by 100: SelfValue 4 with
                    // CompWtgValue 25 gives 100.
                    sb.Append(" case when SubmitHodFlag1 = 1 then round((AppraisalValues.SelfValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    for (int k = 1; k < 6; k++)
                    {
                        if (k == mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0  OR GoalMast.ForHODOnly = 0) and SubmitHrFlag = 1) then round((AppraisalValues.HeadValue");
                                    break;
                                case 3:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) and SubmitHrFlag = 1) then round((AppraisalValues.HeadValue");
                                    break;
                            }
                            // The stage number is appended after the switch text, completing the
                            // HeadValue column name that the prefix left open.
                            sb.Append(k);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as  HeadValue");
                            sb.Append(k);
                            sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(k);
                            sb.Append(" else '' end as HeadDesc").Append(k).Append(",");
                            continue;
                        }
                        if (k < mMaxWorkFlowStage)
                        {
                            switch (SpineGlobal.GDatabaseType)
                            {
                                case 2:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                                case 3:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                            }
                            sb.Append(" and SubmitHodFlag").Append(k + 1).Append("= 1) then round((AppraisalValues.HeadValue");
                            sb.Append(k);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(k);
                            sb.Append(",case when SubmitHodFlag").Append(k + 1).Append("= 1 then AppraisalValues.HeadDesc");
                            sb.Append(k);
                            sb.Append(" else '' end as HeadDesc").Append(k).Append(",");
                        }
                        else
                        {
                            // Ungated weighted score for stages above the maximum, again without
                            // the division by 100.
                            sb.Append("round((AppraisalValues.HeadValue");
                            sb.Append(k);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(k);
                            sb.Append(",AppraisalValues.HeadDesc").Append(k).Append(",");
                        }
                    }
                    sb.Append(" case when CompletedbyhrFlag = 1 then round((AppraisalValues.HRValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc  ");
                }
                // The leading comma joins these to the last score column. The two print orders are
                // kept so the outer ORDER BY can sort goals within each employee.
                sb.Append(" ,GoalCategory.CatPrintOrder, GoalMast.GoalPrintOrder  ");
                // When a correction formula is given, the SQL text returned by EvalPMSNormForm is
                // placed inside round(...) as NormFormVal. Otherwise the column is a literal 0, so
                // the result always carries it.
                if (Correctionfactorprocessing.Trim() != string.Empty)
                {
                    sb.Append(" ,round((");
                    sb.Append(EvalPMSNormForm(Correctionfactorprocessing));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") NormFormVal ");
                }
                else
                {
                    sb.Append(" ,0 NormFormVal ");
                }
                // Null and empty formula text are treated alike through ?? "". A stored
                // FinalScoreforKRA above 0 takes priority; otherwise the formula is evaluated only
                // for GoalType 0 rows, and other goal types get 0. With FinalScoreforKRA 0 and
                // GoalType 2, for example, the column is 0.
                if (Convert.ToString(mCorrFactorforKRAFormula ?? "") != "")
                {
                    sb.Append(" ,Case When AppraisalValues.FinalScoreforKRA > 0 Then AppraisalValues.FinalScoreforKRA Else (case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(mCorrFactorforKRAFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) end CalCorrFactorforKRA ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRA ");
                }
                // Mirrors the KRA column for GoalType 2 rows, preferring a stored
                // FinalScoreforGoal above 0.
                if (Convert.ToString(mCalCorrFactorforGoalFormula ?? "") != "")
                {
                    sb.Append(" ,Case When AppraisalValues.FinalScoreforGoal > 0 Then AppraisalValues.FinalScoreforGoal Else (case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(mCalCorrFactorforGoalFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) end CalCorrFactorforGoal ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoal ");
                }
                sb.Append(" , GoalMast.CompWtgValue ");
                // AvlbHODlist and w_Stage are returned as well, so the HOD-only decision behind
                // each score can be seen in the result.
                sb.Append(" ,GoalMast.AvlbHODlist, ApprWiseMxStage.w_Stage ");
                // The inner joins drop goals lacking a workflow entry, PMS category, approver
                // count, submit record, head category or stage row. The LEFT JOINs keep employees
                // whose branch, division, unit, department or similar lookup is missing, leaving
                // nulls in those name columns.
                sb.Append(" FROM AppraisalValues INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.Emp_Code = empinfo.emp_code INNER JOIN WorkFlow_EmpInfo ");
                sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalValues.AppId = AppraisalMast.AppId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN PMSCategory ");
                sb.Append(" ON PMSCategory.PMSCategoryId = empinfo.PMSCategoryId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                sb.Append(" LEFT JOIN empcategory ON empinfo.CategoryID=empcategory.CategoryID ");
                sb.Append(" LEFT JOIN empgroup ON empinfo.GroupID=empgroup.GroupID ");
                sb.Append(" LEFT JOIN empdept  ON empinfo.dept=empdept.dept ");
                sb.Append(" LEFT JOIN empbranch ON empinfo.br_code=empbranch.Branch");
                sb.Append(" LEFT JOIN divisionmaster ON empinfo.DivisionId=divisionmaster.DivisionId ");
                sb.Append(" LEFT JOIN empunit ON empinfo.UnitID=empunit.UnitID ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" INNER JOIN AppraisalSubmit ON AppraisalSubmit.PeriodId = AppraisalMast.PeriodId And AppraisalValues.Emp_Code = AppraisalSubmit.Emp_Code");
                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");
                // ApprWiseMxStage is matched on employee, module and approver together, so w_Stage
                // is this approver's stage for this employee.
                sb.Append(" inner join ApprWiseMxStage ON AppraisalValues.emp_code=ApprWiseMxStage.emp_code ");
                sb.Append(" and WorkFlow_Rule.WorkModule_ID=ApprWiseMxStage.WorkModule_ID ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=ApprWiseMxStage.Apr_Emp_Code ");
                // The three ? markers bind by position to the parameters added below in the same
                // order; OleDb does not match them by the names given to Add.
                sb.Append(" WHERE AppraisalMast.PeriodId = ? AND WorkFlow_Rule.WorkModule_ID = ?  ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND empinfo.checker='Y' ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.Parameters["@WorkModule_ID"].Value = 9;
                mCmd1.Parameters["@Apr_Emp_Code"].Value = mAppr_Emp_Code;
                // A category id of 0 means no category filter. Otherwise a fourth ? is appended
                // and its parameter added right after, keeping text and parameter order aligned.
                if (pmsCateogryId != 0)
                {
                    sb.Append(" AND empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = pmsCateogryId;
                }
                // mFitler is appended as-is after the category condition, so it must start with
                // its own connector such as AND.
                if (mFitler != "")
                {
                    sb.Append(mFitler);
                }
                // Every returned row must satisfy this, so the report lists only employees who
                // have submitted.
                sb.Append(" AND AppraisalSubmit.SubmitHodFlag1 = 1 ");
                // SetEmployeeStatus receives both the command and the builder by ref and is called
                // last inside the derived table, so whatever it contributes follows all fixed
                // conditions.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" )t ");
                sb.Append(" ORDER BY PeriodId, emp_t_code, CatPrintOrder, GoalPrintOrder  ");
                mCmd1.CommandText = sb.ToString();
                // The cast through object hands the OleDb parameter collection to ExecDataSet as
                // its DbParameterCollection base type.
                dataSet = objDB.ExecDataSet(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)(object)mCmd1.Parameters);
                return dataSet;
            }
            catch (Exception ex)
            {
                // The error is kept in the ex field; callers detect failure only by testing the
                // result for null.
                this.ex = ex;
                dataSet = null;
                return null;
            }
        }

        /// <summary>
        /// Totals one employee's scores for one period in three forms, on a basis chosen by
        /// EmpWStage. A value of 0 uses SelfValue, and any other value uses the HeadValue column
        /// with that number, so EmpWStage 2 sums HeadValue2. HR totals are always added. Each goal
        /// is rounded before summing: with decimalPlaces 0, values 2.4 and 2.4 total 4, not 5.
        /// </summary>
        public DataSet AppraisalScoreList(int mEmpCode, int mPeriodId, int EmpWStage, int decimalPlaces)
        {
            DataSet dataSet = new DataSet();
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select AppraisalValues.emp_code, AppraisalMast.PeriodId ");
                if (EmpWStage == 0)
                {
                    sb.Append(" , Sum(round(AppraisalValues.SelfValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as RatingScore ");
                    sb.Append(" , Sum(round((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as WtgRating ");
                    sb.Append(" , Sum(round((AppraisalValues.SelfValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as WtgScore ");
                }
                else
                {
                    // EmpWStage is written into the column name, so only values that match an
                    // existing HeadValue column give a runnable query.
                    sb.Append(" , Sum(round(AppraisalValues.HeadValue");
                    sb.Append(EmpWStage);
                    sb.Append(",");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as RatingScore ");
                    sb.Append(" , Sum(round(((AppraisalValues.HeadValue");
                    sb.Append(EmpWStage);
                    sb.Append("*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as WtgRating ");
                    sb.Append(" , Sum(round(((AppraisalValues.HeadValue");
                    sb.Append(EmpWStage);
                    sb.Append("*GoalMast.CompWtgValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) as WtgScore ");
                }
                sb.Append(" , Sum(round(AppraisalValues.HRValue,");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRRatingScore ");
                sb.Append(" , Sum(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRWtgRating ");
                sb.Append(" , Sum(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)),");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRWtgScore ");
                // These are comma joins with their conditions in WHERE. AppraisalPeriod and
                // GoalCategory add no columns but drop goals without a matching period or category
                // row.
                sb.Append(" FROM AppraisalValues,AppraisalMast,GoalMast ,AppraisalPeriod, GoalCategory ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                sb.Append(" And GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                sb.Append(" And AppraisalValues.emp_code = ? ");
                sb.Append(" And AppraisalMast.PeriodId = ? ");
                // Both grouping keys are fixed by the parameters, so there is at most one row.
                // With no matching goals the table is empty rather than the result being null.
                sb.Append(" Group\tBy AppraisalValues.emp_code, AppraisalMast.PeriodId ");
                // Parameters are added emp_code first, then PeriodId, to match the order of the
                // two ? markers.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.CommandText = sb.ToString();
                dataSet = objDB.ExecDataSet(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)(object)mCmd1.Parameters);
                return dataSet;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                // The error is also published to GlobalFunctions.gException, which
                // AppraisalFormReportForHOD does not do.
                SpineCommon.GlobalFunctions.gException = ex;
                dataSet = null;
                return null;
            }
        }

        /// <summary>
        /// Like AppraisalScoreList, but returns every stage up to EmpWStage side by side and
        /// restricts goals by GoalType. For EmpWStage 2, the row holds RatingScore, WtgRating and
        /// WtgScore from SelfValue, then the suffixed 1 and 2 columns from HeadValue1 and
        /// HeadValue2, then the three HR totals.
        /// </summary>
        public DataSet AppraisalApprovrScoreOld(int mEmpCode, int mPeriodId, int EmpWStage, int decimalPlaces, string strType)
        {
            DataSet dataSet = new DataSet();
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" Select AppraisalValues.emp_code, AppraisalMast.PeriodId ");
                // The loop runs EmpWStage + 1 times, and index 0 writes the unsuffixed self
                // columns. A negative EmpWStage leaves only the HR columns.
                for (int i = 0; i <= EmpWStage; i++)
                {
                    if (i == 0)
                    {
                        sb.Append(" , Sum(round(AppraisalValues.SelfValue,");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as RatingScore ");
                        sb.Append(" , Sum(round((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100,");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as WtgRating ");
                        sb.Append(" , Sum(round((AppraisalValues.SelfValue*GoalMast.CompWtgValue),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as WtgScore ");
                    }
                    else
                    {
                        // The suffix i keeps each stage's aliases distinct from the self columns
                        // and from each other.
                        sb.Append(" , Sum(round(AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append(",");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as RatingScore").Append(i).Append(" ");
                        sb.Append(" , Sum(round(((AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append("*GoalMast.CompWtgValue)/100),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as WtgRating").Append(i);
                        sb.Append(" , Sum(round(((AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append("*GoalMast.CompWtgValue)),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) as WtgScore").Append(i).Append(" ");
                    }
                }
                sb.Append(" , Sum(round(AppraisalValues.HRValue,");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRRatingScore ");
                sb.Append(" , Sum(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRWtgRating ");
                sb.Append(" , Sum(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)),");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRWtgScore ");
                sb.Append(" FROM AppraisalValues,AppraisalMast,GoalMast ,AppraisalPeriod, GoalCategory ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                sb.Append(" And GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                sb.Append(" And AppraisalValues.emp_code = ? ");
                sb.Append(" And AppraisalMast.PeriodId = ? ");
                // strType is placed inside the IN list as written, so it must be SQL list text
                // such as 0,2. It is not bound as a parameter, so the two ? markers remain the
                // only positional values.
                sb.Append(" and GoalMast.GoalType in (");
                sb.Append(strType);
                sb.Append(")");
                sb.Append(" Group\tBy AppraisalValues.emp_code, AppraisalMast.PeriodId ");
                // Binding order matches the emp_code and PeriodId markers above.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.CommandText = sb.ToString();
                dataSet = objDB.ExecDataSet(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)(object)mCmd1.Parameters);
                return dataSet;
            }
            catch (Exception ex)
            {
                // Failure handling matches AppraisalScoreList: the error is stored in both places
                // and null is returned.
                this.ex = ex;
                SpineCommon.GlobalFunctions.gException = ex;
                dataSet = null;
                return null;
            }
        }
    }
}
