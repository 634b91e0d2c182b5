/*
 * Builds SQL text for appraisal goal and score reports and hands it either to an ASP.NET
 * SqlDataSource through objDB.GetSqlDataSource or to objDB's reader and data-set calls. Every
 * method uses the instance StringBuilder sb, the command mCmd1 and the connection settings objDB
 * and mProvider, so calls on one instance must not overlap. Stage score columns come from loops
 * that emit HeadValue1 up to HeadValueN, and mOnBases picks whether each value is taken raw,
 * weighted by CompWtgValue and divided by 100, or weighted without division. Placeholders are
 * positional question marks, so parameters must be added in the order their marks appear. Failures
 * are caught and stored in the field ex instead of being thrown.
 */
using SpineCommon;
using SpineDBCommon;
using SpineDBCommon.Interface;
using WebConnection;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        //Sub Goal
        public void GetSubGoalAchieveList(ref SqlDataSource msqldatasource1, string mGoalId, ref string mTargetValue, ref string mTargetDate, ref string mMeasures)
        {
            // Declared outside the try so the finally block can close it on both the normal and
            // the exception path; it stays null if the failure happens before ExecReader returns.
            System.Data.Common.DbDataReader mrecset = null;
            try
            {
                // mCmd1 is passed by ref to SpineGlobal.GetCommand before its CommandText and
                // Parameters are filled in below; execution itself goes through objDB.ExecReader
                // with those two values.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // First query returns one row per achievement entry of the goal, reached from
                // AppraisalMast through GoalAchieveList; empinfo is left-joined on Hod_EmpCode, so
                // entries without a matching head still appear with null emp_t_code and emp_name.
                sb.Append("Select GoalMast.GoalId , AppraisalAppId, GoalDef, ");
                sb.Append(" Remark, GoalAchieveList.EmpValue, CompDt, EntryDt , EntryType, ");
                sb.Append(" Hod_EmpCode, empinfo.emp_t_code, empinfo.emp_name ");
                sb.Append(" ,GoalAchieveDoc ");
                sb.Append(" from AppraisalMast Inner Join GoalMast ");
                sb.Append(" On AppraisalMast.GoalId = GoalMast.GoalId Inner Join GoalAchieveList ");
                sb.Append(" On AppraisalMast.AppId = GoalAchieveList.AppraisalAppId Left Join empinfo ");
                sb.Append(" On GoalAchieveList.Hod_EmpCode = empinfo.emp_code ");
                sb.Append(" where GoalMast.GoalId=? ");

                msqldatasource1.SelectParameters.Clear();
                // The name is only a label: the ? in the WHERE clause is bound by position, so
                // this single parameter fills it. mGoalId is passed as text and converted as Int32
                // when the select runs.
                msqldatasource1.SelectParameters.Add("@GoalId", TypeCode.Int32 , mGoalId);

                // Appended after the parameter setup but before SelectCommand is read, so it still
                // ends up in the query text; rows come back in completion-date order within the
                // goal.
                sb.Append(" Order by GoalMast.GoalId , CompDt");
                msqldatasource1.ProviderName = objDB.ProviderName;
                msqldatasource1.ConnectionString = mProvider;
                msqldatasource1.SelectCommand = sb.ToString();

                // The data source already carries the provider, connection string, command and
                // parameter set above when it is handed to objDB.
                objDB.GetSqlDataSource(ref msqldatasource1);

                // Empties the shared builder so the second query starts from blank text instead of
                // continuing the first one.
                sb.Remove(0, sb.Length);
                // Second query reads the goal's target and measure settings through an implicit
                // join; only the first row returned is used.
                sb.Append("Select AppraisalMast.empValue, AppraisalMast.targetDt , GoalMast.MeasureVal,");
                sb.Append(" GoalMast.MeasureFreq from AppraisalMast, GoalMast ");
                sb.Append(" where AppraisalMast.GoalId=GoalMast.GoalId and AppraisalMast.GoalId=?");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters["@GoalId"].Value = mGoalId;

                mrecset = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters); 
                // When no row matches, mTargetValue, mTargetDate and mMeasures keep whatever the
                // caller passed in.
                if (mrecset.Read())
                {
                    mTargetValue = Convert.ToString(mrecset["empValue"]);
                    mTargetDate = Convert.ToString(mrecset["targetDt"]);

                    // Measures are reported only when both parts are non-blank; a database null
                    // converts to an empty string and counts as blank. For example MeasureVal 10
                    // and MeasureFreq Monthly give "10 / Monthly", while a blank frequency leaves
                    // mMeasures unchanged.
                    if (Convert.ToString(mrecset["MeasureVal"]).Trim() != "" && Convert.ToString(mrecset["MeasureFreq"]).Trim() != "")
                    {
                        mMeasures = Convert.ToString(mrecset["MeasureVal"]) + " / " + Convert.ToString(mrecset["MeasureFreq"]);
                    }
                }

                // Closing here and checking IsClosed in finally means the reader is closed once on
                // success and is still closed when an exception skips this line.
                mrecset.Close(); 
            }
            catch (Exception e)
            {
                // The exception is kept in ex and not rethrown; outputs keep any values already
                // assigned, so callers must inspect ex to notice a failure.
                ex = e;
                return;
            }
            finally 
            {
                if ((mrecset != null))
                {
                    if (!mrecset.IsClosed) 
                        mrecset.Close(); 
                }
            
            }
        }

        /// <summary>
        /// Lists one summary row per employee for a period with weighted totals: each value is
        /// multiplied by CompWtgValue, divided by 100 and rounded to decimalPlaces before summing,
        /// so HRValue 4 with weight 25 and two decimals adds 1.00 to TotalHRVal. mFilterCond is
        /// appended verbatim after the period condition, so it must be empty or begin with its own
        /// AND. The normalised-value and HR-total ranges apply only when both bounds of a pair are
        /// given.
        /// </summary>
        public void EmpAppraisalList(ref SqlDataSource mSqlDataSource1, int mPeriodId, int mMaxWorkFlowStage, int decimalPlaces, string mFilterCond, decimal? TotalHRValFrom, decimal? TotalHRValTo, decimal? TotalNormValFrom, decimal? TotalNormValTo)
        {
            try
            {
                sb = new StringBuilder(); 
                sb.Append(" SELECT empinfo.emp_name, empinfo.emp_t_code,AppraisalMast.PeriodId, empinfo.emp_code, ");
                sb.Append(" sum(round(((AppraisalValues.GoalBaseVal*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) AS TotalCompVal,");
                sb.Append(" SUM(round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) AS TotalSelfVal,");

                // Emits one totalheadvalN column per workflow stage; with mMaxWorkFlowStage 3 the
                // columns are totalheadval1 to totalheadval3, and with 0 none are emitted. Each
                // ends with a comma because TotalHRVal always follows.
                for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                {
                    sb.Append(" SUM(round(((AppraisalValues.HeadValue"); sb.Append(i); sb.Append("*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) AS totalheadval"); sb.Append(i); sb.Append(",");
                }
                sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) AS TotalHRVal, ");
                // NormVal and NormPer are selected without aggregation, which is why they also
                // appear in the GROUP BY below.
                sb.Append(" NormVal as TotalNormVal, NormPer as TotalNormPer FROM AppraisalValues,AppraisalMast,empinfo,GoalMast, AppraisalSubmit ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalSubmit.Emp_Code = AppraisalValues.emp_code ");
                sb.Append(" And AppraisalSubmit.PeriodId = AppraisalMast.PeriodId ");
                // The only placeholder in this query; it is bound by position to the single select
                // parameter added further down.
                sb.Append(" And AppraisalMast.PeriodId = ? ");
                sb.Append(mFilterCond);
                // A range with only one bound is ignored entirely.
                if (TotalNormValFrom.HasValue && TotalNormValTo.HasValue)
                {

                    sb.Append(" AND ");
                    // A lower bound of zero also admits employees with no normalised value: From 0
                    // and To 50 produce AND ( (NormVal >= 0 AND NormVal <= 50) OR NormVal IS
                    // NULL), while From 5 produces only the inner range. The extra opening and
                    // closing parentheses are written under the same test, so they must change
                    // together.
                    if (TotalNormValFrom == 0)
                    {
                        sb.Append("(");
                    }
                    sb.Append(" (NormVal >= "); sb.Append(TotalNormValFrom); 
                    sb.Append(" AND ");
                    sb.Append(" NormVal <= "); sb.Append(TotalNormValTo);
                    sb.Append(") ");
                    if (TotalNormValFrom == 0)
                    {
                        sb.Append(" OR NormVal IS NULL)");
                    }
                }

                sb.Append(" GROUP BY empinfo.emp_name, empinfo.emp_t_code, AppraisalMast.PeriodId, empinfo.emp_code, NormVal, NormPer ");
                // The HR range filters on the grouped sum, so it goes in HAVING after GROUP BY and
                // repeats the rounded weighted expression used for TotalHRVal instead of the
                // alias.
                if (TotalHRValFrom.HasValue && TotalHRValTo.HasValue)
                {
                    sb.Append(" HAVING ");
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) >= ");
                    sb.Append(TotalHRValFrom);
                    sb.Append(" AND ");
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) <= ");  
                    sb.Append(TotalHRValTo);
                }
                // Sorting is ascending by the HR total, repeating the same expression.
                sb.Append(" order by SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@PeriodId1", TypeCode.Int32, mPeriodId.ToString());

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();

                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception e)
            {
                // The exception is kept in ex and not rethrown, so the caller must check ex.
                ex = e;
                return;
            }
        }

        /// <summary>
        /// Lists per-employee summaries with the scoring mode chosen by mOnBases, optional
        /// head-of-department and goal-type filters, a period list and correction-factor columns.
        /// Every non-aggregate column in the select, including the AppraisalSubmit final scores and
        /// the period alias, is repeated in the GROUP BY. Parameters are added to SelectParameters
        /// in the same order as their ? marks appear in the text, which positional binding
        /// requires.
        /// </summary>
        public void EmpAppraisalList(ref SqlDataSource mSqlDataSource1, int mPeriodId, int mMaxWorkFlowStage, int decimalPlaces, string mOnBases, string mFilterCond, int mHODEmp_Code, string GoalType, string strEmpStatus, string mCorrFactorforKRAFormula, string mCalCorrFactorforGoalFormula, string strperiodid = "")
        {
            try
            {
                // Cleared first because this method adds its parameters one by one while it builds
                // the text.
                mSqlDataSource1.SelectParameters.Clear();
                sb = new StringBuilder();

                // When either formula contains HC, PMSApproverCount is added to the FROM list and
                // its join condition on Emp_Code is added later under the same flag; both steps
                // must stay paired, since a table listed without its condition is cross-joined.
                bool pmscheckflag = false;
                if ((mCorrFactorforKRAFormula ?? "").Contains("HC") || (mCalCorrFactorforGoalFormula ?? "").Contains("HC"))
                {
                    pmscheckflag = true;
                }

                sb.Append(" SELECT empinfo.emp_name, empinfo.emp_t_code,AppraisalMast.PeriodId, empinfo.emp_code, ");
                // RatingScore sums raw values, WtgRating sums value times CompWtgValue divided by
                // 100, and WtgScore sums value times CompWtgValue without dividing. With HRValue
                // 4, weight 25 and two decimals these give 4, 1.00 and 100 for one goal. Any other
                // mOnBases adds no score columns and no ORDER BY.
                if (mOnBases == "RatingScore")
                {
                    sb.Append(" sum(round(AppraisalValues.GoalBaseVal,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");
                    sb.Append(" SUM(round(AppraisalValues.SelfValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");
                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        sb.Append(" SUM(round(AppraisalValues.HeadValue"); sb.Append(i); sb.Append(","); sb.Append(decimalPlaces); sb.Append(")) AS totalheadval"); sb.Append(i); sb.Append(",");
                    }
                    sb.Append(" SUM(round(AppraisalValues.HRValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");
                }
                else if (mOnBases == "WtgRating")
                {

                    sb.Append(" sum(round(((AppraisalValues.GoalBaseVal*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");
                    sb.Append(" SUM(round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");

                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        sb.Append(" SUM(round(((AppraisalValues.HeadValue"); sb.Append(i); sb.Append("*GoalMast.CompWtgValue)/100),"); sb.Append(decimalPlaces); sb.Append(")) AS totalheadval"); sb.Append(i); sb.Append(",");
                    }
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");

                }
                else if (mOnBases == "WtgScore")
                {
                    sb.Append(" sum(round((AppraisalValues.GoalBaseVal*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");
                    sb.Append(" SUM(round((AppraisalValues.SelfValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");

                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        sb.Append(" SUM(round((AppraisalValues.HeadValue"); sb.Append(i); sb.Append("*GoalMast.CompWtgValue),"); sb.Append(decimalPlaces); sb.Append(")) AS totalheadval"); sb.Append(i); sb.Append(",");
                    }
                    sb.Append(" SUM(round((AppraisalValues.HRValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");

                }

                // Each score block ends with a comma, so this list follows it directly; with no
                // block it follows the comma after emp_code.
                sb.Append(" NormVal as TotalNormVal, NormPer as TotalNormPer, ");
                sb.Append(" AppraisalSubmit.FinalScoreVal ");

                // For the KRA correction factor, a stored FinalScoreforKRA above zero wins;
                // otherwise the EvalPMSNormForm text for the formula is rounded and summed over
                // goals of GoalType 0 only, other goal types adding 0. With no formula the column
                // is the stored value or 0.
                if (Convert.ToString(mCorrFactorforKRAFormula??"") != "")
                {
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforKRA > 0 Then AppraisalSubmit.FinalScoreforKRA Else " +
                        " sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(mCorrFactorforKRAFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) end CalCorrFactorforKRA ");
                }
                else
                {
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforKRA > 0 Then AppraisalSubmit.FinalScoreforKRA Else 0 End CalCorrFactorforKRA ");
                }
                // Same pattern for goals, summing over GoalType 2 rows and reading
                // FinalScoreforGoal.
                if (Convert.ToString(mCalCorrFactorforGoalFormula??"") != "")
                {
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforGoal > 0 Then AppraisalSubmit.FinalScoreforGoal Else sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(mCalCorrFactorforGoalFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) end CalCorrFactorforGoal ");
                }
                else
                {
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforGoal > 0 Then AppraisalSubmit.FinalScoreforGoal Else 0 End CalCorrFactorforGoal ");
                }
                sb.Append(" , AppraisalPeriod.PeriodAlias as AppraisalPeriod ");
                sb.Append(" FROM AppraisalValues, AppraisalMast, empinfo, GoalMast, AppraisalSubmit ");
                sb.Append(" , AppraisalPeriod ");
                if (pmscheckflag)
                {
                    sb.Append(" ,GoalCategory, PMSApproverCount, GoalHeadCategory ");
                }
                else
                {
                    sb.Append(" ,GoalCategory, GoalHeadCategory ");
                }
                // WHERE 1=1 lets every following condition, optional or not, begin with AND.
                sb.Append(" WHERE 1=1 ");

                // An HOD code of 0 means no head filter. Otherwise the code is matched against all
                // five head slots, so five identical parameters are added, one for each ? mark.
                if (mHODEmp_Code != 0)
                {
                    sb.Append(" AND (HeadEmp_Code1 = ? OR HeadEmp_Code2 = ? OR HeadEmp_Code3= ? OR HeadEmp_Code4= ? OR  HeadEmp_Code5= ?) ");
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code1", TypeCode.Int32, Convert.ToString(mHODEmp_Code));
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code2", TypeCode.Int32, Convert.ToString(mHODEmp_Code));
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code3", TypeCode.Int32, Convert.ToString(mHODEmp_Code));
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code4", TypeCode.Int32, Convert.ToString(mHODEmp_Code));
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code5", TypeCode.Int32, Convert.ToString(mHODEmp_Code));
                }
                // This mark follows the five head marks, so its parameter is added after theirs;
                // an empty GoalType skips both the condition and the parameter.
                if (GoalType != "")
                {
                    sb.Append(" And GoalType = ? ");
                    mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Int32, GoalType);
                }

                sb.Append(" AND AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalSubmit.Emp_Code = AppraisalValues.emp_code ");
                sb.Append(" And AppraisalSubmit.PeriodId = AppraisalMast.PeriodId ");
                sb.Append(" And AppraisalPeriod.PeriodId = AppraisalMast.PeriodId ");

                sb.Append(" and GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                if (pmscheckflag)
                {
                    sb.Append(" and PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                }
                sb.Append(" and GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

                // The period list is rebuilt from integer pieces only: each comma-separated part
                // is trimmed of spaces and single quotes and kept if it parses, so '3', 5 ,x
                // becomes in (3,5). If no part parses the clause is in (NULL), which matches no
                // rows.
                if (strperiodid != "")
                {
                    List<string> periodIds = new List<string>();
                    foreach (string periodPart in (strperiodid ?? "").Split(','))
                    {
                        int periodValue;
                        if (int.TryParse(periodPart.Trim().Trim('\''), out periodValue))
                        {
                            periodIds.Add(periodValue.ToString());
                        }
                    }
                    sb.Append( " And AppraisalMast.PeriodId in (" + (periodIds.Count > 0 ? string.Join(",", periodIds) : "NULL") + ") ");
                }

                // The caller's filter goes in as raw text after the fixed joins, so it must be
                // empty or start with AND.
                sb.Append(mFilterCond);
                // Called after the filter and before GROUP BY, so whatever it adds to sb lands in
                // the WHERE clause and any parameters it adds come after the earlier ones.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus , "empinfo");

                // NormVal, NormPer, the three AppraisalSubmit scores and PeriodAlias are read
                // outside aggregates in the select list, so each must be listed here.
                sb.Append(" GROUP BY empinfo.emp_name, empinfo.emp_t_code, AppraisalMast.PeriodId, empinfo.emp_code, NormVal, NormPer, AppraisalSubmit.FinalScoreVal ");
                sb.Append(" , AppraisalSubmit.FinalScoreforKRA , AppraisalSubmit.FinalScoreforGoal ");
                sb.Append(" , AppraisalPeriod.PeriodAlias  ");
                // Ordering repeats the TotalHRVal expression of the chosen mode, ascending.
                if (mOnBases == "RatingScore")
                {
                    sb.Append(" order by SUM(round(AppraisalValues.HRValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }
                else if (mOnBases == "WtgRating")
                {
                    sb.Append( " order by SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }
                else if (mOnBases == "WtgScore")
                {
                    sb.Append( " order by SUM(round((AppraisalValues.HRValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();

                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception e)
            {
                // Exceptions are stored in ex and not rethrown.
                ex = e;
                return;
            }
        }

        /// <summary>
        /// Produces a detail report with one row per employee goal for a period, not grouped,
        /// returned as a DataSet built from mCmd1's text and parameters. Each stage value is shown
        /// only once the next step in the workflow has submitted; until then it is 0 and its
        /// description empty. Returns null on any exception after setting both ex and
        /// GlobalFunctions.gException.
        /// </summary>
        public System.Data.DataSet AppraisalFormReport(int mPeriodId, int mMaxWorkFlowStage, int pmsCateogryId, string mFitler, int decimalPlaces, string mOnBases, string Correctionfactorprocessing, int mMaxWorkFlowStagebasedApprBase, string strEmpStatus, string mCorrFactorforKRAFormula, string mCalCorrFactorforGoalFormula)
        {
            // This empty set is replaced by ExecDataSet's result on success and dropped on
            // failure, so callers never receive it.
            System.Data.DataSet mDataSet = new System.Data.DataSet();

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code,");
                sb.Append(" empbranch.branch, divisionmaster.DivisionName, empunit.UnitName,empinfo.gr_code, DesigMaster.DesigName,empcategory.CategoryName, empdept.dept, empgroup.GroupName, ");
                sb.Append(" AppraisalMast.PeriodId, GoalDef, GoalDesc,PMSCategoryName, ");
                // mOnBases picks the value formula as in the summary lists, but here each value is
                // rounded per row without SUM.
                if (mOnBases == "RatingScore")
                {
                    // Self values count only after SubmitHodFlag1 is set; before that they show as
                    // 0 and an empty description.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(AppraisalValues.SelfValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    // Stages below mMaxWorkFlowStagebasedApprBase wait for the next head's flag,
                    // the stage equal to it waits for SubmitHrFlag, and stages above it are shown
                    // unconditionally. With 3 stages and a base of 2, HeadValue1 needs
                    // SubmitHodFlag2, HeadValue2 needs SubmitHrFlag and HeadValue3 is always
                    // shown.
                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        if (i == mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append("case when SubmitHrFlag = 1 then round(AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append(",");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue"); sb.Append(i); sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" + i + ","); 
                        }
                        else if (i < mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append("case when SubmitHodFlag" + (i + 1) + "= 1 then round(AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append(",");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(i);
                            sb.Append(",case when SubmitHodFlag" + (i + 1) + "= 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" +i+ ",");
                        }
                        else
                        {
                            // Ungated stages select HeadDescN without an alias, so the result
                            // column takes the table column's own name.
                            sb.Append("round(AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append(",");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue"); sb.Append(i); sb.Append(",AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(",");
                        }
                    }
                    // The HR value waits for CompletedbyhrFlag and closes the score block without
                    // a trailing comma.
                    sb.Append(" case when CompletedbyhrFlag = 1 then round(AppraisalValues.HRValue,");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgRating")
                {
                    // Same stage gating as RatingScore, with each value weighted by CompWtgValue
                    // and divided by 100.
                    sb.Append("case when SubmitHodFlag1 = 1 then round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        if (i == mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append( "case when SubmitHrFlag = 1 then round(((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue"); sb.Append(i); sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" + i + ",");
                        }
                        else if (i < mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append("case when SubmitHodFlag" + (i + 1) + "= 1 then round(((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(i);
                            sb.Append(",case when SubmitHodFlag" + (i + 1) + "= 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" +i+ ","); 
                        }
                        else
                        {
                            sb.Append("round(((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue)/100),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue");
                            sb.Append(i);
                            sb.Append(",AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(",");
                        }
                    }
                    sb.Append( " case when CompletedbyhrFlag = 1 then round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }
                else if (mOnBases == "WtgScore")
                {
                    // Same stage gating again, weighted by CompWtgValue without dividing.
                    sb.Append("case when SubmitHodFlag1 = 1 then round((AppraisalValues.SelfValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as SelfValue,case when SubmitHodFlag1 = 1 then SelfDesc else '' end as SelfDesc,");
                    for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                    {
                        if (i == mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append("case when SubmitHrFlag = 1 then round((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue"); sb.Append(i); sb.Append(",case when SubmitHrFlag = 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" +i+ ","); 
                        }
                        else if (i < mMaxWorkFlowStagebasedApprBase)
                        {
                            sb.Append("case when SubmitHodFlag" + (i + 1) + "= 1 then round((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") else 0 end as HeadValue");
                            sb.Append(i);
                            sb.Append(",case when SubmitHodFlag" + (i + 1) + "= 1 then AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(" else '' end as HeadDesc" +i+ ","); 
                        }
                        else
                        {
                            sb.Append("round((AppraisalValues.HeadValue");
                            sb.Append(i);
                            sb.Append("*GoalMast.CompWtgValue),");
                            sb.Append(decimalPlaces);
                            sb.Append(") as HeadValue"); sb.Append(i); sb.Append(",AppraisalValues.HeadDesc");
                            sb.Append(i);
                            sb.Append(",");
                        }
                    }
                    sb.Append( " case when CompletedbyhrFlag = 1 then round((AppraisalValues.HRValue*GoalMast.CompWtgValue),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end as HRValue,case when CompletedbyhrFlag = 1 then AppraisalValues.HRDesc else '' end as HRDesc ");
                }

                sb.Append(" , GoalCategory.GoalCategoryName, PMSCategory.PMSCategoryId ");
                // A null Correctionfactorprocessing throws at Trim and ends in the catch.
                // Otherwise the stored FinalScoreValue is used when above zero, else the
                // EvalPMSNormForm text, and either is rounded; unlike the KRA and goal columns
                // this applies to every goal type.
                if (Correctionfactorprocessing.Trim() != string.Empty)
                {
                    sb.Append(" ,round((");
                    sb.Append(" Case When AppraisalValues.FinalScoreValue > 0 Then AppraisalValues.FinalScoreValue Else "
                        +EvalPMSNormForm(Correctionfactorprocessing) +" end ");
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") NormFormVal ");
                }
                else
                {
                    sb.Append(" ,0 NormFormVal ");
                }
                // Per-row KRA factor: goals of GoalType 0 get the formula, others get 0, unless a
                // stored FinalScoreforKRA above zero replaces the whole result.
                if (Convert.ToString(mCorrFactorforKRAFormula??"") != "")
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
                if (Convert.ToString(mCalCorrFactorforGoalFormula??"") != "")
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
                // Always null in this query; they only give the returned table these columns.
                sb.Append(" , null as AvlbHODlist, null as w_Stage ");
                sb.Append(" FROM AppraisalValues ");
                sb.Append(" INNER JOIN empinfo ON AppraisalValues.Emp_code = empinfo.Emp_code ");
                sb.Append(" INNER JOIN AppraisalMast  ON AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" INNER JOIN GoalMast ON AppraisalMast.GoalId = GoalMast.GoalId  ");
                sb.Append(" INNER JOIN PMSCategory  ON PMSCategory.PMSCategoryId = empinfo.PMSCategoryId  ");
                sb.Append(" INNER JOIN GoalCategory ON GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId  ");
                // These inner joins drop employees without a PMS category, approver count or
                // submit row for the period; the descriptive tables below are left-joined, so
                // missing branch, unit or designation data leaves nulls instead.
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" INNER JOIN AppraisalSubmit ON AppraisalSubmit.PeriodId = AppraisalMast.PeriodId And AppraisalValues.Emp_Code = AppraisalSubmit.Emp_Code ");
                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId");
                sb.Append(" LEFT JOIN empcategory ON empinfo.CategoryID=empcategory.CategoryID ");
                sb.Append(" LEFT JOIN empgroup ON empinfo.GroupID=empgroup.GroupID ");
                sb.Append(" LEFT JOIN empdept  ON empinfo.dept=empdept.dept ");
                sb.Append(" LEFT JOIN empbranch ON empinfo.br_code=empbranch.Branch");
                sb.Append(" LEFT JOIN divisionmaster ON empinfo.DivisionId=divisionmaster.DivisionId ");
                sb.Append(" LEFT JOIN empunit ON empinfo.UnitID=empunit.UnitID ");
                sb.Append(" LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                sb.Append(" Where AppraisalMast.PeriodId = ? ");
                // The period parameter is added first because its ? is the first mark in the text;
                // the category mark and parameter follow only when pmsCateogryId is non-zero.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                if (pmsCateogryId != 0)
                {
                    sb.Append(" And empinfo.PMSCategoryId = ? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = pmsCateogryId;
                }
                // The filter text is appended only when non-empty and must start with AND.
                if (mFitler != "")
                {
                    sb.Append(mFitler);
                }
                // Called after the category parameter is added, so any parameters it adds follow
                // in mark order.
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                // Only employees whose first submit flag is set are reported.
                sb.Append(" AND AppraisalSubmit.SubmitHodFlag1 = 1 ");
                // Rows come out by period and employee, then by category and goal print order.
                sb.Append(" ORDER BY AppraisalMast.PeriodId, empinfo.emp_t_code, GoalCategory.CatPrintOrder, GoalMast.GoalPrintOrder ");

                mCmd1.CommandText = sb.ToString();
                mDataSet = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mDataSet;
            }
            catch (Exception e)
            {
                ex = e;
                // Also published to GlobalFunctions.gException; the null return is the caller's
                // signal of failure.
                SpineCommon.GlobalFunctions.gException = ex;
                mDataSet = null;
                return null;
            }
        }
    }
}
