/*
 * Brings a payroll database up to the version registered for "Ver10_1_0_0" by running a fixed
 * sequence of SQL statements. Each statement is built in one reused StringBuilder and sent through
 * execQuery. The steps add menus with their role, rights, page and field rows, change and add
 * empinfo columns, and fill new id columns from stored names. They also register macros, bank
 * choices, report columns, setup options and 2019 tax slabs, then rewrite setup descriptions.
 * Progress goes to the user at 0, 2, 4, 6, 8 and 10 of 10, and the version is written into
 * user_info at the end. Many steps read rows or columns that earlier steps create, so the order of
 * the statements matters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;
using SpineCommonLib.Util;
using SpineDBCommon;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every statement in order, and the only branch in C# is the tax-slab guard. userName
        /// is used only to address progress messages. No other step checks for rows that are
        /// already present, so a second run repeats the inserts and flips month status back.
        /// </summary>
        public void Ver10_1_0_0(string userName)
        {
            // Finds the entry whose Function is "Ver10_1_0_0" in the in-memory version list.
            // FirstOrDefault returns null when nothing matches, and reading .Version then throws
            // NullReferenceException before any SQL is sent. The same string labels every progress
            // message and is written to user_info.PayNxNo at the end.
            string dataBaseVersion = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_1_0_0").FirstOrDefault().Version;
            // One builder serves every statement. Each step calls Clear before Append, so the text
            // of the previous statement never carries into the next one.
            StringBuilder sbSql = new StringBuilder();

            // Reports step 0 of 10 before any change is made. Later calls report 2, 4, 6 and 8,
            // and the closing message reports 10.
            Functions.SendProgress(userName, GetProgressText(dataBaseVersion, 0, 10), 0, 10);
            #region Ver10_1_0_0
            sbSql.Clear();
            // Each new screen is registered by the same five statements: a UA_MenuInfo row, a
            // UA_MenuWiseRole row for role 1, and a UA_GroupMenuRights row that gives user group 1
            // all five permissions. These are followed by a UA_UserPageMaster row linking a page
            // id to the menu id, and usually a UA_PageFieldMaster row for that page. Menu 160 sits
            // under top menu 130 and routes to action Index, controller DateListings, area
            // PayMaster.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(160,	130,	NULL,	'Date Listing Report',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	32260,	NULL,	NULL,	1,	1,	2,	'Index', 'DateListings', 'PayMaster', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (160,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (160,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // In this method each page id is its menu id minus 13: menu 160 gets page 147, 161
            // gets 148, and so on up to menu 166 with page 153. The field rows and the later
            // PageId updates use these same literal page ids, so changing one side means changing
            // the other.
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (147,'Date Listing Report','Date Listing Report',160) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // FieldId is computed inside the INSERT as the current maximum plus one, so each such
            // insert takes the next number at the moment it runs. If the maximum is 900, this row
            // gets 901 and the next field insert gets 902. On an empty table MAX returns NULL, and
            // so does the new id. This row ties an emp_code field to page 147 under tab
            // emp_date_listing.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,147,'emp_date_listing','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Menu 161 goes under top menu 122 in the PaySalary area with controller JVTally. The
            // next four statements wire it up exactly as menu 160 was, ending with page 148 and
            // its emp_code field under tab jvTally.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(161,	122,	NULL,	'Journal Voucher Tally',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	100300,	NULL,	NULL,	1,	1,	2,	'Index', 'JVTally', 'PaySalary', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (161,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (161,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (148,'Journal Voucher Tally','Journal Voucher Tally',161) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,148,'jvTally','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Sets menu_allow to 'Y' for eight existing menu ids given as literals. Rows whose
            // MenuId is not in the list are left alone, and listed ids that have no row are simply
            // not matched.
            sbSql.Append(" UPDATE UA_MenuInfo SET menu_allow = 'Y' WHERE MenuId IN (151,152,153,147,148,133,149,37) ");
            execQuery(sbSql.ToString());


            // Date columns changed to datetime
            sbSql.Clear();
            // Twelve ALTER COLUMN statements retype empinfo date columns to datetime, one column
            // per execQuery call. Each call runs after the previous one has finished.
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN do_birth datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN do_join datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN do_left datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN date_cm datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN dt_promot datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN PfSettleDate datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN do_resign datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN FreezeDate datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN ProbDate datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN LstPassDt datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN do_resignOffer datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ALTER COLUMN PF_joindt datetime ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Fills PrevBranchId by matching each transfer's PrevBranch name against empbranch. As
            // a scalar subquery, a name with no match sets PrevBranchId to NULL. A name that
            // matches more than one empbranch row makes the whole UPDATE fail with a subquery
            // error.
            sbSql.Append(" update EmpTransfer set PrevBranchId = (select BranchId from empbranch where PrevBranch = Branch) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Inverts month.status on every row: 1 becomes 0, and any other value, including 0 and
            // NULL, becomes 1. The statement is its own inverse, so running it a second time
            // restores the earlier values.
            sbSql.Append(" UPDATE month set status = CASE WHEN status = 1 THEN 0 ELSE 1 END ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Fills old_GradeID and new_GradeID by looking up each promotion's old and new grade
            // names in empgrade. Both lookups are scalar subqueries: a name with no match gives
            // NULL, and a grade name that appears twice in empgrade makes the UPDATE fail.
            sbSql.Append(" UPDATE promot SET old_GradeID = (select GradeID from empgrade where empgrade.grade = promot.old_grade), new_GradeID = (select GradeID from empgrade where empgrade.grade = promot.new_grade) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Uses an UPDATE ... FROM join instead of a subquery. DeptTrf rows whose PrevDept has
            // no match in empdept keep their current PrevDeptId rather than becoming NULL. If a
            // name matched several departments, SQL Server would use one of them without raising
            // an error.
            sbSql.Append(" UPDATE DeptTrf SET DeptTrf.PrevDeptId = empdept.DeptId FROM DeptTrf INNER JOIN empdept ON DeptTrf.PrevDept = empdept.dept ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds four money columns in separate calls and fills them only afterwards. Because
            // each ALTER is its own batch, the later UPDATE is compiled after the columns exist. A
            // single batch that both added and used a column would not compile in SQL Server.
            sbSql.Append(" ALTER TABLE empinfo ADD SurchargeRate money ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ADD CessRate money ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ADD HCessRate money ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE empinfo ADD TotalCessRate money ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Sets three of the four new rate columns to 0 on every empinfo row. TotalCessRate is
            // not listed here and keeps the NULL it was created with.
            sbSql.Append(" update empinfo set SurchargeRate=0, CessRate=0, HCessRate=0 ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // Clears IsActive on the CalcChallanFirstMnth setup under Form16. If that row does not
            // exist, the statement matches nothing and changes nothing.
            sbSql.Append(" update appsetup set IsActive=0 where DisplayValue='Form16' and SetupType='CalcChallanFirstMnth' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds the IncPrevSalForm24Q option with value 0. Two later steps need this row to
            // exist: the conditional block that copies the PrevJob flag into it, and the update
            // that writes its description.
            sbSql.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES ('IncPrevSalForm24Q', 'Form16', 0, 0, 'Show Previous Salary in Form24Q', NULL, 0,1,1) ");
            execQuery(sbSql.ToString());


            // Address macros for Nominee Report
            sbSql.Clear();
            // Adds five PF_Nominee macros, one per statement. Each takes Srno as the table maximum
            // plus one at run time, so they get consecutive numbers; with a maximum of 40 they
            // become 41 to 45. FieldTypeId comes from the 'System.String' row of
            // UA_FieldTypeMaster. A missing row would give NULL, and a duplicate row would make
            // the insert fail.
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'PF_Nominee','@@City','user_info','city',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company City',null,null,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'PF_Nominee','@@Pincode','user_info','pin_code',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Pincode',null,null,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // The first two nominee macros read city and pin_code from user_info. The three
            // address macros read per_add1, per_add2 and per_add3 from EmpUserLogin.
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'PF_Nominee','@@Per_Address1','EmpUserLogin','per_add1',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Permanent Address1',null,null,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'PF_Nominee','@@Per_Address2','EmpUserLogin','per_add2',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Permanent Address2',null,null,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'PF_Nominee','@@Per_Address3','EmpUserLogin','per_add3',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Permanent Address3',null,null,1) ");
            execQuery(sbSql.ToString());

            // Attendance Module changes
            sbSql.Clear();
            // Changes only the caption of the DTto field on the month tab, to 'Attendance To'. The
            // field name and other settings stay as they were.
            sbSql.Append(" update ua_pagefieldmaster set FieldCaption='Attendance To' where FieldName='DTto' and TabName='month' ");
            execQuery(sbSql.ToString());

            // Reports 2 of 10 once the first two menus, the column changes, the id fills and the
            // nominee macros are done.
            Functions.SendProgress(userName, GetProgressText(dataBaseVersion, 2, 10), 2, 10);

            sbSql.Clear();
            // Menus 162 and 163 share top menu 78, with menu_order values 100030 and 100040. Each
            // is followed by its role, rights, page and field rows, giving pages 149 and 150.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(162,	78,	NULL,	'Proportionate',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	100030,	NULL,	NULL,	1,	1,	2,	'Index', 'PropReport', 'PaySalary', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (162,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (162,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (149,'Proportionate Report','Proportionate Report',162) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // The Proportionate page's field row uses tab 'prop_report'. This is a different tab
            // from 'PropSummary', whose eleven field rows are inserted further down.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,149,'prop_report','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(163,	78,	NULL,	'Cross Tab',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	100040,	NULL,	NULL,	1,	1,	2,	'Index', 'CrossTabReport', 'PaySalary', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (163,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (163,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (150,'Cross Tab Report','Cross Tab Report',163) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,150,'cross_tab_report','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());
            // End of code for Attendance Module

            // RBI Format
            sbSql.Clear();
            // The RBI Format menu differs from the other new menus. Its action is 'RBIFormat' on
            // controller 'GenerateTextFile', and it carries the action parameter '?gnst=rbi', so
            // its stored route includes a query string.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(164,	74,	NULL,	'RBI Format',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80200,	NULL,	NULL,	1,	1,	2,	'RBIFormat', 'GenerateTextFile', 'PaySalary', '?gnst=rbi') ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (164,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (164,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (151,'RBI Format','RBI Format',164) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,151,'rbi_format','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());
            // End of code for RBI Format changes


            sbSql.Clear();
            // Currency gets menu, role, rights and page rows but no new field row at this point.
            // Instead, the UPDATE below attaches the existing CurrencyMast field rows to its page
            // 152, and a later update attaches the currency fields inserted further on.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(165,	24,	NULL,	'Currency',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	30180,	NULL,	NULL,	1,	1,	2,	'List', 'Currency', 'PayMaster', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (165,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (165,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (152,'Currency','Currency',165) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Moves every existing CurrencyMast field row to page 152. The rows for this tab
            // inserted later in the method start with a NULL PageId and only join page 152 when
            // the later lookup-based update runs.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET PageId = 152 where TabName = 'CurrencyMast' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Nominee Report, menu 166, sits under top menu 130 like Date Listing. It uses action
            // 'Report' on controller NomineeReport.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(166,	130,	NULL,	'Nominee Report',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	32270,	NULL,	NULL,	1,	1,	2,	'Report', 'NomineeReport', 'PayMaster', NULL) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (166,1) ");
            execQuery(sbSql.ToString());
            // Reports 4 of 10. This call sits between the role and rights inserts for menu 166 and
            // does not change the order of the SQL.
            Functions.SendProgress(userName, GetProgressText(dataBaseVersion, 4, 10), 4, 10);
            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (166,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (153,'Nominee Report','Nominee Report',166) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Attaches the existing PFNominee field rows to the Nominee Report page 153, in the
            // same way the currency rows were attached to page 152.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET PageId = 153 where TabName = 'PFNominee' ");
            execQuery(sbSql.ToString());

            #endregion

            #region upgradation
            sbSql.Clear();
            // In SQL Server, adding a nullable column with DEFAULT 0 leaves the existing rows
            // NULL; the default applies only to rows inserted later. That is why the next UPDATE
            // sets every existing row to 0.
            sbSql.Append(" ALTER TABLE col_mast ADD dedPriOrder INT DEFAULT 0 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // After this, every existing row holds 0. Nothing touches dedPriOrder again until the
            // final priority update, which turns 0 and NULL into 1000. So every row present now
            // ends the method at 1000.
            sbSql.Append(" UPDATE col_mast SET dedPriOrder = 0 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds the DeductionPriority switch under Process with value 0. Its description is
            // written near the end of the method, and that update only finds a row because this
            // insert ran first.
            sbSql.Append(" INSERT INTO appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) VALUES ('DeductionPriority','Process',0,0,'Consider deduction priority while salary processing','',0,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds DedPriBasedOn with value and default 'NP'. Its ValueType is 0, while the
            // DeductionPriority switch above uses 1.
            sbSql.Append(" INSERT INTO appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) VALUES ('DedPriBasedOn','Process','NP','NP','','',0,1,0) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Changes the display text of the 'H' disability type to 'Hearing'. Rows with any
            // other ItemVal stay as they were.
            sbSql.Append(" UPDATE ConstMast SET ItemText = 'Hearing' WHERE TabName = 'PersonalDetail' AND FieldName = 'DisabilityType' AND ItemVal = 'H' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // One ALTER adds six nullable nvarchar columns to BankDetail at once, with lengths 1,
            // 1, 100, 20, 20 and 40. The last four lengths match the FieldSize values given to
            // BenefiName, MICRNo, IFSCCode and BranchName in the field rows below.
            sbSql.Append(" ALTER TABLE BankDetail ADD  transType NVARCHAR(1), AccBaseType NVARCHAR(1), BenefiName NVARCHAR(100), MICRNo NVARCHAR(20), IFSCCode NVARCHAR(20), BranchName NVARCHAR(40) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // ConstMast rows are inserted without a column list, so the four values must follow
            // the table's column order. The three transfer-type choices each pair a text with a
            // one-letter code: NEFT with N, RTGS with R and Internal with I. Each code fits the
            // nvarchar(1) transType column.
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','transType','NEFT','N') ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','transType','RTGS','R') ");
            execQuery(sbSql.ToString());           

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','transType','Internal','I') ");
            execQuery(sbSql.ToString());            

            sbSql.Clear();
            // Adds five account base types coded '1' to '5', from Primary to Other. Each code fits
            // the single-character AccBaseType column added above.
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','AccBaseType','Primary','1') ");
            execQuery(sbSql.ToString());            

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','AccBaseType','Secondary','2') ");
            execQuery(sbSql.ToString());            

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','AccBaseType','Spouse','3') ");
            execQuery(sbSql.ToString());           

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','AccBaseType','Statutory','4') ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO ConstMast VALUES ('BankDetail','AccBaseType','Other','5') ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Six field rows describe the new BankDetail columns, all under tab BankDetail with
            // PageId 0. Their ImportOrder runs from 5 to 10 in the same order the columns were
            // added. The two choice fields carry KeyInfo 'C' and no size, and the four text fields
            // carry their column length as FieldSize.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'transType','Transfer Type',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','Transfer Type',1,null,'C',null,0,0,5,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AccBaseType','Account Base Type',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','Account Base Type',1,null,'C',null,0,0,6,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BenefiName','Beneficiary Name',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','Beneficiary Name',1,100,null,null,0,0,7,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MICRNo','MICR No',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','MICR No',1,20,null,null,0,0,8,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'IFSCCode','IFSC Code',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','IFSC Code',1,20,null,null,0,0,9,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BranchName','Branch Name',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'BankDetail','Branch Name',1,40,null,null,0,0,10,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds CreatedOn and then fills it from the joining date. Every row is NULL straight
            // after the ALTER, so the WHERE clause matches all rows here. Rows whose do_join is
            // NULL keep a NULL CreatedOn.
            sbSql.Append(" ALTER TABLE empinfo ADD CreatedOn DATETIME ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE empinfo SET CreatedOn = do_join WHERE CreatedOn IS NULL ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds CalculateExp under Reports with value '1' through a positional insert. A later
            // update fills in its description by matching SetupType and DisplayValue 'Reports'.
            sbSql.Append(" INSERT INTO AppSetUp VALUES('CalculateExp','Reports','1','1','Recalculate Previous Experience','',0,1,1) ");
            execQuery(sbSql.ToString());

            // Reports 6 of 10 after the bank-detail choices, the CreatedOn column and the
            // CalculateExp option are in place.
            Functions.SendProgress(userName, GetProgressText(dataBaseVersion, 6, 10), 6, 10);

            sbSql.Clear();
            // Appends thirteen report-writer columns to RRStruct, each computing two numbers at
            // run time. SrNo is the table maximum plus one, and OrderNo is the highest OrderNo
            // among 'Summary' rows plus one. Each insert sees the one before, so both numbers
            // climb by one per row; with a Summary maximum of 20, the entries get 21 to 33 in the
            // order written. There is no column list, so the values follow the table's column
            // order.
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Employee Name','empinfo','EMP_NAME','','MASTER'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Employee Code','empinfo','EMP_T_CODE','','MASTER'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Ticket Number','empinfo','TICKET_NO','','MASTER'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',8) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Company Name','user_info','COM_NAME','','MASTER'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // From Grade onward, each row names a master table and its name column and is tagged
            // 'DUAL' instead of 'MASTER'.
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Grade','EMPGRADE','GRADE','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Branch','EMPBRANCH','branch','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'Department','EMPDEPT','dept','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'DivisionName','DivisionMaster','DIVISIONNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'DesigName','DesigMaster','DESIGNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'GroupName','EmpGroup','GROUPNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'CategoryName','EmpCategory','CATEGORYNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'UnitName','EmpUnit','UNITNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES (" + "(SELECT MAX(SrNo) + 1 FROM RRStruct)" + ", 'BankName','BankMaster','BANKNAME','','DUAL'," + "(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary')" + ", 'Summary',14) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Makes LoanTypeId on emploan optional by setting IsMendatory to 0. No other setting
            // of the field changes.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 0 WHERE TabName = 'emploan' AND FieldName = 'LoanTypeId' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Reactivates esic_genevacode on empbranch. The next insert adds a matching Payslip
            // macro.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1 WHERE TabName = 'empbranch' AND FieldName = 'esic_genevacode' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds a Payslip macro through a positional insert, with Srno as the maximum plus one.
            // Its FieldTypeId is the literal 8 rather than a lookup by type name, as the nominee
            // macros use.
            sbSql.Append(" INSERT INTO MacroMaster VALUES (" + "(SELECT MAX(SrNo) + 1 FROM MacroMaster)" + ", 'Payslip','@@esic_genevacode','user_info','Esic_genevacode',8,'ESIC Geneva Code',NULL,NULL,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds SignId to FORM16, and the next UPDATE then sets it on every row to a single
            // SignatureMaster id. With no ORDER BY, the query does not decide which row TOP 1
            // returns. An empty SignatureMaster leaves every SignId NULL.
            sbSql.Append(" ALTER TABLE FORM16 ADD SignId INT ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE FORM16 SET SignId = (SELECT TOP 1 SignId FROM SignatureMaster) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Deactivates NickName and esic_empcode on empinfo in one statement using an IN list.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE TabName = 'empinfo' and fieldName IN ('NickName','esic_empcode') ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Gives the promot tab four import fields with ImportOrder 1 to 4. First is emp_code,
            // with KeyInfo 'F' and RefFieldID 61, followed by the promotion date, new grade and
            // effective date. Only the effective date is created with IsMendatory 0.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,	'promot','Code',1,null,'F',61,0,0,1,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'pr_date','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'promot','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'new_grade','New Grade',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'promot','New Grade',1,20,null,null,0,0,3,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'effectdt','Effective Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'promot','Effective Date',1,null,null,null,0,0,4,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Updates the existing EmpTransfer emp_code row to the same settings as the promot
            // emp_code row just inserted: mandatory, KeyInfo 'F', RefFieldId 61, ImportOrder 1 and
            // IsInsert 1. The transfer date and new branch then follow as import positions 2 and
            // 3.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1, KeyInfo = 'F', RefFieldId = 61, " +
                "ImportOrder = 1, IsInsert = 1  WHERE TabName = 'EmpTransfer' AND FieldName = 'emp_code' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Transfer Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'EmpTransfer','Transfer Date',1,null,null,null,0,0,2,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Branch','New Branch',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'EmpTransfer','New Branch',1,20,null,null,0,0,3,1,null,null) ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // DeptTrf, DesigTrf and DivisionTrf each get the same three-field layout. emp_code is
            // at ImportOrder 1 and references field 61, TransferDate is at 2, and the new value is
            // at 3. For the designation and division tabs, the new value also carries KeyInfo 'F'
            // with a literal RefFieldID, 512 and 521.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'DeptTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'DeptTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Dept','New Department',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'DeptTrf','New Department',1,35,null,null,0,0,3,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'DesigTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'DesigTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DesigName','New Designation',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'DesigTrf','New Designation',1,null,'F',512,0,0,3,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'DivisionTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
            execQuery(sbSql.ToString());
            // Reports 8 of 10 partway through the division transfer fields. The remaining steps
            // cover PropSummary, currency, tax and setup text.
            Functions.SendProgress(userName, GetProgressText(dataBaseVersion, 8, 10), 8, 10);
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'DivisionTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DivisionName','New Division',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'DivisionTrf','New Division',1,null,'F',521,0,0,3,1,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Gives the PropSummary tab eleven field rows with ImportOrder 1 to 11. Unlike the
            // transfer fields, the referenced fields are found by tab and field name; for emp_code
            // this is empinfo.emp_t_code. A lookup that finds nothing gives RefFieldID NULL, and
            // one that finds two rows makes the insert fail. VTabName is left out of the column
            // list and takes the column's default.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]("
                        + " [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],"
                        + "[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])"
                        + " Values"
                        + " ((Select max(fieldId)+1 from ua_pagefieldmaster) ,'emp_code' ,'Code' ,1 "
                        + ",(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32') ,null ,null ,'PropSummary' ,'Code' ,1 ,null ,'F' "
                        + ",(Select FieldId from ua_pagefieldmaster where tabname='empinfo' and fieldname='emp_t_code') ,0 ,0 ,1 ,1 ,null)");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'GradeId','Grade',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Grade',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='empgrade' and fieldname='grade'),null,null,2,1,null)");
            // The reference fields store ids typed System.Int32 but point at the name field of
            // their master tab, such as empgrade.grade for GradeId or empbranch.branch for
            // BranchId.
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'BranchId','Branch',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Branch',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='empbranch' and fieldname='branch'),null,null,3,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'DeptId','Department',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Department',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='empdept' and fieldname='dept'),null,null,4,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" +
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'DivisionId','Division',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" +
                        ",null,null,'PropSummary','Division',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='DivisionMaster' and fieldname='DivisionName'),null,null,5,1,null) " );
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'GroupID','Project',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Project',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='EmpGroup' and fieldname='GroupName'),null,null,6,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'UnitID','Unit',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Unit',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='EmpUnit' and fieldname='UnitName'),null,null,7,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" + 
                        "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," + 
                        "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" + 
                        "  Values" + 
                        "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'CategoryID','Category',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32')" + 
                        ",null,null,'PropSummary','Category',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='EmpCategory' and fieldname='CategoryName'),null,null,8,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" +
                       "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," +
                       "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                       "  Values" +
                       "  ((Select max(fieldId)+1 from ua_pagefieldmaster) ,'mnth_year' ,'Month Year' ,1 ,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32') " +
                       ",null ,null ,'PropSummary' ,'Month Year' ,1 ,null ,null ,null ,null ,null ,9 ,1 ,null) ");
            // The last three PropSummary fields are month-year, days present and the additional
            // index, and none has KeyInfo or a reference. The two factors are typed System.Double,
            // and only the additional index is not marked mandatory.
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" +
                       "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," +
                       "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                       "  Values" +
                       "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'DayFactor','Days Present',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Double')" +
                       ",null,null,'PropSummary','Days Present',1,null,null,null,null,null,10,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster](" +
                       "                                              [FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption]," +
                       "                                              [IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                       "  Values" +
                       "  ((Select max(fieldId)+1 from ua_pagefieldmaster),'ReportFactor','Additional Index',null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Double')" +
                       ",null,null,'PropSummary','Additional Index',1,null,null,null,null,null,11,1,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Creates five CurrencyMast field rows with PageId NULL; the later update that finds
            // the Currency page by menu title attaches them. Name, symbol, alias and conversion
            // rate get GridDisp 1 and GridOrder 1 to 4. CurrencyId gets no grid settings.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])Values((Select Max(FieldId)+1 from UA_PageFieldMaster),'CurrencyId','Currency Id',null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'CurrencyMast','Currency Id',1,null,null,null,null,null,null,null,null,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])Values((Select Max(FieldId)+1 from UA_PageFieldMaster),'CurrencyName','Currency Name',1,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null,'CurrencyMast','Currency Name',1,50,null,null,1,1,null,null,null,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Symbol and conversion rate start out optional here. Two updates further on make both
            // of them mandatory.
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])Values((Select Max(FieldId)+1 from UA_PageFieldMaster),'CurrSymbol','Symbol',null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null,'CurrencyMast','Symbol',1,10,null,null,1,2,null,null,null,null)");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])Values((Select Max(FieldId)+1 from UA_PageFieldMaster),'CurrAlias','Alias',null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null,'CurrencyMast','Alias',1,10,null,null,1,3,null,null,null,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])Values((Select Max(FieldId)+1 from UA_PageFieldMaster),'ConvRate','Conversion Rate',null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.Double'),null,null,'CurrencyMast','Conversion Rate',1,null,null,null,1,4,null,null,null,null)");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Takes ItIntAmt on loantrans out of import by clearing IsInsert and ImportOrder. The
            // next update gives Narration ImportOrder 5.
            sbSql.Append(" update ua_pagefieldmaster set isinsert=null,importorder=null where tabname ='loantrans' and  FieldName ='ItIntAmt' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set importorder=5 where tabname ='loantrans' and  FieldName ='Narration' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds RestrictInvest under Form16 with value 0 and a short description. A later
            // update replaces that SetupDesc with the longer text.
            sbSql.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType])" +
                         " VALUES ('RestrictInvest','Form16',0 ,0,'Restrict Perks and Investments if Form16 is generated','It will restrict Perks and Investments if Form16 is generated.',0 ,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds the 2019 tax-section columns, copies the 2018 values into them on every row,
            // and only then overrides two section heads. If the copy ran after the overrides, it
            // would write the 2018 values back over 50000 and 12500.
            sbSql.Append(" ALTER TABLE TaxSectionMaster ADD ExeptionLimit_2019 money ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" ALTER TABLE TaxSectionMaster ADD IsActive_2019 tinyint ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE TaxSectionMaster SET  ExeptionLimit_2019 = ExeptionLimit_2018, IsActive_2019 = IsActive_2018 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Changes only rows whose SectionHead is exactly 'StandardDed'. If no such row exists,
            // the 2018 value copied above stays.
            sbSql.Append(" UPDATE TaxSectionMaster SET ExeptionLimit_2019 = 50000 WHERE SectionHead = 'StandardDed' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE TaxSectionMaster SET ExeptionLimit_2019 = 12500 WHERE SectionHead = '87A' ");
            execQuery(sbSql.ToString());

            // This block is the only guarded step: the 2019 slabs are inserted only when TaxSlab
            // has no row for f_year 2019. A second run of the method therefore does not add a
            // second set of slabs.
            if (!IsRecordExist(" select 1 from TaxSlab where f_year = 2019 ", null))
            {
                sbSql.Clear();
                // Inserts six slabs for f_year 2019 and t_year 2020, covering contiguous income
                // ranges that each start one above the previous upper bound. The ranges are
                // 0–250000, 250001–500000, 500001–1000000, 1000001–5000000, 5000001–10000000 and
                // 10000001–999999999. srno again comes from MAX(srno)+1, so the rows get
                // consecutive numbers. An income of 600000, for example, falls in the third row,
                // with Rate 20 and Cess 4.
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2019, 2020, 0.0000, 0.0000)");
                execQuery(sbSql.ToString());

                sbSql.Clear();
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2019, 2020, 4.0000, 0)");
                execQuery(sbSql.ToString());

                sbSql.Clear();
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2019, 2020, 4.0000, 0)");
                execQuery(sbSql.ToString());

                sbSql.Clear();
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2019, 2020, 4.0000, 0)");
                execQuery(sbSql.ToString());

                sbSql.Clear();
                // Only the top two slabs have a non-zero Surcharge, 10 and 15. The lower four
                // carry 0.
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2019, 2020, 4.0000, 0)");
                execQuery(sbSql.ToString());

                sbSql.Clear();
                sbSql.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 10000001.0000, 999999999.0000, 30.0000, 15.0000, 2019, 2020, 4.0000, 0)");
                execQuery(sbSql.ToString());
            }

            sbSql.Clear();
            // Turns every dedPriOrder that is 0 or NULL into 1000. All existing rows were set to 0
            // earlier in this method, so they all end at 1000 here. Rows added later through the
            // column default still start at 0.
            sbSql.Append(" UPDATE Col_mast SET dedPriOrder = 1000 WHERE dedPriOrder = 0 OR dedPriOrder IS NULL ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Marks empinfo.PMSCategoryId with KeyInfo 'F' and looks up its RefFieldId as
            // PMSCategory.PMSCategoryName. No match gives NULL, and two matches make the update
            // fail.
            sbSql.Append(" update ua_pagefieldmaster set keyinfo='F', RefFieldId=(Select FieldId from ua_pagefieldmaster where tabname='PMSCategory' and fieldname='PMSCategoryName') where tabname='empinfo' and fieldname='PMSCategoryId'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Makes CurrSymbol mandatory. The next update does the same for ConvRate, so both
            // currency fields inserted as optional above end the method mandatory.
            sbSql.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='currencymast' and fieldname='CurrSymbol'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='currencymast' and fieldname='ConvRate'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Attaches every currencymast field row to the page of the menu titled 'Currency'. The
            // lookup goes from menu 165 to page 152 through the rows inserted earlier, which also
            // picks up the five field rows created with a NULL PageId. Both subqueries must return
            // at most one row, so a second menu titled 'Currency' would make the update fail.
            sbSql.Append(" update ua_pagefieldmaster set pageId = (select pageId from ua_userPageMaster where menuId=(select MenuId from ua_menuInfo where menu_title='Currency')) where tabname='currencymast' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds CurrencyMast row 1, 'Indian Rupees', with alias 'INR', no symbol and ConvRate
            // 0. The id is a literal and is not computed from the table.
            sbSql.Append(" Insert Into CurrencyMast(CurrencyId,CurrencyName,CurrSymbol,CurrAlias,ConvRate) values (1,'Indian Rupees',null,'INR',0) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Sets both the caption and the default caption to 'PMS Category' on
            // empinfo.CategoryID. The next update does the same for PMSCategory.PMSCategoryName.
            sbSql.Append(" update ua_pagefieldmaster set fieldcaption='PMS Category', defaultCaption='PMS Category' where tabname='empinfo' and fieldname='CategoryID' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set fieldcaption='PMS Category', defaultCaption='PMS Category' where tabname='PMSCategory' and fieldname='PMSCategoryName' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds ProportinateBasedOn under Reports with value and default 0 and ValueType 0,
            // along with its full description at insert time.
            sbSql.Append(" INSERT INTO [dbo].[AppSetUp] ([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType])" +
                            " VALUES ('ProportinateBasedOn','Reports',0,0,'Proportinate Report Based On','Proportinate Report data will be imported either Based On Days or Based On Percentage.',0,1,0) ");
            execQuery(sbSql.ToString());

            #region Update Setup Description
            sbSql.Clear();
            // Rewrites setup descriptions in place by matching SetupType and DisplayValue; an
            // update whose row does not exist changes nothing. Verbatim strings let the SQL text
            // use doubled "" for a literal double quote, while single quotes still delimit the SQL
            // value.
            sbSql.Append(@" update appsetup set SetupDesc = 'Loan Deduction date will be displayed as Process Date entered in Month Definition for the month.' where DisplayValue = 'Loan' and SetupType = 'LoanProcessDate'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'If user wants to calculate the salary of New joined / Left Employee on total days base in case  employee belongs to Grade whose Calc Net Salary method is kept as""26 days based or 30 days based"". Note : Total days will be consider from Month Definition.' where DisplayValue = 'Process' and SetupType = 'ProcTotDays'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'If user wants to calculate reimbursement as per Day Present then this option need to be selected and in Salary Heads column type for that allowance should be ""Reimbursement"".This will calculate reimbursement amount on days present of an employee and will upload the amount in reimbursement column while processing salary on Fetch-Validate button if subprocesses setup option ""Upload balance reimbursements - Monthly"" OR ""Upload balance reimbursements - Yearly"" kept in Configuration -> Process.' where DisplayValue = 'Reim' and SetupType = 'ReimburseCalc' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // The stored text includes a worked example that holds as written. 80000/480000 is one
            // sixth, one sixth of 10589 is about 1764.8, and subtracting 962 gives about 802.8,
            // shown as 803.
            sbSql.Append(@" update appsetup set SetupDesc = 'It will enable special calculation of TDS deduction than normal TDS deduction method.It is a special calculation of the Tax Deduction Method.  TDS will be calculated as per below : A. Total Allowances- Total Exemption (Monthly) B. Total Allowances - Total Exemption (Yearly) C. Total Tax ( Tax on income + 3% education cess) D. Total TDS deducted from the April E. Working: ((A/B)*C)-D  For e.g. : A. Paid Gross Salary = 80000 B. Total Gross Salary = 480000 C. Total Tax (inclusive of Educ. cess 4%) = 10589 D. TDS deducted till now = 962 E. TDS will be deducted =(80000/480000*10589)-962 = 803' where DisplayValue = 'TaxProjection' and SetupType = 'AverageMthdCalcTDS' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'Enter the column code available in Salary Heads to upload Expense amount to display expense amount in Payslip for respective head. It will work at the time when sub-process “Upload expense from expense Entry” selected.' where DisplayValue = 'Process' and SetupType = 'UploadExpenseCol' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Built from a regular string with \" escapes instead of a verbatim string, so the
            // stored description begins and ends with a literal double-quote character inside the
            // single-quoted SQL value. Each concatenated piece starts with a space, which keeps
            // the numbered items separated in the stored text.
            sbSql.Append(" update appsetup set SetupDesc = '\"Select the below sub processes for salary processing as per requirement." +
                        " Execution of Sub Processes will be done in Salary Days but amount related reflection will be seen in Paytime Basket on Fetch &Validate button." +
                        " 1.Upload Attendance From Text File :This option is used to upload monthly attendance Summary data for payslip processing. Monthly Summary data file can be generated using Swap Card Machine / Biometric Machine(if user is using swap card machine)." +
                        " 2.Upload Attendance From Summary" +
                        " Monthly attendance summary data generated from Daily Attendance Muster Entry can be uploaded from this option." +
                        " (Daily Attendance Muster entry will automatically update for client who has opted for AttendanceModule)" +
                        " 3.Calculate Paid Holidays &Weekly Off(Combined)" +
                        " It will calculate Weekly Off defined in the Weekly Off Multi Entry and Paid Holidays defined in Holiday Master. Weekly off and Paid Holiday will sum up and replace" +
                        " the days in Weekly off Column." +
                        " 4.Calculate Paid Holidays &Weekly Off(Separate)" +
                        " it will replace the days in Weekly off and as well as Paid Holiday separately based on Weekly Off defined in the Weekly Off Multi Entry and Paid Holidays defined in Holiday Master for respective employees." +
                        " 5.Upload Expense from Expense Entry" +
                        " This will upload total expense amount to respective column from expense entry made by" +
                        " employee for particular month through expense module." +
                        " Note : Expense Allowance should be defined with Column Type as “ At Pay Time” in Salary Heads." +
                        " 6.Upload Bal Reimbursement - Monthly" +
                        " If user is managing Reimbursement eligibility Monthly and as per reimbursement bills" +
                        " submitted, amount to be paid on monthly basis then this option can be used.Note : To update amount in respective head, column type should be “Reimbursement” in Salary Head." +
                        " 7.Upload Bal Reimbursement - Yearly" +
                        " If user is managing Reimbursement eligibility Yearly and as per reimbursement bills" +
                        " submitted, amount to be paid on any month then this option can be used." +
                        " The eligibility will be checked automatically and respective applicable amount will be transferred to Payslip Processing in Respective Head.Note : To update amount in respective head, column type should be “Reimbursement” in Salary Head." +
                        " 8.Transfer Excess Used Leave to Absent :If employee has used leaves(PL, CL, SL, CO) more than the leave balance available for employee can be transferred to Absent by using this option." +
                        " 9.Transfer Excess absent to leave types:" +
                        " To transfer absent days to leave types(PL, SL, CL, CO) based on the leave balance available" +
                        " of an employee, this option can be used. Leave type order can be set in Configuration->Leave->Transfer Excess absent to Leave types Order.\" " +
                        " ' where DisplayValue='Process' and SetupType='SubProcess'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'It will Transfer Excess/Short days of month into LWP while Uploading Monthly Summary in Processing on Fetch & Validate.' where DisplayValue = 'Process' and SetupType = 'AddLevToLWP'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'NPS will auto calculated based on Standard column Setting kept for ""NPS_PFCONT"". Eg. d45 kept in setup then 80CCD(2) will display amount of d45 in Tax Projection.' where DisplayValue = 'TaxProjection' and SetupType = 'CalNPSContri80CCD2'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc = 'If user did not want to deduct Interest every month option need to selected and Interest will be added to Principle amount.' where DisplayValue = 'Loan' and SetupType = 'DontDeductInterest'");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds DoNotCheckOwnerPAN through a positional insert with SetupValue 1 and
            // DefaultValue 0, so the option starts switched on. Its longer description is written
            // a few steps later.
            sbSql.Append(" INSERT INTO AppSetup VALUES ('DoNotCheckOwnerPAN','Form16',1,0,'Do Not Check Owner PAN No', 'Do Not Check Owner PAN No',0,1,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Sends one T-SQL IF/ELSE batch. IncPrevSalForm24Q takes SetupValue 1 when the Form16
            // PrevJob option is set to 1, and 0 otherwise, including when PrevJob has no row at
            // all. Either branch needs the IncPrevSalForm24Q row inserted earlier in this method,
            // or it updates nothing.
            sbSql.Append(@" if exists (select * from appsetup where DisplayValue='form16' and SetupType='PrevJob' and SetupValue = 1) 
                                BEGIN 
                                    update appsetup set SetupValue=1 where DisplayValue='form16' and SetupType='IncPrevSalForm24Q' 
                                END 
                            ELSE
                                BEGIN 
                                    update appsetup set SetupValue=0 where DisplayValue='form16' and SetupType='IncPrevSalForm24Q' 
                                END ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Writes the description for the DeductionPriority switch added earlier. It matches
            // 'process' as the DisplayValue, where the insert used 'Process'.
            sbSql.Append(@" update appsetup set SetupDesc='If opted then Deduction Priority will get activated and its effect will be shown at the time of Salary Process/Payslip. Deduction will be either ""Net Paid"" or ""Net Salary"" based.' where DisplayValue='process' and SetupType='DeductionPriority' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Writes the description for DoNotCheckOwnerPAN. The positional insert above must have
            // run first, or this update finds no row.
            sbSql.Append(@" update appsetup set SetupDesc='If opted then system will allow used to add Perk Entry of Rent paid without House Owner PAN Number even if Rent Paid is more than 1 Lakh annually.' where DisplayValue='Form16' and SetupType='DoNotCheckOwnerPAN' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc='If opted then system will restrict user to add/edit/delete Perk entry if FORM16 is generated of particular FY.' where DisplayValue='Form16' and SetupType='RestrictInvest' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc='Previous Job Salary Details i.e. Taxable amount as well as TDS amount will display in Previous Employer column separately in E-TDS text file (Q4).' where DisplayValue='Form16' and SetupType='IncPrevSalForm24Q' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(@" update appsetup set SetupDesc='It will Recalculate Previous job Experience data in Employee Report Writer at run time.' where DisplayValue='Reports' and SetupType='CalculateExp' ");
            execQuery(sbSql.ToString());
            #endregion

            sbSql.Clear();
            // Writes the version looked up at the start into PayNxNo on every user_info row, by
            // placing the string between single quotes in the SQL text. This is the last change to
            // the data.
            sbSql.Append(" UPDATE user_info SET PayNxNo = '" + dataBaseVersion + "' ");
            execQuery(sbSql.ToString());

            // Sends the final progress message at 10 of 10. It is built from the product name,
            // suffix and upgraded number held in SpinePayFilters, not from the version string used
            // above.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
            #endregion
        }

    }
}
