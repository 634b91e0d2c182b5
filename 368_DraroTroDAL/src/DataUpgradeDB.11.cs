/*
 * Upgrades a SQL Server database one version step by running a fixed sequence of DDL and seed
 * statements through execQuery. The work covers several areas: salary payment tables and their
 * menu, page and field registration; report-structure and setup rows; new columns and tables for
 * tax, training, password resets, job descriptions and roles; and city-type and travel-type
 * lookups for travel expenses, with existing rows backfilled. A single StringBuilder is cleared
 * and refilled for each statement, and IsRecordExist guards the inserts that must not be
 * duplicated. Progress is reported in steps of two out of ten, and the version is stamped into
 * user_info at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineDBHelper;
using System.Data.SqlClient;
using System.Data;
using SpineCommonLib.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every statement for this upgrade step in a fixed order, and userName is used only
        /// to address the progress messages. The order matters in several places: tables are
        /// created before the constraints and foreign keys that name them, and lookup rows with ID
        /// 1 are seeded before other tables are backfilled to point at ID 1. The method returns
        /// nothing, and the progress messages are its only report.
        /// </summary>
        public void Ver10_2_0_0(string userName)
        {
            // Looks up the version number for this step in SpinePayFilters.lstDataBaseVersion by
            // the function name "Ver10_2_0_0". An entry with that name must exist, because
            // otherwise FirstOrDefault yields null and reading Version throws before any SQL runs.
            // The value is used in the progress text and is also written into user_info.PayNxNo at
            // the end.
            string ProcessNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_0").FirstOrDefault().Version;
            // One builder is shared by every statement below, so each block must call Clear before
            // appending; otherwise the previous SQL would be prefixed onto the next one and sent
            // together.
            StringBuilder sqlUpdate = new StringBuilder();
            // Reports step 0 of 10 before any change is made; later calls report 2, 4, 6 and 8,
            // and the final message reports 10 of 10.
            Functions.SendProgress(userName, GetProgressText(ProcessNo, 0, 10), 0, 10);
            #region Salary Payment
            sqlUpdate.Clear();
            // Adds an AppSetup row of type 'PaymentCol' whose setup and default value are both
            // 'Net Paid'. It is inserted without an existence check.
            sqlUpdate.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES('PaymentCol','Process','Net Paid','Net Paid','For the payment consider', NULL, 0, 1, 0) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Creates the payment batch header table, keyed by BatchId. The lock and authorisation
            // columns each pair a tinyint flag with a user id and a date, one set for locking and
            // one for authorising.
            sqlUpdate.Append(" CREATE TABLE[dbo].[PaymentMast]( ");
            sqlUpdate.Append("  [BatchId][int] NOT NULL PRIMARY KEY, ");
            sqlUpdate.Append("  [BatchName][nvarchar](100) NULL, ");
            sqlUpdate.Append("  [PayDate][datetime] NULL, ");
            sqlUpdate.Append("  [TotalPayAmt][money] NULL, ");
            sqlUpdate.Append("  [IsLocked][tinyint] NULL, ");
            sqlUpdate.Append("  [Lock_UserId][int] NULL, ");
            sqlUpdate.Append("  [LockDate][datetime] NULL, ");
            sqlUpdate.Append("  [IsAuthorized][tinyint] NULL, ");
            sqlUpdate.Append("  [Autho_UserId][int] NULL, ");
            sqlUpdate.Append("  [AuthoDate][datetime] NULL, ");
            sqlUpdate.Append("  [AccBaseType][nvarchar](1) NULL, ");
            sqlUpdate.Append("  [PayMode][nvarchar](6) NULL ");
            sqlUpdate.Append(" ) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Creates the per-employee payment lines. BatchId references PaymentMast(BatchId), so
            // this must run after the PaymentMast statement above. Any non-null BatchId inserted
            // later must already exist in PaymentMast.
            sqlUpdate.Append(" CREATE TABLE[dbo].[PaymentDetail] ");
            sqlUpdate.Append(" ( ");
            sqlUpdate.Append(" [emp_code] [int] NULL, ");
            sqlUpdate.Append(" [mnth_year] [int] NULL, ");
            sqlUpdate.Append(" [PayAmt] [money] NULL, ");
            sqlUpdate.Append(" [BatchId] [int] NULL REFERENCES PaymentMast(BatchId), ");
            sqlUpdate.Append(" [ChequeNo] [nvarchar] (40) NULL, ");
            sqlUpdate.Append(" [ChequeDate] [datetime] NULL, ");
            sqlUpdate.Append(" [Remarks] [nvarchar] (100) NULL, ");
            sqlUpdate.Append(" [BankBranch] [nvarchar] (100) NULL, ");
            sqlUpdate.Append(" [BankIFSC] [nvarchar] (100) NULL, ");
            sqlUpdate.Append(" [BankAccNo] [nvarchar] (100) NULL, ");
            sqlUpdate.Append(" [PayMode] [nvarchar] (6) NULL, ");
            sqlUpdate.Append(" [PayType] [tinyint] NULL ");
            sqlUpdate.Append(" ) ");
            execQuery(sqlUpdate.ToString());
            #endregion

            #region Module Setup
            #region Salary Payment -> Payment Master
            sqlUpdate.Clear();
            // FieldId is computed inside the statement as the current maximum plus one. That is
            // why each field row is a separate statement run one after another: if the maximum is
            // 900, this row gets 901 and the next statement sees 901 and takes 902. If
            // UA_PageFieldMaster were empty, Max would return NULL and FieldId would be NULL.
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BatchId','BatchId',null,8,null,155,'PaymentMast','BatchId',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // BatchName is marked mandatory and is first in grid order (GridDisp 1, GridOrder 1).
            // The rows that follow continue the grid sequence: PayDate is 2, TotalPayAmt 3,
            // IsLocked 4, IsAuthorized 5, and mnth_year 6 is added further down.
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BatchName','Payment Batch',1,14,null,155,'PaymentMast','Payment Batch',1,null,null,null,1,1,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayDate','Payment Date',1,12,null,155,'PaymentMast','Payment Date',1,null,null,null,1,2,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TotalPayAmt','Payment Amount',1,11,null,155,'PaymentMast','Payment Amount',1,null,null,null,1,3,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'IsLocked','Locked',NULL,2,null,155,'PaymentMast','Locked',1,null,null,null,1,4,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // The user-id and date columns for locking and authorising are registered with null
            // GridDisp and GridOrder, so they get no grid position, unlike the flag columns that
            // are ordered 4 and 5.
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Lock_UserId','Locked By',NULL,2,null,155,'PaymentMast','Locked By',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'LockDate','Locked Date',NULL,12,null,155,'PaymentMast','Locked Date',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'IsAuthorized','Authorized',NULL,2,null,155,'PaymentMast','Authorized',1,null,null,null,1,5,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Autho_UserId','Authorized By',NULL,2,null,155,'PaymentMast','Authorized By',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AuthoDate','Authorize Date',NULL,12,null,155,'PaymentMast','Authorized Date',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AccBaseType','AccBaseType',NULL,14,null,155,'PaymentMast','AccBaseType',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayMode','Payment Mode',NULL,14,null,155,'PaymentMast','Payment Mode',1,null,null,null,NULL,NULL,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // This insert and the six after it give no column list, so they depend on
            // UA_PageFieldMaster having exactly these 19 columns in this order. They register
            // PaymentDetail fields with PageId 0 and null grid settings.
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayAmt','Pay Amount',null,11,null,0,'PaymentDetail','Pay Amount',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ChequeNo','Cheque No',null,14,null,0,'PaymentDetail','Cheque No',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ChequeDate','Cheque Date',null,12,null,0,'PaymentDetail','Cheque Date',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BankBranch','Branch Name',null,14,null,0,'PaymentDetail','Branch Name',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BankIFSC','IFSC Number',null,14,null,0,'PaymentDetail','IFSC Number',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'BankAccNo','Bank Account Number',null,14,null,0,'PaymentDetail','Bank Account No',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayMode','Pay Mode',null,14,null,0,'PaymentDetail','Pay Mode',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds menu 168 'Salary Payment' under parent menu 74 with menu_order 80300, routed to
            // area 'PaySalary', controller 'SalaryPayment' and action 'List'. Its MenuId is then
            // reused by the role, rights and page rows that follow.
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(168,	74,	NULL,	'Salary Payment',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80300,	NULL,	NULL,	1,	1,	2,	'List', 'SalaryPayment', 'PaySalary', NULL) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Each new menu gets the same three companion rows. UA_MenuWiseRole links it to role
            // 1, UA_GroupMenuRights gives user group 1 all five add, edit, delete, view and print
            // rights, and UA_UserPageMaster links a page id to the menu.
            sqlUpdate.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (168,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (168,1,1,1,1,1,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Page 155 is the page id used for the PaymentMast field rows above, and this row ties
            // it to menu 168.
            sqlUpdate.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (155,'Salary Payment','Salary Payment',168) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Sets PageId 155 on every field row whose TabName is 'PaymentMast'. This includes
            // rows that existed before this method ran, not only the ones inserted above.
            sqlUpdate.Append(" UPDATE UA_PageFieldMaster SET PageId = 155 where TabName = 'PaymentMast' ");
            execQuery(sqlUpdate.ToString());
            #endregion
            #region Salary Payment -> Authorize Payment
            sqlUpdate.Clear();
            // Menu 169 and menu 170 below both route to action 'ManagePayment' on the same
            // controller. They differ only in menu_action_para, '?type=auth' here and '?type=make'
            // for 170, and in their order values 80400 and 80500 under parent 74.
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(169,	74,	NULL,	'Authorize Payment',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80400,	NULL,	NULL,	1,	1,	2,	'ManagePayment', 'SalaryPayment', 'PaySalary', '?type=auth') ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (169,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (169,1,1,1,1,1,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (156,'Authorize Payment','Authorize Payment',169) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Registers a single emp_code field captioned 'N.A' on page 156 with TabName
            // 'auth_payment' and GridDisp 0. It is the only field row created for that page. The
            // same pattern is repeated for pages 157 and 162.
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,156,'auth_payment','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            #endregion
            #region Salary Payment -> Make Payment
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(170,	74,	NULL,	'Make Payment',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80500,	NULL,	NULL,	1,	1,	2,	'ManagePayment', 'SalaryPayment', 'PaySalary', '?type=make') ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (170,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (170,1,1,1,1,1,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (157,'Make Payment','Make Payment',170) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,157,'make_payment','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            #endregion
            #region Salary Payment -> File Genereator
            sqlUpdate.Clear();
            // Menu 177 sits under a different parent, 78. It is flagged with Have_sub_Menu 'Y' and
            // MenuLevel 1, unlike the level-2 payment menus, and routes to controller
            // 'FileGenerator', action 'Index'. Its page is 162.
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(177,	78,	NULL,	'File Generator',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	100050,	NULL,	NULL,	1,	1,	1,	'Index',	'FileGenerator',	'PaySalary',	NULL) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (177,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (177,1,1,1,1,1,1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (162,'File Generator','File Generator',177) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,162,'file_generator','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Sets MenuLevel to 1 for the existing menus 162 and 163, which are not created in
            // this method.
            sqlUpdate.Append(" UPDATE UA_MenuInfo SET MenuLevel = 1 where MenuId IN (162,163) ");
            execQuery(sqlUpdate.ToString());
            #endregion
            #endregion

            /*Payment Master (Salary Payment tab view) */
            sqlUpdate.Clear();
            // Adds a mnth_year column to PaymentMast after the table was created above. The
            // field-registration row for it is inserted only if no 'PaymentMast'/'mnth_year' row
            // exists yet, so running the upgrade again does not add a second field row.
            sqlUpdate.Append(" alter table PaymentMast add mnth_year int ");
            execQuery(sqlUpdate.ToString());
            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName = 'PaymentMast' and FieldName = 'mnth_year' "))
            {
                sqlUpdate.Clear();
                // The new field goes to page 155 directly and takes grid order 6, after the five
                // displayed header columns registered earlier.
                sqlUpdate.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'mnth_year','Month Year',NULL,8,null,155,'PaymentMast','Month Year',1,null,null,null,1,6,null,null,null,null) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Makes BatchName unique across PaymentMast, so two batches cannot share a name. Under
            // SQL Server's UNIQUE constraint rules, at most one row may have a NULL BatchName.
            sqlUpdate.Append(" ALTER TABLE paymentmast ADD CONSTRAINT uk_PaymentMast_BatchName UNIQUE(BatchName) ");
            execQuery(sqlUpdate.ToString());


            /*Detailed/Summary tab View */
            if (!IsRecordExist(" select 1 from RRStruct where FieldName = 'paidin' and TabName = 'DAYSSAL' "))
            {
                sqlUpdate.Clear();
                sqlUpdate.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES((Select Max(SrNo)+1 From RRStruct), N'Paid In', N'DAYSSAL', N'paidin', N'', N'MASTER', 109, N'Detailed', 11) ");
                execQuery(sqlUpdate.ToString());
                sqlUpdate.Clear();
                sqlUpdate.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES((Select Max(SrNo)+1 From RRStruct), N'Paid In', N'DAYSSAL', N'paidin', N'', N'MASTER', 109, N'Summary', 11) ");
                execQuery(sqlUpdate.ToString());
            }
            else
            {
                sqlUpdate.Clear();
                // Numbers the 'Detailed' paidin rows within each tabname, fieldname and
                // fieldcaption group, then deletes every row numbered above 1 through the CTE. For
                // example, three identical 'Paid In' rows get numbers 1, 2 and 3, and the second
                // and third are deleted. A row with a different caption is in its own group and is
                // kept.
                sqlUpdate.Append(" WITH CTE AS(SELECT tabname,fieldname,fieldcaption,RN = ROW_NUMBER()OVER(PARTITION BY tabname,fieldname,fieldcaption ORDER BY tabname) FROM dbo.RRStruct where FieldName = 'paidin' and TabName = 'DAYSSAL' AND RRTYpe = 'Detailed') delete FROM CTE WHERE RN > 1 ");
                execQuery(sqlUpdate.ToString());
                sqlUpdate.Clear();
                // The same deduplication for the 'Summary' rows. Each report type is done in its
                // own statement so that one Detailed row and one Summary row survive, rather than
                // a single row across both types.
                sqlUpdate.Append(" WITH CTE AS(SELECT tabname,fieldname,fieldcaption,RN = ROW_NUMBER()OVER(PARTITION BY tabname,fieldname,fieldcaption ORDER BY tabname) FROM dbo.RRStruct where FieldName = 'paidin' and TabName = 'DAYSSAL' AND RRTYpe = 'Summary') delete FROM CTE WHERE RN > 1 ");
                execQuery(sqlUpdate.ToString());
            }
            // Same insert-or-deduplicate pattern as 'paidin', applied to the 'SupType' field
            // captioned 'Process Type' for DAYSSAL, with OrderNo 109.
            if (!IsRecordExist(" select 1 from RRStruct where FieldName = 'SupType' and TabName = 'DAYSSAL' "))
            {
                sqlUpdate.Clear();
                sqlUpdate.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES((Select Max(SrNo)+1 From RRStruct), N'Process Type', N'DAYSSAL', N'SupType', N'', N'MASTER', 109, N'Detailed', 11) ");
                execQuery(sqlUpdate.ToString());
                sqlUpdate.Clear();
                sqlUpdate.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES((Select Max(SrNo)+1 From RRStruct), N'Process Type', N'DAYSSAL', N'SupType', N'', N'MASTER', 109, N'Summary', 11) ");
                execQuery(sqlUpdate.ToString());
            }
            else
            {
                sqlUpdate.Clear();
                sqlUpdate.Append(" WITH CTE AS(SELECT tabname,fieldname,fieldcaption,RN = ROW_NUMBER()OVER(PARTITION BY tabname,fieldname,fieldcaption ORDER BY tabname) FROM dbo.RRStruct where FieldName = 'SupType' and TabName = 'DAYSSAL' AND RRTYpe = 'Detailed') delete FROM CTE WHERE RN > 1 ");
                execQuery(sqlUpdate.ToString());
                sqlUpdate.Clear();
                sqlUpdate.Append(" WITH CTE AS(SELECT tabname,fieldname,fieldcaption,RN = ROW_NUMBER()OVER(PARTITION BY tabname,fieldname,fieldcaption ORDER BY tabname) FROM dbo.RRStruct where FieldName = 'SupType' and TabName = 'DAYSSAL' AND RRTYpe = 'Summary') delete FROM CTE WHERE RN > 1 ");
                execQuery(sqlUpdate.ToString());
            }


            sqlUpdate.Clear();
            // Adds an AppSetup row of type 'AutoUpgrade' with setup and default value 0 and
            // ValueType 1. Like the 'PaymentCol' row above, it is inserted without an existence
            // check.
            sqlUpdate.Append(" INSERT INTO AppSetup(SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES('AutoUpgrade', 'Log', 0, 0, 'Auto upgrade the application when user login', NULL, 0, 1, 1) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Activates the existing PersonalDetail 'Caste' field for import at position 39 and
            // allows it to be updated. The next statement does the same for 'SubCaste' at position
            // 40.
            sqlUpdate.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1, ImportOrder = 39, IsUpdate = 1 where TabName = 'PersonalDetail' AND FieldName = 'Caste' ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1, ImportOrder = 40, IsUpdate = 1 where TabName = 'PersonalDetail' AND FieldName = 'SubCaste' ");
            execQuery(sqlUpdate.ToString());
            // Adds the HR_RATE report rows, captioned 'Not Work Days' with ColType 'SALARY' and
            // OrderNo 111, for both the Detailed and Summary types, only when no such row exists
            // yet. Unlike paidin and SupType, there is no deduplication branch for this field.
            if (!IsRecordExist(" select 1 from RRStruct where FieldName = 'HR_RATE' and TabName = 'DAYSSAL' "))
            {
                sqlUpdate.Clear();
                sqlUpdate.Append("INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((Select Max(SrNo)+1 From RRStruct),'Not Work Days', 'Dayssal','HR_RATE','','SALARY',111,'Detailed',11) ");
                execQuery(sqlUpdate.ToString());
                sqlUpdate.Clear();
                sqlUpdate.Append("INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((Select Max(SrNo)+1 From RRStruct),'Not Work Days', 'Dayssal','HR_RATE','','SALARY',111,'Summary',11) ");
                execQuery(sqlUpdate.ToString());
            }

            sqlUpdate.Clear();
            // Adds three money columns to taxprojection: MonthlyBalanceTax, TDSRate and LastPaid.
            sqlUpdate.Append(" ALTER table taxprojection ADD MonthlyBalanceTax money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" ALTER table taxprojection ADD TDSRate money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" ALTER table taxProjection ADD LastPaid money ");
            execQuery(sqlUpdate.ToString());

            // Reports step 2 of 10, just before the training and password-reset changes.
            Functions.SendProgress(userName, GetProgressText(ProcessNo, 2, 10), 2, 10);
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table trainingmast add TR_FacultyEmail nvarchar(80) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table trainingtrans add TT_Certificate nvarchar(100) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates the password-reset request table. Its primary key and the foreign key from
            // Emp_Code to Empinfo(emp_code) are added by separate statements after it, so the
            // table must exist first. Once the foreign key is in place, every non-null Emp_Code
            // must match an existing employee.
            sqlUpdate.Append(" Create table dbo.EmpPassResetReq( ");
            sqlUpdate.Append(" ReqID int not null,Emp_Code int,LinkSendDate Datetime, ");
            sqlUpdate.Append(" IsAccessed tinyint,ResetGUID nvarchar(100)) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table EmpPassResetReq Add Constraint pk_EmpPassResetReq Primary Key(ReqID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table EmpPassResetReq add Constraint fk_EmpPassResetReq foreign key (Emp_Code) references Empinfo(emp_code) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();

            // Adds a nullable HODEmpCode column to the swipe, leave and timesheet transaction
            // tables. EmpExitReq gets the same column further down.
            sqlUpdate.Append(" Alter Table AttenSwipeTrans Add HODEmpCode int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table LeaveTrans add HODEmpCode int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table TimeSheetMast add HODEmpCode int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates JDMaster with JDDesc at nvarchar(255). A later statement widens JDDesc to
            // nvarchar(2000), which matches JobRoleDesc. The key on JDId and the uniqueness of
            // JDCode are added afterwards as named constraints.
            sqlUpdate.Append(" Create Table dbo.JDMaster( ");
            sqlUpdate.Append(" JDId int not null,JDCode nvarchar(20),JDName nvarchar(100), ");
            sqlUpdate.Append(" JDDesc nvarchar(255) ) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JDMaster Add Constraint pk_JDMaster Primary Key(JDId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JDMaster Add CONSTRAINT uk_JDMaster UNIQUE(JDCode) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates the job role table, with a primary key on JobRoleId and a unique JobRoleName
            // added next. Two roles therefore cannot share a name.
            sqlUpdate.Append(" Create Table dbo.JobRoleMaster ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" JobRoleId int not null, ");
            sqlUpdate.Append(" JobRoleName nvarchar(100), ");
            sqlUpdate.Append(" JobRoleDesc nvarchar(2000) ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JobRoleMaster Add Constraint pk_JobRoleMaster Primary Key(JobRoleId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JobRoleMaster Add CONSTRAINT uk_JobRoleMaster UNIQUE(JobRoleName) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates JobSkills, which links roles to skills with required years, months and a
            // rating. The foreign keys require JobRoleMaster to exist already, as well as
            // skillmast, which is not created here. The unique pair (JobRoleId, SkillId) means
            // each skill can appear once per role.
            sqlUpdate.Append(" Create Table dbo.JobSkills ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" JobRoleId int, ");
            sqlUpdate.Append(" SkillId int, ");
            sqlUpdate.Append(" ExpInYrs int, ");
            sqlUpdate.Append(" ExpInMnth int, ");
            sqlUpdate.Append(" Rating tinyint ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JobSkills add Constraint fk_JobSkills foreign key (JobRoleId) references JobRoleMaster(JobRoleId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JobSkills add Constraint fk_Skill_JobSkills foreign key (SkillId) references skillmast(SkillId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JobSkills Add CONSTRAINT uk_JobSkills UNIQUE(JobRoleId,SkillId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates JDRoles, which pairs job descriptions with job roles. It has only a unique
            // (JDId, JobRoleId) constraint and no foreign keys, so repeating a pair fails but
            // unmatched ids are not rejected.
            sqlUpdate.Append(" Create Table dbo.JDRoles ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" JDId int, ");
            sqlUpdate.Append(" JobRoleId int ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table JDRoles Add CONSTRAINT uk_JDRoles UNIQUE(JDId,JobRoleId) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds a nullable JD_Id column to VacancyMaster. No foreign key to JDMaster is created
            // for it.
            sqlUpdate.Append(" alter table VacancyMaster add JD_Id int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Creates the city-type lookup table. Its primary key is added next, and row 1 is
            // seeded only when the table holds no rows. Several tables below are backfilled to
            // CityTypeID 1, so this seed must come before those updates and before the foreign
            // keys that point here.
            sqlUpdate.Append(" Create table dbo.ExpenseCityType ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" CityTypeID int not null, ");
            sqlUpdate.Append(" CityType nvarchar(255) ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table ExpenseCityType Add Constraint pk_ExpenseCityType Primary Key(CityTypeID) ");
            execQuery(sqlUpdate.ToString());
            // Reports step 4 of 10.
            Functions.SendProgress(userName, GetProgressText(ProcessNo, 4, 10), 4, 10);
            sqlUpdate.Clear();
            // The builder was cleared just before this check, so when the table already has rows
            // nothing is appended and nothing is executed. The Clear after the if block then
            // starts the next statement fresh.
            if (!IsRecordExist(" select 1 from ExpenseCityType "))
            {
                sqlUpdate.Append(" Insert into ExpenseCityType (CityTypeID,CityType) values(1,'DEFAULT') ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Creates the travel-type lookup table with the same pattern: table, then primary key,
            // then a 'DEFAULT' row with ID 1 only if the table is empty. TravelTypeID 1 is the
            // value the backfills below rely on.
            sqlUpdate.Append(" Create table dbo.TravelTypeMaster ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" TravelTypeID int not null, ");
            sqlUpdate.Append(" TravelType nvarchar(255) ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelTypeMaster Add Constraint pk_TravelTypeMaster Primary Key(TravelTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            if (!IsRecordExist(" select 1 from TravelTypeMaster "))
            {
                sqlUpdate.Append(" Insert into TravelTypeMaster (TravelTypeID,TravelType) values(1,'DEFAULT') ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Creates the city table. Each city points to a city type through a foreign key to
            // ExpenseCityType. That is why the default city (1, 'Default', 1) can only be seeded
            // after city type 1 exists above.
            sqlUpdate.Append(" Create table dbo.ExpenseCityMaster ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" CityID int not null, ");
            sqlUpdate.Append(" CityName nvarchar(255), ");
            sqlUpdate.Append(" CityTypeID int ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table ExpenseCityMaster Add Constraint pk_ExpenseCityMaster Primary Key(CityID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table ExpenseCityMaster add Constraint fk_ExpenseCityMaster foreign key (CityTypeID) references ExpenseCityType(CityTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            if (!IsRecordExist(" select 1 from ExpenseCityMaster "))
            {
                sqlUpdate.Append(" Insert into ExpenseCityMaster (CityID ,CityName,CityTypeID) values(1,'Default',1) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Adds CityTypeID to othExpenseAssign. It then drops a constraint named
            // fk_othExpenseAssign_CityTypeID and adds the foreign key under the name
            // fk_othExpAssign_CityTypeID. TravelTypeID below follows the same drop-then-add
            // sequence.
            sqlUpdate.Append(" Alter table othExpenseAssign add CityTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table othExpenseAssign drop Constraint fk_othExpenseAssign_CityTypeID ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table othExpenseAssign add Constraint fk_othExpAssign_CityTypeID foreign key (CityTypeID) references ExpenseCityType(CityTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds Rate as money and Unit as nvarchar(50) to the expense assignment rows.
            sqlUpdate.Append(" Alter table othExpenseAssign add Rate money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table othExpenseAssign add Unit nvarchar(50) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table othExpenseAssign add TravelTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table othExpenseAssign drop Constraint fk_OthExpenseAssign_TravelTypeID ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table othExpenseAssign add Constraint fk_othExpAssign_TravelTypeID foreign key (TravelTypeID) references TravelTypeMaster(TravelTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Replaces OthExpenseAssign_uk_new by dropping it and re-adding it under the same name
            // with CityTypeID and TravelTypeID included. After this, one ExpenseID and
            // ExpenseGroupId pair may have several rows, one per city-type and travel-type
            // combination. For example, expense 5 in group 2 can have separate rows for (1,1) and
            // (2,1).
            sqlUpdate.Append(" Alter table othExpenseAssign drop Constraint OthExpenseAssign_uk_new ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table othExpenseAssign Add CONSTRAINT OthExpenseAssign_uk_new UNIQUE(ExpenseID, ExpenseGroupId,CityTypeID,TravelTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Existing assignment rows that have no city type or travel type are set to 1, the
            // 'DEFAULT' rows seeded above, which the new foreign keys accept.
            sqlUpdate.Append(" Update othExpenseAssign set CityTypeID=1 where CityTypeID is null ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update othExpenseAssign set TravelTypeID=1 where TravelTypeID is null ");
            execQuery(sqlUpdate.ToString());


            sqlUpdate.Clear();
            // Adds CityID to TravelExpenseMast. It drops a constraint named
            // fk_TravelExpenseMast_CityTypeID and adds fk_TravelExpMast_CityID, which references
            // ExpenseCityMaster rather than the city-type table.
            sqlUpdate.Append(" Alter table TravelExpenseMast add CityID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast drop Constraint fk_TravelExpenseMast_CityTypeID ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast add Constraint fk_TravelExpMast_CityID foreign key (CityID) ");
            sqlUpdate.Append(" references ExpenseCityMaster(CityID) ");
            execQuery(sqlUpdate.ToString());
            // Reports step 6 of 10.
            Functions.SendProgress(userName, GetProgressText(ProcessNo, 6, 10), 6, 10);
            sqlUpdate.Clear();
            // Adds TravelTypeID and CityTypeID to TravelExpenseMast. Each column gets a foreign
            // key to its lookup table after a drop of an older-named constraint. This gives the
            // expense header a city, a city type and a travel type.
            sqlUpdate.Append(" Alter table TravelExpenseMast add TravelTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast drop Constraint fk_TravelExpenseMast_TravelTypeID ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast add Constraint fk_TravelExpMast_TravelTypeID foreign key (TravelTypeID) ");
            sqlUpdate.Append(" references TravelTypeMaster(TravelTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table TravelExpenseMast add CityTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast drop Constraint fk_TravelExpenseMast_CityTypeID ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelExpenseMast add Constraint fk_TravelExpMast_CityTypeID foreign key (CityTypeID) ");
            sqlUpdate.Append(" references ExpenseCityType(CityTypeID) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Backfills the three new TravelExpenseMast columns to 1, which points each existing
            // claim at the default city, city type and travel type seeded earlier.
            sqlUpdate.Append(" Update TravelExpenseMast set CityID=1 where CityID is null ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update TravelExpenseMast set CityTypeID=1 where CityTypeID is null ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update TravelExpenseMast set TravelTypeID=1 where TravelTypeID is null ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Adds RateValue and Rate money columns to TravelExpensetrans. MobTravelExpenseTrans
            // gets the same two columns further down.
            sqlUpdate.Append(" Alter table TravelExpensetrans add RateValue money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table TravelExpensetrans add Rate money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds CityID and TravelTypeID to TravelReq, each with a foreign key to its lookup.
            // Existing requests are then backfilled to ID 1 in the two updates that follow.
            sqlUpdate.Append(" Alter table TravelReq add CityID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelReq add Constraint fk_TravelReq_CityID foreign key (CityID) ");
            sqlUpdate.Append(" references ExpenseCityMaster(CityID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table TravelReq add TravelTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table TravelReq add Constraint fk_TravelReq_TravelTypeID foreign key (TravelTypeID) ");
            sqlUpdate.Append(" references TravelTypeMaster(TravelTypeID) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update TravelReq set CityID=1 where CityID is null ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update TravelReq set TravelTypeID=1 where TravelTypeID is null ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Creates the expense payment ledger keyed by ExPaymentID. ExPaymentType is read by
            // the view below: 'P' rows count as paid amounts and 'R' rows as expense amounts.
            sqlUpdate.Append(" CREATE TABLE dbo.ExpensePayment ");
            sqlUpdate.Append("(");
            sqlUpdate.Append(" ExPaymentID int not null, ");
            sqlUpdate.Append(" VoucherNo nvarchar(255), ");
            sqlUpdate.Append(" ExPaymentDate datetime, ");
            sqlUpdate.Append(" Emp_Code int, ");
            sqlUpdate.Append(" Amount Money, ");
            sqlUpdate.Append(" ExPaymentType nvarchar(5), ");
            sqlUpdate.Append(" Remark nvarchar(255), ");
            sqlUpdate.Append(" ExPaymentMode nvarchar(50), ");
            sqlUpdate.Append(" ChequeNo nvarchar(10), ");
            sqlUpdate.Append(" ExPaymentEntryDoneBy int, ");
            sqlUpdate.Append(" OrderType tinyint ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter Table ExpensePayment Add Constraint pk_ExpensePayment Primary Key(ExPaymentID) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Creates a view that merges three row sources into one employee ledger. Approved
            // travel claims (ClaimType 0, ApproveFlag 'A') supply ExpAmount with PaidAmount 0 and
            // OrderType 1. 'P' payments supply PaidAmount with ExpAmount 0. 'R' payments supply
            // ExpAmount with PaidAmount 0. Both payment sources use OrderType 0. Because UNION is
            // used, rows identical in all six columns are collapsed into one.
            sqlUpdate.Append(" Create View dbo.ExpensePaymentView as ( ");
            sqlUpdate.Append(" Select Emp_Code,AprroveDate as ExpDate,TotApproveAmt as ExpAmount , 0 As PaidAmount,Narrration, 1 As OrderType ");
            sqlUpdate.Append(" From TravelExpenseMast ");
            sqlUpdate.Append(" Where ClaimType=0 and ApproveFlag='A' ");
            sqlUpdate.Append(" Union ");
            sqlUpdate.Append(" Select Emp_Code,ExPaymentDate as ExpDate,0 as ExpAmount , Amount As PaidAmount,Remark, 0 As OrderType ");
            sqlUpdate.Append(" From ExpensePayment ");
            sqlUpdate.Append(" Where ExPaymentType='P' ");
            sqlUpdate.Append(" Union ");
            sqlUpdate.Append(" Select Emp_Code,ExPaymentDate as ExpDate,Amount as ExpAmount , 0 As PaidAmount,Remark, 0 As OrderType ");
            sqlUpdate.Append(" From ExpensePayment ");
            sqlUpdate.Append(" Where ExPaymentType='R' ");
            sqlUpdate.Append(")");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds an IsPublished flag to ExpensePayment after the view is created. The view lists
            // its columns explicitly, so this column does not appear in it. Existing rows are set
            // to 0 in the next statement.
            sqlUpdate.Append(" Alter table ExpensePayment Add IsPublished tinyint ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update ExpensePayment Set Ispublished = 0 where isPublished is null ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Adds HODEmpCode to the exit request table, as was done earlier for swipes, leave and
            // timesheets.
            sqlUpdate.Append(" alter table EmpExitReq add HODEmpCode int ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Mirrors the travel expense changes on MobTravelExpenseTrans. It adds RateValue,
            // Rate, TravelTypeID and CityTypeID, then backfills the two type columns to 1. No
            // foreign keys are added on this table.
            sqlUpdate.Append(" Alter table MobTravelExpenseTrans Add RateValue money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table MobTravelExpenseTrans Add Rate Money ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table MobTravelExpenseTrans Add TravelTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Alter table MobTravelExpenseTrans Add CityTypeID int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update MobTravelExpenseTrans Set TravelTypeID = 1 where TravelTypeID is null ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" Update MobTravelExpenseTrans Set CityTypeID = 1 where CityTypeID is null ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Adds an EmailRemark column to EmailConfigMast.
            sqlUpdate.Append(" Alter Table EmailConfigMast Add EmailRemark nvarchar(255) ");
            execQuery(sqlUpdate.ToString());
            // Reports step 8 of 10, the last intermediate step before the completion message.
            Functions.SendProgress(userName, GetProgressText(ProcessNo, 8, 10), 8, 10);
            sqlUpdate.Clear();
            // Adds an ImgFile column to thoughtmast.
            sqlUpdate.Append(" alter table thoughtmast add ImgFile nvarchar(50) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Widens JDDesc from the nvarchar(255) it was created with above to nvarchar(2000).
            sqlUpdate.Append(" Alter table JDMaster Alter Column JDDesc nvarchar(2000) ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Adds five ShowHOD flags, numbered 1 to 5, plus ShowHRValue and ShowCorrectionFactor
            // as tinyint settings on PMSWebSetUp. AllowPastDaysEntry is added as a DateTime rather
            // than a flag.
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHOD1 tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHOD2 tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHOD3 tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHOD4 tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHOD5 tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHRValue tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowCorrectionFactor tinyint ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table PMSWebSetUp add AllowPastDaysEntry DateTime ");
            execQuery(sqlUpdate.ToString());

            sqlUpdate.Clear();
            // Adds a 'p_Pin' control for module 1 only if one is not already registered. The new
            // row's ControlID and orderno are both taken from the current maximum within ModuleID
            // 1. The same guarded pattern follows for p_City and for module 4.
            if (!IsRecordExist(" select * from controlmast where controlname='p_Pin' and Moduleid=1 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=1),1,'p_Pin','Permanent ");
                sqlUpdate.Append(" PinCode',1,1,(select max(orderno) from controlmast where Moduleid=1)) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='p_City' and Moduleid=1 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=1),1,'p_City','Permanent ");
                sqlUpdate.Append(" CityName',1,1,(select max(orderno) from controlmast where Moduleid=1)) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='p_Pin' and Moduleid=4 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=4),4,'p_Pin','Permanent PinCode',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=4)) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='p_City' and Moduleid=4 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno)  ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=4),4,'p_City','Permanent CityName',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=4)) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Adds the request-table columns that the p_Pin and p_City controls name: p_Pin as int
            // and p_City as nvarchar(255).
            sqlUpdate.Append(" alter table EmpInfoReq add p_Pin int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table EmpInfoReq add p_City nvarchar(255) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Registers 'P_DIST' and 'P_STATE' controls for modules 1 and 4 with the same guard
            // and maximum-based ids. The matching nvarchar(255) columns are then added to
            // EmpInfoReq.
            if (!IsRecordExist(" select * from controlmast where controlname='P_DIST' and Moduleid=1 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=1),1,'P_DIST','Permanent District',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=1) ) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='P_STATE' and Moduleid=1 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno)  ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=1) ,1,'P_STATE','Permanent State',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=1) ) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='P_DIST' and Moduleid=4 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=4), 4,'P_DIST','Permanent District',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=4)) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='P_STATE' and Moduleid=4 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=4),4,'P_STATE','Permanent State',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=4) ) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table EmpInfoReq add P_DIST nvarchar(255) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            sqlUpdate.Append(" alter table EmpInfoReq add P_STATE nvarchar(255) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Adds an AllowAppraisal int column to AppraisalPeriod.
            sqlUpdate.Append(" Alter table AppraisalPeriod add AllowAppraisal int ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Inserts groupjoindt (DataTypeID 2) and bankname (DataTypeID 1) for module 3 when
            // they are missing, with webFlag 1. Both rows are deleted unconditionally a few
            // statements later, so their lasting effect is only on the maximum values the later
            // inserts read.
            if (!IsRecordExist(" select * from controlmast where controlname='groupjoindt' and Moduleid=3 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ( (select max(controlid) from controlmast where Moduleid=3),3,'groupjoindt','Group Join Date',2,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=3) ) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='bankname' and Moduleid=3 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno) ");
                sqlUpdate.Append(" values ( (select max(controlid) from controlmast where Moduleid=3),3,'bankname','Bank Name',1,1, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=3) ) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Removes every module-3 groupjoindt row, whether it existed before or was added just
            // above. This guarantees the following existence check is false, so the row is always
            // re-created with the layout columns set.
            sqlUpdate.Append(" Delete from controlMast where controlname='groupjoindt' and Moduleid=3 ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='groupjoindt' and Moduleid=3 "))
            {
                // Re-creates groupjoindt with webFlag 0 and a grid position. AtRow is taken from
                // the current maximum AtRow in module 3 and AtCol is fixed at 1. bankname is then
                // deleted and re-created the same way.
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno,AtRow,AtCol) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=3),3,'groupjoindt','Group Join Date',2,0, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=3), (select max(AtRow) from controlmast where Moduleid=3) ,1) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            sqlUpdate.Append(" Delete  from controlMast where controlname='bankname' and Moduleid=3 ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            if (!IsRecordExist(" select * from controlmast where controlname='bankname' and Moduleid=3 "))
            {
                sqlUpdate.Append(" Insert Into ControlMast(ControlID,ModuleID,ControlName,DisplayName,DataTypeID,webFlag,orderno,AtRow,AtCol) ");
                sqlUpdate.Append(" values ((select max(controlid) from controlmast where Moduleid=3),3,'bankname','Bank Name',1,0, ");
                sqlUpdate.Append(" (select max(orderno) from controlmast where Moduleid=3),(select max(AtRow) from controlmast where Moduleid=3),1) ");
                execQuery(sqlUpdate.ToString());
            }
            sqlUpdate.Clear();
            // Adds ShowHODHRValueforHR to PMSWebSetUp, alongside the ShowHOD flags added earlier.
            sqlUpdate.Append(" alter table PMSWebSetUp add ShowHODHRValueforHR tinyint ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Widens ApiConfig.UserConnStr to nvarchar(500).
            sqlUpdate.Append(" Alter Table ApiConfig Alter Column UserConnStr nvarchar(500) ");
            execQuery(sqlUpdate.ToString());
            sqlUpdate.Clear();
            // Stamps user_info.PayNxNo with the version string looked up at the start of the
            // method. This runs after every other statement in the method. The value is
            // concatenated straight into the SQL between single quotes.
            sqlUpdate.Append(" UPDATE user_info SET PayNxNo = '");
            sqlUpdate.Append(ProcessNo);
            sqlUpdate.Append("' ");
            execQuery(sqlUpdate.ToString());
            // Sends the completion message as step 10 of 10. The text is built from the product
            // name, suffix and UpgradedNo held in SpinePayFilters, not from ProcessNo.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
