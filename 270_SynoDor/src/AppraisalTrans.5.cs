/*
 * Builds and runs the SQL behind the appraisal module: weighted score totals for one employee,
 * average and per-period rating reports, a score distribution for charts, saving rated goals from
 * a grid, and looking up the head and HR reviewer names. Each method starts a new StringBuilder in
 * the shared field sb and fetches the shared OleDb command mCmd1 through
 * WebConnection.SpineGlobal.GetCommand. It then appends SQL with positional ? placeholders, adds
 * parameters in the same order, and passes the text and parameter collection to objDB. Failures
 * are caught and kept in the ex field, and the caller gets back null, an empty set, empty names or
 * false. Weighted scores are each raw rating times GoalMast.CompWtgValue divided by 100, rounded
 * to the requested decimals.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Data.Common;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns one row per employee and period with weighted totals for the self rating, up to
        /// five head stages and HR. An inner query works out each goal's weighted value, gated on
        /// whether the following stage has submitted, and the outer query sums these values.
        /// strType is a comma list of goal types. strCallFor decides which columns are built and
        /// whether the rows are limited to one approver.
        /// </summary>
        public DataSet AppraisalApprovrScore(int mEmpCode, int mPeriodId, int EmpWStage, int decimalPlaces, string strType, int mAppr_Emp_Code,int mMaxWorkFlowStage, string strCallFor)
        {
            DataSet ds = new DataSet();
            try
            {
                // sb and mCmd1 are instance fields that every method here reuses, so each call
                // starts a fresh builder and fetches the command again before appending.
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" select distinct emp_code, PeriodId ");
                // The outer select rounds each per-goal value again to two places before summing,
                // whatever decimalPlaces was used in the inner query.
                sb.Append(" , Sum(round(SelfValue, 2)) as WtgRating ");
                sb.Append(" , Sum(round(HeadValue1, 2)) as WtgRating1 ");
                sb.Append(" , Sum(round(HeadValue2, 2)) as WtgRating2 ");
                sb.Append(" , Sum(round(HeadValue3, 2)) as WtgRating3 ");
                sb.Append(" , Sum(round(HeadValue4, 2)) as WtgRating4 ");
                sb.Append(" , Sum(round(HeadValue5, 2)) as WtgRating5 ");
                sb.Append(" , Sum(round(HRValue, 2)) as HRWtgRating ");
                sb.Append(" from ( ");
                sb.Append(" SELECT distinct empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code,");
                sb.Append(" AppraisalMast.PeriodId, GoalMast.GoalId, ");

                // Any strCallFor other than "HR", including "MGR", takes the else branch. Only
                // "MGR" adds the approver join and filter further down.
                if (strCallFor == "HR")
                {
                    // The self score counts only once the first head stage is flagged as
                    // submitted; otherwise the goal adds 0. Example: SelfValue 4, CompWtgValue 25
                    // and decimalPlaces 2 give round(100/100, 2) = 1.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,");

                    // A stage's score is released by the stage after it. Stages below the max wait
                    // on SubmitHodFlag(I+1), the final stage waits on SubmitHrFlag, and stages
                    // past the max are taken without a check. With max 3 and EmpWStage 3:
                    // HeadValue1 waits on SubmitHodFlag2, HeadValue2 on SubmitHodFlag3, and
                    // HeadValue3 on SubmitHrFlag.
                    for (int I = 1; I < EmpWStage + 1; I++)
                    {
                        if (I == mMaxWorkFlowStage)
                        {
                            sb.Append("case when SubmitHrFlag = 1 then round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(I + ",");
                        }
                        else if (I < mMaxWorkFlowStage)
                        {
                            sb.Append("case when SubmitHodFlag" + (I + 1) + "= 1 then round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(I + ",");
                        }
                        else
                        {
                            sb.Append("round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(I);
                            sb.Append(",");
                        }
                    }
                    // HR's own value counts only after the appraisal is marked as completed by HR.
                    // There is no trailing comma because this is the last column before FROM.
                    sb.Append(" case when CompletedbyhrFlag = 1 then round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue ");
                }
                else
                {
                    sb.Append("case when SubmitHodFlag1 = 1 then round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,");
                    // The manager path always emits HeadValue1 through HeadValue5, one for each of
                    // the five head sums in the outer select, whatever EmpWStage is.
                    for (int I = 1; I < 6; I++)
                    {
                        if (I == mMaxWorkFlowStage)
                        {
                            // On top of the submit flag, a goal marked ForHODOnly counts only when
                            // the approver's stage number is found as text inside AvlbHODlist.
                            // Goals not limited to heads always count. SQL Server uses CHARINDEX
                            // and Oracle uses instr for this substring search.
                            switch (WebConnection.SpineGlobal.GDatabaseType)
                            {
                                case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                                    // CHARINDEX returns a 1-based position, so stage 2 found in
                                    // the text '1,2' yields 2 and passes the > 0 test.
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 OR GoalMast.ForHODOnly = 0) ");
                                    break;

                                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                            }
                            // This closes the parenthesis opened inside the switch, joining the
                            // head check to SubmitHrFlag for the final stage.
                            sb.Append(" and SubmitHrFlag = 1) then round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(I + ",");
                        }
                        else if (I < mMaxWorkFlowStage)
                        {
                            switch (WebConnection.SpineGlobal.GDatabaseType)
                            {
                                case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And CHARINDEX(CAST(ApprWiseMxStage.w_Stage as VARCHAR),cast(AvlbHODlist as VARCHAR)) > 0 OR GoalMast.ForHODOnly = 0) ");
                                    break;

                                case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                                    sb.Append("case when ((GoalMast.ForHODOnly = 1 And instr(AvlbHODlist, ApprWiseMxStage.w_Stage) > 0  OR GoalMast.ForHODOnly = 0) ");
                                    break;
                            }
                            // Same head check as above, but stages before the final one wait on
                            // the next head's submit flag.
                            sb.Append(" and SubmitHodFlag" + (I + 1) + "= 1) then round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(I + ",");
                        }
                        else
                        {
                            sb.Append("round(((AppraisalValues.HeadValue");
                            sb.Append(I);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(I);
                            sb.Append(",");
                        }
                    }
                    sb.Append("case when CompletedbyhrFlag = 1 then round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue ");
                }

                // PMSApproverCount and AppraisalSubmit are inner joins, so an employee with no row
                // in either table drops out of the totals.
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
                // Only the manager path joins ApprWiseMxStage, because only its column expressions
                // refer to w_Stage.
                if (strCallFor == "MGR")
                {
                    sb.Append(" inner join ApprWiseMxStage ON AppraisalValues.emp_code=ApprWiseMxStage.emp_code ");
                    sb.Append(" and WorkFlow_Rule.WorkModule_ID=ApprWiseMxStage.WorkModule_ID ");
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code=ApprWiseMxStage.Apr_Emp_Code ");
                }
                // OleDb placeholders are positional. Their order here must match the order the
                // parameters are added below: period, module, the optional approver, then the
                // employee placeholder that follows the goal-type list.
                sb.Append(" WHERE AppraisalMast.PeriodId = ? AND WorkFlow_Rule.WorkModule_ID = ?  ");
                if (strCallFor == "MGR")
                {
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ?  ");
                }
                sb.Append(" AND empinfo.checker='Y' ");
                sb.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                sb.Append(" and GoalMast.GoalType in (");
                List<string> goalTypes = new List<string>();
                // Each goal type is parsed as an integer and written back in invariant form, so
                // only numeric items reach the SQL text and blanks or other text are dropped.
                // Example: "0, 1,x" becomes 0,1. A null strType is treated as an empty string.
                foreach (string item in (strType ?? "").Split(','))
                {
                    int goalType;
                    if (int.TryParse(item.Trim(), out goalType))
                    {
                        goalTypes.Add(goalType.ToString(CultureInfo.InvariantCulture));
                    }
                }
                sb.Append(string.Join(",", goalTypes));
                sb.Append(")");
                sb.Append(" And AppraisalValues.emp_code = ? ");

                // The parameter names are only labels; values bind in the order the parameters are
                // added.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                if (strCallFor == "MGR")
                {
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                }
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                // The workflow module is fixed at 9 here rather than taken from the caller.
                mCmd1.Parameters["@WorkModule_ID"].Value = 9;
                if (strCallFor == "MGR")
                {
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = mAppr_Emp_Code;
                }
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                // The derived table is closed and grouped after the parameters are set. This adds
                // text only and no further placeholders, so the binding order stays the same.
                sb.Append(" )t ");
                sb.Append(" Group\tBy emp_code, PeriodId  ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception e)
            {
                // The exception is kept in the ex field for the caller to inspect, and the method
                // returns null.
                ex = e;
                ds = null;
                return null;
            }
        }
        /// <summary>
        /// Averages the self and HR ratings per goal category and goal definition for one period.
        /// mFitler is appended as-is to the WHERE clause, so it must begin with a connector such as
        /// And; an empty string adds nothing. strEmpStatus defaults to empty and is passed on to
        /// SetEmployeeStatus.
        /// </summary>
        public DataSet AutoSelfAppraisalReport(int mPeriodId, string mFitler, int decimalPlaces, string strEmpStatus = "")
        {
            DataSet ds = new DataSet();
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT GoalCategoryName, GoalDef, ");
                // Each value is rounded to decimalPlaces before averaging, so the average is taken
                // over rounded values. Example: 3.456 and 4.0 at two places give (3.46 + 4.00) / 2
                // = 3.73.
                sb.Append(" Avg(round(AppraisalValues.SelfValue,");
                sb.Append(decimalPlaces);
                sb.Append(")) as SelfValue, ");
                sb.Append(" Avg(round(AppraisalValues.HRValue,");
                sb.Append(decimalPlaces);
                sb.Append(")) as HRValue");
                // These comma joins, with their conditions in WHERE, act as inner joins, so values
                // without a matching employee, goal or category row are left out.
                sb.Append(" FROM AppraisalValues, AppraisalMast, empinfo, GoalMast, PMSCategory, GoalCategory ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" And PMSCategory.PMSCategoryId = empinfo.PMSCategoryId ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                sb.Append(" And PeriodId = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                if (mFitler != "")
                {
                    sb.Append(mFitler);
                }

                // SetEmployeeStatus receives both the command and the builder by reference.
                // Whatever it appends therefore comes after the PeriodId placeholder and the
                // filter text.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // Grouping and ordering use the same two columns, so rows come out sorted by
                // category and then by goal.
                sb.Append(" GROUP BY GoalCategoryName, GoalDef ");
                sb.Append(" ORDER BY GoalCategoryName, GoalDef ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception e)
            {
                ex = e;
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Lists each goal's self or HR rating per appraisal period, ordered by period start date,
        /// for charting. mbasedOn picks the rating column regardless of case; any other value
        /// yields rows with no RatingValue column. Goal types are fixed to 0, 1 and 2, and this
        /// method adds no parameters of its own.
        /// </summary>
        public DataSet AutoSelfAppraisalChartReport(string mbasedOn, string mFitler, int decimalPlaces)
        {
            DataSet ds = new DataSet();
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("SELECT AppraisalPeriod.PeriodAlias, GoalCategory.GoalCategoryName, GoalMast.GoalDef, ");

                // Calling ToLower on a null mbasedOn throws, and the catch below handles it.
                if (mbasedOn.ToLower() == "self")
                {
                    sb.Append(" ROUND(AppraisalValues.SelfValue, ");
                    sb.Append(decimalPlaces);
                    sb.Append(") AS RatingValue, ");
                }
                else if (mbasedOn.ToLower() == "hr")
                {
                    sb.Append(" ROUND(AppraisalValues.HRValue, ");
                    sb.Append(decimalPlaces);
                    sb.Append(") AS RatingValue, ");
                }

                sb.Append(" GoalMast.GoalDesc FROM AppraisalPeriod INNER JOIN AppraisalMast  ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN AppraisalValues  ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId INNER JOIN GoalMast ON ");
                sb.Append(" AppraisalMast.GoalId = GoalMast.GoalId  INNER JOIN   GoalCategory ON ");
                sb.Append(" GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId  WHERE 1=1 ");

                sb.Append(" AND GoalMast.GoalType in (0, 1, 2) ");

                // mFitler follows WHERE 1=1, so it should begin with AND. The 1=1 lets it add
                // conditions without checking whether one already came first.
                sb.Append(mFitler);

                sb.Append(" ORDER BY AppraisalPeriod.FromDt, GoalCategory.GoalCategoryName, GoalMast.GoalDef ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception e)
            {
                // Unlike the other reports, this returns ds rather than null on failure. ds starts
                // as a new DataSet, so if execution fails the caller gets an empty set.
                ex = e;
                return ds;
            }
        }

        /// <summary>
        /// Counts the employees completed by HR in one period, grouped by the score column chosen
        /// in basedOn, which gives a distribution of scores. The chosen column is always exposed
        /// under the name FinalScorePer, so callers read a single name. A pmsCateogryId of 0 means
        /// no category filter.
        /// </summary>
        public DataSet AppraisalChartReport(string basedOn, int mPeriodId, int pmsCateogryId, string mFitler, string strEmpStatus)
        {
            DataSet ds = new DataSet();
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT count(*) AS EmpCount,");

                // The two if chains are separate, but their values never overlap, so at most one
                // score column is emitted. An unknown basedOn leaves only EmpCount and PeriodId.
                if (basedOn == "Percentage")
                {
                    sb.Append("FinalScorePer,");
                }
                else if (basedOn == "Value")
                {
                    sb.Append("FinalScoreVal as FinalScorePer,");
                }

                if (basedOn == "NormPer")
                {
                    sb.Append("NormPer as FinalScorePer,");
                }
                else if (basedOn == "NormVal")
                {
                    sb.Append("NormVal as FinalScorePer,");
                }

                sb.Append(" PeriodId ");
                sb.Append(" FROM AppraisalSubmit,empinfo ");
                sb.Append(" Where empinfo.emp_code = AppraisalSubmit.emp_code ");
                sb.Append(" And CompletedByHRFlag = 1 ");

                sb.Append(" And PeriodId = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                // The category placeholder and its parameter are added only when used, and both
                // come after PeriodId, so text and parameters stay in the same order.
                if (pmsCateogryId != 0)
                {
                    sb.Append(" And empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = pmsCateogryId;
                }
               
                if (mFitler != "")
                {
                    sb.Append(mFitler);
                }
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" GROUP BY periodid ");

                // GROUP BY must name the same underlying column chosen above, not the
                // FinalScorePer alias. For example, "Value" groups by FinalScoreVal.
                if (basedOn == "Percentage")
                {
                    sb.Append(",FinalScorePer");
                }
                else if (basedOn == "Value")
                {
                    sb.Append(",FinalScoreVal");
                }
                else if (basedOn == "NormPer")
                {
                    sb.Append(",NormPer");
                }
                else if (basedOn == "NormVal")
                {
                    sb.Append(",NormVal");
                }
                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds;
            }
            catch (Exception e)
            {
                ex = e;
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Writes each checked grid row into AppraisalValues, inserting or updating according to
        /// cell 19. updateBy ("self", "head" or "hr") picks which description and value are read
        /// from the row's edit boxes; the rest are copied from display cells 10 to 15. Cells 8, 9
        /// and 20 to 22 supply the AppId, employee code, base value, head-only flag and grace
        /// value. An error stops the loop at that row, is stored in ex, and is not reported back.
        /// </summary>
        public void SaveAppraisalValue(ref GridView GridView1, string updateBy, int EmpWStage)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                TextBox txt;
                CheckBox chk;
                int i = 0;
                sb = new StringBuilder();
                // All eleven parameters are created once and reused for every row, with only their
                // values changing. Their order matches the column order in both the insert and the
                // update statement.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SelfValue", OleDbType.Double);
                mCmd1.Parameters.Add("@HeadDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HeadValue", OleDbType.Double);
                mCmd1.Parameters.Add("@HRDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HRValue", OleDbType.Double);
                mCmd1.Parameters.Add("@GoalBaseVal", OleDbType.Single);
                mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@GoalGraceVal", OleDbType.Single);
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                for (i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked == true)
                    {
                        // An "I" in cell 19 inserts a new row; a "U" updates the row keyed by
                        // AppId and employee code.
                        if (GridView1.Rows[i].Cells[19].Text == "I")
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Insert into AppraisalValues ");
                            sb.Append(" (SelfDesc, SelfValue, HeadDesc, HeadValue, HRDesc, HRValue,GoalBaseVal,ForHODOnly,GoalGraceVal, AppId, emp_code) ");
                            sb.Append(" Values ");
                            sb.Append("( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )");
                        }
                        else if (GridView1.Rows[i].Cells[19].Text == "U")
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" Update AppraisalValues Set ");
                            sb.Append(" SelfDesc=?, SelfValue=?");
                            // For a nonzero stage the head columns carry the stage number; for
                            // example, stage 2 writes HeadDesc2 and HeadValue2. The @HeadDesc and
                            // @HeadValue parameters still bind to them by position.
                            if (EmpWStage != 0)
                            {
                                sb.Append(", HeadDesc");
                                sb.Append(EmpWStage);
                                sb.Append("=?");
                                sb.Append(",HeadValue");
                                sb.Append(EmpWStage);
                                sb.Append("=?");
                            }
                            else
                            {
                                // Stage 0 updates the HeadDesc and HeadValue columns that have no
                                // number.
                                sb.Append(",HeadDesc=?,HeadValue=?");
                            }
                            sb.Append(",HRDesc=?, HRValue=?,GoalBaseVal=?, ForHODOnly=?, GoalGraceVal=?  ");
                            sb.Append(" Where AppId = ? and emp_code = ? ");
                        }
                        if (updateBy == "self")
                        {
                            txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfDesc");
                            // HTML decoding turns entities such as &amp; back into plain
                            // characters before the text is saved.
                            _SelfDesc = HttpUtility.HtmlDecode(txt.Text);
                            // On PostgreSQL the decoded text is cut to its first 255 characters,
                            // so a 300-character entry keeps 255. Other databases get the full
                            // text.
                            if (_SelfDesc.Length > 255 && WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.PostGreSQL)
                            {
                                _SelfDesc = _SelfDesc.Substring(0, 255);
                            }
                            mCmd1.Parameters["@SelfDesc"].Value = _SelfDesc;

                            txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfVal");
                            _SelfValue = Convert.ToDouble(txt.Text);
                            mCmd1.Parameters["@SelfValue"].Value = _SelfValue;
                            mCmd1.Parameters["@HeadDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[12].Text);
                            mCmd1.Parameters["@HeadValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[13].Text);
                            mCmd1.Parameters["@HRDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[14].Text);
                            mCmd1.Parameters["@HRValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[15].Text);
                        }
                        else if (updateBy == "head")
                        {
                            mCmd1.Parameters["@SelfDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[10].Text);
                            mCmd1.Parameters["@SelfValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[11].Text);
                            // In head mode the description still comes from the txtSelfDesc box,
                            // while the value comes from txtHeadVal.
                            txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfDesc");

                            _HeadDesc = HttpUtility.HtmlDecode(txt.Text);
                            if (_HeadDesc.Length > 255 && WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.PostGreSQL)
                            {
                                _HeadDesc = _HeadDesc.Substring(0, 255);
                            }
                            mCmd1.Parameters["@HeadDesc"].Value = _HeadDesc;

                            txt = (TextBox)GridView1.Rows[i].FindControl("txtHeadVal");
                            _HeadValue = Convert.ToDouble(txt.Text);
                            mCmd1.Parameters["@HeadValue"].Value = _HeadValue;
                            mCmd1.Parameters["@HRDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[14].Text);
                            mCmd1.Parameters["@HRValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[15].Text);
                        }
                        else if (updateBy == "hr")
                        {
                            mCmd1.Parameters["@SelfDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[10].Text);
                            mCmd1.Parameters["@SelfValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[11].Text);
                            mCmd1.Parameters["@HeadDesc"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[12].Text);
                            mCmd1.Parameters["@HeadValue"].Value = HttpUtility.HtmlDecode(GridView1.Rows[i].Cells[13].Text);

                            txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfDesc");
                            _HRDesc = HttpUtility.HtmlDecode(txt.Text);
                            if (_HRDesc.Length > 255 && WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.PostGreSQL)
                            {
                                _HRDesc = _HRDesc.Substring(0, 255);
                            }
                            mCmd1.Parameters["@HRDesc"].Value = _HRDesc;

                            txt = (TextBox)GridView1.Rows[i].FindControl("txtHRVal");
                            _HRValue = Convert.ToDouble(txt.Text);
                            mCmd1.Parameters["@HRValue"].Value = _HRValue;
                        }

                        // These five values are read from fixed cell positions in every mode, so
                        // the grid's column order must stay as it is.
                        _GoalBaseVal = Convert.ToSingle(GridView1.Rows[i].Cells[20].Text);
                        mCmd1.Parameters["@GoalBaseVal"].Value = _GoalBaseVal;
                        _ForHODOnly = Convert.ToByte(GridView1.Rows[i].Cells[21].Text);
                        mCmd1.Parameters["@ForHODOnly"].Value = _ForHODOnly;
                        _GoalGraceVal = Convert.ToSingle(GridView1.Rows[i].Cells[22].Text);
                        mCmd1.Parameters["@GoalGraceVal"].Value = _GoalGraceVal;
                        _AppId = Convert.ToInt32(GridView1.Rows[i].Cells[8].Text);
                        mCmd1.Parameters["@AppId"].Value = _AppId;
                        _EmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[9].Text);
                        mCmd1.Parameters["@emp_code"].Value = _EmpCode;
                        // The command text is set for each row because sb is rebuilt for every
                        // checked row.
                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
        }

        /// <summary>
        /// Saves only descriptions for checked rows: the self description when EmpWStage is 0,
        /// otherwise the HeadDesc column for that stage. A row with an empty lblAVAppId is inserted
        /// under the master AppId from lblAMAppId; any other row is updated by its own AppId.
        /// Returns true after all rows, or false on the first exception. Rows saved before a
        /// failure stay written, since nothing here opens a transaction.
        /// </summary>
        public bool SaveSelfAppraisal(ref GridView GridView1, int EmpWStage)
        {
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            CheckBox chk;
            Label lblAVAppId, lblAMAppId, lblEmp_Code, lblForHODOnly;
            TextBox txt;

            int appid = 0;
            try
            {
                sb = new StringBuilder();
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    chk = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                    if (chk.Checked == true)
                    {
                        lblAVAppId = (Label)GridView1.Rows[i].FindControl("lblAVAppId");
                        lblAMAppId = (Label)GridView1.Rows[i].FindControl("lblAMAppId");
                        lblEmp_Code = (Label)GridView1.Rows[i].FindControl("lblEmp_Code");
                        txt = (TextBox)GridView1.Rows[i].FindControl("txtSelfdesc");
                        lblForHODOnly = (Label)GridView1.Rows[i].FindControl("lblForHODOnly");
                        if (lblAVAppId.Text == "")
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Insert into AppraisalValues(emp_code, ForHODOnly, ");
                            // The description column depends on the stage, so stage 3 targets
                            // HeadDesc3. The text always binds through the third parameter.
                            if (EmpWStage == 0)
                            {
                                sb.Append("SelfDesc,");
                            }
                            else
                            {
                                sb.Append("HeadDesc");
                                sb.Append(EmpWStage);
                                sb.Append(",");
                            }
                            // Insert and update both have exactly four placeholders, in the order
                            // employee, ForHODOnly, description, AppId, which matches the
                            // parameters added below.
                            sb.Append(" AppId) values(?, ?, ?, ?) ");
                            appid = Convert.ToInt32(lblAMAppId.Text);
                        }
                        else
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("Update AppraisalValues set emp_code=?, ForHODOnly=?, ");
                            if (EmpWStage == 0)
                            {
                                sb.Append(" SelfDesc=? ");
                            }
                            else
                            {
                                sb.Append("HeadDesc");
                                sb.Append(EmpWStage);
                                sb.Append("=?");
                            }
                            sb.Append(" where AppId=?");
                            appid = Convert.ToInt32(lblAVAppId.Text);
                        }

                        mCmd1.CommandText = sb.ToString();
                        // Parameters are rebuilt for each row. @SelfDesc is only a label and fills
                        // whichever description column the SQL text names.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                        mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                        mCmd1.Parameters["@Emp_Code"].Value = Convert.ToInt32(lblEmp_Code.Text);
                        // Val reads the leading number from the label text, so an empty label
                        // gives 0 and "1" gives 1, before the value is narrowed to a byte.
                        mCmd1.Parameters["@ForHODOnly"].Value = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(lblForHODOnly.Text ?? ""));
                        mCmd1.Parameters["@SelfDesc"].Value = txt.Text;
                        mCmd1.Parameters["@AppId"].Value = appid;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Looks up the names of the head and HR reviewers recorded in AppraisalSubmit for one
        /// employee and period. Two queries run one after the other on the shared command, and the
        /// first reader is closed before the second query starts. AppraisalSubmitData is a struct,
        /// since its fields are assigned without new. Each name is String.Empty when no row
        /// matches, when the value is null, or when anything fails.
        /// </summary>
        public AppraisalSubmitData ReturnAppraisalSubmitInfo(int mEmpCode, int mPeriodId)
        {
            DbDataReader dr = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select emp_name ");
                sb.Append(" from empinfo,AppraisalSubmit ");
                sb.Append(" where AppraisalSubmit.emp_code = ? and AppraisalSubmit.PeriodId = ?  ");
                sb.Append(" and AppraisalSubmit.HeadEmp_Code = empinfo.emp_code ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                AppraisalSubmitData appData;

                // Only the first row is read; if the join matches more than one, the others are
                // ignored.
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr[0] != DBNull.Value)
                    {
                        appData.HodName = Convert.ToString(dr[0]);
                    }
                    else
                    {
                        appData.HodName = String.Empty;
                    }
                }
                else
                {
                    appData.HodName = String.Empty;
                }

                dr.Close();
                // The builder and command are reused for the HR lookup, which is the same query
                // keyed on HREmp_Code instead of HeadEmp_Code.
                sb.Remove(0, sb.Length);
                sb.Append(" Select emp_name ");
                sb.Append(" from empinfo,AppraisalSubmit ");
                sb.Append(" where AppraisalSubmit.emp_code = ? and AppraisalSubmit.PeriodId = ?  ");
                sb.Append(" and AppraisalSubmit.HREmp_Code = empinfo.emp_code ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr.HasRows == true)
                {
                    dr.Read();
                    if (dr[0] != DBNull.Value)
                    {
                        appData.HrName = Convert.ToString(dr[0]);
                    }
                    else
                    {
                        appData.HrName = String.Empty;
                    }
                }
                else
                {
                    appData.HrName = String.Empty;
                }
                dr.Close();

                return appData;
            }
            catch (Exception e)
            {
                ex = e;
                // The local from the try block is out of scope here, so a new struct is filled
                // with two empty names.
                AppraisalSubmitData appData;
                appData.HodName = String.Empty;
                appData.HrName = String.Empty;
                return appData;
            }
            finally
            {
                // Closes a reader left open when an exception stops either query. On the normal
                // path it is already closed, and the IsClosed check skips a second Close.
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
}
