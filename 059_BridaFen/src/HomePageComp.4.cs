/*
 * Builds and runs one SQL statement that counts pending workflow items, module by module, for a
 * single employee code, and returns the rows (mCount, WorkModule_Name) as a DataSet.
 * ApproverPendingList appends one SELECT per module to a StringBuilder and joins them with UNION
 * ALL. The isApprover flag picks, for each module, either an approver-side select or an
 * applicant-side select. Every "?" written into the text is matched by an OleDb parameter added in
 * the same order, because OleDb binds placeholders by position, so text and parameter additions
 * must always change together. Optional date floors come from ESSDataFilter month values and from
 * web data filter settings. Any exception yields null instead of a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Returns one row per module that has pending items, or null on any failure. With
        /// isApprover true, the selects count items waiting on mEmpCode as an approver. With false,
        /// they count the employee's own open items, plus training invitations and PMS forms. ishr
        /// only matters on the approver path, where it replaces the workflow-based query-management
        /// count with a count of all open HR queries. Most selects drop zero counts through HAVING.
        /// A few aggregate selects have no GROUP BY and so always return a row, which means callers
        /// can receive zero or NULL counts.
        /// </summary>
        public System.Data.DataSet ApproverPendingList(int mEmpCode, bool isApprover, bool ishr)
        {
            // Starts as null and is filled in by GetCommand through ref. Here it only holds the
            // parameter collection and the final text, because execution goes through
            // objDB.ExecDataSet.
            OleDbCommand objSQLCmd = null;
            DataSet dsPendingApproval;
            OleDbDataAdapter objDA;
            StringBuilder strBuilder = new StringBuilder();

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref objSQLCmd);
                strBuilder = new StringBuilder();
                dsPendingApproval = new DataSet();

                // Rebuilt from the same LeaveMnthYear value in each of the six leave-related
                // selects, so all of them share one floor date when the filter is set.
                string mLeaveFDate = "";

                // Holds the training date floor read from the web data filter further down; an
                // empty string means no floor.
                string mRembFDate = "";
                String mExpFDate = "";
                String mVchFDate = "";

                string mTSFDate = "";
                string mHDQFDate = "";

                // Stays empty unless the database is SQL Server. It is appended right after each
                // FROM list, so on SQL Server the WITH (NOLOCK) hint attaches to the last table
                // named in that list. For example, in "FROM LeaveTrans, WorkFlow_Log,
                // workflowempinfo, WorkFlow_Rule" it attaches to WorkFlow_Rule.
                string CmdNOLOCK = string.Empty;
                int iDbServer;
                iDbServer = WebConnection.SpineGlobal.GDatabaseType;

                // Firebird, and any database type not listed here, keep CmdNOLOCK empty; only the
                // MSSQL case sets a hint.
                switch (iDbServer)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Firebird:
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                        CmdNOLOCK = " WITH (NOLOCK) ";
                        break;
                }

                // Supplies the training, expense, timesheet and help desk date floors through
                // getWebDataFilter. Each call returns a date string, or an empty string meaning no
                // filter for that module.
                HRUserSetup.PayslipUserSetUp objUserSetup = new HRUserSetup.PayslipUserSetUp();


                // Loads the month filters read below as ESSDataFilter.LeaveMnthYear and
                // ESSDataFilter.ReimMnthYear, so it must run before the first select is built. A
                // value of 0 in either means no date filter for the selects that read it.
                ESSDataFilter.GetDataFilter(mProvider);

                // Starts the collection empty so the first parameter added binds to the first "?"
                // in the text. A leftover parameter from the command would shift every later
                // binding by one position.
                objSQLCmd.Parameters.Clear();

                // Approver form of the leave application count. It takes WorkFlow_Log rows at
                // action 0 for leave transactions with LeaveType '---' and no RefTransNo. These
                // are joined to workflowempinfo and WorkFlow_Rule so that only logs whose stage
                // matches a rule at the applicant's approval level are counted. The employee must
                // be that level's Apr_Emp_Code and must also appear in AvlbApproverList.
                if (isApprover == true)
                {
                    //First Leave Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" 'Leave Application' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 ");
                    strBuilder.Append(" And LeaveTRans.LeaveType = '---' and Workflow_log.action_id = 0 ");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        // In this select the date placeholder comes before the approver
                        // placeholder. Its parameter is likewise added before the shared
                        // employee-code parameter below, which keeps the positions aligned.
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        // LeaveMnthYear is read as yyyyMM digits. For 202403, Convert.ToString
                        // gives "202403", Substring(4, 2) is "03" and Substring(0, 4) is "2024",
                        // so the text is "03/01/2024", the first day of that month. A value with
                        // fewer than six digits makes Substring throw, and the catch turns that
                        // into a null result. Convert.ToDateTime parses with the current culture,
                        // so reading this text as month first depends on that culture.
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateApr", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }

                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    // The employee code is written into the SQL text rather than bound, so it adds
                    // no parameter and does not change the count of placeholders. The pattern only
                    // matches if the list has a comma on both sides of every code. For example, 57
                    // gives LIKE '%,57,%', which matches ",12,57,90," but not ",157,".
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    // Grouping by the approver code, which the filter already fixes to one value,
                    // yields at most one row. The module name is a literal, so it needs no
                    // grouping column.
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Leave Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" 'Leave Application' as WorkModule_Name ");
                    // Applicant form of the count: the employee's own leave applications still at
                    // action 0, keyed on WorkFlow_Log.emp_code, with no approval-level joins.
                    // WorkModule_Mast is joined on the module id only so its name can appear in
                    // the GROUP BY.
                    strBuilder.Append("  FROM WorkFlow_Log, WorkModule_Mast , LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append("  WHERE LeaveTrans.Transno=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And LeaveTrans.LeaveType='---' ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append("  and WorkFlow_Log.WorkModule_ID = 1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        // Same date floor as the approver form. Only one of the two branches runs,
                        // so exactly one date parameter is added when the month filter is set.
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateEmp", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // One employee-code parameter serves whichever branch ran, because each branch
                // writes exactly one code placeholder after its optional date placeholder.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFLeave", OleDbType.Integer).Value = mEmpCode;
                // HAVING drops the row when nothing is pending, so a module with a zero count
                // produces no row at all. Every block except the last ends with UNION ALL, and the
                // next block relies on that separator already being in place.
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                // OD applications are LeaveType 'O' rows whose appType is unset. They share module
                // id 1 with leave applications and differ from them only by these LeaveTrans
                // columns.
                if (isApprover == true)
                {
                    //First OD Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append("  'OD Application' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 And WorkFlow_Log.Action_ID = 0 ");
                    strBuilder.Append(" And LeaveTrans.LeaveType = 'O' ");
                    // On PostgreSQL the code treats an unset appType as null. The other databases
                    // compare it with the empty string, so the predicate is chosen by database
                    // type.
                    if (WebConnection.SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.PgSQL) //PostGre
                    {
                        strBuilder.Append(" And LeaveTrans.appType='' ");
                    }
                    else
                    {
                        strBuilder.Append(" And LeaveTrans.appType is null ");
                    }
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        // Named differently from the leave parameter only for labelling. OleDb
                        // binds by position, so what matters is that this parameter is added
                        // before the approver code below.
                        objSQLCmd.Parameters.Add("@leaveFrDateOD", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    // RefTransNo Is Null keeps cancellation requests out; the OD cancellation
                    // select below counts those instead.
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First OD Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" 'OD Application' as WorkModule_Name ");
                    // Applicant form of the OD count, with the same appType split by database type
                    // as the approver form.
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveTrans.Transno = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And LeaveTrans.LeaveType='O'  ");
                    if (WebConnection.SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.PgSQL)  //PostGre
                    {
                        strBuilder.Append(" and LeaveTrans.appType='' ");
                    }
                    else
                    {
                        strBuilder.Append(" and LeaveTrans.appType is null ");
                    }
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        // Carries the same name as the approver-branch OD parameter. Only one
                        // branch runs per call, and binding is positional, so the repeated name
                        // does not matter.
                        objSQLCmd.Parameters.Add("@leaveFrDateOD", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }

                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Added after the branch for the same positional reason as the leave parameter:
                // each OD branch ends with its single code placeholder.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFOD", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First CO+ Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // CO+ applications are LeaveType 'O' rows with appType 'CO+'. They are kept
                    // apart from plain OD by that literal, and no database split is needed because
                    // the comparison is never against an empty value.
                    strBuilder.Append(" 'CO+ Application' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 ");
                    strBuilder.Append(" And LeaveTrans.LeaveType = 'O' and LeaveTrans.appType = 'CO+' ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        // The CO+ date floor reuses LeaveMnthYear, so it always matches the floor
                        // used for leave and OD when the filter is set.
                        objSQLCmd.Parameters.Add("@leaveFrDateCOPlus", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First CO+ Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the CO+ count, keyed on the employee's own WorkFlow_Log
                    // rows.
                    strBuilder.Append(" 'CO+ Application' as WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveTrans.Transno=WorkFlow_Log.App_ID  ");
                    strBuilder.Append(" And LeaveTrans.LeaveType='O' and appType='CO+' ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateCOPlus", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }

                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Null ");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // One parameter for the single code placeholder written by whichever CO+ branch
                // ran.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFCOPlus", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First Leave Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Leave cancellations reuse every leave application filter except one.
                    // RefTransNo Is Not Null is the only condition that separates these rows from
                    // those counted in the first select.
                    strBuilder.Append(" 'Leave Cancellation' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 ");
                    strBuilder.Append(" And LeaveTRans.LeaveType = '---' and Workflow_log.action_id = 0 ");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        // Added before the approver code, matching the order of the two
                        // placeholders written in this select.
                        objSQLCmd.Parameters.Add("@leaveFrDateLeaveCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }

                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Not Null ");
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Leave Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the leave cancellation count. Here the code placeholder
                    // precedes the RefTransNo test, which adds no placeholder, so the order of
                    // parameters is unchanged.
                    strBuilder.Append(" 'Leave Cancellation' as WorkModule_Name ");
                    strBuilder.Append("  FROM WorkFlow_Log, WorkModule_Mast , LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append("  WHERE LeaveTrans.Transno=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And LeaveTrans.LeaveType='---' ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append("  and WorkFlow_Log.WorkModule_ID = 1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateLeaveCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is Not Null ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the leave cancellation block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFLCan", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First OD Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // OD cancellations combine the OD filters (LeaveType 'O', unset appType by
                    // database type) with RefTransNo Is NOT Null.
                    strBuilder.Append("  'OD Cancellation' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 And WorkFlow_Log.Action_ID = 0 ");
                    strBuilder.Append(" And LeaveTrans.LeaveType = 'O' ");
                    if (WebConnection.SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.PgSQL)  //PostGre
                    {
                        strBuilder.Append(" And LeaveTrans.appType='' ");
                    }
                    else
                    {
                        strBuilder.Append(" And LeaveTrans.appType is null ");
                    }
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateODCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is NOT Null ");
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First OD Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the OD cancellation count, mirroring the applicant OD
                    // select apart from the RefTransNo test.
                    strBuilder.Append(" 'OD Cancellation' as WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveTrans.Transno = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And LeaveTrans.LeaveType='O'  ");
                    if (WebConnection.SpineGlobal.GDatabaseType != (int)WebConnection.SpineGlobal.DatabaseType.PgSQL)  //PostGre
                    {
                        strBuilder.Append(" and LeaveTrans.appType='' ");
                    }
                    else
                    {
                        strBuilder.Append(" and LeaveTrans.appType is null ");
                    }
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateODCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is NOT Null ");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the OD cancellation block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFODCan", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First CO+ Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // CO+ cancellations combine LeaveType 'O' and appType 'CO+' with a set
                    // RefTransNo.
                    strBuilder.Append(" 'CO+ Cancellation' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" Where 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And LeaveTrans.TransNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 1 ");
                    strBuilder.Append(" And LeaveTrans.LeaveType = 'O' and LeaveTrans.appType = 'CO+' ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateCOCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is NOT Null ");
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First CO+ Cancellation Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the CO+ cancellation count.
                    strBuilder.Append(" 'CO+ Cancellation' as WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, LeaveTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveTrans.Transno=WorkFlow_Log.App_ID  ");
                    strBuilder.Append(" And LeaveTrans.LeaveType='O' and appType='CO+' ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=1 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    if (ESSDataFilter.LeaveMnthYear != 0)
                    {
                        strBuilder.Append(" And LeaveTrans.FromDate >= ? ");
                        mLeaveFDate = Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(4, 2) + "/01/" +
                            Convert.ToString(ESSDataFilter.LeaveMnthYear).Substring(0, 4);
                        objSQLCmd.Parameters.Add("@leaveFrDateCOCan", OleDbType.DBDate).Value = Convert.ToDateTime(mLeaveFDate);
                    }
                    strBuilder.Append(" AND LeaveTrans.RefTransNo Is NOT Null ");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the CO+ cancellation block; all six module-1 blocks
                // are now in place.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFCOCan", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                //Training Approval
                strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                // Training requests in module 2, counted with DISTINCT so that several log rows
                // for one request count once. The module name comes from WorkModule_Mast instead
                // of a literal, so it is also part of the GROUP BY.
                strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, TrainingRequest ");
                strBuilder.Append(CmdNOLOCK);
                strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID =2  ");
                strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                strBuilder.Append(" and TrainingRequest.ReqNo = WorkFlow_Log.App_ID ");

                // An empty string skips the filter and adds no parameter. A string that is not a
                // date makes Convert.ToDateTime throw, which ends in a null result.
                mRembFDate = objUserSetup.getWebDataFilter("TrainingWebDataFilter", "TrainingDtFilter");
                if (mRembFDate != "")
                {
                    strBuilder.Append(" And TrainingRequest.ReqDt >= ? ");
                    objSQLCmd.Parameters.Add("@ReqDt", OleDbType.DBDate).Value = Convert.ToDateTime(mRembFDate);
                }

                // Unlike the leave selects, the approver form filters WorkFlow_Log.Apr_Emp_Code
                // directly and does not check AvlbApproverList. Both forms write one code
                // placeholder after the optional date placeholder.
                if (isApprover == true)
                {
                    strBuilder.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFTrain", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");

                // Training invitations appear only on the employee side. With no GROUP BY or
                // HAVING, this aggregate always returns one row, so the result carries a 'Training
                // Invitation' row even when the count is 0. It counts mode-2 trainings for the
                // employee whose TT_WILLING is null or any value other than 1.
                if (isApprover == false)
                {
                    strBuilder.Append(" Union All ");
                    strBuilder.Append(" Select Count(Distinct TT_ID)AS mCount,'Training Invitation' As WorkModule_Name ");
                    strBuilder.Append("from TRAININGMAST,TRAININGTRANS  , TrainingTopics WHERE TRAININGMAST.TR_ID=TRAININGTRANS.TT_TR_ID  AND ");
                    strBuilder.Append(" TRAININGMAST.TopicId = TrainingTopics.TopicId  AND TRAININGMAST.TR_Mode = 2 ");
                    strBuilder.Append(" AND TRAININGTRANS.EMP_CODE = ?  And (TT_WILLING Is Null OR TT_WILLING <> 1)     ");
                    // The invitation's code placeholder sits inside its own select. This parameter
                    // is therefore added right after it and before any parameter belonging to the
                    // expense select.
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFTrainINV", OleDbType.Integer).Value = mEmpCode;
                }


                // Written unconditionally because the training-request select always comes before
                // it, whether or not the invitation select was added.
                strBuilder.Append(" Union All ");
                if (isApprover == true)
                {
                    //Expense Approval
                    strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name ");
                    // Expense claims in module 3, joined to TravelExpenseMast by VouchNo. The
                    // approver form uses the approval-level joins and the AvlbApproverList check,
                    // like the leave selects.
                    strBuilder.Append(" FROM TravelExpenseMast, WorkFlow_Log, workflowempinfo, WorkFlow_Rule, WorkModule_Mast ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1 = 1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Rule.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" and TravelExpenseMast.VouchNo = WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = 3 And WorkFlow_Log.Action_ID = 0 ");
                    // The expense date floor is fetched inside each branch. The date placeholder
                    // then precedes the code placeholder, matching the order in which the
                    // parameters are added.
                    mExpFDate = objUserSetup.getWebDataFilter("ClaimsWebDataFilter", "ExpenseDtFilter");

                    if (mExpFDate != "")
                    {
                        strBuilder.Append(" And TravelExpenseMast.ExpFromDate >= ? ");
                        objSQLCmd.Parameters.Add("@ExpFromDate", OleDbType.DBDate).Value = Convert.ToDateTime(mExpFDate);
                    }
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    //Employee Level - Expense Approval
                    strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the expense count, keyed on the employee's own
                    // WorkFlow_Log rows.
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, TravelExpenseMast ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID =3  ");
                    strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                    strBuilder.Append(" and TravelExpenseMast.VouchNo = WorkFlow_Log.App_ID ");

                    mExpFDate = objUserSetup.getWebDataFilter("ClaimsWebDataFilter", "ExpenseDtFilter");

                    if (mExpFDate != "")
                    {
                        strBuilder.Append(" And TravelExpenseMast.ExpFromDate >= ? ");
                        objSQLCmd.Parameters.Add("@ExpFromDate", OleDbType.DBDate).Value = Convert.ToDateTime(mExpFDate);
                    }

                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the expense block, added after any date parameter.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFExp", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");
                if (isApprover == true)
                {
                    //Voucher Approval
                    strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name ");
                    // Reimbursement vouchers in module 5, matched through WebReimMast.SrNo, with
                    // the same approval-level joins and approver-list check as the expense
                    // approver select.
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, WebReimMast, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" and WebReimMast.SrNo = WorkFlow_log.App_Id ");
                    strBuilder.Append(" AND WorkFlow_Log.WorkModule_ID =5  ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    if (ESSDataFilter.ReimMnthYear != 0)
                    {
                        // ReimMnthYear is turned into a month-start date the same way as the leave
                        // month: 202311 gives "11/01/2023". It needs at least six digits, or
                        // Substring throws and the method returns null.
                        mVchFDate = Convert.ToString(ESSDataFilter.ReimMnthYear).Substring(4, 2) + "/01/" +
                           Convert.ToString(ESSDataFilter.ReimMnthYear).Substring(0, 4);
                        strBuilder.Append(" And WebReimMast.VouchDate >= ? ");
                        objSQLCmd.Parameters.Add("@VouchDate", OleDbType.DBDate).Value = Convert.ToDateTime(mVchFDate);
                    }
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    //Employee Level - First Voucher Submit Approval
                    strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the voucher count, with the same optional VouchDate floor.
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, WebReimMast ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID =5  ");
                    strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                    strBuilder.Append(" and WebReimMast.SrNo = WorkFlow_log.App_Id ");

                    if (ESSDataFilter.ReimMnthYear != 0)
                    {
                        mVchFDate = Convert.ToString(ESSDataFilter.ReimMnthYear).Substring(4, 2) + "/01/" +
                           Convert.ToString(ESSDataFilter.ReimMnthYear).Substring(0, 4);
                        strBuilder.Append(" And WebReimMast.VouchDate >= ? ");
                        objSQLCmd.Parameters.Add("@VouchDate", OleDbType.DBDate).Value = Convert.ToDateTime(mVchFDate);

                    }

                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the voucher block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFVouch", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");


                //Timesheet Approval
                strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                // Timesheets in module 12, joined through TimeSheetDef so the optional floor can
                // test its fromdt. The NOT IN subquery removes sheets with AppStatus 'R' or
                // SubmitToHOD1 = 0 before counting.
                strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, TimeSheetMast, TimeSheetDef ");
                strBuilder.Append(CmdNOLOCK);
                strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID = 12  ");
                strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                strBuilder.Append(" and TimeSheetMast.SheetMastId = WorkFlow_Log.App_ID ");
                strBuilder.Append(" and TimeSheetDef.SheetId = TimeSheetMast.SheetId ");
                strBuilder.Append(" AND TimeSheetMast.SheetMastId NOT IN (");
                strBuilder.Append(" Select TimeSheetMast.SheetMastId from TimeSheetMast where AppStatus = 'R' OR SubmitToHOD1=0  )");

                // An empty string skips the timesheet date filter and its parameter; a value that
                // is not a date ends in a null result.
                mTSFDate = objUserSetup.getWebDataFilter("TimeWebDataFilter", "TimeSheetDtFilter");

                if (mTSFDate != "")
                {
                    strBuilder.Append(" and TimeSheetDef.fromdt >= ? ");
                    objSQLCmd.Parameters.Add("@TSfromdt", OleDbType.DBDate).Value = Convert.ToDateTime(mTSFDate);
                }


                // The approver form filters WorkFlow_Log.Apr_Emp_Code directly, like the training
                // select, with no approver-list check.
                if (isApprover == true)
                {
                    strBuilder.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFTSheet", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                //HelpDesk Approval
                strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                // Help desk queries in module 14. The approval-level joins are applied to both
                // forms here, so even the applicant count only includes logs whose stage has a
                // matching rule at the applicant's level.
                strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, HelpDeskQuery ");
                strBuilder.Append(" ,WorkflowEmpinfo,WorkFlow_Rule ");
                strBuilder.Append(CmdNOLOCK);
                strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID = 14  ");
                strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                strBuilder.Append(" AND workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                strBuilder.Append(" AND WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage AND  WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID AND WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                strBuilder.Append(" And HelpDeskQuery.TransNo = WorkFlow_Log.App_ID ");

                mHDQFDate = objUserSetup.getWebDataFilter("HelpDeskWebDataFilter", "RequestDeskDtFilter");
                if (mHDQFDate != "")
                {
                    strBuilder.Append(" And HelpDeskQuery.ReqDate >= ? ");
                    objSQLCmd.Parameters.Add("@ReqDateHelp", OleDbType.DBDate).Value = Convert.ToDateTime(mHDQFDate);
                }

                // The approver filters on the level's Apr_Emp_Code without the AvlbApproverList
                // check used by the leave selects.
                if (isApprover == true)
                {
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFHelp", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //Approver Level - Other Work Modules
                    strBuilder.Append(" SELECT COUNT(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    // Every id in this list has its own select in this method, so excluding them
                    // keeps those items from being counted a second time under their module name.
                    // Adding a dedicated select for another module id means adding that id here.
                    strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID NOT IN (1, 2, 3, 5, 10 , 12, 14,15, 21) ");
                    strBuilder.Append(" AND WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" AND workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" AND WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" AND WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" AND WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" AND Workflow_log.action_id = 0 ");
                    strBuilder.Append(" AND WorkflowEmpinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY WorkflowEmpinfo.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    //Employee Level - Other Work Modules
                    strBuilder.Append(" SELECT Count(DISTINCT WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the catch-all, counting the employee's own open log rows
                    // per remaining module.
                    strBuilder.Append(" WorkModule_Mast.WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE WorkFlow_Log.WorkModule_ID NOT IN (1, 2, 3, 5, 10 , 12, 15, 21) ");
                    strBuilder.Append(" And WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0  ");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the catch-all block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFOther", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First Swipe Request
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Swipe requests and shift change requests share module 10 and
                    // AttenSwipeTrans. ReqType 2 marks a shift change, so this select takes every
                    // other ReqType.
                    strBuilder.Append(" 'Swipe Request' as WorkModule_Name ");
                    strBuilder.Append(" FROM AttenSwipeTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule  ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And AttenSwipeTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append(" And AttenSwipeTrans.ReqType<>2 ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=10 ");
                    strBuilder.Append(" AND workflowempinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY workflowempinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Swipe Request
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the swipe count; it gets its name from the literal even
                    // though WorkModule_Mast is joined.
                    strBuilder.Append(" 'Swipe Request' as WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, AttenSwipeTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE AttenSwipeTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And AttenSwipeTrans.ReqType<>2 ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=10 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the swipe block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFSwipe", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First Shift Change Request
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // ReqType = 2 is the complement of the swipe test, so each module-10 item
                    // lands in exactly one of the two counts.
                    strBuilder.Append(" 'Shift Change Request' as WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, AttenSwipeTrans, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And AttenSwipeTrans.TransNo=WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And AttenSwipeTrans.ReqType=2 ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=10 ");
                    strBuilder.Append(" AND workflowempinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY workflowempinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Shift Change Request
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    strBuilder.Append("  'Shift Change Request' as WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, AttenSwipeTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE AttenSwipeTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And AttenSwipeTrans.ReqType=2 ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=10 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the shift change block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFSftChg", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                //Performance Target
                strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                // Appraisal targets in module 15, limited to periods whose IsActive is 3. The
                // approver side also skips targets with AppStatus 'R', while the applicant side
                // counts them.
                strBuilder.Append(" 'Appraisal Target' as WorkModule_Name ");
                strBuilder.Append(" FROM WorkFlow_Log, WorkModule_Mast, AppraisalTargetMast ");
                strBuilder.Append(" , AppraisalPeriod ");
                strBuilder.Append(CmdNOLOCK);
                strBuilder.Append(" WHERE AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId ");
                strBuilder.Append(" AND AppraisalTargetMast.TargetTransNo = WorkFlow_Log.App_ID ");
                strBuilder.Append(" AND AppraisalPeriod.IsActive = 3 ");
                strBuilder.Append(" AND WorkFlow_Log.Action_ID=0 ");
                strBuilder.Append(" AND WorkFlow_Log.WorkModule_ID=15 AND WorkModule_Mast.WorkModule_id = WorkFlow_Log.WorkModule_ID");
                if (isApprover == true)
                {
                    strBuilder.Append(" And AppraisalTargetMast.AppStatus<>'R' ");
                    strBuilder.Append(" AND WorkFlow_Log.Apr_Emp_Code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.Apr_Emp_Code, WorkModule_Mast.WorkModule_Name ");
                }
                else
                {
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the appraisal target block; the branch wrote one
                // placeholder.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFApr", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //PMS HOD Levels
                    strBuilder.Append(" SELECT (SUM(CASE WHEN WorkFlow_Rule.w_Stage = 1 AND AppraisalSubmit.SubmitHODFlag1 = 1 AND WorkFlow_EmpInfo.Apr_Emp_Code=? AND AppraisalSubmit.HeadEmp_Code1=0  THEN 1 ELSE 0 END) ");
                    strBuilder.Append(" + SUM(CASE WHEN WorkFlow_Rule.w_Stage = 2 AND AppraisalSubmit.SubmitHODFlag2 = 1 AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND AppraisalSubmit.HeadEmp_Code2 = 0 THEN 1 ELSE 0 END) ");
                    strBuilder.Append(" + SUM(CASE WHEN WorkFlow_Rule.w_Stage = 3 AND AppraisalSubmit.SubmitHODFlag3 = 1 AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND AppraisalSubmit.HeadEmp_Code3 = 0 THEN 1 ELSE 0 END) ");
                    strBuilder.Append(" + SUM(CASE WHEN WorkFlow_Rule.w_Stage = 4 AND AppraisalSubmit.SubmitHODFlag4 = 1 AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND AppraisalSubmit.HeadEmp_Code4 = 0 THEN 1 ELSE 0 END) ");
                    strBuilder.Append(" + SUM(CASE WHEN WorkFlow_Rule.w_Stage = 5 AND AppraisalSubmit.SubmitHODFlag5 = 1 AND WorkFlow_EmpInfo.Apr_Emp_Code = ? AND AppraisalSubmit.HeadEmp_Code5 = 0 THEN 1 ELSE 0 END)) AS mCount, ");
                    strBuilder.Append(" 'PMS' as WorkModule_Name ");
                    // With no GROUP BY or HAVING, this select always returns one row. Over an
                    // empty join SUM yields NULL, so mCount can be NULL rather than 0. Only
                    // empinfo rows with empstatus 'A', periods with IsActive 1, and approval
                    // levels other than 1 under module 9 take part.
                    strBuilder.Append(" FROM AppraisalSubmit, WorkFlow_Rule, WorkFlow_EmpInfo, AppraisalPeriod,empinfo ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                    strBuilder.Append(" AND AppraisalSubmit.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                    strBuilder.Append(" AND AppraisalSubmit.PeriodId = AppraisalPeriod.PeriodId ");
                    strBuilder.Append(" AND  AppraisalSubmit.emp_code=empinfo.emp_code ");
                    strBuilder.Append(" AND AppraisalPeriod.IsActive = 1 ");
                    strBuilder.Append(" AND WorkFlow_EmpInfo.Apr_Level_Id <> 1 ");
                    strBuilder.Append(" AND WorkFlow_Rule.WorkModule_ID = 9 ");
                    strBuilder.Append(" AND empinfo.empstatus='A' ");
                    // The five placeholders sit in the five CASE expressions, in stage order, and
                    // the WHERE clause has none. Five copies of the code are therefore added in
                    // that same order.
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_hod1", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_hod2", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_hod3", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_hod4", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_hod5", OleDbType.Integer).Value = mEmpCode;
                }
                else
                {
                    //PMS Employee
                    strBuilder.Append(" SELECT COUNT(DISTINCT AppraisalMast.PeriodId) AS mCount, 'PMS' AS WorkModule_Name ");
                    // Counts active appraisal periods for the employee that have no
                    // AppraisalSubmit row for that employee. Rows with emp_code 0 also qualify.
                    // The count is further limited to the period ids in the SQL text returned by
                    // EmpAprPeriod_PMSCatWise, which is given the employee code and the hint
                    // string.
                    strBuilder.Append(" FROM AppraisalMast INNER JOIN AppraisalPeriod ");
                    strBuilder.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
                    strBuilder.Append(" WHERE (emp_code = ? OR emp_code = 0) AND AppraisalPeriod.IsActive = 1 AND AppraisalMast.IsActive = 1 ");
                    strBuilder.Append(" AND AppraisalMast.PeriodId NOT IN (SELECT PeriodId FROM ");
                        strBuilder.Append(" AppraisalSubmit ");
                    strBuilder.Append(CmdNOLOCK);
                        strBuilder.Append(" WHERE emp_code = ? ) ");
                    strBuilder.Append(" AND AppraisalMast.PeriodId IN (");
                    strBuilder.Append(EmpAprPeriod_PMSCatWise(mEmpCode, CmdNOLOCK));
                    strBuilder.Append(")");
                    // This branch carries its own inner UNION ALL, so it returns two rows, 'PMS'
                    // and 'PMS1'. Each is an aggregate without GROUP BY and is therefore always
                    // present, even with a count of 0.
                    strBuilder.Append(" UNION ALL ");

                    //To Display PMS which has been returned with Remarks
                    strBuilder.Append(" SELECT COUNT(DISTINCT AppraisalSubmit.PeriodId) AS mCount, 'PMS1' AS WorkModule_Name ");
                    // Counts the employee's submissions in active periods whose SubmitHODFlag1 is
                    // 0.
                    strBuilder.Append(" FROM AppraisalSubmit INNER JOIN AppraisalPeriod ");
                    strBuilder.Append(" ON AppraisalSubmit.PeriodId = AppraisalPeriod.PeriodId ");
                    strBuilder.Append(" WHERE emp_code = ? AND SubmitHODFlag1 = 0 AND AppraisalPeriod.IsActive = 1 ");

                    // These three parameters follow the placeholders written in this branch, in
                    // order: the code in the first select, the one in the AppraisalSubmit
                    // subquery, and the one in the PMS1 select.
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_PMS1", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_PMS2", OleDbType.Integer).Value = mEmpCode;
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_PMS3", OleDbType.Integer).Value = mEmpCode;
                }

                // Written once for both PMS branches, since each ends without a separator.
                strBuilder.Append(" Union All ");

                // Query
                if (isApprover == true)
                {
                    // HR users see all open head queries regardless of workflow. This form has no
                    // placeholder, so no parameter is added on this path.
                    if (ishr == true)
                    {
                        HRUserSetup.WebSetUp objWebUserSetup = new HRUserSetup.WebSetUp();
                        objWebUserSetup.ReturnWebSetup();

                        // When HideQueryCountToHR is "Y", the select reports 0 instead of the
                        // count. The HAVING added after the branch still tests Count(HRQueryId),
                        // so a 'Query Mgmt' row with mCount 0 appears only when open queries
                        // exist, and no row appears when there are none.
                        if(objWebUserSetup.HideQueryCountToHR == "Y")
                        {
                            strBuilder.Append(" SELECT 0  AS mCount, ");
                        } else
                        {
                            strBuilder.Append(" SELECT count(HRQueryId)  AS mCount, ");
                        }
                        strBuilder.Append(" 'Query Mgmt' as WorkModule_Name ");
                        strBuilder.Append(" FROM  HRQueryMast ");
                        strBuilder.Append(CmdNOLOCK);
                        strBuilder.Append(" WHERE IsEditMode=1 AND HRQueryMast.IsClosed = 0 ");
                        // Restricts the count to queries that are their own head query, so each
                        // HeadQueryId group is counted once.
                        strBuilder.Append(" And  HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                    }
                    else
                    {
                        // Non-HR approvers count open head queries from employees whose approval
                        // level has a module-8 rule for the query's HR category. The text varies
                        // by database type only in how AppType is compared and whether the hint is
                        // written.
                        switch (WebConnection.SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.MDB:

                                // cstr turns QueHRCategoryId into text before comparing it with
                                // AppType. The hint string is empty here, because only SQL Server
                                // sets it.
                                strBuilder.Append(" SELECT count(HRQueryId)  AS mCount, 'Query Mgmt' as WorkModule_Name ");
                                strBuilder.Append(" FROM HRQueryMast,WorkFlow_Rule,WorkFlow_EmpInfo ");
                                strBuilder.Append(CmdNOLOCK);
                                strBuilder.Append("Where ");
                                strBuilder.Append(" WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                                strBuilder.Append(" And HRQueryMast.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                                strBuilder.Append(" And WorkFlow_Rule.WorkModule_ID =8 And IsEditMode=1 AND HRQueryMast.IsClosed = 0 ");
                                strBuilder.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                                strBuilder.Append(" And WorkFlow_Rule.AppType = cstr(HRQueryMast.QueHRCategoryId) ");
                                strBuilder.Append(" And  HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                                strBuilder.Append(" group by WorkFlow_EmpInfo.Apr_Emp_Code ");
                                break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                            case (int)WebConnection.SpineGlobal.DatabaseType.OleDbServer:

                                // SQL Server and the OleDbServer type share one text, which
                                // compares AppType with QueHRCategoryId without any conversion
                                // function.
                                strBuilder.Append(" SELECT count(HRQueryId)  AS mCount, 'Query Mgmt' as WorkModule_Name ");
                                strBuilder.Append(" FROM HRQueryMast,WorkFlow_Rule,WorkFlow_EmpInfo ");
                                strBuilder.Append(CmdNOLOCK);
                                strBuilder.Append(" Where ");
                                strBuilder.Append(" WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                                strBuilder.Append(" And HRQueryMast.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                                strBuilder.Append(" And WorkFlow_Rule.WorkModule_ID =8 And IsEditMode=1 AND HRQueryMast.IsClosed = 0 ");
                                strBuilder.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                                strBuilder.Append(" And WorkFlow_Rule.AppType = HRQueryMast.QueHRCategoryId ");
                                strBuilder.Append(" And  HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                                strBuilder.Append(" group by WorkFlow_EmpInfo.Apr_Emp_Code ");
                                break;

                            case (int)WebConnection.SpineGlobal.DatabaseType.Firebird:

                                // The hint is left out entirely here, which matches the empty
                                // CmdNOLOCK for Firebird.
                                strBuilder.Append(" SELECT count(HRQueryId)  AS mCount, 'Query Mgmt' as WorkModule_Name ");
                                strBuilder.Append(" FROM HRQueryMast,WorkFlow_Rule,WorkFlow_EmpInfo Where ");
                                strBuilder.Append(" WorkFlow_Rule.Apr_level_Id = WorkFlow_EmpInfo.Apr_Level_Id ");
                                strBuilder.Append(" And HRQueryMast.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                                strBuilder.Append(" And WorkFlow_Rule.WorkModule_ID =8 And IsEditMode=1 AND HRQueryMast.IsClosed = 0 ");
                                strBuilder.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                                strBuilder.Append(" And WorkFlow_Rule.AppType = HRQueryMast.QueHRCategoryId ");
                                strBuilder.Append(" And  HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                                strBuilder.Append(" group by WorkFlow_EmpInfo.Apr_Emp_Code ");
                                break;
                        }
                        // Each case above writes one placeholder, so one parameter is added after
                        // the switch.
                        objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFQry", OleDbType.Integer).Value = mEmpCode;
                    }

                }
                else
                {
                    //Employee Level - Query
                    strBuilder.Append(" SELECT count(HRQueryId)  AS mCount, 'Query Mgmt' as WorkModule_Name ");
                    // Applicant form: counts the employee's own open head queries. It has no GROUP
                    // BY, so the shared HAVING decides whether the row appears.
                    strBuilder.Append(" FROM  HRQueryMast ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE IsEditMode=1 AND HRQueryMast.IsClosed = 0 ");
                    strBuilder.Append(" And  HRQueryMast.HRQueryId = HRQueryMast.HeadQueryId ");
                    strBuilder.Append(" AND HRQueryMast.Emp_Code = ? ");
                    objSQLCmd.Parameters.Add("@Apr_Emp_Code_WFQry", OleDbType.Integer).Value = mEmpCode;
                }
                // Applies to all three query forms; each drops its row when there are no open head
                // queries.
                strBuilder.Append(" having Count(HRQueryId) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {
                    //First Leave Encashment Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Leave encashment and leave adjustment share module 21 and LeaveAdjTrans.
                    // AdjType 1 selects encashment here, and AdjType 2 selects adjustment in the
                    // next block.
                    strBuilder.Append(" 'Leave Encashment' as WorkModule_Name ");
                    strBuilder.Append(" FROM LeaveAdjTrans, WorkFlow_Log, workflowempinfo, WorkFlow_Rule  ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And LeaveAdjTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append(" And LeaveAdjTrans.AdjType=1 ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=21 ");
                    strBuilder.Append(" AND workflowempinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY workflowempinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Leave Encashment Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the encashment count.
                    strBuilder.Append(" 'Leave Encashment' as WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, LeaveAdjTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveAdjTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And LeaveAdjTrans.AdjType=1 ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=21 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                // Single code parameter for the encashment block.
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_LeaveEnch", OleDbType.Integer).Value = mEmpCode;
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");
                strBuilder.Append(" Union All ");

                if (isApprover == true)
                {

                    //First Leave Adjustment Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Leave adjustment approver count, the same as the encashment select apart
                    // from AdjType 2.
                    strBuilder.Append(" 'Leave Adjustment' as WorkModule_Name ");
                    strBuilder.Append(" FROM WorkFlow_Log, LeaveAdjTrans, workflowempinfo, WorkFlow_Rule ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE 1=1 ");
                    strBuilder.Append(" and workflowempinfo.emp_code = WorkFlow_Log.Emp_Code  ");
                    strBuilder.Append(" and WorkFlow_Rule.w_Stage = WorkFlow_Log.w_Stage ");
                    strBuilder.Append(" and WorkFlow_Rule.Apr_level_Id = workflowempinfo.Apr_Level_Id ");
                    strBuilder.Append(" And WorkFlow_Log.WorkModule_ID = WorkFlow_Rule.WorkModule_ID ");
                    strBuilder.Append(" And LeaveAdjTrans.TransNo=WorkFlow_Log.App_ID ");
                    strBuilder.Append(" And LeaveAdjTrans.AdjType=2 ");
                    strBuilder.Append(" And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=21 ");
                    strBuilder.Append(" AND workflowempinfo.Apr_Emp_Code = ? ");
                    //Append Available Approver List"
                    strBuilder.Append(" AND WorkFlow_Log.AvlbApproverList ");
                    strBuilder.Append(" LIKE ");
                    strBuilder.Append(" '%,");
                    strBuilder.Append(Convert.ToString(mEmpCode));
                    strBuilder.Append(",%' ");
                    strBuilder.Append(" GROUP BY workflowempinfo.Apr_Emp_Code ");
                }
                else
                {
                    //Employee Level - First Leave Adjustment Approval
                    strBuilder.Append(" SELECT Count(WorkFlow_Log.app_id) AS mCount, ");
                    // Applicant form of the adjustment count.
                    strBuilder.Append("  'Leave Adjustment' as WorkModule_Name FROM WorkFlow_Log, WorkModule_Mast, LeaveAdjTrans ");
                    strBuilder.Append(CmdNOLOCK);
                    strBuilder.Append(" WHERE LeaveAdjTrans.TransNo=WorkFlow_Log.App_ID  ");
                    strBuilder.Append("  And LeaveAdjTrans.AdjType=2 ");
                    strBuilder.Append("  And WorkFlow_Log.Action_ID=0 ");
                    strBuilder.Append(" and WorkFlow_Log.WorkModule_ID=21 and WorkModule_Mast.WorkModule_id=WorkFlow_Log.WorkModule_ID");
                    strBuilder.Append(" AND WorkFlow_Log.emp_code = ? ");
                    strBuilder.Append(" GROUP BY WorkFlow_Log.emp_code, WorkModule_Mast.WorkModule_Name ");
                }
                objSQLCmd.Parameters.Add("@Apr_Emp_Code_LeaveAdj", OleDbType.Integer).Value = mEmpCode;
                // This is the last block: it ends with HAVING and no UNION ALL. Any select
                // appended after it must first add " Union All " and its own parameters in
                // placeholder order.
                strBuilder.Append(" having Count(WorkFlow_Log.app_id) > 0 ");

                // The text is stored on the command so that CommandText and Parameters reach
                // ExecDataSet together. The parameter collection now holds one entry for each "?"
                // written, in the order they appear.
                objSQLCmd.CommandText = strBuilder.ToString();
                // The DataSet from objDB.ExecDataSet is returned as is; modules with nothing
                // pending are simply absent, except for the always-present aggregate rows noted
                // above.
                dsPendingApproval = objDB.ExecDataSet(objSQLCmd.CommandText, objSQLCmd.Parameters);
                return dsPendingApproval;
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported only as null. This includes a short
                // month value, an unparsable filter date, or a database error. Callers must check
                // for null before reading tables.
                dsPendingApproval = null;
                return null;
            }
        }


    }
}
