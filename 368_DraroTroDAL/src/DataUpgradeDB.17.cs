/*
 * Applies the upgrade step registered under the function name Ver10_3_0_4 as one long, strictly
 * sequential run of SQL statements sent through execQuery, with IsRecordExist guarding the inserts
 * that must not be repeated. It looks up its version number in the shared CalriLorFilters version
 * list and reports progress to the calling user through SendProgress at intervals. A single
 * StringBuilder is reused and cleared before each statement. The work reorders leave_mast import
 * fields, rewrites several setup descriptions, and adds a ValueType column with its field metadata
 * and lookup values to MILESTONEMAST. It then redefines the LeaveBalanceSummary view and finally
 * stamps the version number into user_info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs the whole step for one user; userName is used only to route progress messages and
        /// never appears in any SQL.
        /// </summary>
        public void Ver10_3_0_4(string userName)
        {
            // Finds the version entry whose Function matches this method's name, so the list must
            // contain such an entry: FirstOrDefault yields null otherwise, and reading Version
            // then throws a NullReferenceException before any SQL runs. The value feeds the
            // progress text and is written to user_info at the end.
            string UpgradedNo = SpineDBHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_4").FirstOrDefault().Version;
            // One builder serves every statement; each block calls Clear first so no earlier SQL
            // is carried into the next execQuery call.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Each progress message pairs a text built by GetProgressText with separate numeric
            // current and total arguments. The numeric pair is not derived from the text step, so
            // both must be edited together when steps are added or moved.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);


            strSql.Clear();
            // Resets ImportOrder and IsUpdate on every leave_mast field first, so any field not
            // named in the following updates ends up with NULL in both columns rather than keeping
            // an earlier order.
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = NULL, IsUpdate = NULL where tabname = 'leave_mast' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            // Numbering then runs from 1 to 11 in this order: year1, priv_leave, cas_leave,
            // sk_leave, compen_leave, OthLeave, then L1_leave to L5_leave. Each update sets
            // IsUpdate to 1 for a single field, and a field name missing from the table simply
            // updates no row.
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 1, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'year1' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 2, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'priv_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 3, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'cas_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 4, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'sk_leave' ");
            execQuery(strSql.ToString(), null);

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 2, 10), 3, 10);
            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 5, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'compen_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 6, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'OthLeave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 7, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'L1_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 8, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'L2_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 9, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'L3_leave' ");
            execQuery(strSql.ToString(), null);

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 4, 10), 6, 10);
            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 10, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'L4_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE UA_pagefieldMaster SET ImportOrder = 11, IsUpdate = 1 where tabname = 'leave_mast' and FieldName = 'L5_leave' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            // Marks the three Policies fields as required; other Policies fields keep their
            // current IsMendatory value.
            strSql.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 WHERE TabName = 'Policies' AND FieldName IN('StDate', 'LastDate', 'PremiumAmt') ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            // The AppSetup updates from here on change only SetupDesc text, each matched by
            // DisplayValue and SetupType together; a pair with no matching row leaves the table
            // unchanged.
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'If this is opted then while generating PF e-challan incase only Supplementary option is opted then supplemetary amounts will be generated in PF challan Arrears format.' WHERE DisplayValue = 'process' AND SetupType = 'ShwSuppAsArrearInEPF' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'If this is opted then application will allow to enter Left date prior to Confirmation date in Attrition and Employee Master import. For e.g. if employee confirmation date is 05-Oct-2019 and left date on 02-oct-2019 then application will allow the same.' WHERE DisplayValue = 'Masters' AND SetupType = 'AllwLeftPriorOfConfirm' ");
            execQuery(strSql.ToString(), null);

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);
            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'Enter Length max size 10 and min size as per Prefix option is selected. If Employee Name is selected then length should be greater than 1, if Custom with 2 characters entered then length should be greater than 2 should be defined.' WHERE DisplayValue = 'Masters' AND SetupType = 'EmpCodeLength' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'Employee code will generate auto as per Prefix selection. It will generated as : 1. Employee Name selected then as per first letter of employee name. 2 . Company Alias is selected then based on Alias entered in Manage Company. 3. Custom selected then as per Custom value entered.' WHERE DisplayValue = 'Masters' AND SetupType = 'EmpCodePrefixSett' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'If this option is selected then It will allow to save date within Financial Year for all quarters. If it is not selected then it will validate as Tax deducted date should be within selected Quarter.' WHERE DisplayValue = 'TDSChallan' AND SetupType = 'DoNotValidateQuarter' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'This will hide Company Selection List on login page and user will require to enter company manually.' WHERE DisplayValue = 'Company' AND SetupType = 'HideCompanyName' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" UPDATE AppSetup SET SetupDesc = 'Consider Total Days for a Month based on setup: 1.As per Attendance cycle:This will validate Total days in Month Definition as per attendance cycle. 2.As per Process cycle: This will validate Total days in Month Definition as per Process cycle. 3.Custom (Provide own total number of days):User can provide own no of days without validation:Using this user can set own no of total days in Month definition.' WHERE DisplayValue = 'Process' AND SetupType = 'ConsiderTotalDaysforMonth' ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            // Adds the column that the metadata, the lookup rows and the later update refer to. It
            // has no existence check, so it expects MILESTONEMAST to have no ValueType column when
            // this step runs. It must come before the update of valuetype further down, which
            // needs the column to exist.
            strSql.Append(" alter table milestonemast add ValueType tinyint null ");
            execQuery(strSql.ToString(),null);

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 8, 10), 6, 10);
            // The metadata row is inserted only when absent, so running this part again does not
            // create duplicate field entries.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='MILESTONEMAST' and FieldName='ValueType' ",null))
            {
                strSql.Clear();
                // FieldId is the current maximum plus one, and FieldTypeId is looked up by the
                // System.Byte type name, which matches the tinyint column. PageId is copied from
                // an existing MILESTONEMAST row through select top 1. If no MILESTONEMAST rows
                // exist yet, the select returns nothing and no row is inserted.
                strSql.Append(" insert into ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,Isactive) select top 1 (select max(FieldId)+1 from ua_pagefieldmaster) as FieldId,'ValueType' as FieldName,'Value Type' as FieldCaption,(select fieldtypeid from ua_fieldtypemaster where fieldtypename='System.Byte') as FieldTypeId,PageId,'MILESTONEMAST' as TabName ,'Value Type' as DefaultCaption,1 as IsActive from ua_pagefieldmaster where tabname='MILESTONEMAST'  ");
                execQuery(strSql.ToString(), null);

            }

            // The check looks for any ValueType row, so the three values are inserted together or
            // not at all; if even one already exists, none is added.
            if (!IsRecordExist(" select 1 from ConstMast where TabName='MILESTONEMAST' and FieldName='ValueType' ", null))
            {

                strSql.Clear();
                // ItemVal 1, 2 and 3 are the stored codes. Their ItemText labels are renamed
                // further down, so the final labels are Text for 1, Number for 2 and Date for 3.
                strSql.Append(" insert into ConstMast(TabName,FieldName,ItemText,ItemVal) values ('MILESTONEMAST','ValueType','String',1); ");
                execQuery(strSql.ToString(), null);

                strSql.Clear();
                strSql.Append(" insert into ConstMast(TabName,FieldName,ItemText,ItemVal) values ('MILESTONEMAST','ValueType','Number',2); ");
                execQuery(strSql.ToString(), null);

                strSql.Clear();
                strSql.Append(" insert into ConstMast(TabName,FieldName,ItemText,ItemVal) values ('MILESTONEMAST','ValueType','DateTime',3); ");
                execQuery(strSql.ToString(), null);
                
            }

            strSql.Clear();
            // Every existing MILESTONEMAST row gets code 1, which ends up labelled Text, including
            // rows that already held a value.
            strSql.Append(" update MILESTONEMAST set valuetype=1 ");
            execQuery(strSql.ToString(), null);


            strSql.Clear();
            // Redefines an existing view, so LeaveBalanceSummary must already exist. The
            // definition is ten SELECT blocks joined by UNION ALL, one per leave type, with
            // LeaveOrder 1 to 10 for SL, CL, PL, CO, OL and L1 to L5. Every block has the same
            // shape and differs only in the leave_mast and dayssal columns it reads.
            strSql.Append(" ALTER VIEW [dbo].[LeaveBalanceSummary] AS ");
            strSql.Append(" ( ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 1 AS LeaveOrder,'SL' AS LeaveType, ");
            // Bal_Leave is the opening value plus increments, minus used days, minus encashed
            // days, with ISNULL inside each SUM so missing values count as zero. For example,
            // opening 10, increments 2, used 3 and encashed 1 give 10 + 2 - 3 - 1 = 8. The
            // separate Incr, Used and Ench columns are plain SUMs, so they are NULL when no
            // dayssal row was joined, while Bal_Leave still equals the opening value.
            strSql.Append(" leave_mast.sk_leave as Open_Leave, SUM(dayssal.sk_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.sk_leave) AS Used_Leave, SUM(dayssal.skench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.sk_leave,0) + SUM(ISNULL(dayssal.sk_increm, 0)) - SUM(ISNULL(dayssal.sk_leave,0)) - SUM(ISNULL(dayssal.skench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            // dayssal rows join only within the employee's year1 to year2 span. The join to
            // temptblLeaveBalanceSummary on 1=1 pairs every result row with every row of that
            // table, so each U_ID in it gets its own set of balances, grouped by U_ID.
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            // Keeps months inside the U_ID's FromMnthYear to ToMnthYear range, plus employees with
            // no joined dayssal row at all. An employee whose joined months all lie outside that
            // range has no surviving row, so that employee gets no balance row for that U_ID.
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.sk_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 2 AS LeaveOrder, 'CL' AS LeaveType, ");
            strSql.Append(" leave_mast.cas_leave as Open_Leave, SUM(dayssal.cas_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.cas_leave) AS Used_Leave, SUM(dayssal.clench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.cas_leave,0) + SUM(ISNULL(dayssal.cas_increm,0)) - SUM(ISNULL(dayssal.cas_leave,0)) - SUM(ISNULL(dayssal.clench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.cas_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 3 AS LeaveOrder, 'PL' AS LeaveType, ");
            strSql.Append(" leave_mast.priv_leave as Open_Leave, SUM(dayssal.priv_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.priv_leave) AS Used_Leave, SUM(dayssal.plench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.priv_leave,0) + SUM(ISNULL(dayssal.priv_increm,0)) - SUM(ISNULL(dayssal.priv_leave,0)) - SUM(ISNULL(dayssal.plench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.priv_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 4 AS LeaveOrder, 'CO' AS LeaveType, ");
            // Only the CO block fills Credit_Leave, from compen_leave_accrued, and adds it to the
            // balance; it also reads used days from compen_leave_enjoy. Every other block returns
            // 0 for Credit_Leave. For example, opening 2, increments 0, accrued 3, enjoyed 1 and
            // encashed 0 give 2 + 0 + 3 - 1 - 0 = 4.
            strSql.Append(" leave_mast.compen_leave as Open_Leave, SUM(dayssal.compen_increm) AS Incr_Leave, SUM(dayssal.compen_leave_accrued) AS Credit_Leave, SUM(dayssal.compen_leave_enjoy) AS Used_Leave, SUM(dayssal.coench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.compen_leave,0) + SUM(ISNULL(dayssal.compen_increm,0)) + SUM(ISNULL(dayssal.compen_leave_accrued,0)) - SUM(ISNULL(dayssal.compen_leave_enjoy,0)) - SUM(ISNULL(dayssal.coench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear)  or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.compen_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 5 AS LeaveOrder, 'OL' AS LeaveType, ");
            // OL reads OthIncrement and OthLeave from dayssal, rather than the _increm and _leave
            // column names the earlier blocks use.
            strSql.Append(" leave_mast.OthLeave as Open_Leave, SUM(dayssal.OthIncrement) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.OthLeave) AS Used_Leave, SUM(dayssal.otench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.OthLeave,0) + SUM(ISNULL(dayssal.OthIncrement,0)) - SUM(ISNULL(dayssal.OthLeave,0)) - SUM(ISNULL(dayssal.otench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.OthLeave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 6 AS LeaveOrder, 'L1' AS LeaveType, ");
            // The L1 to L5 blocks take used days from dayssal columns named just L1 to L5, and
            // encashment from the matching _ench columns.
            strSql.Append(" leave_mast.L1_leave as Open_Leave, SUM(dayssal.L1_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L1) AS Used_Leave, SUM(dayssal.L1_ench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.L1_leave,0) + SUM(ISNULL(dayssal.L1_increm,0)) - SUM(ISNULL(dayssal.L1,0)) - SUM(ISNULL(dayssal.L1_ench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L1_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 7 AS LeaveOrder, 'L2' AS LeaveType, ");
            strSql.Append(" leave_mast.L2_leave as Open_Leave, SUM(dayssal.L2_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L2) AS Used_Leave, SUM(dayssal.L2_ench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.L2_leave,0) + SUM(ISNULL(dayssal.L2_increm,0)) - SUM(ISNULL(dayssal.L2,0)) - SUM(ISNULL(dayssal.L2_ench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null) ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L2_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 8 AS LeaveOrder, 'L3' AS LeaveType, ");
            strSql.Append(" leave_mast.L3_leave as Open_Leave, SUM(dayssal.L3_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L3) AS Used_Leave, SUM(dayssal.L3_ench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.L3_leave,0) + SUM(ISNULL(dayssal.L3_increm,0)) - SUM(ISNULL(dayssal.L3,0)) - SUM(ISNULL(dayssal.L3_ench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null)  ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L3_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 9 AS LeaveOrder, 'L4' AS LeaveType, ");
            strSql.Append(" leave_mast.L4_leave as Open_Leave, SUM(dayssal.L4_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L4) AS Used_Leave, SUM(dayssal.L4_ench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.L4_leave,0) + SUM(ISNULL(dayssal.L4_increm,0)) - SUM(ISNULL(dayssal.L4,0)) - SUM(ISNULL(dayssal.L4_ench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null)  ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L4_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" UNION ALL ");
            strSql.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 10 AS LeaveOrder, 'L5' AS LeaveType, ");
            strSql.Append(" leave_mast.L5_leave as Open_Leave, SUM(dayssal.L5_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L5) AS Used_Leave, SUM(dayssal.L5_ench) AS Ench_Leave,   ");
            strSql.Append(" (ISNULL(leave_mast.L5_leave,0) + SUM(ISNULL(dayssal.L5_increm,0)) - SUM(ISNULL(dayssal.L5,0)) - SUM(ISNULL(dayssal.L5_ench,0))) AS Bal_Leave, ");
            strSql.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strSql.Append(" FROM leave_mast LEFT JOIN dayssal  ");
            strSql.Append(" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.mnth_year >= leave_mast.year1 AND dayssal.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            strSql.Append(" ON 1=1 ");
            strSql.Append(" WHERE ((dayssal.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.mnth_year is null)  ");
            strSql.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L5_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            // Closes the parenthesised union, so the whole view definition is sent as one
            // statement.
            strSql.Append(" ) ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            // Changes only the displayed caption of the password field; its FieldName stays
            // UserPass.
            strSql.Append(" update ua_pagefieldmaster set FieldCaption='User Password' where TabName='UA_UserMaster' and FieldName='UserPass' ");
            execQuery(strSql.ToString(), null);

            
            strSql.Clear();
            // These renames run after the inserts above and match by ItemVal rather than by the
            // current text, so they also relabel rows that already existed before this step.
            strSql.Append(" update constmast set  ItemText='Date' where tabname='MILESTONEMAST' and FieldName='ValueType' and ItemVal=3 ");
            execQuery(strSql.ToString(), null);

            strSql.Clear();
            strSql.Append(" update constmast set  ItemText='Text' where tabname='MILESTONEMAST' and FieldName='ValueType' and ItemVal=1 ");
            execQuery(strSql.ToString(), null);



            strSql.Clear();
            // Both FieldCaption and DefaultCaption are set, so the label is the same whichever of
            // the two captions is shown.
            strSql.Append(" update ua_pagefieldmaster set FieldCaption='Text/Document Name',DefaultCaption='Text/Document Name' where tabname='EMPMILESTONE' and FieldName='ME_DOCNAME' ");
            execQuery(strSql.ToString(), null);
            
            strSql.Clear();
            // Records the upgrade number in every user_info row, since the statement has no WHERE
            // clause. It comes after all other statements, so the number is written only once they
            // have been issued. The value is placed between quotes in the SQL text and is the
            // version looked up from the list at the start.
            strSql.Append(" UPDATE user_info SET PayNxNo = '");
            strSql.Append(UpgradedNo);
            strSql.Append("' ");
            execQuery(strSql.ToString(), null);


            // The closing message uses CalriLorFilters.UpgradedNo, not the local UpgradedNo that
            // was written to the database. The two are separate values.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.CalriLorFilters.ProductName + "-" + SpineDBHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);

        }

        
    }

}
