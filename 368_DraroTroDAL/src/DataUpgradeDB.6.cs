/*
 * Applies the database upgrade listed as "Ver10_0_0_1" by building literal SQL statements one
 * after another and passing each one on its own to execQuery. It adds a "Comparison Reports" menu
 * with two child menus, their pages, role links and group rights. It also sets import order and
 * flags in UA_PageFieldMaster for several tables, adds EMPMILESTONE constants and field rows, and
 * rebuilds e-mail macro rows in MacroMaster. Between groups of statements it reports progress for
 * the given user in steps 0 to 10, and it stores the new version in user_info last. Many
 * statements look up or point at rows inserted earlier, so their order must be kept.
 */
using SpineCommonLib.Util;
using SoldaFen.DAL;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;
using System;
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
        /// Create Comparison Reports Menu, Add Columns
        /// </summary>
        public void Ver10_0_0_1(string userName)
        {
            //Data base Version
            var DBver = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_0_0_1").FirstOrDefault().Version;

            // One builder is reused for the whole method. Each statement is cleared, built and
            // executed before the next one, so the statements reach the database strictly in
            // sequence rather than as one batch. Because of this, every MAX(...)+1 lookup below
            // sees the rows added by the statements before it. The version lookup above requires
            // lstDataBaseVersion to hold an entry whose Function is "Ver10_0_0_1"; otherwise
            // FirstOrDefault returns null and reading Version throws before any SQL runs.
            StringBuilder sbQry = new StringBuilder();
            // Progress goes out as step k of 10. GetProgressText builds the label from DBver and
            // the same pair, and the bare numbers are passed alongside it. Step 0 is sent before
            // any database change. Steps 1 to 9 fall between statement groups, and the final call
            // reports 10 of 10.
            Functions.SendProgress(userName, GetProgressText(DBver, 0, 10), 0, 10);

            sbQry.Clear();
            // MenuId 157 is the parent node. Have_sub_Menu is 'Y', MenuLevel is 1, and action,
            // controller, area and parameter are all NULL, so it carries no route of its own. The
            // two child menus inserted below name 157 as their TopMenuId, so this row has to exist
            // first.
            sbQry.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])");
            sbQry.Append("VALUES(157,	57,	NULL,	'Comparison Reports',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	801300,	NULL,	NULL,	1,	1,	1,	NULL, NULL, NULL, NULL) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Each new menu gets the same pair of rows: a link to RoleId 1 in UA_MenuWiseRole and
            // full rights (add, edit, delete, view, print all 1) for UserGroupId 1 in
            // UA_GroupMenuRights. The pair repeats for 158 and 159.
            sbQry.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES(157, 1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO UA_GroupMenuRights(MenuId, UserGroupId, AllowAdd, AllowEdit, AllowDel, AllowView, AllowPrint) VALUES(157, 1, 1, 1, 1, 1, 1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])");
            // Menus 158 and 159 are level-2 children of 157. They share action 'Index', controller
            // 'MonthlyCompRpt' and area 'PaySalary', and differ only in menu_action_para:
            // '?rwtr=detailed' here and '?rwtr=summary' for 159. Both entries therefore lead to
            // one action, told apart by that query value.
            sbQry.Append("VALUES(158,	157,	NULL,	'Monthly Detail',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	144200,	NULL,	NULL,	1,	1,	2,	'Index', 'MonthlyCompRpt', 'PaySalary', '?rwtr=detailed') ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (158,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (158,1,1,1,1,1,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Page 145 is bound to menu 158, which was inserted above. The field row that follows
            // uses PageId 145, so the page must be created before that field.
            sbQry.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (145,'Monthly Comparison Detail','Monthly Comparison Detail',158) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            // The new FieldId is taken as MAX(FieldId)+1 inside the same INSERT. For example, if
            // the highest id is 900, this row gets 901 and the next such insert gets 902. On an
            // empty UA_PageFieldMaster, MAX yields NULL, so this assumes existing rows.
            // FieldTypeId is the literal 8 here, whereas the later inserts look the type up by
            // FieldTypeName.
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,145,'mnthly_comp_detail','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])");
            sbQry.Append("VALUES(159,	157,	NULL,	'Monthly Summary',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	145200,	NULL,	NULL,	1,	1,	2,	'Index', 'MonthlyCompRpt', 'PaySalary', '?rwtr=summary') ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (159,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (159,1,1,1,1,1,1) ");
            execQuery(sbQry.ToString());
            // Step 1 of 10 is reported after the three menus, their rights and the first page and
            // field.
            Functions.SendProgress(userName, GetProgressText(DBver, 1, 10), 1, 10);

            sbQry.Clear();
            // Page 146 mirrors page 145 for the summary menu 159. Its emp_code field below uses
            // TabName 'mnthly_comp_summary' instead of 'mnthly_comp_detail'.
            sbQry.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (146,'Monthly Comparison Summary','Monthly Comparison Summary',159) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,146,'mnthly_comp_summary','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Matches by PageName only, so every page named exactly 'Entries' is renamed. If none
            // exists, nothing changes.
            sbQry.Append(" UPDATE UA_UserPageMaster SET PageName = 'Perks and Investments Entries', PageHeader = 'Perks and Investments Entries' where PageName = 'Entries' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // The 'emploan' updates from here down set IsInsert on each listed column and give
            // them ImportOrder 1 to 17 with no gaps: emp_code 1, Code 2, loan_code 3, date_taken
            // 4, LoanTypeId 5, sac_amt 6, and on through IntFormula 17. Only emp_code, Code,
            // loan_code, date_taken and LoanTypeId are also made mandatory.
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1, IsMendatory = 1, ImportOrder = 1 WHERE TabName = 'emploan' AND FieldName = 'emp_code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // RefFieldId is a literal id here and for LoanTypeId below, unlike the later updates
            // that find the referenced field by table and field name. Throughout this method, any
            // row set to KeyInfo 'F' also gets a RefFieldId, and rows set to 'C' get none.
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1, IsMendatory = 1, KeyInfo = 'F',RefFieldId = 795,ImportOrder = 2 WHERE TabName = 'emploan' AND FieldName = 'Code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1, IsMendatory = 1,ImportOrder = 3 WHERE TabName = 'emploan' AND FieldName = 'loan_code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1, IsMendatory = 1,ImportOrder = 4 WHERE TabName = 'emploan' AND FieldName = 'date_taken' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 6 WHERE TabName = 'emploan' AND FieldName = 'sac_amt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 7 WHERE TabName = 'emploan' AND FieldName = 'ins_loan' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 8 WHERE TabName = 'emploan' AND FieldName = 'loan_ac_code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 9, KeyInfo = 'C' WHERE TabName = 'emploan' AND FieldName = 'IntCalcMode' ");
            execQuery(sbQry.ToString());
            // Step 2 of 10 is reported partway through the emploan column updates.
            Functions.SendProgress(userName, GetProgressText(DBver, 2, 10), 2, 10);

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 10 WHERE TabName = 'emploan' AND FieldName = 'Narration' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // ImportOrder 5 is applied here, after orders 6 to 10 were already given out. It fills
            // the only gap in the emploan sequence, so the final order does not depend on where
            // this statement sits.
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1, IsMendatory = 1, KeyInfo = 'F', RefFieldId = 813,ImportOrder = 5 WHERE TabName = 'emploan' AND FieldName = 'LoanTypeId' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 11 WHERE TabName = 'emploan' AND FieldName = 'IntCode' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 12 WHERE TabName = 'emploan' AND FieldName = 'Loan_SanctionDate' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 13 WHERE TabName = 'emploan' AND FieldName = 'int_amount' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 14 WHERE TabName = 'emploan' AND FieldName = 'int_amt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 15 WHERE TabName = 'emploan' AND FieldName = 'loan_int_code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 16 WHERE TabName = 'emploan' AND FieldName = 'TaxIntRate' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" UPDATE UA_PageFieldMaster SET IsInsert = 1,ImportOrder = 17 WHERE TabName = 'emploan' AND FieldName = 'IntFormula' ");
            execQuery(sbQry.ToString());
            
            sbQry.Clear();
            // SQL Server raises an error if FORM16 already has a column named amt_allowance.
            // Running this step a second time on the same database will therefore fail at this
            // statement.
            sbQry.Append(" ALTER TABLE FORM16 ADD amt_allowance MONEY NULL ");
            execQuery(sbQry.ToString());
            // Step 3 of 10 is reported once the emploan updates and the FORM16 column are done.
            Functions.SendProgress(userName, GetProgressText(DBver, 3, 10), 3, 10);

            sbQry.Clear();
            // These two constants, 'No'/'0' and 'Yes'/'1', use the same TabName and FieldName
            // ('EMPMILESTONE', 'ME_FLAG') as the Boolean field row added a few statements below.
            sbQry.Append(" INSERT INTO ConstMast(TabName, FieldName, ItemText,ItemVal) VALUES ('EMPMILESTONE','ME_FLAG','No','0') ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO ConstMast(TabName, FieldName, ItemText,ItemVal) VALUES ('EMPMILESTONE','ME_FLAG','Yes','1') ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            // The five EMPMILESTONE field rows all use PageId 0, IsActive 1 and IsUpdate 1, and
            // take ImportOrder 1 to 5 in insert order. FieldTypeId comes from UA_FieldTypeMaster
            // by type name. If no type matches that name, the subquery yields NULL for that
            // column.
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'EMPMILESTONE','Code',1,null,'F',61,0,0,1,null,1,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MM_ID','Document Name',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'EMPMILESTONE','Document Name',1,null,'F',821,0,0,2,null,1,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ME_DOCNAME','Remark',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'EMPMILESTONE','Remark',1,null,null,null,0,0,3,null,1,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])");
            // ME_COMPLETED and ME_FLAG are the two EMPMILESTONE rows given KeyInfo 'C', and
            // neither gets a RefFieldId.
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ME_COMPLETED','Completed',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'EMPMILESTONE','Completed',1,null,'C',null,0,0,4,null,1,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            sbQry.Append("VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ME_FLAG','Web Publish',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Boolean'),null,0,'EMPMILESTONE','Web Publish',1,null,'C',null,0,0,5,null,1,null) ");
            execQuery(sbQry.ToString());
            
            sbQry.Clear();
            // The caption updates from here to the 'Divyaang' line change only FieldCaption. Each
            // one matches a single TabName and FieldName pair, and a pair with no row simply
            // updates nothing.
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='HRMS Role' where TabName='empinfo' and FieldName='WebUserGroupIds' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC New Version' where TabName='empinfo' AND FieldName='esic_empcode_t' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC Flag' where TabName='empinfo' AND FieldName='esic_flag' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC IMP Code' where TabName='empinfo' AND FieldName='ESICIMPNo' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC Old No.' where TabName='empinfo' AND FieldName='esic_no' ");
            execQuery(sbQry.ToString());
            // Step 4 of 10 is reported during the empinfo caption updates.
            Functions.SendProgress(userName, GetProgressText(DBver, 4, 10), 4, 10);

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC IMP Name' where TabName='empinfo' AND FieldName='ESICIMPName' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='ESIC Remarks' where TabName='empinfo' AND FieldName='EsicRemarks' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='Specially abled person (Divyaang)'  where TabName='PersonalDetail' AND FieldName='Handicappe' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // This delete runs before the macro inserts, so the MAX(srno)+1 values below are
            // computed on what remains after it. It matches only the ModuleName value 'email'. The
            // new rows use module names such as 'Email_Common' and 'Email_Form16', so this filter
            // does not match them.
            sbQry.Append(" delete macromaster where ModuleName='email' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            // Srno is MAX(srno)+1, computed in each separate INSERT, so the new macros get
            // consecutive numbers in statement order. For example, if the highest remaining Srno
            // is 40, @@EmpName gets 41, @@EmpTCode 42 and @@CompName 43. The Email_Common macros
            // that name a TabName and FieldName map to the empinfo and user_info columns given
            // here.
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Common','@@EmpName','empinfo','emp_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Employee Name',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Common','@@EmpTCode','empinfo','emp_t_code',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Employee Code',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Common','@@CompName','user_info','com_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Name',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Common','@@Logo1','user_info','Logo1',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Logo',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            // From @@PasswordInfo onward, every macro has NULL TabName and FieldName, so none of
            // them is bound to a table column by this row. @@ForMonth, @@FromMonth and @@ToMonth
            // are each added once per module that uses them, so the same MacroName can appear
            // under several ModuleName values.
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Common','@@PasswordInfo',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Password Info',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_MnthPayslip','@@ForMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'For Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_SuppPayslip','@@ForMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'For Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_YrlyPayslip','@@FromMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'From Month',null,null,1) ");
            execQuery(sbQry.ToString());
            // Step 5 of 10 is reported in the middle of the module-specific macro inserts.
            Functions.SendProgress(userName, GetProgressText(DBver, 5, 10), 5, 10);

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_YrlyPayslip','@@ToMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'To Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_ArrearsPayslip','@@ForMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'For Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_EmpCTC','@@Year',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'CTC For Year',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Form16','@@FromMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'From Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Form16','@@ToMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'To Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_TaxProjctn','@@FromMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'From Month',null,null,1)                                                                    ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_TaxProjctn','@@ToMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'To Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Form12BB','@@FromMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'From Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable])");
            sbQry.Append(" VALUES ((Select Max(srno)+1 From macromaster),'Email_Form12BB','@@ToMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'To Month',null,null,1) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Turns IsActive on for the Esic_genevacode field of user_info. Other columns of that
            // row are left as they are.
            sbQry.Append("  update ua_pagefieldmaster set isactive=1 where fieldname='Esic_genevacode' and tabname='user_info' ");
            execQuery(sbQry.ToString());
            // Step 6 of 10 is reported after the last macro insert and the user_info field update.
            Functions.SendProgress(userName, GetProgressText(DBver, 6, 10), 6, 10);

            sbQry.Clear();
            // Nested SELECTs that feed one value, as in this SET, must return at most one row; SQL
            // Server raises an error when such a subquery returns more than one. When it finds no
            // row, the column is set to NULL. The same rule applies to every lookup by table and
            // field name below.
            sbQry.Append(" update ua_pagefieldmaster set keyinfo='F',reffieldid=(Select FieldId from ua_pagefieldmaster where fieldname='UserName' and tabname='UA_UserMaster') where fieldname='UserName' and tabname='UA_GroupUsers' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set keyinfo='F',reffieldid=(select FieldId from ua_pagefieldmaster where tabname='UA_RoleMaster' and fieldname='RoleName') where tabname='UA_UserGroupMaster' and fieldname='RoleNames' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // RoleId on UA_UserGroupMaster loses its key and reference. The previous statement
            // moved that link onto the RoleNames field, which now points at
            // UA_RoleMaster.RoleName.
            sbQry.Append(" update ua_pagefieldmaster set keyinfo=null,reffieldid=null where tabname='UA_UserGroupMaster' and fieldname='RoleId' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Only IsMendatory and RefFieldId change here. The KeyInfo of the UA_MenuWiseRole
            // RoleName row keeps whatever value it already had.
            sbQry.Append(" update ua_pagefieldmaster set IsMendatory=1,reffieldid=(select fieldid from  ua_pagefieldmaster where fieldname='RoleName' and tabname='UA_RoleMaster') where fieldname='RoleName' and tabname='UA_MenuWiseRole' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set IsMendatory=1 where TabName='UA_UserGroupMaster' and FieldName='UserGroupName' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // This has to follow the earlier UA_GroupUsers update. UserName keeps the 'F' key and
            // reference set there but is made inactive, and the next statement gives the same
            // reference, plus grid display at position 2, to UserId.
            sbQry.Append(" update ua_pagefieldmaster set isactive=0 where tabname='UA_GroupUsers' and fieldname='UserName' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ismendatory=1,reffieldid=(select fieldid from ua_pagefieldmaster where tabname='UA_UserMaster' and fieldname='UserName'),keyinfo='F',GridDisp=1,GridOrder=2 where tabname='UA_GroupUsers' and fieldname='UserId' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            // PageId is resolved in two steps: first the menu titled 'Group Menu Rights', then the
            // page bound to that menu. If either step finds nothing, PageId is NULL. If a step
            // finds more than one row, the statement fails under the single-row subquery rule
            // noted above.
            sbQry.Append(" VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'UserGroupId','User Group Name',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Group Menu Rights')),'UA_GroupMenuRights','User Group Name',1,null,'F',(select fieldid from  ua_pagefieldmaster where fieldname='UserGroupName' and tabname='UA_UserGroupMaster'),null,null,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            sbQry.Append(" VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'RoleId','Role Names',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Group Menu Rights')),'UA_GroupMenuRights','Role Names',1,null,'F',(select fieldid from  ua_pagefieldmaster where fieldname='RoleName' and tabname='UA_RoleMaster'),null,null,null,null,null,null) ");
            execQuery(sbQry.ToString());
            // Step 7 of 10 is reported after both UA_GroupMenuRights field rows are in place.
            Functions.SendProgress(userName, GetProgressText(DBver, 7, 10), 7, 10);

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            // The three UA_GroupEntityDataFilter rows attach to the page of the 'Cost Center
            // Rights' menu. They use the same two-step page lookup and leave IsMendatory NULL.
            // Each one references the name field of its source table: UserGroupName, Grade or
            // Branch.
            sbQry.Append(" VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'UserGroupId','User Group Name',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Cost Center Rights')),'UA_GroupEntityDataFilter','User Group Name',1,null,'F',(select fieldid from  ua_pagefieldmaster where fieldname='UserGroupName' and tabname='UA_UserGroupMaster'),null,null,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            sbQry.Append(" VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'GradeId','Grade',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Cost Center Rights')),'UA_GroupEntityDataFilter','Grade',1,null,'F',(select fieldid from  ua_pagefieldmaster where fieldname='Grade' and tabname='empgrade'),null,null,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) ");
            sbQry.Append(" VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'BranchId','Branch',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userpagemaster where menuid=(select menuid from ua_menuinfo where menu_title='Cost Center Rights')),'UA_GroupEntityDataFilter','Branch',1,null,'F',(select fieldid from  ua_pagefieldmaster where fieldname='Branch' and tabname='empbranch'),null,null,null,null,null,null) ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set IsInsert=1 where tabname='loandist' and FieldName='Name' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // LoanType import columns are numbered 1 to 4 in the order LoanAlias, LoanDesc,
            // CommIntRate, IntFormula, and each one is made insertable.
            sbQry.Append(" update ua_pagefieldmaster set IsInsert=1,ImportOrder=1 where tabname='LoanType' and FieldName='LoanAlias' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set IsInsert=1,ImportOrder=2 where tabname='LoanType' and FieldName='LoanDesc' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set IsInsert=1,ImportOrder=3 where tabname='LoanType' and FieldName='CommIntRate' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set IsInsert=1,ImportOrder=4 where tabname='LoanType' and FieldName='IntFormula' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Removes every field definition whose TabName is 'LoanAdjustment', whatever page it
            // belongs to.
            sbQry.Append(" delete from ua_pagefieldMaster where tabname='LoanAdjustment' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Moves all EmpRequest field rows onto the page of the 'Adjustment' menu. If that menu
            // or its page is not found, every EmpRequest row gets a NULL PageId.
            sbQry.Append(" update ua_pagefieldMaster set pageid=(select PageId from ua_userpagemaster where menuid=(select Menuid from ua_menuinfo where menu_title='Adjustment')) where tabname='EmpRequest' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set isactive=0 where tabname='EmpRequest' and FieldName='RequestID' ");
            execQuery(sbQry.ToString());
            // Step 8 of 10 is reported after the EmpRequest rows are moved and RequestID is
            // deactivated.
            Functions.SendProgress(userName, GetProgressText(DBver, 8, 10), 8, 10);

            sbQry.Clear();
            // The EmpRequest updates here and below give import order 1 to 5 to RequestDt,
            // loan_no, Amount, Narration and IntAmt. They clear IsInsert and ImportOrder on
            // mnth_year, Processed and EntryType. Only RequestDt and loan_no are made mandatory.
            sbQry.Append(" update ua_pagefieldmaster set ismendatory=1,isinsert=1,ImportOrder=1 where tabname='EmpRequest' and FieldName='RequestDt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // loan_no loses any key and reference together, so it is left as a plain imported
            // column.
            sbQry.Append(" update ua_pagefieldmaster set ismendatory=1,isinsert=1,ImportOrder=2,fieldCaption='Loan No.',DefaultCaption='Loan No.',RefFieldId=null,KeyInfo=null where tabname='EmpRequest' and FieldName='loan_no' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ismendatory=null,isinsert=null,ImportOrder=null,DefaultCaption='Month Year',FieldCaption='Month Year' where tabname='EmpRequest' and FieldName='mnth_year' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set isinsert=1,ImportOrder=3 where tabname='EmpRequest' and FieldName='Amount' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set isinsert=null,ImportOrder=null where tabname='EmpRequest' and FieldName='Processed' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set fieldcaption='Entry Type',ImportOrder=null,IsInsert=null where tabname='EmpRequest' and FieldName='EntryType' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set fieldcaption='Narration',ImportOrder=4 where tabname='EmpRequest' and FieldName='Narration' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set fieldcaption='Interest Amount',ImportOrder=5 where tabname='EmpRequest' and FieldName='IntAmt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Changes emp_code's captions and makes it reference empinfo.emp_t_code with key 'F'.
            // It sets no ImportOrder or IsInsert, so those keep their previous values.
            sbQry.Append(" update ua_pagefieldmaster set fieldCaption='emp_code',DefaultCaption='emp_code',RefFieldId=(Select FieldId From Ua_pagefieldmaster where tabname='empinfo' and FieldName='emp_t_code'),KeyInfo='F' where tabname='EmpRequest' and FieldName='emp_code' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // The LoanTrans updates number the import columns 1 to 5: Loan_No, Dt, Amt, EntryType
            // and Narration. Dt, Amt and EntryType are also made mandatory.
            sbQry.Append(" update ua_pagefieldmaster set FieldCaption='Loan No.',ImportOrder=1,IsInsert=1 where TabName='LoanTrans' and FieldName='Loan_No' ");
            execQuery(sbQry.ToString());
            // Step 9 of 10 is reported after LoanTrans.Loan_No is set up.
            Functions.SendProgress(userName, GetProgressText(DBver, 9, 10), 9, 10);

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ImportOrder=2,IsInsert=1,IsMendatory=1 where TabName='LoanTrans' and FieldName='Dt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ImportOrder=3,IsInsert=1,IsMendatory=1 where TabName='LoanTrans' and FieldName='Amt' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ImportOrder=4,IsInsert=1,IsMendatory=1,KeyInfo='C' where TabName='LoanTrans' and FieldName='EntryType' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            sbQry.Append(" update ua_pagefieldmaster set ImportOrder=5,IsInsert=1 where TabName='LoanTrans' and FieldName='Narration' ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // SQL Server converts the existing EntryTime values to datetime as part of this ALTER.
            // If any stored value cannot be converted, the statement fails.
            sbQry.Append(" alter table dbo.userlog alter column EntryTime datetime ");
            execQuery(sbQry.ToString());

            sbQry.Clear();
            // Runs last among the SQL statements, so the stored version changes only after every
            // earlier statement has been sent. DBver is concatenated into the SQL text. With no
            // WHERE clause, every row of user_info receives it.
            sbQry.Append(" UPDATE user_info SET PayNxNo = '" + DBver + "' ");
            execQuery(sbQry.ToString());
            // The closing message reports 10 of 10. It names the version from
            // SpinePayFilters.UpgradedNo, not DBver, joined with the product name and suffix.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName +
                                                         " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
