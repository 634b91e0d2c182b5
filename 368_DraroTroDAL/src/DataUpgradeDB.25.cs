/*
 * Upgrades a database to the version that SpinePayFilters.lstDataBaseVersion lists for the
 * function name "Ver10_4_1_1" by running a fixed series of SQL statements through execQuery. Most
 * steps first probe for a row, table or column with IsRecordExist and run their SQL only when the
 * probe finds nothing, so a second run skips those steps; a few updates and one delete carry no
 * guard and run every time. The steps seed employee default settings and report macros, create
 * three linked bank API tables with their field metadata and lookup values, and add report
 * columns, menus with rights, and user-login columns. Progress goes to userName at 3, 6, 9 and 10
 * of 10, and the last statement writes the version into user_info.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DraroTro.BO;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;
using DraroTro.DAL;
using SpineDBHelper;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs the whole upgrade in one pass, with no return value and no error handling of its
        /// own, so an exception from any statement stops every step after it. The probes keep
        /// earlier steps from running twice on a retry. userName is used only to route progress
        /// messages. Statement order matters wherever one step depends on an earlier one: the
        /// foreign-key tables, the REQID column and the PageId updates each rely on something
        /// created before them.
        /// </summary>
        public void Ver10_4_1_1(string userName)
        {
            // Looks up the version string for this function by name. FirstOrDefault returns null
            // when no entry has Function "Ver10_4_1_1", and reading .Version from it then throws
            // NullReferenceException before any SQL runs. The value is used both in the progress
            // text and in the final PayNxNo update.
            string updatingVer = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_1").FirstOrDefault().Version;

            // A single builder is shared by every statement below. Each statement calls Clear
            // before it appends, so no step inherits text from the one before. Without a Clear,
            // execQuery would receive two statements joined together.
            StringBuilder sb = new StringBuilder();
            // Reports step 3 of 10. GetProgressText builds the message from the version and the
            // same step and total that are passed here.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(updatingVer, 3, 10), 3, 10);


            // Only the AllowWeblogin row is probed, yet it guards all 17 EmpDefaultSetting inserts
            // below. If that one row already exists, none of the others are added, even when some
            // of them are missing. The probe is also the only thing that stops a rerun from
            // inserting duplicates.
            if (!IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'EmpDefaultSetting' AND SetupType = 'AllowWeblogin' "))
            {
                sb.Clear();
                // Every EmpDefaultSetting row has the same shape. DisplayValue 'EmpDefaultSetting'
                // groups the rows, SetupType names the individual setting, and SetupValue and
                // DefaultValue hold the same starting value. IsActive is 1 and DisplayOrder and
                // ValueType are 0 in every one of these inserts.
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('AllowWeblogin','EmpDefaultSetting',0,0,'Allow employee for HRMS web login',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('Greetings','EmpDefaultSetting','','','Welcome greeting message for employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('MultiCardPunchEntry','EmpDefaultSetting',0,0,'Multi card punch entry required for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('HolidayCalendar','EmpDefaultSetting','','','Assign Holiday calender to employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('AssignAutoShift','EmpDefaultSetting',0,0,'Assign Auto Shift to employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('MobileLogin','EmpDefaultSetting',0,0,'Allow mobile login to employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('MobileMarkIn/Out','EmpDefaultSetting',0,0,'Allow mobile Mark in/Out to employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('MarkAttenPunchOnLogin','EmpDefaultSetting',0,0,'Mark attendance punch on Login for employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('AttendanceGroup','EmpDefaultSetting','','','Assign Attendance group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('ExpenseGroup','EmpDefaultSetting','','','Assign Expense group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('PMSCategory','EmpDefaultSetting','','','Assign PMS Category for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('TravelRequestGroup','EmpDefaultSetting','','','Assign Travel Request Group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('RequestDeskGroup','EmpDefaultSetting',0,0,'Assign Request Desk Group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('LeavePlanner','EmpDefaultSetting',0,0,'Assign Leave Planner for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('DiscussionGroup','EmpDefaultSetting',0,0,'Assign Discussion Group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('TrainingGroup','EmpDefaultSetting',0,0,'Assign Training Group for the employee',null,0,1,0) ");
                execQuery(sb.ToString());

                sb.Clear();
                // AssignApprover is the only setting in this group that starts with SetupValue and
                // DefaultValue set to 1. Every numeric setting above it starts at 0.
                sb.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType)values('AssignApprover','EmpDefaultSetting',1,1,'Assign SELF Level approver to the employee',null,0,1,0) ");
                execQuery(sb.ToString());

            }

            // Each macro is probed by ModuleName and MacroName together, so the same MacroName can
            // exist under another module without blocking this insert.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form12BA' AND MacroName = '@@SignImage' "))
            {
                sb.Clear();
                // Srno is computed inside the insert as max(srno)+1. For example, if the largest
                // Srno is 240, the new row gets 241. If macromaster is empty, max returns NULL and
                // the sum is NULL as well. TabName and FieldName are NULL here, while the Payslip
                // macro below names the empinfo table and the NameTitle field.
                sb.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from dbo.macromaster),'Form12BA','@@SignImage',NULL,NULL,14,'Signature Image',1) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@EmpNameTitle' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from dbo.macromaster),'Payslip','@@EmpNameTitle','empinfo','NameTitle',14,'Name Title',1) ");
                execQuery(sb.ToString());
            }

            // The table probe checks sys.tables by name only, with no schema. A Registration_IC
            // table in any schema therefore skips both the CREATE and all ten field-metadata rows
            // that follow it.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'Registration_IC' "))
            {
                sb.Clear();
                sb.Append(" CREATE TABLE dbo.Registration_IC( ");
                sb.Append(" ID INT PRIMARY KEY NOT NULL, ");
                sb.Append(" AGGRNAME VARCHAR(256) NOT NULL, ");
                sb.Append(" AGGRID VARCHAR(100) NOT NULL, ");
                sb.Append(" CORPID NVARCHAR (32) NOT NULL, ");
                sb.Append(" USERID	NVARCHAR (32) NOT NULL, ");
                // URN carries a UNIQUE constraint, so two registrations can never share a URN. ID
                // is the primary key and is not an identity column, so callers must supply its
                // value.
                sb.Append(" URN NVARCHAR(40) UNIQUE  NOT NULL, ");
                sb.Append(" ALIASID NVARCHAR (32), ");
                sb.Append(" STATUS NVARCHAR(50) NOT NULL, ");
                sb.Append(" REGISTERED TINYINT DEFAULT 0 NOT NULL, ");
                sb.Append(" REGISTEREDDATE DATETIME NOT NULL, ");
                sb.Append(" APPROVEDDATE DATETIME, ");
                sb.Append(" RESPONSE CHAR(10), ");
                sb.Append(" RESPONSECODE INT, ");
                sb.Append(" Message VARCHAR(255), ");
                sb.Append(" AccountNo NVARCHAR(34)) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Each metadata row takes FieldId as Max(FieldId)+1 in its own statement. This is
                // why the rows are inserted one at a time: each insert must see the row written
                // just before it. If the maximum is 500, the ten rows for this table get 501 to
                // 510 in the order written. PageId starts at 0 and is moved to 169 when the Bank
                // Registration menu is added further down.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ID','Registration Id',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',0,'Registration_IC','Registration Id',1,null,null,null,0,0,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AGGRNAME','Aggregator Name',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','Aggregator Name',1,null,null,null,1,1,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AGGRID','Aggregator ID',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','Aggregator ID',1,null,null,null,1,2,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'CORPID','Corporate ID',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','Corporate ID',1,null,null,null,1,3,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'USERID','User ID',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','User ID',1,null,null,null,1,4,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'URN','URN',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','URN',1,null,null,null,0,5,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                // STATUS and the two rows after it pass NULL for IsMendatory instead of 1. ALIASID
                // and REGISTERED also leave GridDisp and GridOrder NULL, unlike the columns shown
                // in the grid.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'STATUS','STATUS',NULL,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','STATUS',1,null,null,null,1,7,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ALIASID','Alias ID',NULL,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','Alias ID',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'REGISTERED','REGISTERED',NULL,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Byte'),'',0,'Registration_IC','REGISTERED',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'AccountNo','Account Number',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',0,'Registration_IC','Account Number',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());
            }

            // Registration_IC is created before this table, which matters because REGISTEREDACCID
            // is a foreign key to Registration_IC(ID). The CREATE fails if Registration_IC does
            // not exist when this statement runs.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'BankAPI_Batch_IC' "))
            {
                sb.Clear();
                sb.Append(" CREATE TABLE dbo.BankAPI_Batch_IC( ");
                sb.Append(" BATCHID	INT PRIMARY KEY, ");
                sb.Append(" BATCHCODE	NVARCHAR(50) NOT NULL, ");
                sb.Append(" BATCHREMARK	NVARCHAR (256), ");
                // TXNTYPE is CHAR(11). The three-letter codes stored in constmast below are
                // therefore padded with spaces when they are saved in this column.
                sb.Append(" TXNTYPE	CHAR(11) NOT NULL, ");
                sb.Append(" MNTHYEAR	INT NOT NULL, ");
                sb.Append(" REGISTEREDACCID	INT FOREIGN KEY REFERENCES Registration_IC(ID), ");
                sb.Append(" EMPCOUNT	INT, ");
                sb.Append(" TOT_PAY_AMT	MONEY, ");
                sb.Append(" TRANSDATE	DateTime NOT NULL, ");
                sb.Append(" BATCHSTATUS	NVARCHAR(50)) ");
                execQuery(sb.ToString());

                sb.Clear();
                // These metadata rows list only some of the columns used in the Registration_IC
                // inserts. FieldTypeId is given as a literal number rather than looked up by name.
                // FieldId follows the same Max+1 rule, one statement at a time.
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'BATCHID','BatchId',1,8,'BankAPI_Batch_IC' ,'BatchId', 1 ,null ,null ,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'BATCHCODE', 'Batch Code',1,14 , 'BankAPI_Batch_IC' ,'Batch Code', 1 ,null ,1,1 ) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'BATCHREMARK', 'Batch Remark',null,14 , 'BankAPI_Batch_IC' ,'Batch Remark', 1 ,null ,1,2) ");
                execQuery(sb.ToString());

                sb.Clear();
                // TXNTYPE is the only field in this group with KeyInfo set, to 'C'. It pairs with
                // the constmast rows added below, which hold the choices for
                // BankAPI_Batch_IC.TXNTYPE.
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'TXNTYPE', 'Transaction Type',1,3,'BankAPI_Batch_IC' ,'Transaction Type'	, 1 ,'C' ,null ,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'MNTHYEAR', 'Month Year'	,1,8, 'BankAPI_Batch_IC' ,'Month Year', 1 ,null ,1	,3) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values(  (select max(FieldId)+1 from ua_pagefieldmaster),'REGISTEREDACCID', 'Registered AccId',null,8	, 'BankAPI_Batch_IC' ,'Registered AccId', 1 ,null ,null ,null	) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values( (select max(FieldId)+1 from ua_pagefieldmaster)	,'EMPCOUNT', 'Employee Count'	,null,8	,'BankAPI_Batch_IC' ,'Employee Count', 1 ,null ,1,4) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values( (select max(FieldId)+1 from ua_pagefieldmaster)	,'TOT_PAY_AMT', 'Total Pay Amount',null	,11 , 'BankAPI_Batch_IC' ,'Total Pay Amount', 1 ,null ,1,5) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values( (select max(FieldId)+1 from ua_pagefieldmaster)	,'TRANSDATE', 'Transaction Date',1,12 , 'BankAPI_Batch_IC' ,'Transaction Date', 1 ,null ,1,6) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster (FieldId	,FieldName	,FieldCaption	,IsMendatory	,FieldTypeId	,TabName	,DefaultCaption	,IsActive	,KeyInfo	,GridDisp	,GridOrder	) values( (select max(FieldId)+1 from ua_pagefieldmaster)	,'BATCHSTATUS', 'Status',null,14 ,'BankAPI_Batch_IC' ,'Status', 1 ,null ,1,7) ");
                execQuery(sb.ToString());

                sb.Clear();
                // The five constmast rows pair display text (itemtext) with a stored code
                // (itemval) for BankAPI_Batch_IC.TXNTYPE. They are inserted only in the same run
                // that creates the table, so the table probe is also the only guard against
                // duplicate rows.
                sb.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankAPI_Batch_IC','TXNTYPE','IMPS','IFS') ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankAPI_Batch_IC','TXNTYPE','NEFT','RGS') ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankAPI_Batch_IC','TXNTYPE','RTGS','RTG') ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankAPI_Batch_IC','TXNTYPE','Own to Own','OWN') ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankAPI_Batch_IC','TXNTYPE','Own to External','TPA') ");
                execQuery(sb.ToString());
            }

            // Reports step 6 of 10 once the registration and batch tables are in place.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(updatingVer, 6, 10), 6, 10);

            // This table holds foreign keys to both BankAPI_Batch_IC(BATCHID) and
            // empinfo(emp_code), so the batch table and empinfo must already exist. The REQID
            // column is not part of this definition; the separate step below adds it.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'BankAPI_Trans_IC' "))
            {
                sb.Clear();
                sb.Append(" CREATE TABLE dbo.BankAPI_Trans_IC( ");
                sb.Append(" TRANSID	INT  PRIMARY KEY, ");
                sb.Append(" UNIQUEID	NVARCHAR (40) NOT NULL, ");
                sb.Append(" DEBITACC	NVARCHAR(34) NOT NULL, ");
                sb.Append(" CREDITACC	NVARCHAR(34) NOT NULL, ");
                sb.Append(" IFSC	NVARCHAR(32) NOT NULL, ");
                sb.Append(" PAY_AMT	NUMERIC(18,3) NOT NULL, ");
                sb.Append(" CURRENCY	NVARCHAR(3) NOT NULL, ");
                sb.Append(" TXNTYPE	CHAR(11) NOT NULL, ");
                sb.Append(" PAYEENAME	NVARCHAR(80) NOT NULL, ");
                sb.Append(" REMARK	NVARCHAR(255), ");
                sb.Append(" CUSTOMERINDUCED	CHAR(1), ");
                sb.Append(" STATUS	NVARCHAR(50), ");
                sb.Append(" RESPONSE	CHAR(10), ");
                sb.Append(" UTRNUMBER	NVARCHAR(32), ");
                sb.Append(" TRANS_DATE	DATETIME NOT NULL, ");
                sb.Append(" BATCHID	INT FOREIGN KEY REFERENCES BankAPI_Batch_IC(BATCHID), ");
                sb.Append(" emp_code INT FOREIGN KEY REFERENCES empinfo(emp_code)) ");
                execQuery(sb.ToString());
            }

            // The single probe covers both DAYSSAL 'Processed' rows. If the first row exists, the
            // Summary row is not added even when it is missing.
            if (!IsRecordExist(" select 1 from RRStruct where FieldName = 'Processed' and TabName = 'DAYSSAL' "))
            {
                sb.Clear();
                // SrNo and OrderNo are both computed as Max+1 per statement. If the largest SrNo
                // and OrderNo are 90 and 300, the Detailed row gets 91 and 301 and the Summary row
                // gets 92 and 302.
                sb.Append(" insert into rrstruct (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) values((select Max(Srno)+1 from rrstruct),'Processed','DAYSSAL','Processed','','MASTER',(select Max(OrderNo)+1 from rrstruct),'Detailed',14) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into rrstruct (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) values((select Max(Srno)+1 from rrstruct),'Processed','DAYSSAL','Processed','','MASTER',(select Max(OrderNo)+1 from rrstruct),'Summary',14) ");
                execQuery(sb.ToString());
            }

            // This step runs after the table creation above, so on a fresh run it adds REQID to
            // the table just created. On a rerun the sys.columns probe skips it. Object_ID returns
            // NULL if the table is missing, so the probe finds nothing, and the ALTER would then
            // fail.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'REQID' AND Object_ID = Object_ID('dbo.bankapi_trans_ic')"))
            {
                sb.Clear();
                sb.Append(" alter table dbo.bankapi_trans_ic add REQID nvarchar(11) ");
                execQuery(sb.ToString());
            }

            // This rename has no guard, so it runs on every call and overwrites whatever title
            // menu 74 has at that point. The Bank Registration and Bank Payment menus added below
            // use 74 as their TopMenuId.
            sb.Clear();
            sb.Append(" UPDATE UA_MenuInfo SET menu_title = 'Payment Option' where menuid = 74 ");
            execQuery(sb.ToString());


            // Reports step 9 of 10 before the menu and login-column steps.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(updatingVer, 9, 10), 9, 10);

            // The probe matches both MenuId 184 and the title together. If 184 exists under
            // another title, the probe finds nothing, and the MenuId insert then runs anyway.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 184 and menu_title = 'Bank Registration' "))
            {
                sb.Clear();
                // The menu row is placed under TopMenuId 74 at MenuLevel 2 with menu_order 80600.
                // It is wired to the 'List' action of controller 'Registration_IC' in area
                // 'PaySalary'.
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(184,	74,	NULL,	'Bank Registration',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80600,	NULL,	NULL,	1,	1,	2,	'List',	'Registration_IC',	'PaySalary',	NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                // For the new menu to be reachable, three records go in together: a role link for
                // RoleId 1, full add, edit, delete, view and print rights for user group 1, and a
                // page record with PageId 169.
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (184,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (184,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (169,'Bank Registration','Bank Registration',184) ");
                execQuery(sb.ToString());

                sb.Clear();
                // This re-points every Registration_IC metadata row from PageId 0 to the new page
                // 169. It runs only when the menu is first added, so it depends on the field rows
                // having been inserted earlier in this run or in a previous one.
                sb.Append(" UPDATE [dbo].[UA_PageFieldMaster] SET PageID = 169 where TabName = 'Registration_IC' ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 185 and menu_title = 'Bank Payment' "))
            {
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(185,	74,	NULL,	'Bank Payment',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	80700,	NULL,	NULL,	1,	1,	2,	'List',	'BankPayment',	'PaySalary',	NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (185,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (185,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // This mirrors the Bank Payment menu, using PageId 170 and MenuId 185. The
                // statement after it moves the BankAPI_Batch_IC metadata rows onto page 170 in the
                // same way.
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (170,'Bank Payment','Bank Payment',185) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" UPDATE [dbo].[UA_PageFieldMaster] SET PageID = 170 where TabName = 'BankAPI_Batch_IC' ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 186 and menu_title = 'Payment Authorization' "))
            {
                sb.Clear();
                // Payment Authorization goes under TopMenuId 57 at MenuLevel 1. Have_sub_Menu is
                // 'Y' and the action, controller and area are all NULL, so this row acts as a
                // parent entry rather than a page of its own.
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(186,	57,	NULL,	'Payment Authorization',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	800650,	NULL,	NULL,	1,	1,	1,	NULL, NULL, NULL, NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (186,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (186,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Menus 168, 169 and 170 are re-parented under the new menu 186. This runs only
                // when menu 186 is first inserted, together with the renames of menus 75 and 76.
                sb.Append(" UPDATE UA_MenuInfo SET TopMenuId = 186 where menuid IN (168, 169, 170) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" UPDATE UA_MenuInfo SET menu_title = 'Generate Letter' where menuid = 75 ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" UPDATE UA_MenuInfo SET menu_title = 'Generate File' where menuid = 76 ");
                execQuery(sb.ToString());
            }

            // ALTER and UPDATE are sent as separate execQuery calls. SQL Server binds column names
            // when it compiles a batch, so an UPDATE in the same batch could not refer to the
            // column that the ALTER adds.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsMobileMarkInOut' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                sb.Clear();
                sb.Append(" alter table EmpUserLogin add IsMobileMarkInOut tinyint ");
                execQuery(sb.ToString());

                sb.Clear();
                // Only rows with MobiFlag=1 get IsMobileMarkInOut=1. Every other row keeps NULL in
                // the new column rather than 0.
                sb.Append(" Update EmpUserLogin Set IsMobileMarkInOut=1 where MobiFlag=1 ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'TrGroupId' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                sb.Clear();
                sb.Append(" Alter Table EmpUserLogin Add TrGroupId int ");
                execQuery(sb.ToString());

                sb.Clear();
                // Because the column has only just been added, every existing row is NULL here, so
                // every row receives TrGroupId 1. Rows inserted later get no default from this
                // step.
                sb.Append(" Update EmpUserLogin Set TrGroupId = 1 where TrGroupId is null ");
                execQuery(sb.ToString());
            }

            // The new column has no default and no backfill, so existing teamtrans rows hold NULL
            // for Team_IsSupervisor.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'Team_IsSupervisor' AND Object_ID = Object_ID('dbo.teamtrans')"))
            {
                sb.Clear();
                sb.Append(" Alter table teamtrans add Team_IsSupervisor tinyint ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // This delete has no guard and runs on every call. RIGHT returns text, and comparing
            // it with the number 04 makes SQL Server convert those two characters to a number. A
            // row whose year1 ends in "04" is kept; for example, a row ending in "05" is deleted.
            // If the two characters cannot be converted to a number, the statement fails with a
            // conversion error.
            sb.Append(" delete from taxprojection where right(year1,2) != 04 ");
            execQuery(sb.ToString());          

            sb.Clear();
            // The UPDATE has no WHERE clause, so every user_info row gets the version string,
            // which is spliced directly into the SQL text. Because it runs last among the SQL
            // steps, PayNxNo changes only once every earlier statement has completed without
            // throwing.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(updatingVer);
            sb.Append("' ");
            execQuery(sb.ToString());  
         

            // The final message reports 10 of 10 and is built from SpinePayFilters.ProductName,
            // ProductSuffixName and UpgradedNo, not from updatingVer.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
