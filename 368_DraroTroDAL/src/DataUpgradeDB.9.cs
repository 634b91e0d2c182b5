/*
 * Brings a database up to the Ver10_1_0_1 schema and reference data by running a long, fixed
 * sequence of SQL statements, one at a time, through execQuery. The target version string comes
 * from the shared database-version list; it is used in the progress messages and, as the last SQL
 * step, is written into user_info.PayNxNo. One StringBuilder is cleared and refilled for every
 * statement. Progress is reported to the named user in steps of 0, 2, 4, 6, 8 and 10 out of 10.
 * The statements build on each other, because later rows point at tables, menus and pages that
 * earlier statements create, so their order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using DraroTro.BO;
using DraroTro.BO.Helper;

using SylaTec.Util;

using LanteVo;
using PelriZa;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_1_0_1(string userName)
        {
            // Finds the version-list entry whose Function is exactly "Ver10_1_0_1" and takes its
            // Version. If there is no such entry, FirstOrDefault yields null and reading Version
            // throws before any SQL is sent.
            string PayNxtNo = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_1_0_1").FirstOrDefault().Version;
            // A single builder is reused for every statement. The Clear call in front of each
            // Append keeps text from the previous statement out of the next one.
            StringBuilder strQry = new StringBuilder();
            // First progress report, at step 0 of 10, before any database change. GetProgressText
            // builds the message from the version and the step counts.
            Functions.SendProgress(userName, GetProgressText(PayNxtNo, 0, 10), 0, 10);
            #region
            strQry.Clear();
            // Adds a Form16 macro row for @@D88, captioned for the section 87A rebate. Srno is
            // computed inside the statement as the current maximum plus one, so a table whose
            // highest srno is 412 gets 413. On an empty MacroMaster, MAX is NULL and so Srno is
            // NULL too. FieldTypeId is looked up by the type name System.Double.
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@D88','form16','D88',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'Rebate U/S 87A',null,null,1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Creates the PropSummary table. Only emp_code and UserId are NOT NULL, and the table
            // has no identity column or primary key. Rows are kept distinct only by the unique
            // constraint further down.
            strQry.Append(" CREATE TABLE[dbo].[PropSummary] ");
            strQry.Append(" ( ");
            strQry.Append(" [emp_code] [int] NOT NULL, ");
            strQry.Append(" [MasterType] [nvarchar] (1) NULL, ");
            strQry.Append(" [MasterVal] [int] NULL,	 ");
            strQry.Append(" [mnth_year] [int] NULL, ");
            strQry.Append(" [DayFactor] [money] NULL, ");
            strQry.Append(" [ReportFactor] [money] NULL, ");
            strQry.Append(" [UploadID] [int] NULL, ");
            strQry.Append(" [UploadType] [nvarchar] (1) NULL, ");
            strQry.Append(" [SheetMastId] [int] NULL, ");
            strQry.Append(" [UserId] [int] NOT NULL ");
            // Unique key over emp_code, MasterType, MasterVal, mnth_year and UploadType. A second
            // row with the same five values is rejected. SQL Server treats NULLs as equal in a
            // unique constraint, so two rows that share the other values and both have a NULL
            // UploadType also collide.
            strQry.Append(" CONSTRAINT[UK_PropSummary] UNIQUE NONCLUSTERED  ");
            strQry.Append(" ( ");
            strQry.Append(" [emp_code] ASC,	 ");
            strQry.Append(" [MasterType] ASC, ");
            strQry.Append(" [MasterVal] ASC,	 ");
            strQry.Append(" [mnth_year] ASC, ");
            strQry.Append(" [UploadType] ASC	 ");
            // Index options are written out in full, and IGNORE_DUP_KEY = OFF means a duplicate
            // key makes the insert fail rather than being silently dropped.
            strQry.Append(" )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY] ");
            strQry.Append(" ) ON[PRIMARY] ");
            execQuery(strQry.ToString());
            // Progress step 2 of 10, after the macro row and the PropSummary table.
            Functions.SendProgress(userName, GetProgressText(PayNxtNo, 2, 10), 2, 10);
            strQry.Clear();
            // Upsert of the DoNotCheckOwnerPAN setup row. If a Form16 row of that type exists,
            // only its remark text is rewritten. Otherwise a full row is inserted, with the values
            // given by position in the table's column order.
            strQry.Append(" IF EXISTS (select * from appsetup where DisplayValue='form16' and SetupType='DoNotCheckOwnerPAN') ");
            strQry.Append(" BEGIN update appsetup set SetupRemark='Do Not Validate House Owner PAN Number' where DisplayValue='Form16' and SetupType='DoNotCheckOwnerPAN' END ");
            strQry.Append(" ELSE BEGIN INSERT INTO AppSetup VALUES ('DoNotCheckOwnerPAN','Form16',1,0,'Do Not Validate House Owner PAN Number', 'Do Not Validate House Owner PAN Number',0,1,1) END ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Points every page-field row for the PropSummary table at the page of the menu titled
            // 'Proportionate'. The nested lookups are scalar subqueries, so more than one matching
            // menu or page row raises an error, and no match sets pageid to NULL.
            strQry.Append(" update ua_pagefieldmaster set pageid=(select PageId from ua_userpagemaster where menuid=(select menuId from ua_menuinfo where menu_title='Proportionate')) where tabname='PropSummary' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Runs only when the PrevJob setup value for form16 is 1. In that case
            // IncPrevSalForm24Q is set to 0; otherwise nothing changes.
            strQry.Append(" if exists (select * from appsetup where DisplayValue='form16' and SetupType='PrevJob' and SetupValue = 1) update appsetup set SetupValue=0 where DisplayValue='form16' and SetupType='IncPrevSalForm24Q' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Redefines the existing LeaveBalanceSummary view. ALTER VIEW needs the view to exist
            // already. The view stacks ten blocks of identical shape with UNION ALL, one per leave
            // type, numbered by LeaveOrder from 1 to 10.
            strQry.Append(" ALTER VIEW [dbo].[LeaveBalanceSummary] AS ");
            strQry.Append(" ( ");
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 1 AS LeaveOrder, 'SL' AS LeaveType, ");
            // Open_Leave is the opening figure from leave_mast, and Incr, Used and Ench are sums
            // over the matching atten rows. Those plain SUMs come out NULL for an employee with no
            // attendance rows. Credit_Leave is a constant 0 in every block except CO.
            strQry.Append(" leave_mast.sk_leave as Open_Leave, SUM(atten.sk_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.sk_leave) AS Used_Leave, SUM(atten.skench) AS Ench_Leave, ");
            // The balance wraps each term in ISNULL, so missing values count as zero. For example,
            // opening 10, increments 2, used 3 and encashed 1 give 10 + 2 - 3 - 1 = 6.
            strQry.Append(" (ISNULL(leave_mast.sk_leave, 0) + SUM(ISNULL(atten.sk_increm, 0)) - SUM(ISNULL(atten.sk_leave, 0)) - SUM(ISNULL(atten.skench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            // The LEFT JOIN keeps every leave_mast row and attaches only the attendance months
            // inside that row's year1 to year2 window. The ON 1 = 1 join then pairs each result
            // with every row of temptblLeaveBalanceSummary, giving one set per U_ID and requested
            // range.
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            // Keeps attendance months inside the requested FromMnthYear to ToMnthYear range, and
            // also rows with no attendance at all, where mnth_year is NULL. An employee whose
            // matched months all fall outside the requested range drops out of that block
            // entirely.
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            // Grouping includes U_ID and the leave_mast key columns, so each block yields one row
            // per user range, employee and leave year.
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.sk_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            // CL block: the same structure as SL, using the cas_* columns of leave_mast and atten,
            // with clench as the encashment column.
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 2 AS LeaveOrder, 'CL' AS LeaveType, ");
            strQry.Append(" leave_mast.cas_leave as Open_Leave, SUM(atten.cas_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.cas_leave) AS Used_Leave, SUM(atten.clench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.cas_leave, 0) + SUM(ISNULL(atten.cas_increm, 0)) - SUM(ISNULL(atten.cas_leave, 0)) - SUM(ISNULL(atten.clench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.cas_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            // PL block: uses the priv_* columns, with plench as the encashment column.
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 3 AS LeaveOrder, 'PL' AS LeaveType, ");
            strQry.Append(" leave_mast.priv_leave as Open_Leave, SUM(atten.priv_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.priv_leave) AS Used_Leave, SUM(atten.plench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.priv_leave, 0) + SUM(ISNULL(atten.priv_increm, 0)) - SUM(ISNULL(atten.priv_leave, 0)) - SUM(ISNULL(atten.plench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.priv_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            // CO block, the only one with a non-zero Credit_Leave.
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 4 AS LeaveOrder, 'CO' AS LeaveType, ");
            strQry.Append(" leave_mast.compen_leave as Open_Leave, SUM(atten.compen_increm) AS Incr_Leave, SUM(atten.compen_leave_accrued) AS Credit_Leave, SUM(atten.compen_leave_enjoy) AS Used_Leave, SUM(atten.coench) AS Ench_Leave, ");
            // The CO balance also adds the accrued amount. For example, opening 2, increments 0,
            // accrued 3, enjoyed 1 and encashed 0 give 2 + 0 + 3 - 1 - 0 = 4.
            strQry.Append(" (ISNULL(leave_mast.compen_leave, 0) + SUM(ISNULL(atten.compen_increm, 0)) + SUM(ISNULL(atten.compen_leave_accrued, 0)) - SUM(ISNULL(atten.compen_leave_enjoy, 0)) - SUM(ISNULL(atten.coench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear)  or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.compen_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            // OL block: uses the OthLeave, OthIncrement and otench columns, which are named
            // differently from the other blocks.
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 5 AS LeaveOrder, 'OL' AS LeaveType, ");
            strQry.Append(" leave_mast.OthLeave as Open_Leave, SUM(atten.OthIncrement) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.OthLeave) AS Used_Leave, SUM(atten.otench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.OthLeave, 0) + SUM(ISNULL(atten.OthIncrement, 0)) - SUM(ISNULL(atten.OthLeave, 0)) - SUM(ISNULL(atten.otench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.OthLeave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            // L1 block. The five blocks L1 to L5 follow the pattern Lx_leave, Lx_increm, Lx (used)
            // and Lx_ench, with LeaveOrder running from 6 to 10.
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 6 AS LeaveOrder, 'L1' AS LeaveType, ");
            strQry.Append(" leave_mast.L1_leave as Open_Leave, SUM(atten.L1_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.L1) AS Used_Leave, SUM(atten.L1_ench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.L1_leave, 0) + SUM(ISNULL(atten.L1_increm, 0)) - SUM(ISNULL(atten.L1, 0)) - SUM(ISNULL(atten.L1_ench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L1_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 7 AS LeaveOrder, 'L2' AS LeaveType, ");
            strQry.Append(" leave_mast.L2_leave as Open_Leave, SUM(atten.L2_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.L2) AS Used_Leave, SUM(atten.L2_ench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.L2_leave, 0) + SUM(ISNULL(atten.L2_increm, 0)) - SUM(ISNULL(atten.L2, 0)) - SUM(ISNULL(atten.L2_ench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null) ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L2_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 8 AS LeaveOrder, 'L3' AS LeaveType, ");
            strQry.Append(" leave_mast.L3_leave as Open_Leave, SUM(atten.L3_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.L3) AS Used_Leave, SUM(atten.L3_ench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.L3_leave, 0) + SUM(ISNULL(atten.L3_increm, 0)) - SUM(ISNULL(atten.L3, 0)) - SUM(ISNULL(atten.L3_ench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null)  ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L3_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 9 AS LeaveOrder, 'L4' AS LeaveType, ");
            strQry.Append(" leave_mast.L4_leave as Open_Leave, SUM(atten.L4_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.L4) AS Used_Leave, SUM(atten.L4_ench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.L4_leave, 0) + SUM(ISNULL(atten.L4_increm, 0)) - SUM(ISNULL(atten.L4, 0)) - SUM(ISNULL(atten.L4_ench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null)  ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L4_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" UNION ALL ");
            strQry.Append(" SELECT temptblLeaveBalanceSummary.U_ID, 10 AS LeaveOrder, 'L5' AS LeaveType, ");
            strQry.Append(" leave_mast.L5_leave as Open_Leave, SUM(atten.L5_increm) AS Incr_Leave, 0 AS Credit_Leave, SUM(atten.L5) AS Used_Leave, SUM(atten.L5_ench) AS Ench_Leave, ");
            strQry.Append(" (ISNULL(leave_mast.L5_leave, 0) + SUM(ISNULL(atten.L5_increm, 0)) - SUM(ISNULL(atten.L5, 0)) - SUM(ISNULL(atten.L5_ench, 0))) AS Bal_Leave, ");
            strQry.Append(" leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            strQry.Append(" FROM leave_mast LEFT JOIN atten ");
            strQry.Append(" ON leave_mast.emp_code = atten.emp_code AND atten.mnth_year >= leave_mast.year1 AND atten.mnth_year <= leave_mast.year2 INNER JOIN temptblLeaveBalanceSummary ");
            strQry.Append(" ON 1 = 1 ");
            strQry.Append(" WHERE((atten.mnth_year >= temptblLeaveBalanceSummary.FromMnthYear AND atten.mnth_year <= temptblLeaveBalanceSummary.ToMnthYear) or atten.mnth_year is null)  ");
            strQry.Append(" GROUP BY temptblLeaveBalanceSummary.U_ID, leave_mast.L5_leave, leave_mast.emp_code, leave_mast.year1, leave_mast.year2 ");
            // Closes the parenthesised body of the view. The whole statement is sent in one
            // execQuery call.
            strQry.Append(" ) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds the LeaveAdjVariableCode setup row for the Process module. Its two numeric
            // fields are NULL, and the values are given by position in AppSetup's column order.
            strQry.Append(" INSERT INTO AppSetup VALUES('LeaveAdjVariableCode','Process',NULL,NULL,'Leave Adjustment Variable Name','Leave Adjustment Variable Name',0,1,0) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds the UseLeaveAdjVariable switch with a value of 0. This is a plain insert, so it
            // assumes no row of this type exists yet.
            strQry.Append(" INSERT INTO AppSetup VALUES('UseLeaveAdjVariable','Process',0,0,'Use Variable for Leave Adjustment','Use Variable for Leave Adjustment',0,1,1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Extends form16 with three more numbered sets, 13, 14 and 15. Each set has one
            // nvarchar(15) name column and three money columns. Every ALTER TABLE ADD expects its
            // column to be absent.
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aname13 nvarchar(15) ");
            execQuery(strQry.ToString());
            // Progress step 4 of 10, reported partway through the form16 column additions.
            Functions.SendProgress(userName, GetProgressText(PayNxtNo, 4, 10), 4, 10);
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_agramt13 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aquamt13 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_addamt13 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aname14 nvarchar(15) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_agramt14 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aquamt14 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_addamt14 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aname15 nvarchar(15) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_agramt15 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_aquamt15 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD dedvi_addamt15 money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds the money columns HRA_Exem, LTA_Exem, Gratuity_Exem, Pension_Exem,
            // LeaveEnch_Exem and sec10_OtherExem. The macros added below refer to these columns.
            strQry.Append(" ALTER TABLE form16 ADD HRA_Exem money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD LTA_Exem money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD Gratuity_Exem money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD Pension_Exem money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD LeaveEnch_Exem money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD sec10_OtherExem money ");
            execQuery(strQry.ToString());
            // Progress step 6 of 10.
            Functions.SendProgress(userName, GetProgressText(PayNxtNo, 6, 10), 6, 10);
            strQry.Clear();
            // Adds three bal5_Other* money columns to form16. No macro rows are added for these in
            // this method.
            strQry.Append(" ALTER TABLE form16 ADD bal5_OtherGra money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD bal5_OtherQua money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD bal5_OtherDed money ");
            execQuery(strQry.ToString());            
            strQry.Clear();
            // A run of Form16 macro rows, each mapping an @@-prefixed macro name to a form16
            // column. Money columns get the System.Double type and name columns get System.String.
            // Each insert reads Max(srno) when it runs, so running them one after another gives
            // consecutive serial numbers.
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@PrevSal','form16','PrevSal',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@LTA_Exem','form16','LTA_Exem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@Gratuity_Exem','form16','Gratuity_Exem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@Pension_Exem','form16','Pension_Exem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@LeaveEnch_Exem','form16','LeaveEnch_Exem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@HRA_Exem','form16','HRA_Exem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@sec10_OtherExem','form16','sec10_OtherExem',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Name columns are registered with System.String, matching the nvarchar(15) columns
            // added above. The amount columns in the same set use System.Double.
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aname13','form16','dedvi_aname13',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_agramt13','form16','dedvi_agramt13',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aquamt13','form16','dedvi_aquamt13',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_addamt13','form16','dedvi_addamt13',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aname14','form16','dedvi_aname14',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_agramt14','form16','dedvi_agramt14',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aquamt14','form16','dedvi_aquamt14',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_addamt14','form16','dedvi_addamt14',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            // Progress step 8 of 10, reported between the set 14 and set 15 macro rows.
            Functions.SendProgress(userName, GetProgressText(PayNxtNo, 8, 10), 8, 10);
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aname15','form16','dedvi_aname15',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_agramt15','form16','dedvi_agramt15',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_aquamt15','form16','dedvi_aquamt15',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@dedvi_addamt15','form16','dedvi_addamt15',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Macro for OthIncomeTotal. The macro row holds the column name only as text, and the
            // column itself is added to form16 a few statements later.
            strQry.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES((Select Max(srno)+1 From macromaster),'Form16','@@OthIncomeTotal','form16','OthIncomeTotal',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'), NULL, NULL, NULL, 1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds a TaxInvestmentMaster entry under section 31 with tax code SEC80TTA. The
            // SectionId here is a fixed literal, not a lookup.
            strQry.Append(" INSERT INTO TaxInvestmentMaster (SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES (31, 'DV', 'D', 'V', 'Interest on deposits in saving account for Ded U/S 80TTA', '', 'SEC80TTA') ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Renames the macro for the Form16 sec10 field to @@sec10. The update matches rows by
            // ModuleName and FieldName, not by the old macro name.
            strQry.Append(" UPDATE MacroMaster SET MacroName = '@@sec10' where ModuleName = 'Form16' and FieldName = 'sec10' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE form16 ADD OthIncomeTotal money ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds the 80TTA section row to TaxSectionMaster. Its SectionId is the current maximum
            // plus one, computed inside the statement. The same limit of 10000, marked active, is
            // set in both the 2018 and the 2019 columns.
            strQry.Append(" INSERT INTO TaxSectionMaster (SectionId,SectionHead,SectionDetails,ExeptionLimit_2018,IsActive_2018,ExeptionLimit_2019,IsActive_2019)values((select max(SectionId) + 1 from TaxSectionMaster),'80TTA','Interest on deposits in saving account',10000,1,10000,1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds Email, Mobile and IsOTPAuth to UA_UserMaster. The page-field rows inserted
            // afterwards expose these three columns.
            strQry.Append(" ALTER TABLE UA_UserMaster ADD Email NVARCHAR(80) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE UA_UserMaster ADD Mobile NVARCHAR(20) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" ALTER TABLE UA_UserMaster ADD IsOTPAuth TINYINT ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Adds IsNew with a default of 0. On SQL Server, adding a nullable column with a
            // default and no WITH VALUES leaves the existing rows NULL. The next statement fills
            // those rows in.
            strQry.Append(" ALTER TABLE form16 ADD IsNew TINYINT DEFAULT(0) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Sets IsNew to 0 on every existing form16 row, so all rows hold a value rather than
            // NULL.
            strQry.Append(" UPDATE form16 SET IsNew = 0 ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Registers the new user columns on the page of the menu titled 'Module'.
            // max(fieldid+1) gives the same result as max(fieldid)+1. Each insert reads the
            // maximum as it runs, so the three rows get consecutive ids.
            strQry.Append(" Insert Into ua_pagefieldmaster([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) Values((select max(fieldid+1) from UA_PageFieldMaster),'Email','Email',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Module')),'UA_UserMaster','Email',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" Insert Into ua_pagefieldmaster([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) Values((select max(fieldid+1) from UA_PageFieldMaster),'Mobile','Mobile',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Module')),'UA_UserMaster','Mobile',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // IsOTPAuth is registered with the System.Byte type to match its TINYINT column, and
            // it is captioned 'OTP Authentication'.
            strQry.Append(" Insert Into ua_pagefieldmaster([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) Values((select max(fieldid+1) from UA_PageFieldMaster),'IsOTPAuth','OTP Authentication',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Byte'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Module')),'UA_UserMaster','OTP Authentication',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Creates menu 167, 'Priority Deduction List', under top menu 122. It routes to the
            // Index action of the PriorityDeductionReport controller in the PaySalary area. The
            // next three inserts use the fixed id 167, so this row comes first.
            strQry.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(167,	122,	NULL,	'Priority Deduction List',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	143300,	NULL,	NULL,	1,	1,	2,	'Index', 'PriorityDeductionReport', 'PaySalary', NULL) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Grants menu 167 to role 1, and the following insert gives user group 1 add, edit,
            // delete, view and print rights on it.
            strQry.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (167,1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (167,1,1,1,1,1,1) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Page 154 belongs to menu 167. The page-field row below attaches to this page through
            // the same fixed id 154.
            strQry.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (154,'Priority Deduction List','Priority Deduction List',167) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Single emp_code field for the priorityDeduction tab on page 154, with a FieldId of
            // the current maximum plus one. FieldTypeId is given as the literal 8 rather than
            // looked up by name.
            strQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,154,'priorityDeduction','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Records the new version in every user_info row. This runs only after every earlier
            // statement has been issued, and the version text is placed straight into the SQL
            // literal.
            strQry.Append(" UPDATE user_info SET PayNxNo = '"+ PayNxtNo + "' ");
            execQuery(strQry.ToString());            
            #endregion
            // Final progress report at 10 of 10, announcing the product name, suffix and upgraded
            // version number taken from the shared settings.
            Functions.SendProgress(userName, "Congratulations, " + LanteVo.CalriLorFilters.ProductName + "-" + LanteVo.CalriLorFilters.ProductSuffixName + " upgraded to " + LanteVo.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
