/*
 * Builds and runs the SQL behind appraisal summary figures: counts of pending and HR-completed
 * employees per period, and average HR scores per period, per goal category and period, and per
 * goal and period. Each public method passes its comma-separated id lists through SanitizeIdList,
 * assembles the query text in the class field sb, and executes it through objDB with the class
 * field mCmd1 and no parameters. Caller-supplied mfilter text is appended verbatim, and callFrm
 * "hod" limits rows to employees whose PMS workflow approver above level 1 is Apr_emp_code.
 * Because every method reuses sb and mCmd1, calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Text;
using WebConnection;
using SpineCommon;
using SpineWorkFlow;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Reduces a comma-separated id list to integers only, so the result can be concatenated
        /// into SQL text. Each token is trimmed and kept only if int.TryParse accepts it. Valid ids
        /// are rejoined with commas and unusable tokens are dropped.
        /// </summary>
        private static string SanitizeIdList(string ids)
        {
            // Null or empty input comes back unchanged, so an empty list still reaches the
            // callers' "" checks and selects their all-active-periods path.
            if (string.IsNullOrEmpty(ids))
            {
                return ids;
            }

            StringBuilder list = new StringBuilder();
            foreach (string part in ids.Split(','))
            {
                int id;
                // Appending the parsed int rather than the token writes it in canonical form, so "
                // 07" becomes "7", and "x" or "" between commas is skipped. For example, " 3, x,5"
                // yields "3,5".
                if (int.TryParse(part.Trim(), out id))
                {
                    if (list.Length > 0)
                    {
                        list.Append(",");
                    }
                    list.Append(id);
                }
            }

            // When every token is rejected the result is "0", not "", so callers emit "in (0)",
            // which filters to id 0, instead of falling back to every active period. For example,
            // "a,b" yields "0".
            return list.Length > 0 ? list.ToString() : "0";
        }

        /// <summary>
        /// Returns a DataSet whose table 0, "TotalCal", counts the periods. When periods are found,
        /// table 1, "TotPeriodCount", holds rows of (PeriodId, pendingCount, doneCount). Each
        /// period contributes several rows, one per SQL branch, and pending and done figures arrive
        /// in separate rows with the other column set to 0.
        /// </summary>
        public DataSet GetPMSSummaryCount(string mPeriodIds, string mfilter, string callFrm, int Apr_emp_code)
        {
            SpineGlobal.GetCommand(ref mCmd1);
            DataSet ds = new DataSet();
            DataTable dt = null;
            Page page = new Page();

            IDatabase database = SpineDatabaseFactory.CreateFactory(mProvider);

            // Sanitizing first means only integer text from the caller is ever concatenated into
            // the queries below.
            mPeriodIds = SanitizeIdList(mPeriodIds);

            try
            {
                sb = new StringBuilder();
                // Counts periods whose IsActive is 1, 2 or 4. When a list is given it is also
                // restricted to those ids.
                sb.Append(" SELECT count(PeriodId) TotalCal FROM AppraisalPeriod where IsActive in (1,2,4) ");
                if (mPeriodIds != "")
                {
                    sb.Append(" and AppraisalPeriod.PeriodId in (" + mPeriodIds + ") ");
                }

                mCmd1.CommandText = sb.ToString();
                // The query text carries all values inline, so clearing drops any parameters left
                // on the shared command by earlier use.
                mCmd1.Parameters.Clear();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                ds.Tables.Add(dt);
                // TotalCal is always the first table added, which is why the later table lands at
                // index 1.
                ds.Tables[0].TableName = "TotalCal";

                // With no list, the per-period query is driven by the ids that
                // GetPMSAppraisalPeriod("") returns instead of the caller's list.
                if (mPeriodIds == "")
                {
                    DataTable dtPeriodId = GetPMSAppraisalPeriod("");
                    mCmd1.Parameters.Clear();

                    // When the lookup yields null or no rows, nothing more is run and the DataSet
                    // holds only TotalCal.
                    if (dtPeriodId != null)
                    {
                        if (dtPeriodId.Rows.Count > 0)
                        {
                            for (int i = 0; i < dtPeriodId.Rows.Count; i++)
                            {
                                // The first pass clears sb, which still holds the count query.
                                // Later passes prefix " union all ", so every period's branches
                                // join one statement. Two periods give one statement of eight
                                // selects, four per period.
                                if (i == 0)
                                {
                                    sb.Clear();
                                }
                                else
                                {
                                    sb.Append(" union all ");
                                }

                                // First pending branch: distinct employees with their own goaltype
                                // 2 goal rows in an active period who have no HR-completed
                                // submission for it.
                                sb.Append(" select PeriodId , count(distinct AppraisalMast.emp_code) pendingCount, 0 as doneCount ");
                                sb.Append(" from AppraisalMast inner join goalmast on appraisalmast.goalid = goalmast.goalid ");
                                sb.Append(" inner join empinfo on AppraisalMast.emp_code = empinfo.emp_code ");
                                // PeriodId is read from the lookup row and concatenated as text.
                                // The same value is reused in every branch of this iteration.
                                sb.Append(" where PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " AND goalmast.goaltype = 2 and IsActive = 1 ");
                                sb.Append(" and AppraisalMast.emp_code not in (select emp_code from appraisalsubmit where PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " and CompletedByHRFlag = 1) ");
                                // mfilter is appended verbatim right after a WHERE condition in
                                // every branch, so it must be empty or begin with a connector such
                                // as " and ". A null string appends nothing.
                                sb.Append(mfilter);
                                // The exact, case-sensitive value "hod" restricts rows to
                                // employees for whom Apr_emp_code is a PMS-module approver at a
                                // level above 1. Any other value leaves them unrestricted.
                                if(callFrm == "hod")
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
                                // Extra employee filtering from GlobalFunctions, applied to the
                                // empinfo alias of this branch.
                                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" group by PeriodId ");

                                // The parenthesised group that follows holds two pending branches
                                // combined by a plain union.
                                sb.Append(" union all ");
                                sb.Append(" ( ");
                                // Rows with AppraisalMast.emp_code = 0 act as shared goals. This
                                // counts employees holding values under them who are neither
                                // HR-completed nor owners of their own AppraisalMast rows for the
                                // period.
                                sb.Append(" select AppraisalMast.PeriodId, count(distinct AppraisalValues.emp_code) pendingCount, 0 as doneCount ");
                                sb.Append(" from AppraisalMast inner join AppraisalPeriod ");
                                sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                                sb.Append(" on AppraisalMast.AppId = AppraisalValues.AppId inner join empinfo ");
                                sb.Append(" on AppraisalValues.emp_code = empinfo.emp_code ");
                                sb.Append(" where AppraisalMast.emp_code = 0 and AppraisalMast.PeriodId= " + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]));
                                sb.Append(" and AppraisalValues.emp_code not in (select emp_code from appraisalsubmit ");
                                sb.Append(" where appraisalsubmit.PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " and CompletedByHRFlag = 1 ) ");
                                 sb.Append(" and AppraisalValues.emp_code not in (select emp_code from AppraisalMast  ");
                                sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " and emp_Code <> 0) ");
                                sb.Append(mfilter);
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
                                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" group by AppraisalMast.PeriodId ");

                                // A plain union drops duplicate rows. If both pending branches of
                                // the group produce the same (PeriodId, count, 0) row, for example
                                // (5, 3, 0) twice, only one is kept.
                                sb.Append(" union ");
                                // Counts employees tied to goaltype 0 or 1 goals through
                                // PMSCategoryId who have no AppraisalValues in the period and no
                                // goal rows of their own.
                                sb.Append(" select AppraisalMast.PeriodId, count(distinct empinfo.emp_code) pendingCount, 0 as doneCount ");
                                sb.Append(" from AppraisalMast inner join goalmast on appraisalmast.goalid = goalmast.goalid ");
                                sb.Append(" inner join empinfo on goalmast.PMSCategoryId = empinfo.PMSCategoryId inner join AppraisalPeriod ");
                                sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                                sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " AND goalmast.goaltype in (0, 1) ");
                                sb.Append(" and empinfo.emp_code not in ( ");
                                sb.Append(" select distinct AppraisalValues.emp_code from AppraisalMast inner join AppraisalPeriod ");
                                sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                                sb.Append(" on AppraisalMast.AppId = AppraisalValues.AppId ");
                                sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]));
                                sb.Append(" ) ");
                                sb.Append(" and empinfo.emp_code not in ( select emp_code from AppraisalMast ");
                                sb.Append(" where AppraisalMast.PeriodId = " + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " and emp_Code <> 0 ) ");
                                // Keeps only employees whose join date is on or before the period
                                // start and whose resign date is on or after the period end.
                                sb.Append(" and Do_resign >=AppraisalPeriod.todt and do_join <=AppraisalPeriod.fromdt ");
                                sb.Append(mfilter);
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
                                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" group by AppraisalMast.PeriodId ");
                                sb.Append(" ) ");

                                sb.Append(" union all ");
                                // Done branch: distinct employees with an HR-completed submission
                                // for the period, reported in doneCount with pendingCount 0.
                                sb.Append(" select PeriodId , 0 as pendingCount, count(distinct appraisalsubmit.emp_code) as doneCount ");
                                sb.Append(" from appraisalsubmit inner join empinfo on appraisalsubmit.emp_code = empinfo.emp_code ");
                                sb.Append(" where PeriodId =" + Convert.ToString(dtPeriodId.Rows[i]["PeriodId"]) + " and CompletedByHRFlag = 1 ");
                                sb.Append(mfilter);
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
                                sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));
                                sb.Append(" group by PeriodId ");
                            }

                            // All periods' branches run as a single statement in one round trip.
                            mCmd1.CommandText = sb.ToString();
                            dt = new DataTable();
                            dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                            ds.Tables.Add(dt);
                            // Index 1 is valid here because TotalCal was added first.
                            ds.Tables[1].TableName = "TotPeriodCount";
                        }
                    }
                }
                else
                {
                    // Reached only for a non-empty sanitized list, whose entries are all integer
                    // text.
                    if (Convert.ToString(mPeriodIds ?? "") != "")
                    {
                        mCmd1.Parameters.Clear();

                        string[] strArr = null;
                        char[] splitchar = { ',' };

                        // After sanitizing, RemoveEmptyEntries has no empty tokens to remove. Each
                        // entry becomes one period's block of four selects.
                        strArr = mPeriodIds.Split(splitchar, StringSplitOptions.RemoveEmptyEntries);

                        for (int i = 0; i < strArr.Length; i++)
                        {
                            if (i == 0)
                            {
                                sb.Clear();
                            }
                            else
                            {
                                sb.Append(" union all ");
                            }

                            sb.Append(" select PeriodId , count(distinct AppraisalMast.emp_code) pendingCount, 0 as doneCount ");
                            sb.Append(" from AppraisalMast inner join goalmast on appraisalmast.goalid = goalmast.goalid ");
                            sb.Append(" inner join empinfo on AppraisalMast.emp_code = empinfo.emp_code ");
                            // This path's text differs from the lookup-driven loop above. Its
                            // first branch has no IsActive = 1 condition, and none of its branches
                            // append SetEmpCheckerFilter.
                            sb.Append(" where PeriodId =" + Convert.ToString(strArr[i]) + " AND goalmast.goaltype = 2 ");
                            sb.Append(" and AppraisalMast.emp_code not in (select emp_code from appraisalsubmit where PeriodId =" + Convert.ToString(strArr[i]) + " and CompletedByHRFlag = 1) ");
                            sb.Append(mfilter);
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
                            sb.Append(" group by PeriodId ");

                            sb.Append(" union all ");
                            sb.Append(" ( ");
                            sb.Append(" select AppraisalMast.PeriodId, count(distinct AppraisalValues.emp_code) pendingCount, 0 as doneCount ");
                            sb.Append(" from AppraisalMast inner join AppraisalPeriod ");
                            sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                            sb.Append(" on AppraisalMast.AppId = AppraisalValues.AppId inner join empinfo ");
                            sb.Append(" on AppraisalValues.emp_code = empinfo.emp_code ");
                            // Shared-goal branch for the listed period, with the same exclusions
                            // as the lookup-driven version.
                            sb.Append(" where AppraisalMast.emp_code = 0 and AppraisalMast.PeriodId= " + Convert.ToString(strArr[i]));
                            sb.Append(" and AppraisalValues.emp_code not in (select emp_code from appraisalsubmit ");
                            sb.Append(" where appraisalsubmit.PeriodId =" + Convert.ToString(strArr[i]) + " and CompletedByHRFlag = 1 ) ");
                            sb.Append(" and AppraisalValues.emp_code not in (select emp_code from AppraisalMast  ");
                            sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(strArr[i]) + " and emp_Code <> 0) ");
                            sb.Append(mfilter);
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
                            sb.Append(" group by AppraisalMast.PeriodId ");

                            // The plain union again collapses identical rows from the two grouped
                            // pending branches.
                            sb.Append(" union ");
                            sb.Append(" select AppraisalMast.PeriodId, count(distinct empinfo.emp_code) pendingCount, 0 as doneCount ");
                            sb.Append(" from AppraisalMast inner join goalmast on appraisalmast.goalid = goalmast.goalid ");
                            sb.Append(" inner join empinfo on goalmast.PMSCategoryId = empinfo.PMSCategoryId inner join AppraisalPeriod ");
                            sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                            sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(strArr[i]) + " AND goalmast.goaltype in (0, 1) ");
                            sb.Append(" and empinfo.emp_code not in ( ");
                            sb.Append(" select distinct AppraisalValues.emp_code from AppraisalMast inner join AppraisalPeriod ");
                            sb.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                            sb.Append(" on AppraisalMast.AppId = AppraisalValues.AppId ");
                            sb.Append(" where AppraisalMast.PeriodId =" + Convert.ToString(strArr[i]));
                            sb.Append(" ) ");
                            sb.Append(" and empinfo.emp_code not in ( select emp_code from AppraisalMast ");
                            sb.Append(" where AppraisalMast.PeriodId = " + Convert.ToString(strArr[i]) + " and emp_Code <> 0 ) ");
                            sb.Append(" and Do_resign >=AppraisalPeriod.todt and do_join <=AppraisalPeriod.fromdt ");
                            sb.Append(mfilter);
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
                            sb.Append(" group by AppraisalMast.PeriodId ");
                            sb.Append(" ) ");

                            sb.Append(" union all ");
                            // Done branch for the listed period, counting HR-completed submitters.
                            sb.Append(" select PeriodId , 0 as pendingCount, count(distinct appraisalsubmit.emp_code) as doneCount ");
                            sb.Append(" from appraisalsubmit inner join empinfo on appraisalsubmit.emp_code = empinfo.emp_code ");
                            sb.Append(" where PeriodId =" + Convert.ToString(strArr[i]) + " and CompletedByHRFlag = 1 ");
                            sb.Append(mfilter);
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
                            sb.Append(" group by PeriodId ");
                        }

                        // As on the other path, one statement covering every listed period is
                        // executed once.
                        mCmd1.CommandText = sb.ToString();
                        dt = new DataTable();
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        ds.Tables.Add(dt);
                        ds.Tables[1].TableName = "TotPeriodCount";
                    }
                }
                return ds;
            }
            catch (Exception)
            {
                // Any failure returns the DataSet as built so far, which may hold no table or only
                // TotalCal. The exception is not kept, unlike the other methods, which store it in
                // ex.
                return ds;
            }
        }

        /// <summary>
        /// Returns one row per period with label (the PeriodAlias), value (the average HR score)
        /// and PeriodId, or null on failure.
        /// </summary>
        public DataTable GetPeriodWiseSummary(string mPeriodIds, string mfilter, string callFrm, int Apr_emp_code)
        {
            DataTable dt = new DataTable();
            try
            {
                // A fresh builder per call keeps text from an earlier query out of this one.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mPeriodIds = SanitizeIdList(mPeriodIds);

                // SQL is built only when GDatabaseType is 2, 3 or 4. For any other value sb stays
                // empty and an empty command text is executed.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                    case 3:
                    case 4:
                        // The outer select averages the already rounded row values and rounds
                        // again. For example, 3.456, 4.0 and 2.5 become 3.46, 4.00 and 2.50, and
                        // 9.96/3 gives 3.32.
                        sb.Append(" SELECT label, ROUND(sum(value)/COUNT(*),2) value, PeriodId FROM ( ");
                        sb.Append(" SELECT AppraisalPeriod.PeriodAlias label, ROUND(AppraisalValues.HRValue, 2) value, AppraisalPeriod.PeriodId ");
                        sb.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast ");
                        sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN AppraisalValues ");
                        sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId inner join AppraisalSubmit ");
                        // AppraisalSubmit is joined on PeriodId alone, and empinfo is reached
                        // through appraisalsubmit.emp_code. So mfilter, the checker filter and the
                        // hod restriction act on the period's HR-completed submitter rows.
                        sb.Append(" on AppraisalSubmit.PeriodId = AppraisalMast.PeriodId INNER JOIN GoalMast ");
                        sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                        sb.Append(" ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId INNER JOIN empinfo ");
                        sb.Append(" on appraisalsubmit.emp_code = empinfo.emp_code ");
                        // Values from goal types 0, 1 and 2 all enter the average.
                        sb.Append(" WHERE GoalMast.GoalType in (0, 1, 2) ");
                        sb.Append(" And CompletedByHRFlag = 1 ");

                        // An empty list falls back to periods with IsActive 1, 2 or 4. A list
                        // whose tokens were all rejected arrives as "0" and filters to PeriodId 0.
                        if (mPeriodIds != "")
                        {
                            sb.Append(" AND AppraisalPeriod.PeriodId in ( ");
                            sb.Append(mPeriodIds);
                            sb.Append(" ) ");
                        }
                        else
                        {
                            sb.Append(" AND AppraisalPeriod.IsActive in (1,2,4) ");
                        }

                        sb.Append(mfilter);
                        sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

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

                        // The derived table needs the alias t for the outer select to be valid.
                        sb.Append(" )t ");
                        // Grouping by PeriodId and label gives one averaged row per period,
                        // ordered by id.
                        sb.Append(" group by PeriodId, label ");
                        sb.Append(" ORDER BY PeriodId, label ");
                        break;
                }

                // No parameters are used, so clearing only removes leftovers from earlier use of
                // the shared command.
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // The exception is kept in the ex field and null is returned, so callers must test
                // for null rather than for an empty table.
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns average HR scores per goal category (label) and period alias, optionally limited
        /// to listed periods and goal categories, or null on failure.
        /// </summary>
        public DataTable GetGoalCatPeriodWiseSummary(string mPeriodIds, string pGoalCategory, string mfilter, string callFrm, int Apr_emp_code)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mPeriodIds = SanitizeIdList(mPeriodIds);
                // Categories are sanitized the same way. Empty means no category filter, while a
                // list of only invalid tokens becomes "0" and filters to GoalCategoryId 0.
                pGoalCategory = SanitizeIdList(pGoalCategory);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                    case 3:
                    case 4:
                        // The columns come out as label, PeriodAlias, value, averaged over rows
                        // rounded to two places.
                        sb.Append(" SELECT label, PeriodAlias, ROUND(sum(value)/COUNT(*),2) value FROM ( ");
                        sb.Append(" SELECT GoalCategory.GoalCategoryName label, AppraisalPeriod.PeriodAlias, ROUND(AppraisalValues.HRValue, 2) value ");
                        sb.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast ");
                        sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN AppraisalValues ");
                        sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId inner join AppraisalSubmit ");
                        sb.Append(" on AppraisalSubmit.PeriodId = AppraisalMast.PeriodId INNER JOIN GoalMast ");
                        sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                        sb.Append(" ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId INNER JOIN empinfo ");
                        sb.Append(" on appraisalsubmit.emp_code = empinfo.emp_code ");
                        sb.Append(" WHERE GoalMast.GoalType in (0, 1, 2) ");
                        sb.Append(" And CompletedByHRFlag = 1 ");

                        if (mPeriodIds != "")
                        {
                            sb.Append(" AND AppraisalPeriod.PeriodId in ( ");
                            sb.Append(mPeriodIds);
                            sb.Append(" ) ");
                        }
                        else
                        {
                            sb.Append(" AND AppraisalPeriod.IsActive in (1,2,4) ");
                        }

                        // The category filter is skipped for an empty string. The sanitized list
                        // holds only integers.
                        if (pGoalCategory != "")
                        {
                            sb.Append(" and GoalMast.GoalCategoryId in (");
                            sb.Append(pGoalCategory);
                            sb.Append(")");
                        }

                        // mfilter, the checker filter and the hod restriction apply to the
                        // submitter reached through AppraisalSubmit, as in GetPeriodWiseSummary.
                        sb.Append(mfilter);
                        sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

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

                        sb.Append(" )t ");
                        // Grouping by PeriodAlias rather than PeriodId means two periods sharing
                        // an alias merge into one average per category.
                        sb.Append(" group by label, PeriodAlias ");
                        // Rows are ordered by category name only, so the order of periods within a
                        // category is left to the database.
                        sb.Append(" ORDER BY label ");
                        break;
                }

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // The exception is kept in ex and null is returned.
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns average HR scores per goal definition text (label) and period alias, with the
        /// same period and category filtering as GetGoalCatPeriodWiseSummary, or null on failure.
        /// </summary>
        public DataTable GetKPIPeriodWiseSummary(string mPeriodIds, string pGoalCategory, string mfilter, string callFrm, int Apr_emp_code)
        {
            DataTable dt = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mPeriodIds = SanitizeIdList(mPeriodIds);
                // The category list gets the same sanitizing and the same "0" fallback as the
                // period list.
                pGoalCategory = SanitizeIdList(pGoalCategory);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                    case 3:
                    case 4:
                        sb.Append(" SELECT PeriodAlias, label, ROUND(sum(value)/COUNT(*),2) value FROM ( ");
                        sb.Append(" SELECT AppraisalPeriod.PeriodAlias, ");

                        // The inner switch only chooses string functions by dialect: type 3 uses
                        // LENGTH and SUBSTR, types 2 and 4 use LEN and SUBSTRING. The outer switch
                        // already limits this to types 2, 3 and 4.
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case 2:
                            case 4:

                                // A goal definition longer than 15 characters is shortened and
                                // given a '...' suffix for the label. Shorter ones pass through
                                // unchanged.
                                sb.Append(" case when LEN(GoalMast.GoalDef) > 15 then ");
                                sb.Append(" CONCAT(SUBSTRING(GoalMast.GoalDef, 0, 15), '...') else GoalMast.GoalDef end label, ");
                                break;

                            case 3:

                                sb.Append(" case when LENGTH(GoalMast.GoalDef) > 15 then ");
                                sb.Append(" CONCAT(SUBSTR(GoalMast.GoalDef, 0, 15), '...') else GoalMast.GoalDef end label, ");

                                break;
                        }

                        // Each HR value is rounded to two places before the outer average, as in
                        // the other summaries.
                        sb.Append(" ROUND(AppraisalValues.HRValue, 2) value ");
                        sb.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast ");
                        sb.Append(" ON AppraisalPeriod.PeriodId = AppraisalMast.PeriodId INNER JOIN AppraisalValues ");
                        // The join chain matches the other summaries, so filters again act on the
                        // submitter rows of the period.
                        sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId  inner join AppraisalSubmit ");
                        sb.Append(" on AppraisalSubmit.PeriodId = AppraisalMast.PeriodId INNER JOIN GoalMast ");
                        sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN GoalCategory ");
                        sb.Append(" ON GoalCategory.GoalCategoryId = GoalMast.GoalCategoryId INNER JOIN empinfo ");
                        sb.Append(" on appraisalsubmit.emp_code = empinfo.emp_code ");
                        sb.Append(" WHERE GoalMast.GoalType in (0, 1, 2) ");
                        sb.Append(" And CompletedByHRFlag = 1 ");

                        if (mPeriodIds != "")
                        {
                            sb.Append(" AND AppraisalPeriod.PeriodId in ( ");
                            sb.Append(mPeriodIds);
                            sb.Append(" ) ");
                        }
                        else
                        {
                            sb.Append(" AND AppraisalPeriod.IsActive in (1,2,4) ");
                        }

                        // As in GetGoalCatPeriodWiseSummary, an empty category string leaves every
                        // category in.
                        if (pGoalCategory != "")
                        {
                            sb.Append(" and GoalMast.GoalCategoryId in (");
                            sb.Append(pGoalCategory);
                            sb.Append(")");
                        }

                        sb.Append(mfilter);
                        sb.Append(GlobalFunctions.SetEmpCheckerFilter("empinfo"));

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

                        sb.Append(" )t ");
                        // Grouping by the shortened label means goals whose shortened text is
                        // identical share one row and one average within a period alias.
                        sb.Append(" group by PeriodAlias, label ");
                        // Ordered by label only, so period order within a label is left to the
                        // database.
                        sb.Append(" ORDER BY label ");
                        break;
                }

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception ex)
            {
                // The exception is kept in ex and null is returned.
                this.ex = ex;
                return null;
            }
        }
    }
}
