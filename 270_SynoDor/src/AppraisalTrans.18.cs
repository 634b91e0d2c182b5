/*
 * Builds and runs read-only SQL queries over appraisal tables for one employee and period,
 * returning DataTables, a category id or a visibility flag. Each query method first resets the
 * class-level command mCmd1 through SpineGlobal.GetCommand and starts a new StringBuilder in the
 * shared sb field, so the previous call's text and parameters never leak into the next. Score
 * columns splice in SQL produced by EvalPMSNormForm from caller-supplied formula strings, and a
 * stored final score takes precedence whenever it is above zero. On failure the query methods
 * store the exception in GlobalFunctions.gException and return null, except GetPMSCategoryID,
 * which returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using WebConnection;
using SpineDBCommon.Interface;
using SpineCommon;
using System.Web.UI;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        #region Methods


        /// <summary>
        /// Returns one row per goal of the employee in the period, with category names, weight, a
        /// computed score (NormFormVal), an HR rating score (CalcHRRating), a weighted score and
        /// the five per-level head values; callfrom chooses which score feeds WeightageScore.
        /// </summary>
        public DataTable GetGoalHeadCatDetails(int pEmpCode, int decimalPlaces, string mFormula, string mHRRatingFormula, string callfrom, int mPeriodId)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable result = null;

            try
            {
                sb = new StringBuilder();

                sb.Append(" select GoalHeadCategoryName, GoalCategoryName, GoalDef Title, ");
                sb.Append(" GoalDesc Evalpara, GoalMast.CompWtgValue, ");

                #region Calculation For NormForm

                // With a formula, NormFormVal is the stored FinalScoreValue when above zero, else
                // the formula result rounded to decimalPlaces, e.g. stored 0, formula 73.456,
                // decimalPlaces 2 gives 73.46; without one the column is still emitted as 0 so
                // readers can rely on its name.
                if (Convert.ToString(mFormula) != "")
                {
                    sb.Append(" (round((");
                    sb.Append(" Case When AppraisalValues.FinalScoreValue > 0 Then AppraisalValues.FinalScoreValue Else ");

                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append(" end ");
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) NormFormVal");
                }
                else
                {
                    sb.Append(" 0 NormFormVal");
                }

                // Same rule as NormFormVal but against FinalScoreHRRating and the HR rating
                // formula; the leading comma is needed because this column always follows
                // NormFormVal.
                if (Convert.ToString(mHRRatingFormula ?? "") != "")
                {
                    sb.Append(" ,(round((");
                    sb.Append(" Case When AppraisalValues.FinalScoreHRRating > 0 Then AppraisalValues.FinalScoreHRRating Else ");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append(" end ");
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) CalcHRRating ");
                }
                else
                {
                    sb.Append(" ,0 CalcHRRating ");
                }
                sb.Append(" ,AppraisalValues.GoalBaseVal ");

                // WeightageScore is the goal's percentage weight times the selected score, rounded
                // to 2 places, e.g. CompWtgValue 25 and score 80 give 0.25 * 80 = 20.
                sb.Append(" ,ROUND((GoalMast.CompWtgValue/100) ");
                sb.Append(" * (");

                // "CF" weights the norm-form score and "HRCal" weights the HR rating score, each
                // with the same stored-value-first fallback and rounding as the columns above.
                if (callfrom == "CF" && Convert.ToString(mFormula ?? "") != "")
                {
                    sb.Append(" (round((");
                    sb.Append(" Case When AppraisalValues.FinalScoreValue > 0 Then AppraisalValues.FinalScoreValue Else ");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append(" end ");
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }
                else if (callfrom == "HRCal" && Convert.ToString(mHRRatingFormula ?? "") != "")
                {
                    sb.Append(" (round((");
                    sb.Append(" Case When AppraisalValues.FinalScoreHRRating > 0 Then AppraisalValues.FinalScoreHRRating Else ");

                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append(" end ");
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(" )) ");
                }

                sb.Append(" ),2) WeightageScore ");
                #endregion

                // Each HeadValueN is shown rounded to 2 places only once SubmitHodFlagN is 1;
                // before that level submits it reads 0.
                sb.Append(" ,case when SubmitHodFlag1 = 1 then round(AppraisalValues.HeadValue1, 2) else 0 end as HeadValue1 ");
                sb.Append(",case when SubmitHodFlag2 = 1 then round(AppraisalValues.HeadValue2,2) else 0 end as HeadValue2 ");
                sb.Append(",case when SubmitHodFlag3 = 1 then round(AppraisalValues.HeadValue3,2) else 0 end as HeadValue3 ");
                sb.Append(",case when SubmitHodFlag4 = 1 then round(AppraisalValues.HeadValue4,2) else 0 end as HeadValue4 ");
                sb.Append(",case when SubmitHodFlag5 = 1 then round(AppraisalValues.HeadValue5,2) else 0 end as HeadValue5 ");
                sb.Append(" FROM AppraisalValues, AppraisalMast, empinfo, GoalMast, PMSCategory,  ");
                sb.Append(" GoalCategory,PMSApproverCount,AppraisalSubmit,GoalHeadCategory ");
                // Tables are joined with comma syntax, so every link between them is a condition
                // in this WHERE clause.
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId  And AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" And PMSCategory.PMSCategoryId = empinfo.PMSCategoryId  And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId  AND PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");

                sb.Append(" And AppraisalMast.PeriodId = AppraisalSubmit.PeriodId ");
                // An AppraisalMast row with Emp_code 0 matches any employee's submit row, so such
                // goals appear alongside the ones set for this employee.
                sb.Append(" AND (AppraisalMast.Emp_Code = AppraisalSubmit.Emp_Code or AppraisalMast.Emp_code = 0) ");
                sb.Append(" And AppraisalSubmit.Emp_code = AppraisalValues.Emp_Code ");
                sb.Append(" And GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

                sb.Append(" And empinfo.emp_code=? and AppraisalMast.PeriodId = ? ");
                sb.Append(" And GoalMast.GoalType in (0,1,2) "); //KRA,Competency,Goals

                // Descending GoalType puts type 2 rows first, then 1, then 0.
                sb.Append(" order by GoalMast.GoalType desc ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds ? placeholders by position, so parameters must be added in the order
                // the placeholders appear: employee first, then period.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = mPeriodId;
                result = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return result;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }


        /// <summary>
        /// Returns PeriodAlias and PeriodId either for an explicit comma-separated list of ids in
        /// mfilter or, when mfilter is empty, for the periods whose IsActive is 1, 2 or 4, sorted
        /// by alias.
        /// </summary>
        public System.Data.DataTable GetPMSAppraisalPeriod(string mfilter)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            System.Data.DataTable result = null;
            try
            {
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT PeriodAlias, PeriodId FROM AppraisalPeriod ");

                if (mfilter != "")
                {
                    sb.Append(" WHERE PeriodId in (");
                    List<string> periodIds = new List<string>();
                    // Each item is trimmed of spaces and single quotes and kept only if it parses
                    // as an integer, e.g. "'3', 5,x" becomes "3,5"; only these parsed numbers
                    // reach the SQL text.
                    foreach (string id in (mfilter ?? "").Split(','))
                    {
                        int value;
                        if (int.TryParse(id.Trim().Trim('\''), out value)) periodIds.Add(value.ToString());
                    }
                    sb.Append(string.Join(",", periodIds));
                    sb.Append(")");
                }
                else
                {
                    sb.Append(" WHERE IsActive in (1,2,4) ");
                }

                sb.Append(" ORDER BY PeriodAlias asc ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                result = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return result;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }

        /// <summary>
        /// Finds the PMS category of the goals attached to an active period (IsActive 1, 2 or 4);
        /// returns 0 when the period has no such goals or the period is not active.
        /// </summary>
        public Int32 GetPMSCategoryID(int pPeriodID)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable result = null;
            Int32 pPMSCategoryID = 0;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT distinct GoalMast.pmscategoryID ");
                sb.Append(" FROM AppraisalPeriod inner join AppraisalMast ");
                sb.Append(" on AppraisalPeriod.PeriodId=AppraisalMast.PeriodId inner join GoalMast ");
                sb.Append(" on AppraisalMast.GoalId=GoalMast.GoalId ");
                sb.Append(" WHERE AppraisalPeriod.IsActive in (1,2,4) ");
                sb.Append(" and AppraisalPeriod.PeriodId =? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodID;
                result = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                // Only the first distinct category is used; with goals in several categories and
                // no ORDER BY, which one comes back depends on the row order the database returns.
                if (result != null && result.Rows.Count > 0)
                {
                    pPMSCategoryID = Convert.ToInt32(result.Rows[0]["pmscategoryID"]);
                }
                return pPMSCategoryID;
            }
            catch (Exception)
            {
                // Unlike the other query methods the exception is not recorded, so a caller sees
                // the same 0 as for a period with no goals.
                return pPMSCategoryID;
            }
        }

        /// <summary>
        /// Returns the KRA and goal correction-factor scores for the employee and period, counting
        /// only rows whose submit has SubmitHodFlag1 set to 1.
        /// </summary>
        public DataTable Get9BoxCorrectionFactorData(int pEmpCode, int mPeriodId, int decimalPlaces, string mCorrFactorforKRAFormula, string mCalCorrFactorforGoalFormula)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable result = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT ");

                if (Convert.ToString(mCorrFactorforKRAFormula ?? "") != "")
                {
                    // A stored FinalScoreforKRA above zero wins; otherwise the formula is
                    // evaluated per row, rounded to decimalPlaces, and summed over GoalType 0 rows
                    // only, since other types contribute 0 to the sum.
                    sb.Append(" Case When AppraisalSubmit.FinalScoreforKRA > 0 Then AppraisalSubmit.FinalScoreforKRA Else Sum(case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(mCorrFactorforKRAFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) end CalCorrFactorforKRA ");
                }
                else
                {
                    sb.Append(" Case When AppraisalSubmit.FinalScoreforKRA > 0 Then AppraisalSubmit.FinalScoreforKRA Else 0 End CalCorrFactorforKRA ");
                }

                if (Convert.ToString(mCalCorrFactorforGoalFormula ?? "") != "")
                {
                    // The goal counterpart sums the rounded formula over GoalType 2 rows only,
                    // again unless FinalScoreforGoal is already above zero.
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforGoal > 0 Then AppraisalSubmit.FinalScoreforGoal Else  Sum(case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(mCalCorrFactorforGoalFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) end CalCorrFactorforGoal ");
                }
                else
                {
                    sb.Append(" , Case When AppraisalSubmit.FinalScoreforGoal > 0 Then AppraisalSubmit.FinalScoreforGoal Else 0 End CalCorrFactorforGoal ");
                }

                sb.Append(" FROM	AppraisalValues, AppraisalMast, GoalMast,AppraisalSubmit ");
                sb.Append(" Where	AppraisalValues.AppId = AppraisalMast.AppId  " +
                    " And AppraisalMast.GoalId = GoalMast.GoalId " +
                    " And AppraisalMast.PeriodId = AppraisalSubmit.PeriodId AND (AppraisalMast.Emp_Code = AppraisalSubmit.Emp_Code or AppraisalMast.Emp_code = 0) " +
                    " And AppraisalSubmit.Emp_code = AppraisalValues.Emp_Code " +
                    " And AppraisalMast.PeriodId = ?  AND AppraisalValues.emp_code=? "
                    + " AND AppraisalSubmit.SubmitHodFlag1 = 1");

                // Grouping by the two stored scores is what lets them sit beside the SUM
                // aggregates; it yields one row per distinct pair of stored values.
                sb.Append(" GROUP	BY AppraisalSubmit.FinalScoreforKRA , AppraisalSubmit.FinalScoreforGoal  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Placeholder order here is period then employee, the reverse of
                // GetGoalHeadCatDetails, so these two Add calls must stay in this order.
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = mPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                result = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return result;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns true for the four listed ClientID values or when isDemo is set, and false
        /// otherwise; any exception while reading objEssData also yields false.
        /// </summary>
        public Boolean PMSCFLogicVisible(SpineEssData.SpineEssData objEssData)
        {
            try
            {
                if (objEssData.ClientID == 8028) return true;
                if (objEssData.ClientID == 9512) return true;
                if (objEssData.ClientID == 9906) return true;
                if (objEssData.ClientID == 9570) return true;
                if (objEssData.isDemo) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Carries two display names as public fields; being a struct, copies are independent
        /// values.
        /// </summary>
        public struct AppraisalSubmitData
        {
            public string HodName;
            public string HrName;
        }
    }
}
