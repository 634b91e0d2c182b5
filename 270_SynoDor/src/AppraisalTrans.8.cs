/*
 * Builds and runs a single SQL statement listing appraisal rows that are still waiting on someone,
 * one row per employee per pending stage, and returns the result as a DataSet. The statement is
 * put together in a StringBuilder as a chain of UNION ALL selects, with one branch for SQL Server,
 * Oracle and Access, and another for MySQL. Each "?" placeholder gets an OleDb parameter, added in
 * the same order the placeholder appears in the text. The column list depends on the caller: the
 * dashboard variant returns eight columns, and the report variant appends the extra employee
 * columns held in mSB1.
 */
#region USING DIRECTIVES

using System;
using System.Linq;
using System.Web;
using System.Data;
using WebConnection ;
using System.Data.OleDb;
using System.Text;

#endregion

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Get dataset consisting of pending requests at different stages
        /// </summary>
        public DataSet PMSStatusReport(int mWorkModuleId, int mPeriodId, int MaxWStage, int mPMSCategoryId, string mFilterCond, string strEmpStatus, int Apr_emp_code, string calfrm = "", string reqFor = "")
        {
            // Stays null when an exception is caught, so a null return is the only sign that
            // building or running the query failed.
            DataSet mResult = new DataSet();
            // Main query text; every select below is appended here in order, and the parameter
            // list is built in step with it.
            StringBuilder mSB = new StringBuilder();
            // Shared column tail: eight extra employee columns (grade, branch, department,
            // designation, category, group, unit, division) appended to non-dashboard selects.
            StringBuilder mSB1 = new StringBuilder();
            // Shared LEFT JOIN chain that brings in the tables mSB1's columns come from; it must
            // accompany mSB1 in every select that uses it, or those columns would be unresolved.
            StringBuilder mSB2 = new StringBuilder();
            // Workflow stage counter for the per-stage selects; it is reset to 1 before each stage
            // loop, so the starting value here is never used.
            Int32 mLoopCnt = 0;

            try
            {
                // mCmd1 is a member field passed by ref, so this call can replace or prepare the
                // command instance that the whole method then fills with parameters.
                SpineGlobal.GetCommand(ref mCmd1);

                // Every select in a UNION must return the same number of columns, so these eight
                // columns are appended either to all of the report's selects or to none of them.
                mSB1.Append(",empinfo.gr_code as grade, empinfo.br_code as branch, empinfo.dept as deptName, DesigMaster.DesigName, ");
                mSB1.Append(" EmpCategory.CategoryName, EmpGroup.GroupName,EmpUnit.UnitName, DivisionMaster.DivisionName ");
                // LEFT joins keep employees whose division, group, category, unit or designation
                // id has no matching master row; those columns then come back null instead of the
                // employee being dropped.
                mSB2.Append(" LEFT JOIN DivisionMaster ");
                mSB2.Append(" ON empinfo.DivisionId = DivisionMaster.DivisionId LEFT JOIN EmpGroup ");
                mSB2.Append(" ON empinfo.GroupId = EmpGroup.GroupID LEFT JOIN EmpCategory ");
                mSB2.Append(" ON empinfo.CategoryID = EmpCategory.CategoryID LEFT JOIN EmpUnit ");
                mSB2.Append(" ON empinfo.UnitID = EmpUnit.UnitID LEFT JOIN DesigMaster ");
                mSB2.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");
                // Only the listed database types produce query text; each case builds the same
                // logical report with syntax suited to that engine.
                switch (SpineGlobal.GDatabaseType)
                {
                    // SQL Server, Oracle and Access share one text. The loop below uses
                    // parenthesised nested joins, the form Access requires when a query has
                    // several joins.
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQLServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.AccessClient:
                        // mCmd1 is a field, not a local, so it can still hold parameters from an
                        // earlier call; clearing it keeps the positional binding aligned with this
                        // query's placeholders.
                        mCmd1.Parameters.Clear();
                        // "pmsdashboard" selects the dashboard form (eight columns, goal-sheet
                        // based stage 0, HR stage, optional HOD filter); any other value,
                        // including the default empty string, selects the report form with mSB1's
                        // extra columns.
                        if (calfrm == "pmsdashboard")
                        {
                            // Stage 0, first part: employees who have their own active
                            // AppraisalMast row for a goal of type 2 for the period, but have no
                            // AppraisalSubmit row with SubmitHODFlag1 = 1 for it.
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, ");
                            mSB.Append(" 0 as HeadEmp_code, 'Self' as HeadEmp_Name,  0 As Stage,0 as PeriodId, PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join goalmast ");
                            mSB.Append(" ON AppraisalMast.goalid = goalmast.goalid inner join empinfo ");
                            mSB.Append(" ON AppraisalMast.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            // Two placeholders here (outer period and subquery period), matched by
                            // @Periodid101 and @Periodid102 below.
                            mSB.Append(" where AppraisalMast.PeriodId= ? and goaltype=2 and AppraisalMast.IsActive=1 ");
                            mSB.Append(" and AppraisalMast.emp_code not in (select emp_code from appraisalsubmit ");
                            mSB.Append(" where PeriodId =? and SubmitHODFlag1 = 1) ");
                            // With reqFor "hod", each dashboard part is limited to employees for
                            // whom Apr_emp_code is an approver above level 1 in the PMS workflow
                            // module.
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                // The module id and approver code are written into the text as
                                // numbers, not as "?", so this subquery adds no placeholder and
                                // leaves the positional parameter order unchanged.
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            // OleDb binds "?" by position, not by name. The names only need to be
                            // unique so that the Value assignments below can find each parameter;
                            // the Add order must follow the placeholder order.
                            mCmd1.Parameters.Add("@Periodid101", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid102", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid101"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid102"].Value = mPeriodId;

                            // The parenthesised group that follows holds two selects joined by
                            // plain UNION, which removes duplicates between them. The outer UNION
                            // ALL keeps duplicates against the first part.
                            mSB.Append(" UNION ALL ");
                            mSB.Append("(");
                            // Stage 0, second part: employees holding AppraisalValues rows under
                            // an AppraisalMast sheet whose emp_code is 0, not yet HOD-submitted,
                            // and without a personal AppraisalMast row for the period. This
                            // accounts for three placeholders.
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId , PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join AppraisalValues ");
                            mSB.Append(" on appraisalmast.AppId = AppraisalValues.AppId  inner join empinfo ");
                            mSB.Append(" on AppraisalValues.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where AppraisalMast.emp_code = 0 and PeriodId =? ");
                            mSB.Append(" and AppraisalValues.emp_code not in (select emp_code from appraisalsubmit ");
                            mSB.Append(" where PeriodId =? and SubmitHODFlag1 = 1 ) ");
                            mSB.Append(" and AppraisalValues.emp_code not in (select emp_code from AppraisalMast ");
                            mSB.Append(" where PeriodId =? and emp_Code <> 0) ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }

                            // Stage 0, third part: employees in the PMS category of a type 0 or
                            // type 1 goal for the period, with no AppraisalValues for that period
                            // and no personal AppraisalMast row. This accounts for three more
                            // placeholders.
                            mSB.Append(" union ");
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId, PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join goalmast ");
                            mSB.Append(" on appraisalmast.goalid = goalmast.goalid inner join empinfo ");
                            // This join matches on category, not on employee, so every employee in
                            // the goal's category qualifies; DISTINCT collapses the repeats when
                            // several goals share a category.
                            mSB.Append(" on goalmast.PMSCategoryId = empinfo.PMSCategoryId inner join AppraisalPeriod ");
                            mSB.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where AppraisalMast.PeriodId =? AND goalmast.goaltype in (0, 1) ");
                            mSB.Append(" and empinfo.emp_code not in ( ");
                            mSB.Append(" select distinct AppraisalValues.emp_code from AppraisalMast inner join AppraisalPeriod ");
                            mSB.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                            mSB.Append(" on AppraisalMast.AppId = AppraisalValues.AppId ");
                            mSB.Append(" where AppraisalMast.PeriodId =? ");
                            mSB.Append(" ) ");
                            mSB.Append(" and empinfo.emp_code not in ( select emp_code from AppraisalMast ");
                            mSB.Append(" where AppraisalMast.PeriodId =? and emp_Code <> 0 ) ");
                            // Keeps only employees who joined on or before the period start and
                            // whose resignation date is on or after the period end.
                            mSB.Append(" and Do_resign >=AppraisalPeriod.todt and do_join <= AppraisalPeriod.fromdt ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            // Closes the bracket opened after the UNION ALL; the hod clause above
                            // must be inside it so that it filters only the third select.
                            mSB.Append(" ) ");
                            // Six parameters, for the six placeholders in the two bracketed
                            // selects (three each), all bound to the same period.
                            mCmd1.Parameters.Add("@Periodid103", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid104", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid105", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid106", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid107", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid108", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid103"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid104"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid105"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid106"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid107"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid108"].Value = mPeriodId;

                            // Pending with HR
                            mSB.Append(" UNION ALL ");
                            // HR stage: employees whose appraisal has been submitted to HR but not
                            // completed by HR. The stage number is one past the last workflow
                            // stage; for example, MaxWStage 3 gives Stage 4.
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'HR' as HeadEmp_Name, " + (MaxWStage + 1) + " As Stage,0 as PeriodId, PMSCategoryName  ");
                            mSB.Append(" from AppraisalMast inner join AppraisalSubmit ");
                            // The join is on PeriodId alone, so each AppraisalMast row for the
                            // period repeats every submit row; DISTINCT reduces these to one row
                            // per employee.
                            mSB.Append(" ON AppraisalMast.PeriodId = AppraisalSubmit.PeriodId inner join empinfo ");
                            mSB.Append(" ON AppraisalSubmit.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where SubmitHRFlag=1 and CompletedByHRFlag = 0 and AppraisalSubmit.PeriodId=? ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            // The last dashboard placeholder; the stage loop's parameters follow
                            // it.
                            mCmd1.Parameters.Add("@Periodid109", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid109"].Value = mPeriodId;
                        }
                        else
                        {
                            // Report stage 0, first part: checked employees (checker 'Y') with no
                            // AppraisalSubmit row at all for the period.
                            mSB.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code,");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId, PMSCategoryName ");

                            // Extra columns and their joins go in here, and in every following
                            // report select, to keep the union column counts equal at sixteen.
                            mSB.Append(mSB1);
                            mSB.Append("  FROM empinfo ");
                            mSB.Append("  inner join pmscategory on pmscategory.PMSCategoryId = empinfo.PMSCategoryId ");
                            mSB.Append(mSB2);

                            // The placeholder is the period; the parameter @Periodid is added
                            // right after the filter text is appended, and no "?" comes between
                            // them.
                            mSB.Append(" Where emp_code not in (Select emp_code from AppraisalSubmit Where Periodid = ?) ");
                            mSB.Append(" AND empinfo.checker='Y' ");
                            // The caller's filter is appended as raw SQL into this WHERE and into
                            // every later one, so it must be empty or start with a connective such
                            // as AND.
                            mSB.Append(mFilterCond);

                            mCmd1.Parameters.Add("@Periodid", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid"].Value = mPeriodId;
                            // The builder and the command are both passed by ref at this point, so
                            // any clause or parameter this helper adds lands after the filter text
                            // and before the category condition, in both the SQL and the parameter
                            // order.
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                            // A category id of 0 means every category: no clause and no parameter
                            // are added.
                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId=? ");
                                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                                mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                            }

                            // Report stage 0, second part: checked employees who have an
                            // AppraisalSubmit row for the period with SubmitHODFlag1 still 0.
                            mSB.Append(" UNION ALL ");
                            mSB.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name, 0 As Stage, 0 as PeriodId, PMSCategoryName  ");
                            mSB.Append(mSB1);
                            mSB.Append("  FROM empinfo ");
                            mSB.Append("  inner join pmscategory on pmscategory.PMSCategoryId = empinfo.PMSCategoryId ");
                            mSB.Append("  inner join AppraisalSubmit on AppraisalSubmit.emp_code = empinfo.emp_code ");
                            mSB.Append(mSB2);

                            mSB.Append(" Where  ");
                            mSB.Append(" empinfo.checker='Y' AND AppraisalSubmit.Periodid = ? ");
                            mSB.Append(" AND (AppraisalSubmit.SubmitHODFlag1=0 ) ");
                            mSB.Append(mFilterCond);

                            // New names (@Period_id0, @PMSCategory_Id0) keep this part's
                            // parameters distinct from the first part's, so the name lookups below
                            // set the intended entry.
                            mCmd1.Parameters.Add("@Period_id0", OleDbType.Integer);
                            mCmd1.Parameters["@Period_id0"].Value = mPeriodId;
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId=? ");
                                mCmd1.Parameters.Add("@PMSCategory_Id0", OleDbType.Integer);
                                mCmd1.Parameters["@PMSCategory_Id0"].Value = mPMSCategoryId;
                            }
                        }
                        // Adds one select per workflow stage, from 1 to MaxWStage inclusive. If
                        // MaxWStage is 0 or less, no stage rows are added.
                        mLoopCnt = 1;
                        for (; mLoopCnt < MaxWStage + 1; mLoopCnt++)
                        {
                            mSB.Append(" UNION ALL ");
                            // In these selects the approver's code and name (empinfo_1) fill the
                            // HeadEmp_code and HeadEmp_Name positions. A union takes its column
                            // names from its first select, so the labels carry over.
                            mSB.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, empinfo_1.emp_code,");
                            mSB.Append(" empinfo_1.emp_name,WorkFlow_Rule.w_Stage,AppraisalSubmit.PeriodId ");

                            // In the dashboard form the category name is the final column; in the
                            // report form mSB1's columns follow it, matching the stage 0 selects
                            // of each form.
                            if (calfrm == "pmsdashboard")
                            {
                                mSB.Append(" ,PMSCategoryName FROM ((empinfo INNER JOIN AppraisalSubmit ");
                            }
                            else
                            {
                                mSB.Append(" ,PMSCategoryName  ");
                                mSB.Append(mSB1);

                                mSB.Append(" FROM ((empinfo INNER JOIN AppraisalSubmit ");
                            }
                            mSB.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code) Inner Join pmscategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = pmscategory.PMSCategoryId) ");

                            // Links each employee to their configured approvers through
                            // WorkFlow_EmpInfo and to each approver level's stage through
                            // WorkFlow_Rule; empinfo_1 is the approver's own employee row.
                            mSB.Append(" INNER JOIN (empinfo AS empinfo_1 ");
                            mSB.Append(" INNER JOIN (WorkFlow_EmpInfo INNER JOIN WorkFlow_Rule ");
                            mSB.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id)");
                            mSB.Append(" ON empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code)");
                            mSB.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");

                            // mSB2 joins on empinfo, so appending it after the nested join still
                            // binds to the employee, not the approver.
                            if (calfrm != "pmsdashboard")
                            {
                                mSB.Append(mSB2);
                            }

                            // The first placeholder of each stage select is the workflow module
                            // id, matched by the @WorkModule_ID parameter added below.
                            mSB.Append(" WHERE WorkFlow_Rule.WorkModule_ID= ? ");
                            mSB.Append(" AND empinfo.checker='Y' ");
                            // Stage n is pending when its HOD flag is set and the next flag is 0
                            // or null. For example, with MaxWStage 3 and n = 1, the test is
                            // SubmitHODFlag1 = 1 and SubmitHODFlag2 = 0 or null. The column name
                            // is built from n, so SubmitHODFlag1 to SubmitHODFlagN must exist.
                            if (mLoopCnt != MaxWStage)
                            {
                                mSB.Append(" AND WorkFlow_Rule.w_Stage=");
                                mSB.Append(mLoopCnt);
                                mSB.Append(" AND AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt);
                                mSB.Append("=1");
                                mSB.Append(" AND (AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt + 1);
                                mSB.Append("=0 or AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt + 1);
                                mSB.Append(" is null)");
                            }
                            else
                            {
                                // At the last stage there is no further HOD flag, so pending means
                                // the last HOD flag is set and the HR flag is 0 or null; such rows
                                // move to the HR stage once SubmitHRFlag is 1.
                                mSB.Append(" AND WorkFlow_Rule.w_Stage=");
                                mSB.Append(mLoopCnt);
                                mSB.Append(" AND AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt);
                                mSB.Append("=1");
                                mSB.Append(" AND (AppraisalSubmit.SubmitHRFlag=0");
                                mSB.Append(" or AppraisalSubmit.SubmitHRFlag is null) ");
                            }

                            // The hod restriction applies only in the dashboard form; in the
                            // report form, reqFor and Apr_emp_code have no effect.
                            if (calfrm == "pmsdashboard")
                            {
                                if (reqFor == "hod")
                                {
                                    mSB.Append(" and empinfo.emp_code in (");
                                    mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                    mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                    mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                    mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                    mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                    mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                    mSB.Append(Apr_emp_code);
                                    mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                                }
                            }
                            // Suffixing the stage number (for example @WorkModule_ID2) keeps names
                            // unique across iterations, so the name lookup on the next line sets
                            // this iteration's parameter and not an earlier one.
                            mCmd1.Parameters.Add(Convert.ToString("@WorkModule_ID" + mLoopCnt), OleDbType.Integer);
                            mCmd1.Parameters[Convert.ToString("@WorkModule_ID" + mLoopCnt)].Value = mWorkModuleId;

                            // The parameters are added in the same order as the "?" text: module
                            // id, then category, then period, so each value binds to its own
                            // placeholder.
                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId = ? ");
                                mCmd1.Parameters.Add(Convert.ToString("@PMSCategoryId" + mLoopCnt), OleDbType.Integer);
                                mCmd1.Parameters[Convert.ToString("@PMSCategoryId" + mLoopCnt)].Value = mPMSCategoryId;
                            }

                            // Only stage selects skip the period when mPeriodId is 0, and then
                            // they span all periods; the stage 0 and HR parts always compare
                            // against the given period value.
                            if (mPeriodId != 0)
                            {
                                mSB.Append(" And AppraisalSubmit.PeriodId = ? ");
                                mCmd1.Parameters.Add(Convert.ToString("@PeriodId" + mLoopCnt), OleDbType.Integer);
                                mCmd1.Parameters[Convert.ToString("@PeriodId" + mLoopCnt)].Value = mPeriodId;
                            }
                            // The filter and the status helper come last in each stage select,
                            // after all of its own placeholders have been bound.
                            mSB.Append(mFilterCond);
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                        }
                        break;

                    // MySQL builds the same report, using flat INNER JOIN chains in the stage loop
                    // instead of nested parenthesised joins.
                    case (int)WebConnection.SpineGlobal.DatabaseType.MySQL:
                        mCmd1.Parameters.Clear();
                        // The dashboard selects and their parameters are the same as in the branch
                        // above, in the same placeholder order.
                        if (calfrm == "pmsdashboard")
                        {
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, ");
                            mSB.Append(" 0 as HeadEmp_code, 'Self' as HeadEmp_Name,  0 As Stage,0 as PeriodId, PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join goalmast ");
                            mSB.Append(" ON AppraisalMast.goalid = goalmast.goalid inner join empinfo ");
                            mSB.Append(" ON AppraisalMast.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where AppraisalMast.PeriodId= ? and goaltype=2 and AppraisalMast.IsActive=1 ");
                            mSB.Append(" and AppraisalMast.emp_code not in (select emp_code from appraisalsubmit ");
                            mSB.Append(" where PeriodId =? and SubmitHODFlag1 = 1) ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            // Bound to the two placeholders of the first stage 0 select.
                            mCmd1.Parameters.Add("@Periodid101", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid102", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid101"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid102"].Value = mPeriodId;

                            // As above, the bracket groups the second and third stage 0 selects
                            // under one UNION ALL, with a deduplicating UNION between them.
                            mSB.Append(" UNION ALL ");
                            mSB.Append("(");
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId , PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join AppraisalValues ");
                            mSB.Append(" on appraisalmast.AppId = AppraisalValues.AppId  inner join empinfo ");
                            mSB.Append(" on AppraisalValues.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where AppraisalMast.emp_code = 0 and PeriodId =? ");
                            mSB.Append(" and AppraisalValues.emp_code not in (select emp_code from appraisalsubmit ");
                            mSB.Append(" where PeriodId =? and SubmitHODFlag1 = 1 ) ");
                            mSB.Append(" and AppraisalValues.emp_code not in (select emp_code from AppraisalMast ");
                            mSB.Append(" where PeriodId =? and emp_Code <> 0) ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }

                            mSB.Append(" union ");
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId, PMSCategoryName ");
                            mSB.Append(" from AppraisalMast inner join goalmast ");
                            mSB.Append(" on appraisalmast.goalid = goalmast.goalid inner join empinfo ");
                            mSB.Append(" on goalmast.PMSCategoryId = empinfo.PMSCategoryId inner join AppraisalPeriod ");
                            mSB.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where AppraisalMast.PeriodId =? AND goalmast.goaltype in (0, 1) ");
                            mSB.Append(" and empinfo.emp_code not in ( ");
                            mSB.Append(" select distinct AppraisalValues.emp_code from AppraisalMast inner join AppraisalPeriod ");
                            mSB.Append(" on AppraisalMast.PeriodId = AppraisalPeriod.PeriodId inner join AppraisalValues ");
                            mSB.Append(" on AppraisalMast.AppId = AppraisalValues.AppId ");
                            mSB.Append(" where AppraisalMast.PeriodId =? ");
                            mSB.Append(" ) ");
                            mSB.Append(" and empinfo.emp_code not in ( select emp_code from AppraisalMast ");
                            mSB.Append(" where AppraisalMast.PeriodId =? and emp_Code <> 0 ) ");
                            mSB.Append(" and Do_resign >=AppraisalPeriod.todt and do_join <= AppraisalPeriod.fromdt ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            // Closes the bracketed group; the six parameters added next cover its
                            // six placeholders.
                            mSB.Append(" ) ");
                            mCmd1.Parameters.Add("@Periodid103", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid104", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid105", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid106", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid107", OleDbType.Integer);
                            mCmd1.Parameters.Add("@Periodid108", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid103"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid104"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid105"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid106"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid107"].Value = mPeriodId;
                            mCmd1.Parameters["@Periodid108"].Value = mPeriodId;

                            // Pending with HR
                            mSB.Append(" UNION ALL ");
                            // HR stage for MySQL: the same conditions and stage number MaxWStage +
                            // 1 as in the branch above.
                            mSB.Append(" select distinct empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'HR' as HeadEmp_Name, " + (MaxWStage + 1) + " As Stage,0 as PeriodId, PMSCategoryName  ");
                            mSB.Append(" from AppraisalMast inner join AppraisalSubmit ");
                            mSB.Append(" ON AppraisalMast.PeriodId = AppraisalSubmit.PeriodId inner join empinfo ");
                            mSB.Append(" ON AppraisalSubmit.emp_code = empinfo.emp_code inner join PMSCategory ");
                            mSB.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                            mSB.Append(" where SubmitHRFlag=1 and CompletedByHRFlag = 0 and AppraisalSubmit.PeriodId=? ");
                            if (reqFor == "hod")
                            {
                                mSB.Append(" and empinfo.emp_code in (");
                                mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                mSB.Append(Apr_emp_code);
                                mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                            }
                            mCmd1.Parameters.Add("@Periodid109", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid109"].Value = mPeriodId;
                        }
                        else
                        {
                            // MySQL report, stage 0, first part: unlike the branch above, this
                            // excludes only employees whose SubmitHODFlag1 is 1 for the period,
                            // not every employee with any submit row.
                            mSB.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code,");
                            mSB.Append(" 'Self' as HeadEmp_Name,0 As Stage,0 as PeriodId, PMSCategoryName  ");

                            mSB.Append(mSB1);
                            mSB.Append("  FROM empinfo ");
                            mSB.Append("  inner join pmscategory on pmscategory.PMSCategoryId = empinfo.PMSCategoryId ");
                            mSB.Append(mSB2);

                            // The single placeholder is the period inside the subquery; its
                            // parameter is added after the filter text, which adds no placeholder
                            // of its own here.
                            mSB.Append(" Where emp_code not in (Select emp_code from AppraisalSubmit Where Periodid = ? AND AppraisalSubmit.SubmitHODFlag1 = 1) ");
                            mSB.Append(" AND empinfo.checker='Y' ");
                            mSB.Append(mFilterCond);

                            mCmd1.Parameters.Add("@Periodid", OleDbType.Integer);
                            mCmd1.Parameters["@Periodid"].Value = mPeriodId;
                            // As in the other branch, this helper may extend both the text and the
                            // parameter list at this point.
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId=? ");
                                mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                                mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                            }

                            // MySQL report, stage 0, second part: checked employees with a submit
                            // row for the period whose SubmitHODFlag1 is 0.
                            mSB.Append(" UNION ALL ");
                            mSB.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, 0 as HeadEmp_code, ");
                            mSB.Append(" 'Self' as HeadEmp_Name, 0 As Stage, 0 as PeriodId, PMSCategoryName  ");

                            mSB.Append(mSB1);
                            mSB.Append("  FROM empinfo ");
                            mSB.Append("  inner join pmscategory on pmscategory.PMSCategoryId = empinfo.PMSCategoryId ");
                            mSB.Append("  inner join AppraisalSubmit on AppraisalSubmit.emp_code = empinfo.emp_code ");
                            mSB.Append(mSB2);

                            // These equalities repeat the inner join conditions, so they do not
                            // narrow the rows any further.
                            mSB.Append(" Where pmscategory.PMSCategoryId = empinfo.PMSCategoryId AND empinfo.emp_code = AppraisalSubmit.emp_code ");
                            mSB.Append(" AND empinfo.checker='Y' AND AppraisalSubmit.Periodid = ? ");
                            mSB.Append(" AND (AppraisalSubmit.SubmitHODFlag1=0) ");
                            mSB.Append(mFilterCond);

                            // Bound to the period placeholder in this select's WHERE; the category
                            // parameter, if any, follows.
                            mCmd1.Parameters.Add("@Period_id0", OleDbType.Integer);
                            mCmd1.Parameters["@Period_id0"].Value = mPeriodId;
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId=? ");
                                mCmd1.Parameters.Add("@PMSCategory_Id0", OleDbType.Integer);
                                mCmd1.Parameters["@PMSCategory_Id0"].Value = mPMSCategoryId;
                            }
                        }

                        // One select per stage, from 1 to MaxWStage, built with the same pending
                        // rules as the loop above.
                        mLoopCnt = 1;
                        for (; mLoopCnt < MaxWStage + 1; mLoopCnt++)
                        {
                            mSB.Append(" UNION ALL ");
                            // The category name sits in the base column list here, so the report
                            // form adds only mSB1 after it, keeping the column order the same as
                            // the stage 0 selects.
                            mSB.Append(" SELECT empinfo.emp_code,empinfo.emp_t_code, empinfo.emp_name, empinfo_1.emp_code,");
                            mSB.Append(" empinfo_1.emp_name,WorkFlow_Rule.w_Stage,AppraisalSubmit.PeriodId, PMSCategoryName ");

                            if (calfrm != "pmsdashboard")
                            {
                                mSB.Append(mSB1);
                            }

                            // Plain chained joins: employee, submit row, approver mapping,
                            // approver's employee row, stage rule and category, all inner, so an
                            // employee missing any link produces no stage row.
                            mSB.Append(" FROM empinfo ");

                            mSB.Append("  inner join AppraisalSubmit on AppraisalSubmit.emp_code = empinfo.emp_code ");
                            mSB.Append("  inner join WorkFlow_EmpInfo on  empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code  ");
                            mSB.Append("  inner join empinfo empinfo_1 on  empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code ");
                            mSB.Append("  inner join WorkFlow_Rule on  WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            mSB.Append("  inner join pmscategory on  pmscategory.PMSCategoryId = empinfo.PMSCategoryId ");

                            // mSB2's left joins reference empinfo and must come after it in the
                            // FROM chain.
                            if (calfrm != "pmsdashboard")
                            {
                                mSB.Append(mSB2);
                            }

                            // 1=1 has no effect on the result; the module id placeholder is the
                            // first "?" of this stage select.
                            mSB.Append(" Where 1=1 And WorkFlow_Rule.WorkModule_ID= ? ");
                            mSB.Append(" AND empinfo.checker='Y' ");
                            // This is the same test as above, for example SubmitHODFlag2 = 1 and
                            // SubmitHODFlag3 = 0 or null for stage 2 of 3.
                            if (mLoopCnt != MaxWStage)
                            {
                                mSB.Append(" AND WorkFlow_Rule.w_Stage=");
                                mSB.Append(mLoopCnt);
                                mSB.Append(" AND AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt);
                                mSB.Append("=1");
                                mSB.Append(" AND (AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt + 1);
                                mSB.Append("=0 or AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt + 1);
                                mSB.Append(" is null)");
                            }
                            else
                            {
                                // At the final stage, pending means the last HOD flag is set and
                                // the HR flag is not.
                                mSB.Append(" AND WorkFlow_Rule.w_Stage=");
                                mSB.Append(mLoopCnt);
                                mSB.Append(" AND AppraisalSubmit.SubmitHODFlag");
                                mSB.Append(mLoopCnt);
                                mSB.Append("=1");
                                mSB.Append(" AND (AppraisalSubmit.SubmitHRFlag=0");
                                mSB.Append(" or AppraisalSubmit.SubmitHRFlag is null) ");
                            }

                            // The HOD approver restriction applies only to dashboard calls, as in
                            // the other branch.
                            if (calfrm == "pmsdashboard")
                            {
                                if (reqFor == "hod")
                                {
                                    mSB.Append(" and empinfo.emp_code in (");
                                    mSB.Append(" SELECT WorkFlowEmpInfo.emp_code ");
                                    mSB.Append(" FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                    mSB.Append(" Where WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                    mSB.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                    mSB.Append(Convert.ToInt32(SpineWorkFlow.WorkFlowRules.Modules.PMS).ToString());
                                    mSB.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
                                    mSB.Append(Apr_emp_code);
                                    mSB.Append(" and WorkFlowEmpInfo.Apr_Level_Id > 1 )");
                                }
                            }

                            // The stage-numbered name keeps each iteration's parameter separately
                            // addressable; the Add order follows the text order.
                            mCmd1.Parameters.Add(Convert.ToString("@WorkModule_ID" + mLoopCnt), OleDbType.Integer);
                            mCmd1.Parameters[Convert.ToString("@WorkModule_ID" + mLoopCnt)].Value = mWorkModuleId;

                            if (mPMSCategoryId != 0)
                            {
                                mSB.Append(" And empinfo.PMSCategoryId = ? ");
                                mCmd1.Parameters.Add(Convert.ToString("@PMSCategoryId" + mLoopCnt), OleDbType.Integer);
                                mCmd1.Parameters[Convert.ToString("@PMSCategoryId" + mLoopCnt)].Value = mPMSCategoryId;
                            }

                            // A period id of 0 leaves the stage rows unfiltered by period.
                            if (mPeriodId != 0)
                            {
                                mSB.Append(" And AppraisalSubmit.PeriodId = ? ");
                                mCmd1.Parameters.Add(Convert.ToString("@PeriodId" + mLoopCnt), OleDbType.Integer);
                                mCmd1.Parameters[Convert.ToString("@PeriodId" + mLoopCnt)].Value = mPeriodId;
                            }
                            // Appended last, after this select's own placeholders, as in every
                            // other part.
                            mSB.Append(mFilterCond);
                            SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref mSB, strEmpStatus, "empinfo");
                        }

                        break;
                }

                // The finished statement holds the stage 0 parts, then (in the dashboard form) the
                // HR part, then the stage parts in ascending order. Row order is not guaranteed
                // because there is no ORDER BY.
                mCmd1.CommandText = mSB.ToString();
                // The text and the parameter collection are passed separately. The collection's
                // order, not the names, must match the "?" order in the text.
                mResult = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return mResult;
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is swallowed. Callers get null
                // and must check for it before using the result.
                mResult = null;
                return null;
            }
        }
    }
}
