/*
 * Holds two database upgrade steps, Ver10_4_0_9 and Ver10_4_1_0, which share one pattern. Each
 * finds its own version string in SpinePayFilters.lstDataBaseVersion by function name and sends a
 * start progress message. It then runs a series of SQL changes through execQuery, most of them
 * skipped when an IsRecordExist probe already finds the column, table or row. Last, it stamps that
 * version into user_info.PayNxNo and sends a completion message. The guards make a rerun skip
 * finished steps, and the unguarded updates write fixed values, so repeating them leaves the same
 * result.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

#region Spine Utilities
using SpineDBHelper;
#endregion Spine Utilities

using SpineCommonLib.Util;
using DraroTro.BO;
using SpineDBCommon;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Ver10_4_0_9
        public void Ver10_4_0_9(string userName)
        {
            // FirstOrDefault gives null when no entry has Function "Ver10_4_0_9", and reading
            // .Version then throws, so the version list must hold this entry before the method is
            // called.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_9").FirstOrDefault().Version;
            StringBuilder query = new StringBuilder();
            // Progress jumps from step 0 of 10 straight to 10 of 10 at the end; no intermediate
            // steps are reported.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            // The guard matches only ModuleName and MacroName, so an existing @@PassportNo macro
            // blocks the insert whatever its other fields hold.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@PassportNo' ", null))
            {
                query.Clear();
                // Srno is MAX(Srno)+1 worked out inside the insert; if MacroMaster were empty, MAX
                // returns NULL and so would Srno.
                query.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) VALUES ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@PassportNo','PersonalDetail','PassportNo',14,'Passport Number',NULL,NULL,1) ");
                execQuery(query.ToString(), null);
            }

            // Only LeasedByEmployer is probed, but the ALTER adds four columns in one statement,
            // so that one column stands for all four having been added.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'LeasedByEmployer' AND Object_ID = Object_ID('dbo.expenses')", null))
            {
                query.Clear();
                query.Append(" ALTER TABLE expenses ADD LeasedByEmployer tinyint,LeaseRentAmt money,rent_of_fur money,rent_of_fur_RecrEmp money ");
                execQuery(query.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'AccommodationPerk_Leased' AND Object_ID = Object_ID('dbo.TaxProjection')", null))
            {
                query.Clear();
                query.Append(" ALTER TABLE dbo.TaxProjection ADD AccommodationPerk_Leased money ");
                execQuery(query.ToString(), null);
            }

            // One probe covers both option rows: if any LeasedByEmployer row exists, neither the
            // Yes (1) nor the No (0) row is inserted.
            if (!IsRecordExist(" select 1 from constmast where TabName = 'EXPENSES' and FieldName = 'LeasedByEmployer' ", null))
            {
                query.Clear();
                query.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EXPENSES','LeasedByEmployer','Yes','1') ");
                execQuery(query.ToString(), null);
                query.Clear();
                query.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EXPENSES','LeasedByEmployer','No','0') ");
                execQuery(query.ToString(), null);
            }

            // schema_id 1 is the dbo schema in SQL Server, matching the dbo.UA_DashBoardReminder
            // name created below.
            if (!IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'UA_DashBoardReminder' AND schema_id = 1 ", null))
            {
                query.Clear();
                query.Append(" CREATE TABLE dbo.UA_DashBoardReminder ");
                query.Append(" ( ");
                query.Append(" ReminderID INT, ");
                query.Append(" Reminder NVARCHAR(100), ");
                query.Append(" UserID INT, ");
                query.Append(" [Priority] TINYINT, ");
                query.Append(" ShowOnly TINYINT, ");
                query.Append(" UserGroupIDs NVARCHAR(100), ");
                query.Append(" Occurance TINYINT, ");
                query.Append(" StartDate DATETIME, ");
                query.Append(" EndDate DATETIME, ");
                query.Append(" CreatedDate DATETIME, ");
                query.Append(" [Day] tinyint ");
                query.Append(" ) ");
                execQuery(query.ToString(), null);

                query.Clear();
                // These four dashboard entries are inserted only on the run that creates the
                // reminder table. Each reads MAX(GraphID) as it runs, so with a current maximum of
                // 20 they get 21, 22, 23 and 24 in this order.
                query.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES((SELECT MAX(GraphID) + 1 FROM UA_DashBoardPageRestSetup),'Remind_Reminder','Reminders','',1) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES((SELECT MAX(GraphID) + 1 FROM UA_DashBoardPageRestSetup),'Remind_Birthday','Birthdays','',1) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES((SELECT MAX(GraphID) + 1 FROM UA_DashBoardPageRestSetup),'Remind_Anniversarie','Anniversaries','',1) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES((SELECT MAX(GraphID) + 1 FROM UA_DashBoardPageRestSetup),'Remind_FNF','FNF Settlements','',1) ");
                execQuery(query.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 FROM UA_PageFieldMaster WHERE TabName = 'EmpUserLogin' and Fieldname = 'CC_Email' ", null))
            {
                query.Clear();
                // FieldTypeId is looked up by the name 'System.String', while PageId 32 and
                // ImportOrder 64 are fixed values.
                query.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CC_Email','CC Email',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,32,'EmpUserLogin','CC Email',1,1000,null,null,null,null,64,1,1,null) ");
                execQuery(query.ToString(), null);
            }

            query.Clear();
            // With no WHERE clause, every user_info row gets the version string, which is built
            // into the SQL text.
            query.Append(" UPDATE user_info SET PayNxNo = '"); query.Append(UpgradedNo); query.Append("' ");
            execQuery(query.ToString(), null);

            // The message shows SpinePayFilters.UpgradedNo rather than the local UpgradedNo read
            // at the start of the method.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion Ver10_4_0_9

        #region Ver10_4_1_0
        public void Ver10_4_1_0(string userName)
        {
            // Same lookup as in Ver10_4_0_9: a missing "Ver10_4_1_0" entry makes reading .Version
            // throw before any change is made.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_0").FirstOrDefault().Version;
            StringBuilder query = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            // As with the expenses columns, probing BBCI_MemNo stands for all four BBCI columns,
            // which this one ALTER adds together.
            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'BBCI_MemNo' AND Object_ID = Object_ID('dbo.User_Info')", null))
            {
                query.Clear();
                query.Append(" alter table dbo.user_info add BBCI_MemNo nvarchar(50),BBCI_IssDate datetime,BBCI_ExpDate datetime,BBCI_Doc nvarchar(100) ");
                execQuery(query.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 FROM dbo.ua_pagefieldmaster WHERE FieldName = 'BBCI_MemNo' AND Tabname = 'user_info' ", null))
            {
                query.Clear();
                // Each field row resolves its PageId from the 'Manage Company' page and is
                // inserted with IsActive 0. Type 14 is given to the nvarchar columns and 12 to the
                // datetime ones, and each FieldId is MAX+1 read as it runs, so the four rows get
                // consecutive ids.
                query.Append(" insert into dbo.ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from dbo.ua_pagefieldmaster),'BBCI_MemNo','BBCI Membership No.',14,(select PageId from [dbo].[UA_UserPageMaster] where PageName='Manage Company'),'user_info','BBCI Membership No.',0,50) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" insert into dbo.ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from dbo.ua_pagefieldmaster),'BBCI_IssDate','BBCI Issue Date',12,(select PageId from [dbo].[UA_UserPageMaster] where PageName='Manage Company'),'user_info','BBCI Issue Date',0,null) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" insert into dbo.ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from dbo.ua_pagefieldmaster),'BBCI_ExpDate','BBCI Expiry Date',12,(select PageId from [dbo].[UA_UserPageMaster] where PageName='Manage Company'),'user_info','BBCI Expiry Date',0,null) ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" insert into dbo.ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from dbo.ua_pagefieldmaster),'BBCI_Doc','Attachment',14,(select PageId from [dbo].[UA_UserPageMaster] where PageName='Manage Company'),'user_info','Attachment',0,100) ");
                execQuery(query.ToString(), null);
            }

            query.Clear();
            // This runs unguarded; a rerun writes the same caption, flags, import order and size
            // again.
            query.Append(" update ua_pagefieldmaster set FieldCaption = 'Photo FileName', isupdate = 1, ImportOrder = 100, FieldSize = 30 where tabname = 'empinfo' and fieldname = 'photo' ");
            execQuery(query.ToString(), null);

            // The primary-key removal on Emppay_Proposed_Mkr_Ckr is done by a helper of this
            // class, in the middle of the metadata updates.
            RemovePKFromEmppay_Proposed_Mkr_Ckr();

            query.Clear();
            // This sets col_code to import second and year1 (next statement) to import third, for
            // updatable reim_mas fields only.
            query.Append(" UPDATE UA_PagefieldMaster SET ImportOrder = 2 WHERE tabname = 'reim_mas' AND isUpdate = 1 AND FieldName = 'col_code' ");
            execQuery(query.ToString(), null);

            query.Clear();
            query.Append(" UPDATE UA_PagefieldMaster SET ImportOrder = 3 WHERE tabname = 'reim_mas' AND isUpdate = 1 AND FieldName = 'year1' ");
            execQuery(query.ToString(), null);

            if (!IsRecordExist(" Select 1 from sys.tables where name =  'emppay_log' AND schema_id = 1 ", null))
            {
                query.Clear();
                // SELECT INTO creates emppay_log with emppay's columns and current rows but
                // carries over no constraints, which is why the foreign key to empinfo is added
                // separately next.
                query.Append(" SELECT * INTO dbo.emppay_log FROM dbo.emppay ");
                execQuery(query.ToString(), null);

                query.Clear();
                query.Append(" ALTER TABLE dbo.emppay_log ADD CONSTRAINT FK_emppay_log_empinfo FOREIGN KEY (emp_code) REFERENCES empinfo(emp_code) ");
                execQuery(query.ToString(), null);

                query.Clear();
                // The audit columns are added after the copy, so every copied row starts with NULL
                // in both.
                query.Append(" ALTER TABLE dbo.emppay_log ADD UserID INT, EntryDate DATETIME ");
                execQuery(query.ToString(), null);

                query.Clear();
                // Backfills the copied rows with UserID 1 and the current time. Because the
                // columns are new, the IS NULL filter matches all of them here.
                query.Append(" UPDATE dbo.emppay_log SET UserID = 1, EntryDate = GETDATE() WHERE UserID IS NULL ");
                execQuery(query.ToString(), null);
            }

            query.Clear();
            // The Payslip @@Grade and @@Branch macros are pointed at the empgrade.grade and
            // empbranch.branch lookups.
            query.Append(@" UPDATE MacroMaster SET TabName = 'empgrade', FieldName = 'grade' WHERE ModuleName = 'Payslip' AND MacroName = '@@Grade' ");
            execQuery(query.ToString(), null);

            query.Clear();
            query.Append(@" UPDATE MacroMaster SET TabName = 'empbranch' , FieldName = 'branch' WHERE ModuleName = 'Payslip'  AND MacroName = '@@Branch' ");
            execQuery(query.ToString(), null);

            query.Clear();
            // Only TabName changes for @@Dept; its existing FieldName is kept.
            query.Append(@" UPDATE MacroMaster SET TabName = 'empdept' WHERE ModuleName = 'Payslip'  AND MacroName = '@@Dept' ");
            execQuery(query.ToString(), null);

            query.Clear();
            // Limits the mob_tel field on empinfo to a size of 10.
            query.Append(@" update ua_pagefieldmaster set FieldSize=10 where tabname='empinfo' and fieldname='mob_tel' ");
            execQuery(query.ToString(), null);

            query.Clear();
            // As in Ver10_4_0_9, this stamp is applied last, after all the changes above have run.
            query.Append(" UPDATE user_info SET PayNxNo = '"); query.Append(UpgradedNo); query.Append("' ");
            execQuery(query.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion Ver10_4_1_0
    }

}
