/*
 * Upgrades a database to the version registered for VerBeta5 by running a long, fixed sequence of
 * SQL statements, one per execQuery call, in a set order. It adds new menus with their role, group
 * rights, page and field metadata rows, and budget limit columns with their field metadata. It
 * creates tables for statutory tracking, budget base data and employee pay maker and checker
 * records. It also adds setup rows, rewrites many setup descriptions, captions and macro aliases,
 * and redefines a lookup view. One StringBuilder is cleared and refilled for each statement,
 * progress goes to userName in ten steps, and the version string is stamped last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SylaTec.Util;
using DraroTro.BO;
using LanteVo;
using DraroTro.BO.Helper.DataUpgrade;
using DraroTro.BO.Helper;
using SylaTec;
namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Takes only the name that progress messages are sent to and returns nothing. It reads no
        /// result back from any statement, so each step's effect depends only on the database state
        /// left by the steps before it. Statements run strictly from top to bottom, and many later
        /// ones look up ids, pages or columns that earlier ones create, so reordering them changes
        /// what those lookups find.
        /// </summary>
        public void VerBeta5(string userName)
        {
            // Finds the version string for this step by matching Function against the literal
            // "VerBeta5", so the entry in lstDataBaseVersion must use exactly that text. Version
            // is read from FirstOrDefault's result with no check, so a matching entry has to be
            // present. The value feeds every progress text and the PayNxNo stamp written at the
            // end.
            string currVersion = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta5").FirstOrDefault().Version;
            // One builder serves every statement: each block calls Clear, appends one statement
            // and passes the text to execQuery. Without the Clear the previous statement would be
            // sent again together with the new one, because ToString returns everything appended
            // since the last Clear.
            System.Text.StringBuilder strSqlC = new System.Text.StringBuilder();

            // Step 0 of 10 is reported before any SQL runs. The later steps are sent at fixed
            // points in the script rather than after equal amounts of work, and only the final
            // message reaches 10 of 10.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 0, 10), 0, 10);
            // Insertion of data for Menu Rights
            strSqlC.Clear();
            // Adds menu 147 under menu 40 at MenuLevel 2 with no sub menu, opening the List action
            // of EmployeeMaster in the PayMaster area with parameter ?type=M. The MenuId is a
            // literal, and the role, rights and page rows below refer to 147 and the other new
            // menus by the same literals, so changing an id here means changing it everywhere in
            // this method.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
               "VALUES(147,	40,	NULL,	'Emp by Maker',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	30180,	NULL,	NULL,	1,	1,	2,	'List'	,'EmployeeMaster',	'PayMaster'	,'?type=M') ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Menu 148 matches 147 except for its title, a menu_order of 30170 instead of 30180,
            // and the parameter ?type=C instead of ?type=M. Both share parent 40 and the same
            // action, controller and area.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(148,	40,	NULL,	'Emp by Checker',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	30170,	NULL,	NULL,	1,	1,	2,	'List',	'EmployeeMaster',	'PayMaster',	'?type=C') ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Menu 149 hangs under menu 58 and opens the SalaryStructureMultiple Index with
            // makerCheckerType=C. The update of the existing menu 133 a few statements below gives
            // that menu the same type=p parameter with makerCheckerType=M, so the two menus differ
            // only in that value.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(149,	58,	NULL,	'Approved',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80090,	NULL,	NULL,	1,	1,	2,	'Index',	'SalaryStructureMultiple',	'PaySalary',	'?type=p&makerCheckerType=C') ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Menu 150 is a level 1 entry under menu 114, with Have_sub_Menu 'Y' and menu_order
            // 130000, and it opens the StatutoryTracking list. Its id is used again later: page
            // 139 links to it, the PageId update for StatutoryTracking fields finds the page
            // through MenuId 150, and the DocumentAttachments field reaches it through the title
            // 'Statutory Tracking'.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(150,	114,	NULL,	'Statutory Tracking',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	130000,	NULL,	NULL,	1,	1,	1,	'List',	'StatutoryTracking',	'PaySalary',	NULL) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Menu 151 names itself as its TopMenuId and is the only new row at MenuLevel 0. It
            // has an icon class and no action, controller or area. Menus 152 and 153 give 151 as
            // their parent, which makes it the head of the budgeting group, and their menu_order
            // values 1200100 and 1200200 follow its 1200000.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(151,	151,	NULL,	'Budgeting',	NULL,	NULL,	'fa fa-cubes',	'N',	'Y',	'Y',	1200000,	NULL,	NULL,	1,	1,	0,	NULL,	NULL,	NULL,	NULL) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Menus 152 and 153 both target BudgetMaster in PayMaster and differ in action
            // (BudgetBase or Budget), title and menu_order. Pages 140 and 141 below link to them.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(152,	151,	NULL,	'Budget Areas',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1200100,	NULL,	NULL,	1,	1,	1,	'BudgetBase',	'BudgetMaster',	'PayMaster',	NULL) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(153,	151,	NULL,	'Define Budget',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1200200,	NULL,	NULL,	1,	1,	1,	'Budget',	'BudgetMaster',	'PayMaster',	NULL) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Sets the action parameter of the existing menu 133 to the maker variant, paired with
            // the checker variant given to menu 149 above. If menu 133 does not exist, the update
            // changes nothing.
            strSqlC.Append(" UPDATE UA_MENUINFO SET Menu_Action_para = '?type=p&makerCheckerType=M' WHERE MenuId = 133 ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Grants role 1 to each new menu, one row per MenuId from 147 to 153. The head menu
            // 151 is included here and in the group rights, even though no page row is added for
            // it below.
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (147,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (148,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (149,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (150,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (151,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (152,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (153,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Gives user group 1 every flag (add, edit, delete, view and print all set to 1) on
            // menus 147 to 153. The seven rows are split around the step 1 progress call but form
            // one set.
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (147,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (148,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (149,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (150,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (151,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            // Step 1 of 10 is sent midway through the group rights rows. Its position only affects
            // when the user sees progress, not what runs.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 1, 10), 1, 10);

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (152,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (153,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds one page per new menu that has an action: PageId 136 for menu 147, 137 for 148,
            // 138 for 149, 139 for 150, 140 for 152 and 141 for 153. The field rows below refer to
            // these PageIds by literal, so these inserts come first and the ids point at pages
            // that already exist when those rows are written.
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (136,'Emp by Maker','Emp by Maker',147) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (137,'Emp by Checker','Emp by Checker',148) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (138,'Approved','Approved',149) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (139,'Statutory Tracking','Statutory Tracking',150) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (140,'Budget Areas','Budget Areas',152) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (141,'Define Budget','Define Budget',153) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Each field row takes FieldId as one more than the current maximum, read inside the
            // same statement. Every insert is a separate execQuery call, so each one sees the row
            // added before it: if the highest FieldId is 900 here, this row gets 901 and the next
            // emp_code row gets 902. FieldTypeId is looked up by the name System.Int32, which
            // gives NULL if no type has that name and makes the statement fail if several do.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,136,'emp_maker','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Same emp_code field for page 137, with tab emp_checker. Only PageId and TabName
            // differ from the previous row.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,137,'emp_checker','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Page 138 belongs to menu 149, so the salary approval list gets its emp_code field
            // under the tab sal_struct_approve.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,138,'sal_struct_approve','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Pages 140 and 141 belong to the budgeting menus 152 and 153 and get emp_code rows
            // under the tabs BudgetBase and BudgetMaster. Rows with these same page and tab values
            // are inserted again near the end of this method, and each of those takes its own new
            // FieldId.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,140,'BudgetBase','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,141,'BudgetMaster','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Changes the caption of the per_add2 field on tab empuserlogin to 'Street' for every
            // matching row, whatever page it belongs to. DefaultCaption is left as it was.
            strSqlC.Append(" update ua_pagefieldmaster set FieldCaption='Street' where tabname='empuserlogin' and fieldname='per_add2' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds the UploadExpenseCol setting to the Process group with DefaultValue 'a15' and a
            // null SetupDesc. A SetupDesc update further down, filtered on the same setup type and
            // group, supplies its description, and that update finds the row only because this
            // insert ran first.
            strSqlC.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) " +
               "VALUES('UploadExpenseCol','Process',null,'a15','Define column codes for Upload Expense',null,0,1,0) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // From here, sixteen ALTER statements add a MaxBudCount int column and a MaxBudAmt
            // money column to each of eight tables: empbranch, EmpGroup, empcategory, EmpUnit,
            // user_info, empgrade, empdept and DivisionMaster. The columns are nullable with no
            // default, so existing rows hold NULL. Nothing checks whether a column is already
            // there, and SQL Server rejects adding a column name that a table already has, so this
            // step expects the columns to be absent.
            strSqlC.Append(" alter table empbranch add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empbranch add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table EmpGroup add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table EmpGroup add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empcategory add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empcategory add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table EmpUnit add MaxBudCount int ");
            execQuery(strSqlC.ToString());
            // Step 2 of 10 is sent between the two EmpUnit column additions.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 2, 10), 2, 10);

            strSqlC.Clear();
            strSqlC.Append(" alter table EmpUnit add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table user_info add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table user_info add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empgrade add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empgrade add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empdept add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table empdept add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table DivisionMaster add MaxBudCount int ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" alter table DivisionMaster add MaxBudAmt money ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds MaxBudCount to field metadata once for each table that received the column,
            // with a literal PageId: 31 for user_info, 15 for empgrade, 18 for empdept, 20 for
            // DivisionMaster, 21 for EmpUnit, 23 for EmpCategory, 22 for EmpGroup and 17 for
            // empbranch. These page ids are written in directly rather than looked up, so they
            // depend on the page numbering of the target database.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
            "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',31,'user_info','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',15,'empgrade','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',18,'empdept','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',20,'DivisionMaster','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',21,'EmpUnit','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',23,'EmpCategory','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',22,'EmpGroup','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',17,'empbranch','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The MaxBudAmt rows repeat the same eight page and tab pairs in the same order, but
            // their type lookup uses System.Double and the caption reads Max Budget Amount.
            // Together with the Count rows this makes sixteen new field rows, each with its own
            // MAX+1 id.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',31,'user_info','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',15,'empgrade','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',18,'empdept','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',20,'DivisionMaster','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',21,'EmpUnit','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',23,'EmpCategory','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',22,'EmpGroup','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',17,'empbranch','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds six Budget setup rows, all with SetupValue and DefaultValue '0' and ValueType
            // 1: BudgWorkForceCount with its _Restrict and _Email variants, and BudgExpenditure
            // with the same two variants. The remarks of both _Restrict rows are overwritten by
            // updates near the end of this method that filter on these setup types and the Budget
            // group.
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgWorkForceCount', 'Budget','0','0','Activate Budgeting for my work force count',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            // Step 3 of 10 is sent in the middle of the budget setup inserts.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 3, 10), 3, 10);

            strSqlC.Clear();
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgWorkForceCount_Restrict', 'Budget','0','0','Restrcit action on exceeding budget',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgWorkForceCount_Email', 'Budget','0','0','Send email notification on exceeding budget to admin',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgExpenditure', 'Budget','0','0','Activate Budgeting for work force expenditure',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgExpenditure_Restrict', 'Budget','0','0','Restrcit action on exceeding budget',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgExpenditure_Email', 'Budget','0','0','Send email notification on exceeding budget to admin',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Copies f_slab into f_slab_Arrears for every col_mast row where f_slab_Arrears is
            // NULL, and leaves all other rows unchanged. A row with f_slab 5 and NULL arrears ends
            // with 5 in both columns, while a row that already holds 7 in f_slab_Arrears keeps 7.
            strSqlC.Append(" UPDATE col_mast SET f_slab_Arrears = CASE WHEN f_slab_Arrears IS NULL THEN f_slab ELSE f_slab_Arrears END ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Sets SetupDesc to nvarchar(4000). This runs before every SetupDesc update in this
            // method, so the long descriptions written later, such as the multi-part sub process
            // text, must stay within 4000 characters.
            strSqlC.Append(" Alter table Appsetup alter column SetupDesc nvarchar(4000) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // These inserts give no column list, so their nine values map by position to
            // AppSetUp's columns, in the same order as the named list used by the earlier setup
            // inserts. SQL Server converts the numeric 0s to the column types. Adding or
            // reordering columns in AppSetUp would shift every value.
            strSqlC.Append(" INSERT INTO APPSetUP VALUES ('EmployeeMakerChecker','Masters',0,0,'For Employee Master',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO APPSetUP VALUES ('SalaryMakerChecker','Masters',0,0,'For Salary Structure',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds both date columns to EmpUserLogin in one ALTER statement, so they are created
            // together or not at all.
            strSqlC.Append(" ALTER TABLE EmpUserLogin  ADD EmpMakerDt DATE, EmpCheckerDt DATE ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Creates Emppay_Proposed_Mkr_Ckr with no key or constraint. It holds an employee
            // code, maker and checker codes, a one-character Checker column, two timestamps and
            // SlipSrNo. Its date columns are DATETIME, whereas the EmpUserLogin columns added just
            // before are DATE, so these keep a time of day.
            strSqlC.Append(" CREATE TABLE dbo.Emppay_Proposed_Mkr_Ckr" +
            "(Emp_code INT ,MakerCode INT,CheckerCode INT,Checker NVARCHAR(1),EmpMakerDt DATETIME,EmpCheckerDt DATETIME,SlipSrNo INT) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds the @@CompanyPinCode macro for module Form12BA, mapped to user_info.pin_code,
            // with Srno one above the current maximum. The eight values are positional and follow
            // MacroMaster's column order, and the literal 14 is stored as given.
            strSqlC.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(Srno)+1 FROM MacroMaster),'Form12BA','@@CompanyPinCode','user_info','pin_code',14,'',null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Sets FieldTypeId to the literal 14 for the SupType field of tab DAYSSAL in rrstruct,
            // on every row that matches both names.
            strSqlC.Append(" UPDATE rrstruct SET FieldTypeId =  14 WHERE TabName = 'DAYSSAL' AND FieldName = 'SupType' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // BudgExpenditureAmt is added with null SetupValue and DefaultValue, unlike the other
            // Budget rows, which start at '0'.
            strSqlC.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue,SetupRemark, SetupDesc,DisplayOrder, IsActive, ValueType ) values('BudgExpenditureAmt', 'Budget',null,null,'Activate Budgeting for work force expenditure Amount',null,0,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Creates BudgetBase keyed on FieldId, so each FieldId can appear only once, with an
            // optional EntityOrder per row.
            strSqlC.Append(" create table dbo.BudgetBase( FieldId int primary key NOT NULL, EntityOrder int) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds the field Skill_Id on tab EmpSkill to the page named 'Employee Master', as a
            // mandatory field with KeyInfo 'C', ImportOrder 2 and IsInsert 1. The page id comes
            // from a name lookup, which returns NULL if no page has that name and fails if more
            // than one does. The view rebuilt later in this method uses the same tab and field
            // pair to list skill names.
            strSqlC.Append(" Insert Into UA_pagefieldmaster ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "Values((Select Max(FieldId)+1 From UA_PageFieldMaster),'Skill_Id','SkillName',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userPageMaster where PageName='Employee Master'),'EmpSkill','SkillName',1,null,'C',null,null,null,2,1,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // LangId on tab EmpLang differs from the Skill_Id row only in its field name, captions
            // and tab. It uses the same page lookup, so both rows land on the same page.
            strSqlC.Append(" Insert Into UA_pagefieldmaster ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "Values((Select Max(FieldId)+1 From UA_PageFieldMaster),'LangId','Language',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,(Select PageId from ua_userPageMaster where PageName='Employee Master'),'EmpLang','Language',1,null,'C',null,null,null,2,1,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Creates StatutoryTracking with SrNo as primary key. Its widths match the field
            // metadata added below: RespPer at 100 and Doc1 to Doc5 at 50. The code columns
            // PayType, AppStatus and GovDept are ints whose text labels come from the ConstMast
            // rows that follow.
            strSqlC.Append(" create table dbo.StatutoryTracking(SrNo int primary key,PayType int,AppStatus int,GovDept int,AmtDue money,AmtInterest money,AmtPenalty money,DueDt datetime,ExecDt datetime,DelayDays int,RespPer nvarchar(100),Doc1 nvarchar(50),Doc2 nvarchar(50), Doc3 nvarchar(50),Doc4 nvarchar(50), Doc5 nvarchar(50),UserId int, CreatedDt datetime) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // These ConstMast rows map each code of this table to a label: PayType 1 is Challan
            // and 2 is Returns; AppStatus 1 is On Time, 2 Delay and 3 Pending; GovDept 1 is PF, 2
            // ESI, 3 TDS and 4 PT. A stored GovDept of 3, for example, is listed as TDS. The view
            // rebuilt near the end joins the labels of each tab and field pair into one
            // comma-separated string.
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','PayType','Challan',1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','PayType','Returns',2) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','AppStatus ','On Time',1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','AppStatus','Delay',2) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','AppStatus','Pending',3) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','GovDept','PF',1) ");
            execQuery(strSqlC.ToString());
            // Step 4 of 10 is sent after the first GovDept label.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 4, 10), 4, 10);

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','GovDept','ESI',2) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','GovDept','TDS',3) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[ConstMast] ([TabName],[FieldName],[ItemText],[ItemVal])  VALUES ('StatutoryTracking','GovDept','PT',4) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The StatutoryTracking field rows are inserted with a null PageId because no page
            // lookup is made here. A single update after the step 5 progress call fills PageId for
            // every row on this tab at once. The Int32 code fields PayType, AppStatus and GovDept
            // are mandatory and carry no grid settings.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayType','Payment Type',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'StatutoryTracking','Payment Type',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AppStatus','Status',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'StatutoryTracking','App Status',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'GovDept','Government Dept',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'StatutoryTracking','Government Dept',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // From AmtDue on, GridDisp 1 and a GridOrder are set. Across this tab the orders run
            // RespPer 1, PayTypeName 2, AppStatusName 3, GovDeptName 4, AmtDue 5, AmtInterest 6,
            // AmtPenalty 7, DueDt 8, ExecDt 9, DelayDays 10, CreatedDt 11, UserId 12, and
            // DocumentAttachments, added later, 13.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AmtDue','Due',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),null,null,'StatutoryTracking','Due',1,null,null,null,1,5,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // AmtInterest and AmtPenalty leave IsMendatory null, while AmtDue sets it to 1.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AmtInterest','Interest',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),null,null,'StatutoryTracking','Interest',1,null,null,null,1,6,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AmtPenalty','Penalty',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),null,null,'StatutoryTracking','Penalty',1,null,null,null,1,7,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DueDt','Due Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','Due Date',1,null,null,null,1,8,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ExecDt','Execution Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','Execution Date',1,null,null,null,1,9,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DelayDays','Dealyed Days',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','Delayed Days',1,null,null,null,1,10,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // RespPer's FieldSize of 100 matches its nvarchar(100) column. It is mandatory and
            // comes first in the grid order.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'RespPer','Responsible Person',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','Responsible Person',1,100,null,null,1,1,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Doc1 to Doc5 start with the captions '1' to '5', a FieldSize of 50 to match their
            // columns, and no grid settings. Updates near the end of this method replace the
            // captions with 'Doc 1' to 'Doc 5'.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Doc1','1',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','1',1,50,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Doc2','2',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'), null,null,'StatutoryTracking','2',1,50,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Doc3','3',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','3',1,50,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Doc4','4',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','4',1,50,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate]) " +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Doc5','5',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','5',1,50,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // PayTypeName, AppStatusName and GovDeptName are String fields that are not columns of
            // the StatutoryTracking table. They take grid positions 2 to 4, beside the Int32 code
            // fields with similar names.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayTypeName','Payment Type',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','Payment Type',1,null,null,null,1,2,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AppStatusName','Status',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','Status',1,null,null,null,1,3,null,null,null)\t  ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'GovDeptName','Government Department',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'StatutoryTracking','Government Department',1,null,null,null,1,4,null,null,null)\t\t     \t\t    ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // UserId carries KeyInfo 'F' and a RefFieldID taken from the field row for UserName on
            // tab UA_UserMaster. As with the other single-value lookups, a missing row leaves
            // RefFieldID NULL and several matching rows make the statement fail.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'UserId','User',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'StatutoryTracking','User',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='UA_UserMaster' and fieldname='UserName'),1,12,null,null,null)\t    ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // CreatedDt is mandatory and sits at grid order 11.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'CreatedDt','Created Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','Created Date',1,null,null,null,1,11,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The six From and To date fields that start here are not columns of
            // StatutoryTracking. By name, FrmDueDt and ToDueDt go with DueDt, FrmExeDt and ToExeDt
            // with ExecDt, and FrmCreatedDt and ToCreatedDt with CreatedDt. All six set
            // IsMendatory 0 and have no grid settings.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'FrmDueDt','From Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','From Due Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ToDueDt','To Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','To Due Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'FrmExeDt','From Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','From Execute Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ToExeDt','To Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','To Execute Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'FrmCreatedDt','From Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','From Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ToCreatedDt','To Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,null,'StatutoryTracking','To Date',1,null,null,null,null,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            // Step 5 of 10 is sent once all the StatutoryTracking field rows exist and before
            // their page is assigned.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 5, 10), 5, 10);
            strSqlC.Clear();
            // Assigns every field row on tab StatutoryTracking to the page linked to menu 150,
            // which is PageId 139 from the page inserts above. This has to run after all those
            // field rows are inserted, because a row added later keeps whatever PageId it was
            // given. DocumentAttachments, added near the end, therefore looks up the same page for
            // itself.
            strSqlC.Append(" update ua_pagefieldmaster set PageId=(Select PageId from ua_userpagemaster where MenuId = 150) where tabname = 'StatutoryTracking' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The long run of appsetup updates that starts here replaces the SetupDesc text of
            // existing settings, each matched on setupType and its DisplayValue group. If no row
            // matches, nothing changes, so these statements create no settings. Each one
            // overwrites the whole description of a row that is already present.
            strSqlC.Append(" update appsetup set SetupDesc='It will print Resignation date in place of appearing Left date in Form16.' where setupType='Form16Date' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will stop showing the allowance exemption breakup in Form 16 under section 10.For e.g. Education allowance is 1200 and Medical exemption is 15000 then it will be displayed combined exemption 16200 as Other Exemption in Form 16.' where setupType='PrintSection10' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will round off TDS to Rs. 10/- in Tax Projector and Form 16. For eg. if TDS is coming as 12718.60 then it will be shown as 12720.' where setupType='TdsRndOff' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The HRAExemption options named in this text use the same wording as the ConstMast
            // labels for HRAExemption codes 1 and 2, which are set near the end of this method.
            strSqlC.Append(" update appsetup set SetupDesc='HRA Exemption will calculate based on selection of below options: 1. Yearly: This option will take into consideration the whole year salary for calculation. 2. Check Monthly - Calculate Yearly: In this it will check monthly rent and calculate based on whole year salary (HRA Salary). 3. Check Monthly - Calculate Monthly: It will check the monthly HRA Salary as per month processed and also the monthly Rent receipt entries of employee made into the system.' where setupType='HRAExemption' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will include D.A in Accommodation salary calculation.' where setupType='IncludeDAforAcc' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will include previous job salary details in Form16. Note : If Form 16 is already been generated then delete the Form16 and verify the details after regeneration of Form16.' where setupType='PrevJob' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will exclude Previous Job Salary Details from Accommodation Salary Calculation' where setupType='ExcludePrevJobAcc' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will stop rounding off the Total Income to near Rs. 10/- in the Tax Projection as well as Form 16. For e.g if Total Income is 500051.5 then by default it will get rounded and will display 500050 but if this option is selected then it will show 500051.5.' where setupType='IncRoundRs10' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // LoanProcessDate is still matched under DisplayValue 'Form16' here. A later statement
            // moves the row to the 'Loan' group, so this description update has to run before that
            // move, or it would no longer find the row.
            strSqlC.Append(" update appsetup set SetupDesc='Loan Deduction date will be displayed as Process Date entered in Month Defination for the month.' where setupType='LoanProcessDate' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will display exemption of Deduction U/S 80G as minimum of (10% on Gross Salary) and (Declared/Made amount entered in Deduction U/S 80G).where, Gross Salary = (Total earned salary - All Exemptions + All perquisites)-Deduction u/s chapter VI-A (except 80G)' where setupType='CalcChallanFirstMnth' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will calculate Surcharge amount in TDS Challan from first month  for employee who is applicable for surcharge. Surcharge will be calculated as Surcharge Rate % (as per employee tax rate slab) on TDS for the month challan is created.' where setupType='CalcChallanFirstMnth' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will display exemption of Deduction U/S 80G as minimum of (10% on Gross Salary) and (Declared/Made amount entered in Deduction U/S 80G). where, Gross Salary = (Total earned salary - All Exemptions + All perquisites)-Deduction u/s chapter VI-A (except 80G)' where setupType='RestrictDed80G' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='While running Tax Projection if “Exemption as per Reimbursement Master” is selected then Exemption amount will be displayed as per exemption amount available in Employee wise Reimbursement setting in Exempted Amt. By default working of exemption will be based on  “Exemption as per Reimbursement Master” and  Investment as Declared/Made selection. i.e if declared is selected then exemption will be as per  Exempted Declared amt and Made is selected then  as per Exempted Amt.' where setupType='ActualExemptInDec' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The double quotes inside this SQL literal are C# escapes. They reach SQL Server as
            // plain double-quote characters, which need no escaping inside a single-quoted SQL
            // string.
            strSqlC.Append(" update appsetup set SetupDesc='It will print company name in proper case in Form 16 incase company name is entered in small/capital letters. For e.g. company Name is entered as \"BLUEHARBOR SYSTEMS\" then it will print company name as \"Blueharbor Systems\".' where setupType='PrintPCCompName' and DisplayValue='Form16' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The group is matched as 'leave' in lower case, so the row is found only if the
            // column's collation ignores case or the stored value is also lower case.
            strSqlC.Append(" update appsetup set SetupDesc='Enter the leave type (PL,CL etc..) in order as per requirement. Incase Sub Processes \"Transfer Excess absent to Leave types\" is saved in configuration -> Process Sub Processes then while processing salary on Fetch & Validate button available in Salary Days, this process will run according to order set for leave types . For E.g. Absent Days :4 , PL balance : 3, CL & SL Balance is 0 and Leave Type order set as PL,CL,SL then on Fetch & validate button this process will run and absent days will be transfer to PL as 3 and rest 1 in absent only as CL,SL balance is 0.' where setupType='AbsLeaveType' and DisplayValue='leave' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will stop rounding off the Loan Interest Amount.' where setupType='LoanIntDeci' and DisplayValue='Loan' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Loan Calculation tab will be enabled in Loan Master. It will work for Interest Apply Mode : Quarterly Provision and Monthly Provision available in Loan Type Master and setup kept in Loan Calculation tab.' where setupType='Provsional_Loan' and DisplayValue='Loan' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='In user log report Login and Logout details of user will be displayed.' where setupType='LoginLog' and DisplayValue='Log' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // RestrictResignEntry gets another SetupDesc, along with a new SetupRemark, in one of
            // the last updates of this method. Because that update runs later, its text is the one
            // that remains.
            strSqlC.Append(" update appsetup set SetupDesc='If resign month is processed then user will not allow to edit  Left/Retire/Terminated  entry.' where setupType='RestrictResignEntry' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If employee salary is processed then user will not allow to edit Employee code in Employee Master.' where setupType='EmpCodeRestrict' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='In case duplicate records for Bank Account Number are assigned to some other employees in Employee Master then system will validate the same and will display list of employees having duplicate Bank Account Number' where setupType='DuplicateValidation' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());
            // Step 6 of 10 is sent between two Masters group description updates.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 6, 10), 6, 10);

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='This option will ease the report selection procedure for Promoted & Transferred employee. If employee is transferred from one grade to another so with help of this option user will get the effect (display) of report for previous months on based on actual master (actual processed record) not as per current status.' where setupType='ActualMaster' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The remark contains an apostrophe, written as two single quotes so that SQL reads
            // Don't inside the literal. This statement also sets setupRemark, unlike its
            // neighbours, which change only SetupDesc.
            strSqlC.Append(" update appsetup set setupRemark='Don''t Consider Print in Payslip No (Allowance and Deduction) in Final Settlement',  SetupDesc='With the help of this option user can remove or exclude certain (Allowances & Deductions) in Actual Final Settlement Report by keeping Print In Payslip as No for those allowances and Deduction in Salary Head.' where setupType='FinalSett' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Enter the Number of months. Employee confirmation date will be calculated as per number of months entered from Joining Date. For e.g. Employee Join Date : 01/04/2018 and months entered as 3 then while adding/importing employee data confirmation date will be auto calculated as 01/07/2018. (Note : If number of months  entered then system will not allow to enter days in \"Make Employee Confirmed After Days\".)' where setupType='ConfirmMonths' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Enter the Number of days. Employee confirmation date will be calculated as per number of days entered from Joining Date. For e.g. Employee Join Date : 01/04/2018 and days entered as 90 then while adding/importing employee data confirmation date will be auto calculated as 01/07/2018. (Note : If number of days entered then system will not allow to enter Months in \"Make Employee Confirmed After Months\".)' where setupType='ConfirmDays' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Employee code will generate auto as per Employee Name OR as per Prefix selection. If as per Employee Name is selected then Employee code will be generated as per first letter of employee name. If as per Prefix selected then employee code will be generated as per prefix entered.' where setupType='EmpCodePrefixSett' and DisplayValue='Masters' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The password policy descriptions that follow are all matched under DisplayValue
            // 'PasswordPolicy'. Each one changes only the explanatory text of one setting, not its
            // value.
            strSqlC.Append(" update appsetup set SetupDesc='User can restrict the password length to be input by the user by setting the From \"(Minimum)\" Characters.' where setupType='PassLengthFrom' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can restrict the password length to be input by the user by setting the To \"(Maximum)\" Characters.' where setupType='PassLengthTo' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='This will activate settings for Password Policies. User can select the required setting for managing a Password Policy for setting a Strong and Secured Password.' where setupType='SetPassPolicies' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can input the number of days after which the password should expire.' where setupType='PassExpiryDays' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can input number of days before which it must give alert for password expiry, so that user can change the password before the expiry.' where setupType='AlertBeforeDays' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can restrict the password length to be input by the user by setting the From (Minimum) and To (Maximum) Characters.' where setupType='SetPassLegth' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can select this option to maintain Password History. If this option is selected then it will activate the option “No. of Past Password Not Allowed to re-enter”' where setupType='PasswordHistory' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can set a limit upto which the password already used by the employee (password which is available in history) cannot be re-entered.' where setupType='PasswordHistoryLen' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can select this option to restrict the user from unauthorized attempt of login. If this option is selected it activates option “No. of attempts allowed”' where setupType='LockpassAttempts' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can input the number of attempts after which the user must get locked on unauthorized attempt of login.' where setupType='LockpassAttemptsLen' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can select this option for prompting for change in password whenever the user logins for first time.' where setupType='FirstLogChangePass' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='User can select this option for making it mandatory for defining password as alphanumeric including special characters.' where setupType='SpecialChr' and DisplayValue='PasswordPolicy' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The Process group descriptions start here and continue past the step 7 progress
            // call.
            strSqlC.Append(" update appsetup set SetupDesc='While giving supplementary system will not allow to enter Days present more than Absent+ LWP of For the month. For e.g. In April-2018, ABS+ LWP is 2 days, when generating supplementary For the month April -2018 and Adj In May-2018 for Days Present as 3 days then system will not allow to enter the same.' where setupType='SuppDays_ABSLWP' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will include the current supplementary heads for tax calculation and the difference of Tax increased because of the Current Supplementary Calculation will be transferred to TDS Column. To get effect of TDS, Tax projection should run before generating supplementary.' where setupType='TDSAmountBased' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());
            // Step 7 of 10 is sent between two Process group description updates.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 7, 10), 7, 10);

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='It will calculate the TDS considering the rate calculated as per last Tax Projected in Tax Projection Module.  To get effect of TDS, Tax projection should run before generating supplementary.' where setupType='TDSRateBased' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Basic amount will be rounded as per below in Payslip and reports : 1. No Round Off : Basic amount will not be rounded off.For e.g. Basic =5000.60 then it will display 5000.60 2. Near to Rupee : Basic amount will be rounded near to rupee. For e.g. Basic =5000.60 then it will display 50001 3. Next to Rupee : Basic amount will be rounded next to rupee. For e.g. Basic =5000.60 then it will display 50001 4. Prior to Rupee : Basic amount will be rounded prior to rupee. For e.g. Basic =5000.60 then it will display 5000.' where setupType='RoundBasic' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Net Salary amount will be rounded as per below in Payslip and reports : 1. No Round Off : Net Salary amount will not be rounded off.For e.g. Net Salary =5000.60 then it will display 5000.60 2. Near to Rupee : Net Salary amount will be rounded near to rupee. For e.g. Net Salary =5000.60 then it will display 50001 3. Next to Rupee : Net Salary amount will be rounded next to rupee. For e.g. Net Salary =5000.60 then it will display 50001 4. Prior to Rupee : Net Salary amount will be rounded prior to rupee. For e.g. Net Salary =5000.60 then it will display 5000.' where setupType='RoundNetSalary' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Fills SetupDesc for the UploadExpenseCol row that this method inserted earlier with
            // a null description. It finds that row because both statements use setup type
            // UploadExpenseCol and group 'Process'.
            strSqlC.Append(" update appsetup set SetupDesc='Enter the column code available in Salary Heads to upload Expense amount to display expense amount in Payslip for respective head.' where setupType='UploadExpenseCol' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If user wants to calculate the salary of New joined /Left Employee on total days base in case  employee belongs to Grade whose Calc Net Salary method is kept as \"26 days based or 30 days based\". Note : Total days will be consider from Month Defination.' where setupType='ProcTotDays' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If user wants to process the salary of employee (for e.g. For Left Employee F&F) with zero Days Present and want to calculate any formula. For e.g. Employee has resigned on 15-Apr-2018 and F&F date on 15-May-2018. User wants to pay leave encashment in May-2018 salary then by using this option leave encashment formula will be worked as per leaves entered while processing salary even when days present is 0.' where setupType='ZeroDayWorking' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Total Days column will be enabled in Salary Structure (Bulk Mode) where user can enter employee wise total days then further it will take into consideration of salary processing.' where setupType='EmpWiseTotalDays' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='Salary structure history along with Pay time data and attendance data will be removed while deleting payslip.' where setupType='RemoveHistory' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If user want to restrict the PF & PF Components amount as per limit with regular salary when given through Supplementary & Arrears. For e.g. Salary PF : 1700 and Supplementary  PF : 250, as per limit of PF i.e 1800 it is crossing the limit 1700+250=1950. If this option is selected then  Supplementary PF will be calculated as 250 and Salary PF will be calculated as 1550 to restrict the PF as 1800. Note : Before processing select this option and verify the amounts.' where setupType='RestrictPF' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The reimbursement descriptions are matched with DisplayValue 'Reim'.
            strSqlC.Append(" update appsetup set SetupDesc='It will rounding off CTC amount of Reimbursement Heads.' where setupType='CTCRoundoff' and DisplayValue='Reim' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='“For Yr. Amt” of Reimbursement Heads will be calculated till resign month of employee. E.g Employee is Resigned in March month then reimbursement for the year amount will be calculated till “March” month.' where setupType='IReimResignMnth' and DisplayValue='Reim' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='This will calculate reimbursement amount on days present of an employee and will upload the amount in reimbursement column while processing salary on Fetch-Validate button, if subprocesses setup option \"Upload balance reimbursments - Monthly\" OR \"Upload balance reimbursments - Yearly\" kept in Configuration -> Process. Note :Salary Heads column type for that allowance should be \"Reimbursement\".' where setupType='ReimburseCalc' and DisplayValue='Reim' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The two Reports group rows, DispSuplimen and DispArrears, get parallel texts that
            // differ only in which option is checked automatically.
            strSqlC.Append(" update appsetup set SetupDesc='In Payslips/Registers/Report Writer, Supplementary option will be auto checked to preview salary details including supplementary details.' where setupType='DispSuplimen' and DisplayValue='Reports' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='In Payslips/Registers/Report Writer, Arrears option will be auto checked to preview salary details including Arrears details.' where setupType='DispArrears' and DisplayValue='Reports' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The TaxProjection group descriptions run from here up to the step 8 progress call.
            strSqlC.Append(" update appsetup set SetupDesc='In Tax projector Refund Column will be displayed. Note : In Refund column Refund amount will display from entry made in Perks and Investments for Type of Payment TDS Refund.' where setupType='ShowRefundCol' and DisplayValue='TaxProjection' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The @ prefix makes this a verbatim C# string, which changes nothing here because the
            // text has no escape sequences. The figures quoted inside it agree: one sixth of 10589
            // is about 1764.8, and after subtracting 962 that is about 803.
            strSqlC.Append(@" update appsetup set SetupDesc='It will enable special calculation of TDS deduction than normal TDS deduction method. There are 2 methods : 1.  It is a special calculation of the Tax Deduction Method.  TDS will be calculated as per below : A. Total Allowances- Total Exemption (Monthly) B. Total Allowances - Total Exemption (Yearly) C. Total Tax ( Tax on income + 3% education cess) D. Total TDS deducted from the April  E. Working: ((A/B)*C)-D For e.g. : A. Paid Gross Salary = 80000 B. Total Gross Salary = 480000 C. Total Tax (inclusive of Educ. cess 4%) = 10589 D. TDS deducted till now = 962 E. TDS will be deducted =(80000/480000*10589)-962 = 803 2. It will help us to calculate the TDS @ 20% whose pan number details has not been provided and who comes under tax bracket.' where setupType='AverageMthdCalcTDS' and DisplayValue='TaxProjection' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If user want to run tax projection only for employees whose salary is processed within selected Financial Year then this can be opted. (It will not include employees whose salary is not processed.)' where setupType='NotIncludeEmpMnthNotProcess' and DisplayValue='TaxProjection' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set SetupDesc='If user wants Projection for only those employees who left in a particular Financial Year then this can be opted.' where setupType='ShowLeftJoinEmp' and DisplayValue='TaxProjection' ");
            execQuery(strSqlC.ToString());
            // Step 8 of 10 is sent before the multi-part sub process description.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 8, 10), 8, 10);

            strSqlC.Clear();
            // The SubProcess description is built from several Append calls with no Clear between
            // them, so they join into one UPDATE. The first fragment opens the quoted literal, and
            // the last one closes it and adds the WHERE clause. Every fragment ends with a space
            // so that words from adjacent fragments stay apart, and dropping or reordering a
            // fragment would break the sentence or the quoting.
            strSqlC.Append("update appsetup set SetupDesc='Select the below sub processes for salary processing as per requirement. Execution of Sub Processes will be done in Salary Days but amount related reflection will be seen in Paytime Basket on Fetch & Validate button. 1. Upload Attendance From Text File :This option is used to upload monthly attendance Summary data for payslip processing. Monthly Summary data file can be generated using Swap Card Machine/Biometric Machine (if user is using swap card machine). ");
            strSqlC.Append("For Monthly Attendance Summary Data, below formats are available for uploading: ");
            strSqlC.Append("I. Attendance 16 File Format  ");
            strSqlC.Append("II. Attendance 27 File Format ");
            // The escaped double quotes around the two numbers reach SQL as ordinary characters
            // inside the single-quoted literal.
            strSqlC.Append("Note :Enter Attendance text file Setting as “12” for File format 16 and \"27\" for File Format 27 in HRIS --> CC --> Company. ");
            strSqlC.Append("2. Upload Attendance From Summary ");
            strSqlC.Append("Monthly attendance summary data generated from Daily Attendance Muster Entry can be uploaded from this option. ");
            strSqlC.Append("(Daily Attendance Muster entry will automatically update for client who has opted for AttendanceModule) ");
            strSqlC.Append("3.Calculate Paid Holidays & Weekly Off (Combined) ");
            strSqlC.Append("It will calculate Weekly Off defined in the Weekly Off Multi Entry and Paid Holidays defined in Holiday Master . Weekly off and Paid Holiday will sum up and replace the days in Weekly off Column.(For client who has opted for AttendanceModule) ");
            strSqlC.Append("4. Calculate Paid Holidays & Weekly Off (Seperate) ");
            strSqlC.Append("it will replace the days in Weekly off and as well as Paid Holiday seperately based on Weekly Off defined in the Weekly Off Multi Entry and Paid Holidays defined in Holiday Master for respective employees. (For client who has opted for AttendanceModule) ");
            strSqlC.Append("5. Upload Expense from Expense Entry ");
            strSqlC.Append("This will upload total expense amount to respective column from expense entry made by employee for particular month through expense module. ");
            strSqlC.Append("Note : Expense Allowance should be defined with Column Type as “ At Pay Time” in Salary Heads.(For client who has opted for Expense Module) ");
            strSqlC.Append("6. Upload Bal Reimbursement - Monthly ");
            // This closing fragment ends the literal and applies the whole assembled text only to
            // setupType SubProcess in the Process group.
            strSqlC.Append("If user is managing Reimbursement eligibility Monthly and as per reimbursement bills submitted, amount to be paid on monthly basis then this option can be used. Note : To update amount in resepective head, column type should be “Reimbursement” in Salary Head.(For client who has opted for Reimbursement Module)' where setupType='SubProcess' and DisplayValue='Process' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds ForMacro as a nullable tinyint column, and the next statement adds a default of
            // 0 named DF_col_mast_ForMacro. The column must exist before the constraint can target
            // it. A default added this way applies to rows inserted afterwards, so existing
            // col_mast rows keep NULL in ForMacro.
            strSqlC.Append(" ALTER TABLE col_mast ADD ForMacro tinyint ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" ALTER TABLE [dbo].[col_mast] ADD  CONSTRAINT [DF_col_mast_ForMacro]  DEFAULT ((0)) FOR [ForMacro] ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds ForMacro for tab col_mast, captioned 'Display in Macro', with page 59 and
            // FieldTypeId 8 written in as literals rather than looked up by name. The N prefixes
            // mark the strings as Unicode literals.
            strSqlC.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) "+
                "VALUES ((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), N'ForMacro', N'Display in Macro', NULL, 8, N'', 59, N'col_mast', N'Display in Macro', 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds menu 154, 'Payslip', under menu 97 at level 2, opening the Index action of
            // PrintPayslip1 in PaySalary with ?payType=a. The next two statements give it the same
            // role 1 and group 1 rights as the earlier menus.
            strSqlC.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])" +
                "VALUES(154,	97,	NULL,	'Payslip',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	92300,	NULL,	NULL,	1,	1,	2,	'Index',	'PrintPayslip1',	'PaySalary',	'?payType=a') ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (154,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (154,1,1,1,1,1,1) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Page 142, named 'Arrear Payslip', links to menu 154. The next insert gives it an
            // emp_code field on tab month_payslip_arrear.
            strSqlC.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (142,'Arrear Payslip','Arrear Payslip',154) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,142,'month_payslip_arrear','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // These two rows repeat the page and tab pairs 140 BudgetBase and 141 BudgetMaster
            // used by emp_code rows earlier in this method. Every field insert computes a fresh
            // MAX+1 id, so each becomes a separate row rather than colliding with the earlier
            // ones.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) " +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,140,'BudgetBase','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])" +
                "VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,141,'BudgetMaster','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The view text is assembled from many fragments into one string and sent in a single
            // execQuery call. Everything appended from here to the last fragment reaches the
            // server together.
            strSqlC.Append(" SET ANSI_NULLS ON ");
            strSqlC.Append(" GO ");
            strSqlC.Append(" SET QUOTED_IDENTIFIER ON ");
            strSqlC.Append(" GO ");
            // ALTER VIEW replaces the definition of an existing view, so
            // ConstMasterColumnToCommaSeparated must already exist. Every part of the UNION
            // returns the same three columns: TabName, FieldName and ItemText.
            strSqlC.Append(" ALTER View[dbo].[ConstMasterColumnToCommaSeparated] ");
            strSqlC.Append(" AS ");
            // For each TabName and FieldName pair in ConstMast, the correlated subquery
            // concatenates ', ' with each distinct ItemText for that pair through FOR XML
            // PATH(''), and STUFF deletes the first two characters. With the labels Challan and
            // Returns, the subquery gives ', Challan, Returns' and STUFF leaves 'Challan,
            // Returns'. The TYPE and value('.') form returns the text with characters such as &
            // unescaped.
            strSqlC.Append(" select  distinct t.TabName, t.FieldName, ");
            strSqlC.Append(" STUFF ((Select distinct ', ' + t1.ItemText ");
            strSqlC.Append(" from ConstMast t1 ");
            strSqlC.Append(" where t.FieldName = t1.FieldName and t.Tabname = t1.Tabname ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText from ConstMast t ");

            // UNION, unlike UNION ALL, removes duplicate rows across all the parts.
            strSqlC.Append(" UNION ");
            // This part builds one list of every DegreeName under the fixed pair Qualification and
            // Degree. The inner list is repeated for every EmpDegree row, and Distinct collapses
            // those identical rows to one. When EmpDegree is empty, this part returns no row at
            // all. The parts that follow use the same pattern for other lookup tables.
            strSqlC.Append(" select Distinct* from(select 'Qualification' as TabName, 'Degree' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + empDeg1.DegreeName from EmpDegree empDeg1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            strSqlC.Append(" from EmpDegree empDeg)  EMPDEGREE ");

            strSqlC.Append(" UNION ");
            strSqlC.Append(" select Distinct * from(select 'Qualification' as TabName, 'University' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + empUni1.UniversityName from EmpUniversity empUni1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'')  ItemText ");
            strSqlC.Append(" from EmpUniversity empUni)  EMPUniv ");

            strSqlC.Append(" UNION ");
            // BankDetail and Bank_Id list every BankName from BankMaster, built the same way as
            // the degree list.
            strSqlC.Append(" select Distinct * from(select 'BankDetail' as TabName, 'Bank_Id' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + bankMast1.BankName from BankMaster bankMast1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            strSqlC.Append(" from BankMaster bankMast)  BankMaster ");

            strSqlC.Append(" UNION ");
            // The EmpLang with LangId and EmpSkill with Skill_Id pairs here are the same tab and
            // field names given to the field rows added to the Employee Master page earlier in
            // this method.
            strSqlC.Append(" select Distinct * from(select 'EmpLang' as TabName, 'LangId' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + langMast1.Lang_Name from Lang_Mast langMast1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            strSqlC.Append(" from Lang_Mast langMast)  langMast ");

            strSqlC.Append(" UNION ");
            strSqlC.Append(" select Distinct * from(select 'EmpSkill' as TabName, 'Skill_Id' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + skillMast1.SkillName from SkillMast skillMast1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            strSqlC.Append(" from SkillMast skillMast)  skillMast ");

            strSqlC.Append(" UNION ");
            // Policies and PolicyTypeId list every PolicyTypeName. The lookup-table parts use no
            // DISTINCT inside their lists, unlike the ConstMast part, so a name stored twice
            // appears twice in its list.
            strSqlC.Append(" select Distinct * from(select 'Policies' as TabName, 'PolicyTypeId' as Fieldname, ");
            strSqlC.Append(" STUFF ((Select ', ' + policyTypeMast1.PolicyTypeName from PolicyTypeMast policyTypeMast1 ");
            strSqlC.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            strSqlC.Append(" from PolicyTypeMast policyTypeMast)  policyTypeMast ");
            strSqlC.Append(" GO ");
            // The whole view statement goes to the server in this one call.
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Drops the constraint named Uk_emppay_proposed from emppay_proposed by name. SQL
            // Server reports an error if the table has no constraint with that name.
            strSqlC.Append(" ALTER TABLE emppay_proposed DROP CONSTRAINT Uk_emppay_proposed ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Shortens the caption of SumCode on tab SemiCol_Mast to 'Code', in both FieldCaption
            // and DefaultCaption.
            strSqlC.Append(" update ua_pagefieldmaster set FieldCaption='Code',DefaultCaption='Code' where TabName='SemiCol_Mast' and fieldname='SumCode' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // TaxInvestmentMaster rows are matched on typeCode together with Type_Of_Payment and
            // Type. In each of these updates, typeCode is the Type_Of_Payment letter followed by
            // the Type character, so V and 1 give V1. Only the InvDetails text changes.
            strSqlC.Append(" update TaxInvestmentMaster set InvDetails='Other Income Eligible for Ded u/s 80L' where typeCode='UI' and Type_Of_Payment='U' and Type='I' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update TaxInvestmentMaster set InvDetails='Rajiv Gandhi Equity Saving Scheme 80CCG' where typeCode='DQ' and Type_Of_Payment='D' and Type='Q' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update TaxInvestmentMaster set InvDetails='Vehicle Provided (First)' where typeCode='V1' and Type_Of_Payment='V' and Type='1' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update TaxInvestmentMaster set InvDetails='Vehicle Provided (Second)' where typeCode='V2' and Type_Of_Payment='V' and Type='2' ");
            execQuery(strSqlC.ToString());
            // Step 9 of 10 is the last numbered step. The final message comes after the version
            // stamp.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(currVersion, 9, 10), 9, 10);

            strSqlC.Clear();
            strSqlC.Append(" update TaxInvestmentMaster set InvDetails='Vehicle Provided (First)' where typeCode='V3' and Type_Of_Payment='V' and Type='3' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds FieldAlias to macromaster. The updates further down fill it, so this ALTER must
            // run before them, and rows those updates do not match keep NULL.
            strSqlC.Append(" ALTER TABLE macromaster ADD FieldAlias NVARCHAR(100) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Removes the @@NickName macro only for module LetterWriting. Macros with that name in
            // other modules are kept.
            strSqlC.Append(" delete from macromaster where macroname='@@NickName' and modulename='LetterWriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // DocumentAttachments is added after the PageId update for this tab has run, so it
            // finds its page through two nested lookups. The menu titled 'Statutory Tracking'
            // gives MenuId 150, and that menu's page gives PageId 139. If two menus carried that
            // title, the inner lookup would fail as a multi-row subquery.
            strSqlC.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DocumentAttachments','Document Attachment',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,(select PageId from ua_userpagemaster  where menuid =(select menuid from ua_menuinfo where menu_title='Statutory Tracking')),'StatutoryTracking','Document Attachments',1,null,null,null,1,13,null,null,null) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Changes the Doc captions from '1' to '5' into 'Doc 1' to 'Doc 5'. The tab is written
            // here in lower case, while it was inserted as StatutoryTracking, so the match relies
            // on a collation that ignores case.
            strSqlC.Append(" update ua_pagefieldmaster set fieldcaption='Doc 1' ,defaultCaption='Doc 1' where  tabname='statutorytracking' and FieldName='Doc1' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update ua_pagefieldmaster set fieldcaption='Doc 2' ,defaultCaption='Doc 2' where  tabname='statutorytracking' and FieldName='Doc2' ");
            execQuery(strSqlC.ToString());
            strSqlC.Clear();
            strSqlC.Append(" update ua_pagefieldmaster set fieldcaption='Doc 3' ,defaultCaption='Doc 3' where  tabname='statutorytracking' and FieldName='Doc3' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update ua_pagefieldmaster set fieldcaption='Doc 4' ,defaultCaption='Doc 4' where  tabname='statutorytracking' and FieldName='Doc4' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update ua_pagefieldmaster set fieldcaption='Doc 5' ,defaultCaption='Doc 5' where  tabname='statutorytracking' and FieldName='Doc5' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Sets the remark for LockpassAttempts; the earlier password policy update for this
            // row changed only its SetupDesc. The group is written in lower case here as well.
            strSqlC.Append(" update appsetup set setupremark='Lock User After Unauthorized Attempt'  where displayvalue='passwordpolicy' and  setuptype='LockpassAttempts' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Relabels HRAExemption codes 1 and 2 of tab Form16 in ConstMast with the option names
            // used in the HRAExemption description written earlier, so the stored labels and the
            // help text agree. Other codes are left as they are.
            strSqlC.Append(" update constmast set itemText='Check Monthly - Calculate Yearly' where tabname='Form16' and fieldname='HRAExemption' and ItemVal=1 ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update constmast set itemText='Check Monthly - Calculate Monthly' where tabname='Form16' and fieldname='HRAExemption' and ItemVal=2 ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Overwrites the remarks of BudgWorkForceCount_Restrict and BudgExpenditure_Restrict,
            // both inserted earlier in this method, with 'Restrict action on exceeding budget'.
            strSqlC.Append(" update appsetup set setupRemark='Restrict action on exceeding budget' where setuptype='BudgWorkForceCount_Restrict' and DisplayValue='Budget' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update appsetup set setupremark='Restrict action on exceeding budget' where setuptype='BudgExpenditure_Restrict' and DisplayValue='Budget' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Each alias is the table name, an underscore and the field name, so add1 on empbranch
            // becomes empbranch_add1 and add1 on user_Info becomes user_Info_add1. This keeps the
            // same field name from two tables apart. These filters write the module as lower-case
            // letterwriting, so they depend on case-insensitive matching like the other mixed-case
            // filters.
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_add1' where tabname='empbranch' and fieldname='add1' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_add2' where tabname='empbranch' and fieldname='add2' and modulename='letterwriting'  ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_add3' where tabname='empbranch' and fieldname='add3' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_city' where tabname='empbranch' and fieldname='city' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_city' where tabname='empbranch' and fieldname='city' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empbranch_pin_code' where tabname='empbranch' and fieldname='pin_code' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_add1' where tabname='user_Info' and fieldname='add1' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_add2' where tabname='user_Info' and fieldname='add2' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_add3' where tabname='user_Info' and fieldname='add3' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_city' where tabname='user_Info' and fieldname='city' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_pin_code' where tabname='user_Info' and fieldname='pin_code' and modulename='letterwriting' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // pan_no and email get aliases in the same table_field form for empinfo and user_Info.
            // These filters write ModuleName as 'LetterWriting', the mixed case used by the other
            // macro statements.
            strSqlC.Append(" update macromaster set FieldAlias='empinfo_pan_no' where ModuleName='LetterWriting' and FieldName='pan_no' and TabName='empinfo' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_pan_no' where ModuleName='LetterWriting' and FieldName='pan_no' and TabName='user_Info' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // LIKE with a pattern that has no wildcard matches only the exact text, so this works
            // as an equality test on freezedate. The field's type id is looked up by the name
            // System.DateTime.
            strSqlC.Append(" update macromaster set fieldtypeId=(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime') where ModuleName='LetterWriting' and fieldname like 'freezedate' and tabname='empinfo' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='empinfo_email' where ModuleName='LetterWriting' and fieldname like 'email' and tabname='empinfo' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set FieldAlias='user_Info_email' where ModuleName='LetterWriting' and fieldname like 'email' and tabname='user_Info' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // The sex and marital_status fields on empinfo are set to ColType 'Constant' and given
            // aliases equal to their field names.
            strSqlC.Append(" update macromaster set ColType='Constant',FieldAlias='sex'  where ModuleName='LetterWriting' and fieldname='sex' and tabname='empinfo' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update macromaster set ColType='Constant',fieldAlias='marital_status'  where ModuleName='LetterWriting' and fieldname='marital_status' and tabname='empinfo' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Renames menu 18 and its page to 'Cost Center Rights' in two statements, one per
            // table, so the page name, page header and menu title end up the same.
            strSqlC.Append(" update ua_userpagemaster set pagename='Cost Center Rights', pageheader='Cost Center Rights' where menuid=18 ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            strSqlC.Append(" update ua_menuinfo set menu_title='Cost Center Rights' where menuid=18 ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Moves LoanProcessDate into the Loan group on every row of that setup type. The
            // Form16-filtered description update earlier depends on running before this move.
            strSqlC.Append(" update appsetup set displayValue='Loan' where setuptype='LoanProcessDate' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Removes the @@AuthPerson macro for module PF_Nominee only.
            strSqlC.Append(" delete from macromaster where ModuleName='PF_Nominee' and macroname='@@AuthPerson' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Adds a 'PF Join Date' entry for empinfo.PF_JOINDT, with SrNo and OrderNo each one
            // above their current maxima, so it lands after every existing entry in OrderNo. The
            // nine values are positional and end with the literal 12.
            strSqlC.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'PF Join Date', 'empinfo','PF_JOINDT','','MASTER', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',12 ) ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Sets both the remark and the description of RestrictResignEntry in the Masters
            // group. This runs after the earlier description update for the same row, so its text
            // is the one left.
            strSqlC.Append(" update appsetup set SetupRemark='Do not allow to edit Attrition Entry after Resign Month is Processed', SetupDesc='If resign month is processed then user will not allow to edit  Attrition Entry.' where DisplayValue='Masters' and SetupType='RestrictResignEntry' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Changes only the remark of DuplicateValidation. The description set earlier stays as
            // it is.
            strSqlC.Append(" update appsetup set SetupRemark='Check Duplicate Validation while Payment File and Payment Letter' where DisplayValue='Masters' and SetupType='DuplicateValidation' ");
            execQuery(strSqlC.ToString());

            strSqlC.Clear();
            // Writes currVersion into PayNxNo on every user_info row, because there is no WHERE
            // clause. The value is placed into the SQL text between single quotes. As the last
            // statement, it runs only when every call above has returned; if any of them throws,
            // the method stops before reaching this point.
            strSqlC.Append(" UPDATE user_info SET PayNxNo = '" + currVersion + "' ");
            execQuery(strSqlC.ToString());

            // The final message uses a literal sentence instead of GetProgressText. It is built
            // from ProductName, ProductSuffixName and UpgradedNo, for example 'Congratulations,
            // A-B upgraded to C version.' with those three values in place of A, B and C, and it
            // reports 10 of 10.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + LanteVo.CalriLorFilters.ProductName + "-" + LanteVo.CalriLorFilters.ProductSuffixName + " upgraded to " + LanteVo.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
