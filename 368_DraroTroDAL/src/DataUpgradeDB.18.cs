/*
 * Upgrades a SQL Server database to the version listed for "Ver10_3_0_5". It does this by running
 * a fixed sequence of SQL statements through execQuery. Inserts of setup, lookup and
 * field-metadata rows are guarded by IsRecordExist checks, so they are skipped when matching rows
 * already exist. Updates, the view redefinition and the column additions run unconditionally.
 * Progress goes to the named user through Functions.SendProgress at steps 0, 3, 6, 9 and 10 of 10.
 * The version stamp in user_info is written as the final SQL step, so it is set only after every
 * earlier statement has been issued.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SylaTec.Util;
using PribeFenCommon;
using PribeFenHelper;
using DraroTro.BO.Helper.DataUpgrade;
#endregion

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every upgrade statement in order on each call; userName is used only to address
        /// progress messages. The guarded inserts can be repeated without duplicating rows, but the
        /// ALTER TABLE step has no such guard.
        /// </summary>
        public void Ver10_3_0_5(string userName)
        {
            // The version list must hold an entry whose Function is "Ver10_3_0_5". Otherwise
            // FirstOrDefault returns null, the .Version access throws NullReferenceException, and
            // no SQL runs.
            string upgradedNo = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_5").FirstOrDefault().Version;
            // One builder is shared by every step, so each step clears it first. Without the
            // Clear, the previous statement's text would be sent again in front of the new one.
            StringBuilder sb = new StringBuilder();

            // Reports step 0 of 10; the same upgradedNo text is reused at every progress point.
            Functions.SendProgress(userName, GetProgressText(upgradedNo, 0, 10), 0, 10);

            // The existence check keeps the CalcVarForSupp setting from being inserted twice when
            // the upgrade is rerun.
            if (!IsRecordExist(@" select 1 from appsetup where DisplayValue='Process' and SetupType='CalcVarForSupp' ", null))
            {
                sb.Clear();
                // Creates the setting switched off: SetupValue 0 and DefaultValue 0, with IsActive
                // 1 and ValueType 1.
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('CalcVarForSupp','Process',0,0,'Calculate variables while giving amount based supplementary',null,0,1,1) ");
                execQuery(sb.ToString(), null);
            }

            sb.Clear();
            // Sets fixed values on the emp_code field of leave_mast, so rerunning gives the same
            // result.
            sb.Append(" update ua_pagefieldmaster set IsUpdate=1,ImportOrder=0 where tabname='leave_mast' and FieldName='emp_code' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            // Turns the four-character text 'null' stored in Col_code into a real SQL NULL; rows
            // already holding NULL are untouched.
            sb.Append(" UPDATE Policies SET Col_code = null WHERE col_code = 'null' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            // Marks both PolicyNo and Col_code on the Policies tab as mandatory in the field
            // metadata.
            sb.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 WHERE TabName = 'Policies' AND FieldName IN ('PolicyNo','Col_code') ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            // This caption and the one set next for Policies.Col_code both become 'Head Name'.
            sb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Head Name' WHERE TabName = 'col_mast' AND FieldName = 'col_name' ");
            execQuery(sb.ToString(), null);

            sb.Clear();
            sb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Head Name' WHERE TabName = 'Policies' AND FieldName = 'Col_code' ");
            execQuery(sb.ToString(), null);

            // Reports step 3 of 10 before the long view redefinition.
            Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);
            sb.Clear();
            // ALTER VIEW replaces the definition of an existing view and does not create one, so
            // LeaveBalanceSummary must already exist.
            sb.Append(@" ALTER VIEW [dbo].[LeaveBalanceSummary] AS ");
            sb.Append(@" ( ");
            // The view is ten UNION ALL branches, one per leave type, and LeaveOrder 1 to 10 gives
            // their sort order. Each branch LEFT JOINs leave_mast to the dayssal rows of the same
            // emp_code whose paidin lies between year1 and year2.
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 1 AS LeaveOrder,'SL' AS LeaveType, ");
            sb.Append(@" leave_mast.sk_leave as Open_Leave, SUM(dayssal.sk_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.sk_leave) AS Used_Leave, SUM(dayssal.skench) AS Ench_Leave,   ");
            // Bal_Leave = opening + increments − used − encashed, with ISNULL making a missing
            // value count as 0. For example, opening 10, increments 2, used 3 and encashed 1 give
            // 10 + 2 − 3 − 1 = 8. Incr_Leave, Used_Leave and Ench_Leave are summed without ISNULL,
            // so they are NULL when no dayssal row matched.
            sb.Append(@" (ISNULL(leave_mast.sk_leave,0) + SUM(ISNULL(dayssal.sk_increm, 0)) - SUM(ISNULL(dayssal.sk_leave,0)) - SUM(ISNULL(dayssal.skench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            // ON 1=1 turns this INNER JOIN into a cross join, so every leave_mast row is paired
            // with every row of temptblLeaveBalanceSummary. Grouping by U_ID then yields one
            // summary per temp-table row.
            sb.Append(@" ON 1=1 ");
            // Keeps dayssal rows inside the temp row's FromMnthYear–ToMnthYear range, plus the
            // NULL paidin produced when the LEFT JOIN found no dayssal row. If an employee has
            // joined rows but all fall outside the range, every row fails this test and that
            // employee gets no row for that U_ID.
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.sk_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 2 AS LeaveOrder, 'CL' AS LeaveType, ");
            sb.Append(@" leave_mast.cas_leave as Open_Leave, SUM(dayssal.cas_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.cas_leave) AS Used_Leave, SUM(dayssal.clench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.cas_leave,0) + SUM(ISNULL(dayssal.cas_increm,0)) - SUM(ISNULL(dayssal.cas_leave,0)) - SUM(ISNULL(dayssal.clench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.cas_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 3 AS LeaveOrder, 'PL' AS LeaveType, ");
            sb.Append(@" leave_mast.priv_leave as Open_Leave, SUM(dayssal.priv_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.priv_leave) AS Used_Leave, SUM(dayssal.plench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.priv_leave,0) + SUM(ISNULL(dayssal.priv_increm,0)) - SUM(ISNULL(dayssal.priv_leave,0)) - SUM(ISNULL(dayssal.plench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.priv_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 4 AS LeaveOrder, 'CO' AS LeaveType, ");
            // The CO branch is the only one with a real Credit_Leave (compen_leave_accrued); the
            // others return a constant 0.
            sb.Append(@" leave_mast.compen_leave as Open_Leave, SUM(dayssal.compen_increm) AS Incr_Leave, SUM(dayssal.compen_leave_accrued) AS Credit_Leave, SUM(dayssal.compen_leave_enjoy) AS Used_Leave, SUM(dayssal.coench) AS Ench_Leave,   ");
            // Here the credit is added to the balance. For example, opening 5, increments 0,
            // credit 2, used 1 and encashed 0 give 5 + 0 + 2 − 1 − 0 = 6.
            sb.Append(@" (ISNULL(leave_mast.compen_leave,0) + SUM(ISNULL(dayssal.compen_increm,0)) + SUM(ISNULL(dayssal.compen_leave_accrued,0)) - SUM(ISNULL(dayssal.compen_leave_enjoy,0)) - SUM(ISNULL(dayssal.coench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear)  or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.compen_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 5 AS LeaveOrder, 'OL' AS LeaveType, ");
            sb.Append(@" leave_mast.OthLeave as Open_Leave, SUM(dayssal.OthIncrement) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.OthLeave) AS Used_Leave, SUM(dayssal.otench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.OthLeave,0) + SUM(ISNULL(dayssal.OthIncrement,0)) - SUM(ISNULL(dayssal.OthLeave,0)) - SUM(ISNULL(dayssal.otench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.OthLeave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            // Branches L1 to L5 follow one pattern: the opening value comes from the Ln_leave
            // column, and usage is taken from the column named Ln itself.
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 6 AS LeaveOrder, 'L1' AS LeaveType, ");
            sb.Append(@" leave_mast.L1_leave as Open_Leave, SUM(dayssal.L1_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L1) AS Used_Leave, SUM(dayssal.L1_ench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.L1_leave,0) + SUM(ISNULL(dayssal.L1_increm,0)) - SUM(ISNULL(dayssal.L1,0)) - SUM(ISNULL(dayssal.L1_ench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L1_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 7 AS LeaveOrder, 'L2' AS LeaveType, ");
            sb.Append(@" leave_mast.L2_leave as Open_Leave, SUM(dayssal.L2_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L2) AS Used_Leave, SUM(dayssal.L2_ench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.L2_leave,0) + SUM(ISNULL(dayssal.L2_increm,0)) - SUM(ISNULL(dayssal.L2,0)) - SUM(ISNULL(dayssal.L2_ench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null) ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L2_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 8 AS LeaveOrder, 'L3' AS LeaveType, ");
            sb.Append(@" leave_mast.L3_leave as Open_Leave, SUM(dayssal.L3_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L3) AS Used_Leave, SUM(dayssal.L3_ench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.L3_leave,0) + SUM(ISNULL(dayssal.L3_increm,0)) - SUM(ISNULL(dayssal.L3,0)) - SUM(ISNULL(dayssal.L3_ench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null)  ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L3_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 9 AS LeaveOrder, 'L4' AS LeaveType, ");
            sb.Append(@" leave_mast.L4_leave as Open_Leave, SUM(dayssal.L4_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L4) AS Used_Leave, SUM(dayssal.L4_ench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.L4_leave,0) + SUM(ISNULL(dayssal.L4_increm,0)) - SUM(ISNULL(dayssal.L4,0)) - SUM(ISNULL(dayssal.L4_ench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null)  ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L4_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" UNION ALL ");
            sb.Append(@" SELECT temptblLeaveBalanceSummary.U_ID, 10 AS LeaveOrder, 'L5' AS LeaveType, ");
            sb.Append(@" leave_mast.L5_leave as Open_Leave, SUM(dayssal.L5_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(dayssal.L5) AS Used_Leave, SUM(dayssal.L5_ench) AS Ench_Leave,   ");
            sb.Append(@" (ISNULL(leave_mast.L5_leave,0) + SUM(ISNULL(dayssal.L5_increm,0)) - SUM(ISNULL(dayssal.L5,0)) - SUM(ISNULL(dayssal.L5_ench,0))) AS Bal_Leave, ");
            sb.Append(@" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            sb.Append(@" FROM leave_mast LEFT JOIN dayssal  ");
            sb.Append(@" ON leave_mast.emp_code = dayssal.emp_code AND dayssal.paidin >= leave_mast.year1 AND dayssal.paidin <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary  ");
            sb.Append(@" ON 1=1 ");
            sb.Append(@" WHERE ((dayssal.paidin >= temptblLeaveBalanceSummary.FromMnthYear AND dayssal.paidin <= temptblLeaveBalanceSummary.ToMnthYear) or dayssal.paidin is null)  ");
            sb.Append(@" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L5_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            // Closes the parenthesis opened right after AS, which wraps all ten branches.
            sb.Append(@" ) ");
            // The whole multi-branch definition is sent as a single statement.
            execQuery(sb.ToString(), null);

            sb.Clear();
            // Adds three columns in one statement with no existence check. On a rerun the columns
            // already exist and SQL Server rejects the statement; what follows then depends on
            // execQuery.
            sb.Append(" alter table user_info add BusinessCategory tinyint,Website nvarchar(100),OrgType tinyint ");
            execQuery(sb.ToString(), null);

            // Checks for any BusinessCategory row, so the three options are inserted together or
            // not at all.
            if (!IsRecordExist(" select 1 from ConstMast where TabName='user_info' and FieldName='BusinessCategory' ", null))
            {
                sb.Clear();
                // Positional VALUES with four items, so this depends on constmast having exactly
                // these four columns in this order. Code 0 is the 'Select' placeholder, ahead of
                // the real options 1 and 2.
                sb.Append(" insert into constmast values('user_info','BusinessCategory','Select',0) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','BusinessCategory','Regular',1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','BusinessCategory','House Hold',2) ");
                execQuery(sb.ToString(), null);
            }
            // Reports step 6 of 10.
            Functions.SendProgress(userName, GetProgressText(upgradedNo, 6, 10), 6, 10);
            // OrgType gets the same all-or-nothing guard, with the 'Select' placeholder at 0 and
            // four options coded 1 to 4.
            if (!IsRecordExist(" select 1 from ConstMast where TabName='user_info' and FieldName='OrgType' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','OrgType','Select',0) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','OrgType','Private',1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','OrgType','Public',2) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','OrgType','Government',3) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast values('user_info','OrgType','Non Profit',4) ");
                execQuery(sb.ToString(), null);
            }
            // Registers field metadata for the new BusinessCategory column so it can appear on the
            // user_info page.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='user_info' and FieldName='BusinessCategory' ", null))
            {
                sb.Clear();
                // TOP 1 over the existing user_info rows copies PageId and TabName from one of
                // them; if the tab has no rows, nothing is inserted. FieldId is recomputed from
                // the current maximum, so a maximum of 540 gives 541. The field is added inactive.
                // Field type 2 with KeyInfo 'C' goes with the constmast options inserted above.
                sb.Append(" insert into ua_pagefieldmaster (FieldId,fieldname,fieldcaption,fieldtypeid,pageid,tabname,defaultcaption,isactive,fieldsize,keyinfo) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'BusinessCategory' as FieldName,'Business Category' as FieldCaption,2 as FieldTypeId,PageId,TabName,'Business Category' as defaultcaption,0 as IsActive,null as fieldsize,'C' as keyinfo from  ua_pagefieldmaster where tabname='user_info'  ");
                execQuery(sb.ToString(), null);
            }
            // Each insert reads max(fieldid) again, so if the previous one added 541, this one
            // gets 542.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='user_info' and FieldName='Website' ", null))
            {
                sb.Clear();
                // Field type 14 with size 100 matches the nvarchar(100) Website column. It has no
                // KeyInfo, since there are no constmast options for it.
                sb.Append(" insert into ua_pagefieldmaster (FieldId,fieldname,fieldcaption,fieldtypeid,pageid,tabname,defaultcaption,isactive,fieldsize,keyinfo) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Website' as FieldName,'Website' as FieldCaption,14 as FieldTypeId,PageId,TabName,'Website' as defaultcaption,0 as IsActive,100 as Fieldsize,null as keyinfo from  ua_pagefieldmaster where tabname='user_info'  ");
                execQuery(sb.ToString(), null);
            }
            // Built like BusinessCategory (type 2, KeyInfo 'C') but with the caption 'Organization
            // Type'. Following the earlier inserts, it would take the next ID, such as 543.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='user_info' and FieldName='OrgType' ", null))
            {
                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId,fieldname,fieldcaption,fieldtypeid,pageid,tabname,defaultcaption,isactive,fieldsize,keyinfo) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'OrgType' as FieldName,'Organization Type' as FieldCaption,2 as FieldTypeId,PageId,TabName,'Organization Type' as defaultcaption,0 as IsActive,null as fieldsize,'C' as keyinfo from  ua_pagefieldmaster where tabname='user_info'  ");
                execQuery(sb.ToString(), null);
            }
            // Reports step 9 of 10.
            Functions.SendProgress(userName, GetProgressText(upgradedNo, 9, 10), 9, 10);
            sb.Clear();
            // There is no TabName filter, so these three field names get KeyInfo 'C' on every tab
            // where they occur.
            sb.Append(" UPDATE UA_PAGEFIELDMASTER SET KeyInfo = 'C' WHERE FieldName IN ('MM_DOCFLAG', 'ValueType', 'ForOnboardMand') "); 
            execQuery(sb.ToString(), null);
            
            sb.Clear();
            // Stamps the version taken from the list at the start into PayNxNo of every user_info
            // row, since the update has no WHERE clause. It runs after all other statements.
            sb.Append(" UPDATE user_info SET PayNxNo = '"); sb.Append(upgradedNo); sb.Append("' ");
            execQuery(sb.ToString(), null);

            // Step 10 of 10 ends the progress sequence. The message takes the version from
            // CalriLorFilters.UpgradedNo, not from the local upgradedNo.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
