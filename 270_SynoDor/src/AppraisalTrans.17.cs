/*
 * Builds and runs SQL reports for an appraisal module: goal category lists, a top ten ranking of
 * employees, KPI sums per goal category, averaged self ratings, period lists, and one employee's
 * details and appraisal history. Each public method prepares the shared command mCmd1, builds its
 * SQL in the shared builder sb, clears the parameters, and passes the text and parameters to
 * objDB.ExecDataSet, whose result GlobalFunctions.getDataTable turns into the returned table.
 * Period id lists go through SafeIdList and sort names through IsPlainName and IsSortDirection
 * before being spliced into the SQL text. Single employee codes and period ids go in as positional
 * OleDb parameters. On an exception a method returns null, or false for CheckIsExistsEmp, and most
 * of them keep the exception in this.ex or GlobalFunctions.gException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SpineCommon;
using SpineDBCommon;
using System.Web;
using WebConnection;
using System.Data.OleDb;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns GoalCategoryId and GoalCategoryName sorted by name; with period ids, only the
        /// categories that goals in those periods use, ignoring periods whose IsActive is 4.
        /// </summary>
        public DataTable GetGoalCategoryIDs(string mPeriodIds)
        {
            // Reduces the list to whole numbers before it is spliced into the IN clause, so that
            // only digits and commas reach the SQL.
            mPeriodIds = SafeIdList(mPeriodIds);
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT GoalCategoryId, GoalCategoryName FROM GoalCategory ");
                // An empty list skips the subquery and lists every category.
                if (mPeriodIds != "")
                {
                    sb.Append(" WHERE GoalCategoryId in ( ");
                    sb.Append(" SELECT DISTINCT GoalMast.GoalCategoryId FROM AppraisalMast INNER JOIN AppraisalPeriod ");
                    sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN GoalMast ");
                    sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId ");
                    sb.Append(" WHERE AppraisalPeriod.PeriodId in ( ");
                    sb.Append(mPeriodIds);
                    sb.Append(" ) ");
                    // This exclusion applies only inside the period subquery, so a listed period
                    // with IsActive 4 adds no categories.
                    sb.Append(" AND AppraisalPeriod.IsActive <> 4 ");
                    sb.Append(" ) ");
                }
                sb.Append(" ORDER BY GoalCategoryName  ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                // The command carries no parameters; all values are already in the text.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // The caller sees null and can read the cause from this instance's ex field rather
                // than from GlobalFunctions.gException.
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// GetTopTenRatedEmp 
        /// </summary>
        /// <returns></returns>
        public DataTable GetTopTenRatedEmp(string mPeriodIds, int decimalPlaces,string mFormula, string mHRRatingFormula, string pOrderBy, string filterBy, string mfilter, string callFrm, int Apr_emp_code)
        {
            // Period ids are cleaned first, as in every period-based report here; an input of
            // "abc" becomes "0".
            mPeriodIds = SafeIdList(mPeriodIds);
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                // The direction is checked only when one is given, because IsSortDirection calls
                // Trim and needs a non-null string.
                if (!string.IsNullOrWhiteSpace(pOrderBy) && !IsSortDirection(pOrderBy))
                {
                    throw new ArgumentException("Invalid sort direction.", "pOrderBy");
                }
                // filterBy is validated whenever a direction is present, because only then is it
                // written into the final ORDER BY.
                if (!string.IsNullOrWhiteSpace(pOrderBy) && !IsPlainName(filterBy))
                {
                    throw new ArgumentException("Invalid sort column.", "filterBy");
                }
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The outer SELECT reads the ranked inner result t and joins empinfo again to add
                // photo and dept, which the inner GROUP BY does not carry.
                sb.Append(" SELECT empinfo.photo, empinfo.emp_name, empinfo.emp_t_code, empinfo.dept ");
                // The score column is emitted only when its formula is present and filterBy names
                // it; because filterBy can equal only one name, at most one of NormFormVal and
                // CalcHRRating appears.
                if (mFormula != "" && filterBy == "NormFormVal")
                {
                    sb.Append(" ,NormFormVal ");
                }
                if (mHRRatingFormula != "" && filterBy == "CalcHRRating")
                {
                    sb.Append(" ,CalcHRRating ");
                }
                // rownum1 is the rank computed inside and is the value the outer WHERE limits.
                sb.Append(" ,rownum1 from (");
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name ");
                if (mFormula != "" && filterBy == "NormFormVal")
                {
                    // Each row's score is the formula text, rounded to decimalPlaces, then summed
                    // per employee; with decimalPlaces 2, row scores 3.456 and 4.111 become 3.46
                    // and 4.11, giving 7.57.
                    sb.Append(",sum(round((");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) NormFormVal ");
                }
                sb.Append(" ,AppraisalValues.emp_code ");
                if (mHRRatingFormula != "" && filterBy == "CalcHRRating")
                {
                    sb.Append(" ,sum(round((");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) CalcHRRating ");
                }
                // ROW_NUMBER ranks employees by the same summed expression as the selected column,
                // so the rank follows the shown score.
                sb.Append(" , ROW_NUMBER() over (ORDER BY  ");
                if (mFormula != "" && filterBy == "NormFormVal")
                {
                    sb.Append(" sum(round((");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }
                if (mHRRatingFormula != "" && filterBy == "CalcHRRating")
                {
                    sb.Append("  sum(round((");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) ");
                }
                // A blank direction appends nothing, leaving the database's default ascending
                // order; otherwise " DESC " becomes " desc ", so desc ranks the highest scores
                // first.
                sb.Append(string.IsNullOrWhiteSpace(pOrderBy) ? pOrderBy : " " + pOrderBy.Trim().ToLower() + " ");
                sb.Append(" ) rownum1 ");
                sb.Append(" FROM AppraisalMast inner join AppraisalSubmit ");
                sb.Append(" ON AppraisalSubmit.PeriodId = AppraisalMast.PeriodId inner join GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId inner join empinfo ");
                sb.Append(" ON AppraisalSubmit.emp_code = empinfo.emp_code inner join PMSApproverCount ");
                sb.Append(" ON empinfo.Emp_Code=PMSApproverCount.Emp_Code inner join  AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppID=AppraisalValues.AppID ");
                sb.Append(" and AppraisalSubmit.Emp_Code=AppraisalValues.Emp_Code inner join AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId=AppraisalPeriod.PeriodId inner join GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId inner join GoalHeadCategory ");
                sb.Append(" ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");
                // Only HR-completed appraisals for goal types 0, 1 and 2 are counted.
                sb.Append(" WHERE GoalMast.GoalType in (0,1,2) ");
                sb.Append(" And CompletedByHRFlag = 1 ");
                // Named periods take precedence; without them, every period whose IsActive is 1, 2
                // or 4 is included.
                if (mPeriodIds != "")
                {
                    sb.Append(" and AppraisalMast.PeriodId in (");
                    sb.Append(mPeriodIds);
                    sb.Append(")");
                }
                else
                {
                    // The empty case is reached only for an empty string, because SafeIdList turns
                    // any non-empty input into at least "0".
                    sb.Append(" AND AppraisalPeriod.IsActive in (1,2,4) ");
                }
                // For "hod", the employees are limited to those in whose PMS workflow Apr_emp_code
                // approves at a level above 1.
                if (callFrm == "hod")
                {
                    sb.Append(" and empinfo.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    // The module id is the numeric value of the PMS enum member, written into the
                    // SQL as text.
                    sb.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(Apr_emp_code);
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }
                // mfilter is appended verbatim after the WHERE conditions and before GROUP BY, so
                // it must be SQL that continues the WHERE clause, or an empty string.
                sb.Append(mfilter);
                // Whatever condition text SetEmpCheckerFilter returns for the empinfo alias is
                // appended here as well.
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" Group by empinfo.emp_t_code, empinfo.emp_name, AppraisalValues.emp_code ");
                // The aggregated rows form derived table t; the outer query can filter on rownum1
                // only because the rank is computed inside.
                sb.Append(")t");
                sb.Append(" inner join empinfo on t.Emp_Code=empinfo.Emp_Code ");
                // Keeps ranks 1 to 10, which are the ten highest when the direction is desc and
                // the ten lowest when it is asc.
                sb.Append(" WHERE rownum1 <= 10 ");
                // The display order repeats the direction on the score column named by filterBy,
                // because the outer query's row order is otherwise not fixed.
                if (pOrderBy.Trim().ToLower() == "asc")
                {
                    sb.Append(" order by ");
                    sb.Append(filterBy);
                    sb.Append(" asc ");
                }
                else if (pOrderBy.Trim().ToLower() == "desc")
                {
                    sb.Append(" order by ");
                    sb.Append(filterBy);
                    sb.Append(" desc ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = new DataTable();
                // The DataTable created just above is replaced by the converted result.
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // Failures are stored in the shared GlobalFunctions.gException, and null is
                // returned.
                GlobalFunctions.gException = ex;
                return null;
            }
        }//GetTopTenRatedEmp

        /// <summary>
        /// GetKPISummaryDetails 
        /// </summary>
        /// <returns></returns>
        public DataTable GetKPISummaryDetails(string mPeriodIds, int decimalPlaces, string mFormula, string mHRRatingFormula, string OrderBy, string mfilter, string callFrm, int Apr_emp_code)
        {
            // Sums one score per goal head category and goal category, keeps each head's WtgPer,
            // and sorts by the column OrderBy names.
            mPeriodIds = SafeIdList(mPeriodIds);
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                // OrderBy is always required here, since it is both the score selector and the
                // last ORDER BY key.
                if (!IsPlainName(OrderBy))
                {
                    throw new ArgumentException("Invalid sort column.", "OrderBy");
                }
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The select is wrapped in derived table t so that the outer ORDER BY can refer to
                // the computed score alias.
                sb.Append(" select * from ( ");
                sb.Append(" SELECT GoalHeadCategory.GoalHeadCategoryName, GoalCategory.GoalCategoryName ");
                // As in GetTopTenRatedEmp, only the score column that OrderBy names is built; each
                // appraisal row is rounded before it is summed.
                if (mFormula != "" && OrderBy == "NormFormVal")
                {
                    sb.Append(",sum(round((");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) NormFormVal");
                }
                if (mHRRatingFormula != "" && OrderBy == "CalcHRRating")
                {
                    sb.Append(" ,sum(round((");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append("),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) CalcHRRating ");
                }
                // WtgPer is also a GROUP BY key, so it comes out once per head and category pair.
                sb.Append(" ,GoalHeadCategory.WtgPer ");
                sb.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId inner join AppraisalSubmit ");
                sb.Append(" on AppraisalSubmit.PeriodId = AppraisalMast.PeriodId INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId and AppraisalSubmit.emp_code = AppraisalValues.emp_code ");
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId INNER JOIN GoalHeadCategory ");
                sb.Append(" ON GoalCategory.GoalHeadCategoryId = GoalHeadCategory.GoalHeadCategoryId INNER JOIN empinfo ");
                sb.Append(" on appraisalsubmit.emp_code = empinfo.emp_code ");
                sb.Append(" WHERE GoalMast.GoalType in (0, 1, 2) ");
                sb.Append(" And CompletedByHRFlag = 1 ");
                if (mPeriodIds != "")
                {
                    sb.Append(" AND AppraisalPeriod.PeriodId in (");
                    sb.Append(mPeriodIds);
                    sb.Append(")");
                }
                else
                {
                    sb.Append(" AND AppraisalPeriod.IsActive in (1,2,4) ");
                }
                if (callFrm == "hod")
                {
                    sb.Append(" and empinfo.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(Apr_emp_code);
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }
                sb.Append(mfilter);
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                // Groups by unqualified names; the derived table exposes them under these same
                // names.
                sb.Append(" group by GoalHeadCategoryName, GoalCategoryName ,WtgPer ");
                sb.Append(" )t ");
                // Rows stay grouped by head and category name, and OrderBy only orders ties within
                // the same pair.
                sb.Append(" ORDER BY GoalHeadCategoryName, GoalCategoryName, ");
                sb.Append(OrderBy);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = new DataTable();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }//GetKPISummaryDetails

        /// <summary>
        /// GetGoalCateogyKSAKRASummaryDS 
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoalCateogyKSAKRASummaryDS(string mPeriodIds, string mfilter, string callFrm, int Apr_emp_code)
        {
            // Averages the self ratings per goal category and goal definition, with the same
            // period, HR-completion, hod and filter rules as the reports above.
            mPeriodIds = SafeIdList(mPeriodIds);
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                // Each SelfValue is rounded to 2 places before averaging; 3.333 and 4.0 become
                // 3.33 and 4.00, which average to 3.665.
                sb.Append(" SELECT GoalCategoryName, GoalDef, Avg(round(AppraisalValues.SelfValue,2)) as SelfValue ");
                sb.Append(" FROM AppraisalValues inner join  AppraisalMast ");
                sb.Append(" on AppraisalValues.AppId = AppraisalMast.AppId inner join AppraisalPeriod ");
                sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId inner join AppraisalSubmit ");
                sb.Append(" on AppraisalSubmit.PeriodId = AppraisalMast.PeriodId inner join empinfo ");
                sb.Append(" on AppraisalValues.Emp_Code = empinfo.emp_code inner join GoalMast ");
                sb.Append(" on AppraisalMast.GoalId = GoalMast.GoalId  inner join PMSCategory ");
                sb.Append(" on PMSCategory.PMSCategoryId = empinfo.PMSCategoryId  inner join GoalCategory ");
                sb.Append(" on GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
                // Only goal types 0 and 1 are counted here, while the other reports also count
                // type 2.
                sb.Append(" where GoalType in (0,1) ");
                sb.Append(" And CompletedByHRFlag = 1 ");
                if (mPeriodIds != "")
                {
                    sb.Append(" and AppraisalMast.PeriodId in (");
                    sb.Append(mPeriodIds);
                    sb.Append(")");
                }
                else
                {
                    sb.Append(" and AppraisalPeriod.IsActive in (1,2,4) ");
                }
                if (callFrm == "hod")
                {
                    sb.Append(" and empinfo.emp_code in (");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                    sb.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                    sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(Apr_emp_code);
                    sb.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                }
                sb.Append(mfilter);
                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                sb.Append(" GROUP BY GoalCategoryName, GoalDef ");
                sb.Append(" ORDER BY GoalCategoryName, GoalDef ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // The exception is dropped without being recorded, so the caller sees only null.
                return null;
            }
        }//GetGoalCateogyKSAKRASummaryDS

        /// <summary>
        /// FillSilgeSelAppraisalPeriod 
        /// </summary>
        /// <returns></returns>
        public DataTable FillSilgeSelAppraisalPeriod(string mPeriodIds)
        {
            // Lists the PeriodId and PeriodAlias of the named periods, or of the IsActive 1, 2 and
            // 4 periods when no ids are given.
            mPeriodIds = SafeIdList(mPeriodIds);
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT PeriodId ,PeriodAlias FROM AppraisalPeriod ");
                if (mPeriodIds != "")
                {
                    sb.Append(" Where PeriodId in (");
                    sb.Append(mPeriodIds);
                    sb.Append(")");
                }
                else
                {
                    // An empty list falls back to the same IsActive set the reports use, so this
                    // list matches the reports' defaults.
                    sb.Append(" WHERE IsActive in (1,2,4) ");
                }
                // Newest periods by start date come first, and IsActive breaks ties.
                sb.Append(" order by FromDt DESC, IsActive ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }//FillSilgeSelAppraisalPeriod

        /// <summary>
        /// GetEmployeeDetails 
        /// </summary>
        /// <returns></returns>
        public DataTable GetEmployeeDetails(int pEmpCode)
        {
            // Returns one employee's profile joined with the latest qualification and the latest
            // non-"NO" promotion entry.
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" select emp_name,emp_T_code,gr_code,br_code,GroupName,UnitName,DesigName, ");
                sb.Append(" DivisionName,dept,CategoryName,do_join,date_cm,PMSCategoryName ");
                sb.Append(" ,EmpHighestQly.HighQly,EmpHighestQly.Degree,PastAppraisalInfo.Year as LastPromotionYear,PastAppraisalInfo.IsPromot ");
                sb.Append(" FROM empinfo LEFT JOIN DivisionMaster ");
                sb.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpCategory ");
                sb.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpGroup ");
                sb.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpUnit ");
                sb.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId LEFT JOIN BankMaster ");
                sb.Append(" ON empinfo.BankId = BankMaster.BankId LEFT JOIN EmpUserLogin  ");
                sb.Append(" ON empinfo.EMP_CODE = EmpUserLogin.EMP_CODE  LEFT JOIN PMSCategory ");
                sb.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                // The derived table keeps only the single top qualification row for the employee,
                // so the LEFT JOIN adds at most one row.
                sb.Append(" LEFT JOIN ( SELECT top 1 Year as HighQly,Emp_code,Degree");
                sb.Append(" FROM Qualification ");
                sb.Append(" WHERE emp_code = ? ");
                sb.Append(" ORDER BY ");
                // The Year text is ordered by the number in its first four characters, newest
                // first.
                sb.Append(" CAST(LEFT(Year, 4) AS INT) DESC, ");
                // Longer Year values are read from the sixth character on as a month; "2015-Mar"
                // gives RIGHT("2015-Mar", 3) = "Mar", the date 01-Mar-2000 and month 3, while a
                // bare "2015" counts as 12 and so sorts before any dated entry from 2015.
                sb.Append(" CASE WHEN LEN(Year) > 4  ");
                sb.Append(" THEN DATEPART(MONTH, CAST('01-' + RIGHT(Year, LEN(Year) - 5) + '-2000' AS DATE)) ");
                sb.Append(" ELSE 12  END DESC) as EmpHighestQly on EmpHighestQly.Emp_code=empinfo.emp_code ");
                // Takes the latest year whose IsPromot is not 'NO' as LastPromotionYear.
                sb.Append(" LEFT JOIN ( SELECT TOP 1 Year,emp_code,IsPromot FROM PastAppraisalInfo ");
                sb.Append(" WHERE emp_code=? ");
                sb.Append(" And IsPromot != 'NO' ");
                sb.Append(" ORDER BY  CAST(LEFT(Year, 4) AS INT) DESC) AS  PastAppraisalInfo ON PastAppraisalInfo.emp_code=empinfo.emp_code ");
                sb.Append(" WHERE empinfo.emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // OleDb binds ? placeholders by position, so the three parameters are added in the
                // order of the two subqueries and then the outer WHERE; the names are not used to
                // match them.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@emp_code2", OleDbType.Integer).Value = pEmpCode;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                return null;
            }
        }//GetEmployeeDetails

        /// <summary>
        /// GetGoalHeadCatSummary 
        /// </summary>
        /// <returns></returns>
        public DataTable GetGoalHeadCatSummary(int pEmpCode, int decimalPlaces, string mFormula, string mHRRatingFormula, string callfrom, int mPeriodId)
        {
            // For one employee and period, returns each goal head's WtgPer, the head's weighted
            // score, and that score weighted again by WtgPer.
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT GoalHeadCategoryName, GoalHeadCategory.WtgPer ");
                // "CF" builds NormFormVal from FinalScoreValue, and "HRCal" builds CalcHRRating
                // from FinalScoreHRRating; any other callfrom returns only the name and WtgPer.
                if (callfrom == "CF" && Convert.ToString(mFormula) != "")
                {
                    // A stored final score above 0 is used as is, otherwise the formula's value;
                    // each is scaled by CompWtgValue percent and rounded to 2 places before
                    // summing, so CompWtgValue 40 and score 3.5 contribute 1.4.
                    sb.Append(" ,Sum(round((GoalMast.CompWtgValue/100) * ( ");
                    sb.Append(" Case When AppraisalValues.FinalScoreValue > 0 Then AppraisalValues.FinalScoreValue Else ");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append(" end ");
                    sb.Append("),2))");
                    sb.Append(" NormFormVal ");
                }
                else if (callfrom == "HRCal" && Convert.ToString(mHRRatingFormula) != "")
                {
                    sb.Append(" ,Sum(round((GoalMast.CompWtgValue/100) * ( ");
                    sb.Append(" Case When AppraisalValues.FinalScoreHRRating > 0 Then AppraisalValues.FinalScoreHRRating Else ");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append(" end ");
                    sb.Append("),2))");
                    sb.Append(" CalcHRRating ");
                }

                // The head total is multiplied by WtgPer percent and rounded again; with goal
                // parts 1.4 and 2.0 and WtgPer 50 the total is 3.4 and WeightageScore is 1.7.
                if (callfrom == "CF" && Convert.ToString(mFormula) != "")
                {
                    sb.Append(" , ROUND((GoalHeadCategory.WtgPer / 100) ");
                    sb.Append(" * Sum(round((GoalMast.CompWtgValue/100) * ( ");
                    sb.Append(" Case When AppraisalValues.FinalScoreValue > 0 Then AppraisalValues.FinalScoreValue Else ");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append(" end ");
                    sb.Append("),2))");
                    sb.Append(", 2) WeightageScore ");
                }
                else if (callfrom == "HRCal" && Convert.ToString(mHRRatingFormula) != "")
                {
                    sb.Append(" ,ROUND((GoalHeadCategory.WtgPer / 100)  ");
                    sb.Append(" * Sum(round((GoalMast.CompWtgValue/100) * ( ");
                    sb.Append(" Case When AppraisalValues.FinalScoreHRRating > 0 Then AppraisalValues.FinalScoreHRRating Else ");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append(" end ");
                    sb.Append("),2))");
                    sb.Append(", 2) WeightageScore ");
                }
                // Uses comma joins with all join conditions in the WHERE clause below.
                sb.Append(" FROM AppraisalValues, AppraisalMast, empinfo, GoalMast, PMSCategory,  ");
                sb.Append(" GoalCategory,PMSApproverCount,AppraisalSubmit,GoalHeadCategory ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId And AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" And PMSCategory.PMSCategoryId = empinfo.PMSCategoryId  And AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId AND PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalSubmit.PeriodId ");
                // Goal rows with AppraisalMast Emp_Code 0 match any submitting employee, along
                // with rows for this employee.
                sb.Append(" AND (AppraisalMast.Emp_Code = AppraisalSubmit.Emp_Code or AppraisalMast.Emp_code = 0) ");
                sb.Append(" And AppraisalSubmit.Emp_code = AppraisalValues.Emp_Code ");
                sb.Append(" And GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");
                sb.Append(" And empinfo.emp_code=? and AppraisalMast.PeriodId = ? ");
                sb.Append(" And GoalMast.GoalType in (0,1,2) ");
                sb.Append(" Group by GoalHeadCategoryName, GoalHeadCategory.WtgPer ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameters follow the order of the placeholders: the employee code first, then
                // the period id.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = mPeriodId;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }//GetGoalHeadCatSummary

        /// <summary>
        /// PreviousAppraisalInfo 
        /// </summary>
        /// <returns></returns>
        public DataTable PreviousAppraisalInfo(int pEmpCode)
        {
            // Returns every PastAppraisalInfo row for the employee, ordered by the Year text in
            // ascending order.
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT Id,emp_code, [Year],CTCMonth,CTCYear,PerVal,RatingInfo,IsPromot,ReviewerComment,MgmtComment,Comment,NoofYear ");
                sb.Append(" FROM PastAppraisalInfo ");
                sb.Append(" where emp_code = ? ");
                // Year is ordered as text, so the order follows character comparison rather than
                // numeric value.
                sb.Append(" order by [Year] asc ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }//PreviousAppraisalInfo

        /// <summary>
        /// CheckIsExist 
        /// </summary>
        /// <returns></returns>
        public bool CheckIsExistsEmp(int pEmpCode,string Years)
        {
            // Returns true when no PastAppraisalInfo row exists for this employee and Year, false
            // when one does, and also false on any error.
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT * ");
                sb.Append(" FROM PastAppraisalInfo ");
                sb.Append(" where emp_code = ? ");
                // Year is matched as a VarChar parameter, so the text must match the stored value.
                sb.Append(" and [Year] = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                mCmd1.Parameters.Add("@Year", OleDbType.VarChar).Value = Years;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // A match gives false, so a true result means the pair is still free to add.
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return false;
            }
        }//CheckIsExist

        /// <summary>
        /// FindEmployee 
        /// </summary>
        /// <returns></returns>
        public DataTable FindEmployee(int pEmpCode)
        {
            // Lists the distinct employee codes that have an appraisal submission, whose checker
            // is 'Y', and whose approver pEmpCode acts at a workflow level other than 1 in module
            // 9.
            SpineGlobal.GetCommand(ref mCmd1);
            DataTable dt = null;
            try
            {
                sb = new StringBuilder();
                sb.Append("  SELECT distinct  empinfo.emp_code as Employee_Code  ");
                sb.Append(" FROM empinfo,AppraisalSubmit,WorkFlowEmpInfo ,WorkFlow_Rule ");
                sb.Append(" Where empinfo.emp_code = AppraisalSubmit.emp_code  and empinfo.emp_code = WorkFlowEmpInfo.Emp_Code  And WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id  ");
                // The module id here is a literal, unlike the hod filters above, which take it
                // from the PMS enum.
                sb.Append("  And WorkFlow_Rule.WorkModule_ID = 9 And WorkFlowEmpInfo.Apr_Emp_Code = ? And empinfo.checker='Y' And WorkFlowEmpInfo.Apr_level_id <> 1  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }//FindEmployee

        /// <summary>
        /// Keeps only the whole numbers of a comma separated id list.
        /// </summary>
        private static string SafeIdList(string ids)
        {
            // Null or empty is returned unchanged, which the callers then test against "".
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }
            List<string> kept = new List<string>();
            // Each comma-separated part is trimmed and kept only if it parses as an int; "3, x,5"
            // keeps 3 and 5.
            foreach (string part in ids.Split(','))
            {
                int value;
                if (int.TryParse(part.Trim(), out value))
                {
                    // Re-formatting the parsed value writes the number in a standard form, so "
                    // 007" becomes "7" and "+5" becomes "5".
                    kept.Add(value.ToString());
                }
            }
            // If nothing parses, "0" is returned so the IN list still has one entry and the query
            // still filters by period instead of falling back to the IsActive defaults.
            return kept.Count > 0 ? string.Join(",", kept) : "0";
        }

        /// <summary>
        /// True when the text is a single column name made of letters, digits and underscores.
        /// </summary>
        private static bool IsPlainName(string name)
        {
            // Rejects null and empty input and any character other than a letter, digit or
            // underscore; char.IsLetterOrDigit also accepts non-ASCII letters.
            return !string.IsNullOrEmpty(name) && name.All(c => char.IsLetterOrDigit(c) || c == '_');
        }

        /// <summary>
        /// True when the text is asc or desc.
        /// </summary>
        private static bool IsSortDirection(string direction)
        {
            // Requires a non-null argument; the case-insensitive comparison lets " Desc " pass.
            string value = direction.Trim().ToLower();
            return value == "asc" || value == "desc";
        }

    }//AppraisalTrans
}
