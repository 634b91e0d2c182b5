using SpineDBHelper;
using DraroTro.BO.Helper.DataUpgrade;
using System.Data;
using System.Linq;
using System.Text;
using SpineCommonLib.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_4_1_9(string userName)
        {
            // Finds this method's own entry in SpinePayFilters.lstDataBaseVersion by the function
            // name 'Ver10_4_1_9' and takes its Version string. The list must hold such an entry:
            // FirstOrDefault yields null when nothing matches, and reading Version on null throws
            // NullReferenceException before any statement has run. verNo is used in every
            // intermediate progress text and is the value finally written to user_info.PayNxNo.
            string verNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_9").FirstOrDefault().Version;
            // One builder is reused for every statement. Each step calls Clear before Append, so
            // execQuery receives the text of that single statement only, never the remains of the
            // previous one. Dropping a Clear would send two statements glued together.
            var sqlText = new StringBuilder();
            #region Version 10.4.1.9 (10.4.1.9)
            // Reports step 2 of 10. The same userName and verNo go out again at steps 4, 6 and 8.
            // Step 10 sends a finished message built directly rather than through GetProgressText.
            Functions.SendProgress(userName, GetProgressText(verNo, 2, 10), 2, 10);

            sqlText.Clear();
            // Changes only the label (SetupRemark) of the Form 16 TDS rounding row. Its SetupValue
            // is left as it is, unlike the income rounding row handled below, whose value is
            // flipped.
            sqlText.Append(" update AppSetUp set SetupRemark = 'Round TDS Amount' where DisplayValue='form16' and SetupType = 'TdsRndOff' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Replaces the help text of the same TdsRndOff row. The update matches on DisplayValue
            // 'form16' together with SetupType. If no such row exists, zero rows are affected and
            // nothing is created, so this step never adds a setting.
            sqlText.Append(" update AppSetUp set SetupDesc = '1) Near to Rs. 10/- : It will round off TDS near to Rs. 10 in Tax Projector and Form 16. For eg. if TDS is coming as 12711.60 then it will  be shown as 12710. 2) Next to Rs. 10 /-: It will round off TDS next to Rs. 10 in Tax Projector and Form 16. For eg. if TDS is coming as 12711.60 then it will  be shown as 12720.' where DisplayValue='form16' and SetupType = 'TdsRndOff' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Relabels the total-income rounding row before its value is flipped. The relabel, the
            // flip and the later help-text update all select the row by DisplayValue 'form16' and
            // SetupType 'IncRoundRs10'.
            sqlText.Append(" update AppSetUp set SetupRemark = 'Round Off Total Income' where DisplayValue='form16' and SetupType = 'IncRoundRs10' ");
            execQuery(sqlText.ToString());

            // Flips IncRoundRs10 between 0 and 1 based on a probe for a stored 0. A stored 0 is
            // found and becomes 1. Any other state takes the else branch: a stored 1 (or any other
            // non-zero value) becomes 0, and a missing row stays missing because that update
            // matches nothing. If several matching rows exist and any one holds 0, all of them end
            // up as 1.
            if (IsRecordExist(" select 1 from appsetup where DisplayValue='form16' and SetupType = 'IncRoundRs10' and SetupValue = 0 "))
            {
                sqlText.Clear();
                // Sets 1 on every row matching the two conditions, not only on the row the probe
                // found.
                sqlText.Append(" update AppSetUp set SetupValue = 1 where DisplayValue='form16' and SetupType = 'IncRoundRs10' ");
                execQuery(sqlText.ToString());
            }
            else
            {
                sqlText.Clear();
                // Sets 0 on every matching row. This also covers values other than 0 and 1, so a
                // stored 2 would end up as 0.
                sqlText.Append(" update AppSetUp set SetupValue = 0 where DisplayValue='form16' and SetupType = 'IncRoundRs10' ");
                execQuery(sqlText.ToString());
            }

            sqlText.Clear();
            // Help text for IncRoundRs10, written after the flip. Its wording is the same
            // whichever value the flip left behind.
            sqlText.Append(" update AppSetUp set SetupDesc = '1) Near to Rs. 10/- : It will round off the Total Income near to Rs. 10 in Tax Projector and Form 16. For eg. if Total Income is coming as 12711.60 then it will be shown as 12710. 2) Next to Rs. 10 /-: It will round off the Total Income next to Rs. 10 in Tax Projector and Form 16. For eg. if Total Income is coming as 12711.60 then it will be shown as 12720.' where DisplayValue='form16' and SetupType = 'IncRoundRs10' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Adds the nullable int column Old_Emp_Code to EmpUserLogin. Existing rows get NULL
            // for it; nothing in this method fills it. The metadata row that describes the column
            // to UA_PageFieldMaster is handled separately just below.
            sqlText.Append(" ALTER TABLE EmpUserLogin ADD Old_Emp_Code int; ");
            execQuery(sqlText.ToString());

            // Probes by TabName and FieldName, so the Old_Emp_Code metadata row is inserted only
            // when no row for that pair exists yet.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'EmpUserLogin' and FieldName = 'Old_Emp_Code' "))
            {
                sqlText.Clear();
                // Computes the new FieldId inside the statement as the current largest FieldId
                // plus one; for example, a largest FieldId of 812 gives 813. FieldTypeId 14 is the
                // value this method also gives the nvarchar Remark and RetireRemark rows.
                // ImportOrder 110 is a fixed position rather than one derived from the table's
                // other rows. No PageId is supplied, so that column takes whatever the table's
                // default is.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,DefaultCaption,IsActive,IsUpdate,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'Old_Emp_Code','Old Employee Code',14,'EmpUserLogin','Old Employee Code',1,1,110) ");
                execQuery(sqlText.ToString());
            }
            sqlText.Clear();
            // Adds the Form 16 setting DoNotProvideAddDedLossFromHouse with SetupValue and
            // DefaultValue both 0, so it starts switched off. DisplayOrder 0 and ValueType 1 are
            // stored as given. The escaped quotes in the C# literal put literal double quotes into
            // the SetupDesc text.
            sqlText.Append(" INSERT INTO appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) VALUES('DoNotProvideAddDedLossFromHouse','Form16',0,0,'Do Not Provide Additional Deduction for Let out Property','It will restrict Loss From House Property Exemption for \"House been Let out \" amount upto 2 Lakh in Tax Projection and FORM 16',0,1,1) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Gives empbranch the audit and retirement columns. All are nullable, so existing rows
            // hold NULL in each of them until the next statement fills IsRetire, CreatedOn and
            // CreatedBy.
            sqlText.Append(" alter table empbranch add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Backfills every existing empbranch row, since there is no WHERE: IsRetire 0,
            // CreatedOn the server's current time from getdate(), and CreatedBy the userid of the
            // user named 'super'. If no such user exists, the subquery yields NULL. If the name
            // matched more than one row, SQL Server would stop with an error because a scalar
            // subquery may return only one value. LastModifyOn, LastModifyBy, RetireRemark and
            // Remark stay NULL.
            sqlText.Append(" update empbranch set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // The foreign keys are added only after the backfill. The check they run against
            // existing rows therefore sees CreatedBy already holding a real UserId or NULL. NULLs
            // pass a foreign key check, which is why the still-empty LastModifyBy column can take
            // its constraint straight away.
            sqlText.Append(" ALTER TABLE empbranch ADD CONSTRAINT FK_UA_UserMaster_empbranch_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // The second key guards LastModifyBy. Constraint names embed the table name, because a
            // constraint name must be unique within its schema and the same pattern is repeated
            // for every table below.
            sqlText.Append(" ALTER TABLE empbranch ADD CONSTRAINT FK_UA_UserMaster_empbranch_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            //desigmaster
            sqlText.Clear();
            // DesigMaster follows the same four steps as empbranch: add the columns, backfill
            // IsRetire, CreatedOn and CreatedBy, add the CreatedBy key, then add the LastModifyBy
            // key.
            sqlText.Append(" alter table DesigMaster add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Backfills every DesigMaster row with the same values and the same 'super' lookup as
            // empbranch.
            sqlText.Append(" update DesigMaster set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE DesigMaster ADD CONSTRAINT FK_UA_UserMaster_DesigMaster_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE DesigMaster ADD CONSTRAINT FK_UA_UserMaster_DesigMaster_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            //empgroup
            sqlText.Clear();
            // EmpGroup follows the same sequence. Its backfill must run before the constraints for
            // the same reason as above.
            sqlText.Append(" alter table EmpGroup add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update EmpGroup set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpGroup ADD CONSTRAINT FK_UA_UserMaster_EmpGroup_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpGroup ADD CONSTRAINT FK_UA_UserMaster_EmpGroup_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            //lang_mast
            sqlText.Clear();
            // Lang_Mast follows the same sequence, with constraint names carrying the Lang_Mast
            // name.
            sqlText.Append(" alter table Lang_Mast add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update Lang_Mast set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE Lang_Mast ADD CONSTRAINT FK_UA_UserMaster_Lang_Mast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE Lang_Mast ADD CONSTRAINT FK_UA_UserMaster_Lang_Mast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            //milestonemast
            sqlText.Clear();
            // MILESTONEMAST gets the audit columns but no IsRetire or RetireRemark. Its backfill
            // therefore sets only CreatedOn and CreatedBy. Nowhere in this method does it get
            // ConstMast Yes/No rows, IsRetire metadata or a KeyInfo update.
            sqlText.Append(" alter table MILESTONEMAST add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Backfills CreatedOn and CreatedBy only, because MILESTONEMAST has no IsRetire column
            // to set.
            sqlText.Append(" update MILESTONEMAST set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE MILESTONEMAST ADD CONSTRAINT FK_UA_UserMaster_MILESTONEMAST_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE MILESTONEMAST ADD CONSTRAINT FK_UA_UserMaster_MILESTONEMAST_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());

            // Reports step 4 of 10, after the schema changes for the first five tables and before
            // their metadata rows.
            Functions.SendProgress(userName, GetProgressText(verNo, 4, 10), 4, 10);
            #region maintain page fields:empbranch,desigmaster,empgroup,lang_mast,milestonemast
            // One probe, for empbranch's CreatedOn row, gates the metadata for all five tables in
            // this block. If that single row already exists, none of the inserts for DesigMaster,
            // EmpGroup, Lang_Mast or MILESTONEMAST run either, even if their own rows are absent.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'empbranch' and FieldName = 'CreatedOn' "))
            {
                sqlText.Clear();
                // Each insert copies PageId and TabName from one existing empbranch metadata row
                // (select top 1), so the table must already have at least one row in
                // ua_pagefieldmaster; with none, the select yields no rows and nothing is
                // inserted. FieldId is the global maximum plus one and is read again in every
                // statement, so the statements must run one after another. ImportOrder is the
                // table's largest non-null ImportOrder plus one: a largest of 5 gives IsRetire 6.
                // With no non-null ImportOrder at all, MAX returns NULL and so does the sum.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empbranch' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // Runs after the IsRetire insert, so its ImportOrder subquery already sees that
                // row. Continuing the example, 5 and then 6 give RetireRemark 7, and its FieldId
                // is one above IsRetire's. FieldSize 100 matches the nvarchar(100) column added
                // earlier.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empbranch' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // The audit rows get NULL ImportOrder and NULL IsInsert, so they take no import
                // position and do not raise the maximum that the later Remark row reads.
                // FieldTypeId 12 is the value used here for the datetime columns CreatedOn and
                // LastModifyOn.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // CreatedBy gets FieldTypeId 8, the same value used for the int LastModifyBy
                // column and the tinyint IsRetire column.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // The caption 'Last Modify On' written here is written again, with the same text,
                // by the caption update for all sixteen tables at the end of the method.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'Last Modify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Last Modify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // LastModifyBy, like the other audit rows, is left out of import ordering and
                // insert flags.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'Last Modify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Last Modify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // Remark comes after the NULL-ordered audit rows, so its ImportOrder continues
                // straight from RetireRemark; in the running example it becomes 8. Like IsRetire
                // and RetireRemark it gets IsInsert 1, which the IsUpdate pass near the end reads
                // to mark it updatable as well.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empbranch' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empbranch' ");
                execQuery(sqlText.ToString());
                //desigmaster
                sqlText.Clear();
                // The same seven rows for DesigMaster. Both the source-row filter and the
                // ImportOrder subquery use 'DesigMaster', and the inserted TabName is copied in
                // whatever form the existing row stores it.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='DesigMaster' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // RetireRemark for DesigMaster reads the maximum that now includes the IsRetire
                // row just added.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='DesigMaster' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'Last Modify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Last Modify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'Last Modify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Last Modify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // DesigMaster's Remark takes the position after RetireRemark, in the same order as
                // for empbranch.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='DesigMaster' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='DesigMaster' ");
                execQuery(sqlText.ToString());

                //empgroup
                sqlText.Clear();
                // EmpGroup has the same shape. ImportOrder restarts from EmpGroup's own maximum,
                // while FieldId keeps climbing from the global maximum shared with every table
                // before it. For example, if empbranch and DesigMaster together used FieldIds 813
                // to 826, EmpGroup starts at 827.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpGroup' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpGroup' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'Last Modify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Last Modify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'Last Modify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Last Modify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // EmpGroup's Remark completes its block. The email field the IsUpdate pass later
                // selects by caption belongs to this same table.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpGroup' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpGroup' ");
                execQuery(sqlText.ToString());
                //lang_mast
                sqlText.Clear();
                // Lang_Mast receives the same seven rows, ordered by its own maximum ImportOrder.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='Lang_Mast' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='Lang_Mast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'Last Modify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Last Modify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'Last Modify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Last Modify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // Lang_Mast's Remark closes the four tables that have retirement columns. Only the
                // audit rows of MILESTONEMAST remain in this block.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='Lang_Mast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='Lang_Mast' ");
                execQuery(sqlText.ToString());

                //milestonemaster
                sqlText.Clear();
                // MILESTONEMAST gets only the five audit rows, still copying PageId and TabName
                // from an existing MILESTONEMAST row.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='MILESTONEMAST' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='MILESTONEMAST' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'Last Modify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Last Modify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='MILESTONEMAST' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'Last Modify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Last Modify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='MILESTONEMAST' ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // Unlike the Remark rows above, MILESTONEMAST's Remark gets NULL ImportOrder and
                // NULL IsInsert, so it has no import position and no insert flag.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='MILESTONEMAST' ");
                execQuery(sqlText.ToString());
            }
            #endregion

            #region constmast:empbranch,desigmaster,empgroup,lang_mast
            sqlText.Clear();
            // ConstMast maps IsRetire to the display pair Yes = 1 and No = 0, one row per choice
            // and two per table. These match the 0 written to every existing row in the backfills,
            // so existing rows show as No.
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('empbranch','IsRetire','Yes',1) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('empbranch','IsRetire','No',0) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same Yes/No pair for DesigMaster.
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('DesigMaster','IsRetire','Yes',1) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('DesigMaster','IsRetire','No',0) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same pair for empgroup, written here in lower case.
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('empgroup','IsRetire','Yes',1) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('empgroup','IsRetire','No',0) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same pair for Lang_Mast. MILESTONEMAST gets none because it has no IsRetire
            // column.
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('Lang_Mast','IsRetire','Yes',1) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal) values('Lang_Mast','IsRetire','No',0) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Marks empbranch's IsRetire metadata row with KeyInfo 'C'. Tables in the later blocks
            // get the same value either inline at insert time or through one combined update.
            // Because this runs outside the guarded block, it applies to whatever IsRetire row
            // exists, including one from an earlier run.
            sqlText.Append(" update ua_pagefieldmaster set keyinfo='C' where tabname='empbranch' and fieldname='IsRetire' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same KeyInfo marking for DesigMaster.
            sqlText.Append(" update ua_pagefieldmaster set keyinfo='C' where tabname='DesigMaster' and fieldname='IsRetire' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same for empgroup.
            sqlText.Append(" update ua_pagefieldmaster set keyinfo='C' where tabname='empgroup' and fieldname='IsRetire' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same for Lang_Mast, which completes the KeyInfo marking for the four retirement
            // tables of the first block.
            sqlText.Append(" update ua_pagefieldmaster set keyinfo='C' where tabname='Lang_Mast' and fieldname='IsRetire' ");
            execQuery(sqlText.ToString());
            #endregion

            #region New Appsetup:leaveroundoff
            sqlText.Clear();
            // Adds the LeaveRoundOff setting under DisplayValue 'Leave' with SetupValue and
            // DefaultValue both 2, so leave values keep two decimal places by default.
            // DisplayOrder 1 and ValueType 0 are stored as given.
            sqlText.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('LeaveRoundOff','Leave',2,2,'Leave Round Off','Leave round off setup will round off based on value (0,1,2) for decimal place. eg. 123.50 for 0 value will be 124, for 1 value will be 123.5 and for 2 value will be 123.50',1,1,0) ");
            execQuery(sqlText.ToString());
            #endregion

            #region EmpCategory,CurrencyMast,DivisionMaster,EmpDept,SkillMast,PolicyTypeMast
            sqlText.Clear();
            // EmpCategory follows the audit-and-retire pattern. Here the ConstMast rows come
            // straight after the table's own columns and keys rather than in a separate block.
            sqlText.Append(" ALTER TABLE EmpCategory add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Backfills every EmpCategory row with IsRetire 0, the current time and the 'super'
            // user.
            sqlText.Append(" UPDATE EmpCategory set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpCategory ADD CONSTRAINT FK_UA_UserMaster_EmpCategory_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpCategory ADD CONSTRAINT FK_UA_UserMaster_EmpCategory_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Inserts both ConstMast rows, Yes = 1 and No = 0, in one multi-row VALUES statement,
            // so the pair is written together.
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('EmpCategory','IsRetire','Yes',1),('EmpCategory','IsRetire','No',0) ");
            execQuery(sqlText.ToString());


            sqlText.Clear();
            // CurrencyMast follows the same pattern: columns, backfill, the two foreign keys, then
            // its Yes/No pair.
            sqlText.Append(" ALTER TABLE CurrencyMast add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" UPDATE CurrencyMast set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE CurrencyMast ADD CONSTRAINT FK_UA_UserMaster_CurrencyMast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE CurrencyMast ADD CONSTRAINT FK_UA_UserMaster_CurrencyMast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('CurrencyMast','IsRetire','Yes',1),('CurrencyMast','IsRetire','No',0) ");
            execQuery(sqlText.ToString());


            sqlText.Clear();
            // DivisionMaster follows the same pattern.
            sqlText.Append(" ALTER TABLE DivisionMaster add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" UPDATE DivisionMaster set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE DivisionMaster ADD CONSTRAINT FK_UA_UserMaster_DivisionMaster_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE DivisionMaster ADD CONSTRAINT FK_UA_UserMaster_DivisionMaster_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('DivisionMaster','IsRetire','Yes',1),('DivisionMaster','IsRetire','No',0) ");
            execQuery(sqlText.ToString());


            sqlText.Clear();
            // empdept follows the same pattern. Its ConstMast rows below carry the TabName in
            // upper case as 'EMPDEPT'.
            sqlText.Append(" ALTER TABLE empdept add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" UPDATE empdept set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE empdept ADD CONSTRAINT FK_UA_UserMaster_empdept_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE empdept ADD CONSTRAINT FK_UA_UserMaster_empdept_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('EMPDEPT','IsRetire','Yes',1),('EMPDEPT','IsRetire','No',0) ");
            execQuery(sqlText.ToString());


            sqlText.Clear();
            // PolicyTypeMast follows the same pattern. Its constraint names must differ from every
            // other table's, which the embedded table name ensures.
            sqlText.Append(" ALTER TABLE PolicyTypeMast add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" UPDATE PolicyTypeMast set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE PolicyTypeMast ADD CONSTRAINT FK_UA_UserMaster_PolicyTypeMast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE PolicyTypeMast ADD CONSTRAINT FK_UA_UserMaster_PolicyTypeMast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('PolicyTypeMast','IsRetire','Yes',1),('PolicyTypeMast','IsRetire','No',0) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // SkillMast follows the same pattern and closes this group of six tables.
            sqlText.Append(" ALTER TABLE SkillMast add IsRetire tinyint,RetireRemark nvarchar(100),CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" UPDATE SkillMast set IsRetire=0,CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE SkillMast ADD CONSTRAINT FK_UA_UserMaster_SkillMast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE SkillMast ADD CONSTRAINT FK_UA_UserMaster_SkillMast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('SkillMast','IsRetire','Yes',1),('SkillMast','IsRetire','No',0) ");
            execQuery(sqlText.ToString());
            #endregion

            // Reports step 6 of 10, before the metadata rows for the six tables just changed.
            Functions.SendProgress(userName, GetProgressText(verNo, 6, 10), 6, 10);
            #region maintain page fields:EmpCategory,CurrencyMast,DivisionMaster,EmpDept,SkillMast,PolicyTypeMast
            // A probe on empdept's CreatedOn row gates the metadata for all six tables below.
            // Unlike the first block, these rows are written with literal VALUES. PageId is a
            // fixed number per table (23, 152, 20, 18, 72, 26) rather than copied from an existing
            // row, so the rows are inserted even when a table has no metadata rows yet.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'empdept' and FieldName = 'CreatedOn' "))
            {
                sqlText.Clear();
                // FieldId is again the maximum plus one, read afresh per statement. If the largest
                // FieldId is 900, the seven EmpCategory rows get 901 to 907 in the order written,
                // and CurrencyMast continues from 908.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'EmpCategory',23,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'EmpCategory',23,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // The caption here is 'Last Modified On'. The caption update at the end of the
                // method replaces it with 'Last Modify On'.
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'EmpCategory',23,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'EmpCategory',23,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // EmpCategory's Remark, IsRetire and RetireRemark take the fixed ImportOrder
                // values 7, 8 and 9. Remark gets IsInsert 1 here, while IsRetire and RetireRemark
                // get theirs from the IsInsert updates near the end of the method.
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,IsInsert,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'EmpCategory',23,'Remark',1,100,1,1,7) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // IsRetire receives KeyInfo 'C' directly in the insert, so the six tables of this
                // block need no separate KeyInfo update. IsUpdate 1 is also set here.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,IsUpdate,ImportOrder,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'EmpCategory',23,'Is Retire',1,1,8,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // RetireRemark gets FieldSize 100 to match its nvarchar(100) column, and is
                // updatable but not yet insertable.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,ImportOrder)  values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'EmpCategory',23,'Retire Remark',1,100,1,9) ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // CurrencyMast's rows carry no IsUpdate, IsInsert or ImportOrder at all.
                // CurrencyMast is not named in any of the later IsUpdate or IsInsert updates, so
                // those columns stay as inserted for it.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'CurrencyMast',152,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'CurrencyMast',152,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'CurrencyMast',152,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'CurrencyMast',152,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'CurrencyMast',152,'Remark',1,100) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // CurrencyMast's IsRetire still gets KeyInfo 'C', even without ordering or flags.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'CurrencyMast',152,'Is Retire',1,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize)  values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'CurrencyMast',152,'Retire Remark',1,100) ");
                execQuery(sqlText.ToString());



                sqlText.Clear();
                // DivisionMaster uses PageId 20 and the same fixed ImportOrder layout 7, 8 and 9
                // as EmpCategory.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'DivisionMaster',20,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'DivisionMaster',20,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'DivisionMaster',20,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'DivisionMaster',20,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // DivisionMaster's Remark takes 7. The later pass puts DivisionEmail at 6,
                // directly ahead of it.
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,IsInsert,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'DivisionMaster',20,'Remark',1,100,1,1,7) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,IsUpdate,ImportOrder,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'DivisionMaster',20,'Is Retire',1,1,8,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'DivisionMaster',20,'Retire Remark',1,100,1,9) ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // empdept uses PageId 18 with the same layout. Its CreatedOn row is the one the
                // guard above probes, so once this block has run the guard finds it and skips all
                // six tables.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'empdept',18,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'empdept',18,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'empdept',18,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'empdept',18,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // empdept's Remark, IsRetire and RetireRemark take 7, 8 and 9, like EmpCategory
                // and DivisionMaster.
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,IsInsert,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'empdept',18,'Remark',1,100,1,1,7) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,IsUpdate,ImportOrder,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'empdept',18,'Is Retire',1,1,8,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'empdept',18,'Retire Remark',1,100,1,9) ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // PolicyTypeMast uses PageId 72 and, like CurrencyMast, gets no ordering or
                // insert/update flags.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'PolicyTypeMast',72,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'PolicyTypeMast',72,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'PolicyTypeMast',72,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'PolicyTypeMast',72,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'PolicyTypeMast',72,'Remark',1,100) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // PolicyTypeMast's IsRetire is marked KeyInfo 'C' at insert time.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'PolicyTypeMast',72,'Is Retire',1,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize) values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'PolicyTypeMast',72,'Retire Remark',1,100) ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // SkillMast uses PageId 26.
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedOn','Created On',12,'SkillMast',26,'Created On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'CreatedBy','Created By',8,'SkillMast',26,'Created By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyOn','Last Modified On',12,'SkillMast',26,'Last Modified On',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'LastModifyBy','Last Modified By',8,'SkillMast',26,'Last Modified By',1) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                // SkillMast's Remark, IsRetire and RetireRemark take ImportOrder 2, 3 and 4
                // instead of 7, 8 and 9.
                sqlText.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,IsInsert,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'Remark','Remark',14,'SkillMast',26,'Remark',1,100,1,1,2) ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,IsUpdate,ImportOrder,KeyInfo) values((select max(FieldId) from UA_PageFieldMaster)+1,'IsRetire','Is Retire',8,'SkillMast',26,'Is Retire',1,1,3,'C') ");
                execQuery(sqlText.ToString());
                sqlText.Clear();
                sqlText.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,FieldSize,IsUpdate,ImportOrder) values((select max(FieldId) from UA_PageFieldMaster)+1,'RetireRemark','Retire Remark',14,'SkillMast',26,'Retire Remark',1,100,1,4) ");
                execQuery(sqlText.ToString());
            }
            #endregion

            #region newly added tables : empgrade, statemast, empunit, bankmaster, groupmultimast

            sqlText.Clear();
            // Five more tables first get only the audit columns. Their IsRetire and RetireRemark
            // columns are added in a separate pass below, after all five foreign-key pairs are in
            // place.
            sqlText.Append(" alter table empgrade add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // The backfill sets no IsRetire because that column does not exist yet on empgrade. It
            // is set to 0 right after the column is added further down.
            sqlText.Append(" update empgrade set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // The constraints again follow the backfill, so existing rows are checked with
            // CreatedBy already set.
            sqlText.Append(" ALTER TABLE empgrade ADD CONSTRAINT FK_UA_UserMaster_empgrade_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE empgrade ADD CONSTRAINT FK_UA_UserMaster_empgrade_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // StateMast gets the audit columns, backfill and keys in the same order.
            sqlText.Append(" alter table StateMast add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update StateMast set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE StateMast ADD CONSTRAINT FK_UA_UserMaster_StateMast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE StateMast ADD CONSTRAINT FK_UA_UserMaster_StateMast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // EmpUnit gets the same treatment.
            sqlText.Append(" alter table EmpUnit add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update EmpUnit set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpUnit ADD CONSTRAINT FK_UA_UserMaster_EmpUnit_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE EmpUnit ADD CONSTRAINT FK_UA_UserMaster_EmpUnit_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // BankMaster gets the same treatment.
            sqlText.Append(" alter table BankMaster add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update BankMaster set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE BankMaster ADD CONSTRAINT FK_UA_UserMaster_BankMaster_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE BankMaster ADD CONSTRAINT FK_UA_UserMaster_BankMaster_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());


            sqlText.Clear();
            // GroupMultiMast gets the same treatment; it is the last of the five tables.
            sqlText.Append(" alter table GroupMultiMast add CreatedOn datetime,CreatedBy int,LastModifyOn datetime,LastModifyBy int,Remark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update GroupMultiMast set CreatedOn=getdate(), CreatedBy=(select userid from ua_usermaster where username='super') ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE GroupMultiMast ADD CONSTRAINT FK_UA_UserMaster_GroupMultiMast_CreatedBy FOREIGN KEY (CreatedBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" ALTER TABLE GroupMultiMast ADD CONSTRAINT FK_UA_UserMaster_GroupMultiMast_LastModifyBy FOREIGN KEY (LastModifyBy) REFERENCES UA_UserMaster(UserId) ");
            execQuery(sqlText.ToString());



            sqlText.Clear();
            // Adds the retirement columns to empgrade after its audit columns and keys.
            sqlText.Append(" alter table empgrade add IsRetire tinyint,RetireRemark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            // Sets IsRetire to 0 on every empgrade row; RetireRemark stays NULL.
            sqlText.Append(" update empgrade set IsRetire=0 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // StateMast gets the two columns, and then every row gets IsRetire 0.
            sqlText.Append(" alter table StateMast add IsRetire tinyint,RetireRemark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update StateMast set IsRetire=0 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // EmpUnit gets the same treatment.
            sqlText.Append(" alter table EmpUnit add IsRetire tinyint,RetireRemark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update EmpUnit set IsRetire=0 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // BankMaster gets the same treatment.
            sqlText.Append(" alter table BankMaster add IsRetire tinyint,RetireRemark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update BankMaster set IsRetire=0 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // GroupMultiMast gets the same treatment. After this step all five tables have the
            // full set of columns the first two groups received in a single ALTER.
            sqlText.Append(" alter table GroupMultiMast add IsRetire tinyint,RetireRemark nvarchar(100) ");
            execQuery(sqlText.ToString());
            sqlText.Clear();
            sqlText.Append(" update GroupMultiMast set IsRetire=0 ");
            execQuery(sqlText.ToString());





            sqlText.Clear();
            // The ConstMast pair for the five later tables is written as one statement per choice,
            // with ItemVal supplied as the quoted strings '1' and '0'.
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('empgrade','IsRetire','Yes','1') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('empgrade','IsRetire','No','0') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // StateMast's Yes/No pair.
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('StateMast','IsRetire','Yes','1') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('StateMast','IsRetire','No','0') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // EmpUnit's pair.
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('EmpUnit','IsRetire','Yes','1') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('EmpUnit','IsRetire','No','0') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // BankMaster's pair.
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankMaster','IsRetire','Yes','1') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('BankMaster','IsRetire','No','0') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // GroupMultiMast's pair completes the lookup rows for all fifteen tables that have
            // IsRetire.
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('GroupMultiMast','IsRetire','Yes','1') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            sqlText.Append(" insert into constmast (tabname,fieldname,itemtext,itemval) values ('GroupMultiMast','IsRetire','No','0') ");
            execQuery(sqlText.ToString());

            #endregion

            // Reports step 8 of 10, before the last metadata block and the flag and caption
            // updates.
            Functions.SendProgress(userName, GetProgressText(verNo, 8, 10), 8, 10);
            #region maintain page fields

            // A probe on empgrade's CreatedOn row gates this whole block for the five later
            // tables. The rows again copy PageId and TabName from an existing row of each table,
            // as in the first block, so nothing is inserted for a table that has no rows yet.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'empgrade' and FieldName = 'CreatedOn' "))
            {
                sqlText.Clear();
                // empgrade's CreatedOn row is the one the guard probes. It is inserted first, so a
                // later probe finds it.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // The caption 'LastModify On', with no space, is replaced by 'Last Modify On'
                // through the caption update at the end.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'LastModify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'LastModify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'LastModify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'LastModify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // Remark is inserted before IsRetire and RetireRemark here, the reverse of the
                // first block, so it takes the first new ImportOrder. For example, a largest
                // empgrade ImportOrder of 4 gives Remark 5, then IsRetire 6 and RetireRemark 7.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empgrade' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // StateMast gets the same four audit rows and then Remark, with FieldIds
                // continuing from empgrade's last one.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'LastModify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'LastModify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'LastModify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'LastModify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // StateMast's Remark takes StateMast's largest ImportOrder plus one.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='StateMast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // EmpUnit's audit rows and Remark follow in the same order.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'LastModify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'LastModify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'LastModify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'LastModify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpUnit' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // BankMaster's rows follow in the same order.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'LastModify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'LastModify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'LastModify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'LastModify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='BankMaster' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // GroupMultiMast's rows follow, which finishes the audit and Remark rows for all
                // five tables.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedOn' as FieldName,'Created On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'Created On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'CreatedBy' as FieldName,'Created By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Created By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyOn' as FieldName,'LastModify On' as FieldCaption,12 as FieldTypeId,PageId,Tabname,'LastModify On' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'LastModifyBy' as FieldName,'LastModify By' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'LastModify By' as DefaultCaption,1 as IsActive,null as FieldSize,null as ImportOrder,null as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'Remark' as FieldName,'Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='GroupMultiMast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // The IsRetire and RetireRemark rows for the five tables come after all their
                // audit and Remark rows, so each continues from its own table's Remark position.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empgrade' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                // empgrade's RetireRemark reads a maximum that already includes Remark and
                // IsRetire.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='empgrade' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='empgrade' ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // StateMast's retirement rows follow the same rule.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='StateMast' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='StateMast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='StateMast' ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // EmpUnit's retirement rows.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpUnit' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='EmpUnit' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='EmpUnit' ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // BankMaster's retirement rows.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='BankMaster' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='BankMaster' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='BankMaster' ");
                execQuery(sqlText.ToString());


                sqlText.Clear();
                // GroupMultiMast's retirement rows end the guarded block.
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'IsRetire' as FieldName,'Is Retire' as FieldCaption,8 as FieldTypeId,PageId,Tabname,'Is Retire' as DefaultCaption,1 as IsActive,null as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='GroupMultiMast' and importorder is not null ) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());

                sqlText.Clear();
                sqlText.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,ImportOrder,IsInsert)select top 1 (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'RetireRemark' as FieldName,'Retire Remark' as FieldCaption,14 as FieldTypeId,PageId,Tabname,'Retire Remark' as DefaultCaption,1 as IsActive,100 as FieldSize,(select max(importorder)+1 from ua_pagefieldmaster where tabname='GroupMultiMast' and importorder is not null) as ImportOrder,1 as IsInsert from ua_pagefieldmaster where tabname='GroupMultiMast' ");
                execQuery(sqlText.ToString());
            }
            sqlText.Clear();
            // Marks the IsRetire rows of the five later tables with KeyInfo 'C' in one statement.
            // It runs whether or not the insert block above ran, so rows from an earlier run are
            // covered too.
            sqlText.Append(" update ua_pagefieldmaster set keyinfo='C' Where tabname in ('empgrade','StateMast','EmpUnit','BankMaster','GroupMultiMast') and fieldname='IsRetire' ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Makes every empgrade metadata row flagged IsInsert 1 updatable as well. The audit
            // rows, with NULL IsInsert, are not touched, so among the new rows only Remark,
            // IsRetire and RetireRemark are affected, together with any older insertable rows.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where TabName='empgrade' and IsInsert=1 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // empbranch receives the same IsInsert-to-IsUpdate pass; its IsRetire, RetireRemark
            // and Remark rows were given IsInsert 1 when inserted.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where TabName='empbranch' and IsInsert=1 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // empdept's Remark was inserted with IsInsert 1. Its IsRetire and RetireRemark get
            // IsInsert only later, but they already had IsUpdate 1 from their inserts.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where TabName='empdept' and IsInsert=1 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // desigmaster receives the same pass.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where TabName='desigmaster' and IsInsert=1 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // For DivisionMaster the pass also includes the DivisionEmail field, whatever its
            // IsInsert flag.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where  TabName='DivisionMaster' and (IsInsert=1 or FieldName='DivisionEmail') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Fixes DivisionEmail at ImportOrder 6, one ahead of the Remark placed at 7 when the
            // rows were inserted.
            sqlText.Append(" UPDATE UA_PageFieldMaster set ImportOrder=6  where  TabName='DivisionMaster' and ( FieldName='DivisionEmail') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // For empunit the pass also includes UnitEmail.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where  TabName='empunit' and (IsInsert=1 or FieldName='UnitEmail') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Sets UnitEmail to ImportOrder 6. empunit's Remark, IsRetire and RetireRemark got
            // positions derived from the table's maximum rather than fixed ones.
            sqlText.Append(" UPDATE UA_PageFieldMaster set ImportOrder=6  where  TabName='empunit' and ( FieldName='UnitEmail') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // EmpGroup's email field is matched by its caption 'Email' rather than its FieldName,
            // so this depends on the caption still reading exactly that.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where  TabName='EmpGroup' and (IsInsert=1 or  FieldCaption='Email') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Sets ImportOrder 6 on the field captioned 'Email' in EmpGroup.
            sqlText.Append(" UPDATE UA_PageFieldMaster set ImportOrder=6  where  TabName='EmpGroup' and (  FieldCaption='Email') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // empcategory's email field is also matched by caption.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where  TabName='empcategory' and (IsInsert=1 or  FieldCaption='Email') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Puts empcategory's email field at 6, directly ahead of the fixed Remark position 7.
            sqlText.Append(" UPDATE UA_PageFieldMaster set ImportOrder=6  where  TabName='empcategory' and (  FieldCaption='Email') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // bankmaster's pass closes the IsUpdate changes.
            sqlText.Append(" UPDATE UA_PageFieldMaster set IsUpdate=1 where TabName='bankmaster' and IsInsert=1 ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The IsRetire and RetireRemark rows of empdept were inserted without IsInsert and are
            // flagged now. No second IsUpdate pass is needed, because those rows already got
            // IsUpdate 1 at insert time.
            sqlText.Append(" UPDATE ua_pagefieldmaster set IsInsert=1 where tabname='empdept' and fieldname in ('isretire','retireremark') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same IsInsert flagging for EmpCategory's two retirement rows.
            sqlText.Append(" UPDATE ua_pagefieldmaster set IsInsert=1 where tabname='EmpCategory' and fieldname in ('isretire','retireremark') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same for DivisionMaster.
            sqlText.Append(" UPDATE ua_pagefieldmaster set IsInsert=1 where tabname='DivisionMaster' and fieldname in ('isretire','retireremark') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // The same for SkillMast, whose retirement rows sit at ImportOrder 3 and 4.
            sqlText.Append(" UPDATE ua_pagefieldmaster set IsInsert=1 where tabname='SkillMast' and fieldname in ('isretire','retireremark') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Sets the same flag on the same rows of all four tables in a single statement.
            sqlText.Append(" UPDATE ua_pagefieldmaster set IsInsert=1 where tabname in ('SkillMast','empdept','EmpCategory','DivisionMaster') and fieldname in ('isretire','retireremark') ");
            execQuery(sqlText.ToString());

            //Upgrade Caption Audit Trail related

            sqlText.Clear();
            // Sets the LastModifyBy caption and default caption to 'Last Modify By' across all
            // sixteen tables this method touches. This overwrites the 'Last Modified By' and
            // 'LastModify By' variants written above.
            sqlText.Append(" UPDATE UA_PageFieldMaster set FieldCaption='Last Modify By', DefaultCaption='Last Modify By' where FieldName='lastmodifyby' and TabName in ('empbranch','DesigMaster','EmpGroup','Lang_Mast','MILESTONEMAST','EmpCategory','CurrencyMast','DivisionMaster','empdept','PolicyTypeMast','SkillMast','empgrade','StateMast','EmpUnit','BankMaster','GroupMultiMast') ");
            execQuery(sqlText.ToString());

            sqlText.Clear();
            // Does the same for LastModifyOn, so every table ends up with the caption 'Last Modify
            // On' whichever block inserted its row.
            sqlText.Append(" UPDATE UA_PageFieldMaster set FieldCaption='Last Modify On', DefaultCaption='Last Modify On' where FieldName='lastmodifyon' and TabName in ('empbranch','DesigMaster','EmpGroup','Lang_Mast','MILESTONEMAST','EmpCategory','CurrencyMast','DivisionMaster','empdept','PolicyTypeMast','SkillMast','empgrade','StateMast','EmpUnit','BankMaster','GroupMultiMast') ");
            execQuery(sqlText.ToString());

            #endregion

            sqlText.Clear();
            // Writes verNo into PayNxNo on every user_info row, since there is no WHERE. It comes
            // after all the schema and metadata statements, so the stored version advances only
            // once they have been executed. verNo is placed into the SQL text by concatenation
            // between single quotes.
            sqlText.Append(" UPDATE user_info SET PayNxNo = '");
            sqlText.Append(verNo);
            sqlText.Append("' ");
            execQuery(sqlText.ToString());

            // Sends the final progress message at 10 of 10. The message names
            // SpinePayFilters.UpgradedNo together with ProductName and ProductSuffixName, not
            // verNo.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

            #endregion
        }
    }
}
