/*
 * Holds the schema and metadata upgrade steps for three successive database versions, one public
 * method each on the partial DataUpgradeDB class. Each method finds its version string in
 * SpinePayFilters.lstDataBaseVersion by its own method name and reports progress to userName on a
 * ten-step scale. It then sends a series of SQL statements through execQuery, most of them behind
 * an IsRecordExist probe, so a step is skipped when its column, table or row is already present.
 * Within a method, all statements share one StringBuilder that is cleared before each query. Every
 * method ends by stamping its version into PayNxNo in user_info and sending a completion message.
 */
using SpineCommonLib.Util;
using SoldaFen.DAL;
using SpineDBHelper;
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Upgrades to the version recorded for Ver10_4_0_4. It adds the IsProjOnly expense flag,
        /// attachment columns for visas and passports with the views that expose them and their
        /// field metadata, and five Iqama columns on family members. Progress goes to userName at
        /// 0, 5 and 10 out of 10.
        /// </summary>
        public void Ver10_4_0_4(string userName)
        {
            // The list is expected to hold an entry whose Function equals this method's name,
            // since the first match's Version is read directly. The string found here feeds both
            // the progress text and the PayNxNo stamp written at the end.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_4").FirstOrDefault().Version;
            // One builder is reused for every statement, so each step clears it first and no text
            // from the previous query is carried into the next.
            StringBuilder strQuery = new StringBuilder();
            // Progress is given as a step out of 10, and GetProgressText builds the message from
            // the version and the same pair of numbers.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            // Probes sys.columns for IsProjOnly on dbo.expenses. Object_ID resolves the table, and
            // a row comes back only if the column exists, so the block runs once per database.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns " +
                                " WHERE Name = 'IsProjOnly' AND Object_ID = Object_ID('dbo.expenses')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table expenses add IsProjOnly tinyint ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // Issued as a separate call after the ALTER because it refers to the column the
                // ALTER creates. A newly added nullable column is NULL in every existing row, so
                // this sets IsProjOnly to 0 across the whole table.
                strQuery.Append(" update expenses set IsProjOnly=0 where IsProjOnly is NULL ");
                execQuery(strQuery.ToString(), null);
            }


            // Only VisaDoc on VisaMaster is checked, yet the block also adds the family VisaDoc
            // and both PassportDoc columns and rebuilds two views. All of these are applied
            // together under this one probe.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns " +
                                " WHERE Name = 'VisaDoc' AND Object_ID = Object_ID('dbo.VisaMaster')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.VisaMaster add VisaDoc nvarchar(100) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" alter table dbo.VisaMaster_Family add VisaDoc nvarchar(100) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" alter table dbo.PersonalDetail add PassportDoc nvarchar(100) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" alter table dbo.PassportDetail_Family add PassportDoc nvarchar(100) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // The view is dropped before being recreated under the same name, and only after
                // VisaDoc exists on both visa tables, because the new definition selects those
                // columns.
                strQuery.Append(" DROP VIEW dbo.VisaMaster_Self_FamDetails ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Employee rows come out with SrNo 0 and SortOrder 0, and family rows with their
                // own SrNo and 1. The second branch's SortOder alias has no effect, since a union
                // takes its column names from the first query. UNION rather than UNION ALL drops
                // duplicate rows.
                strQuery.Append(" CREATE View [dbo].[VisaMaster_Self_FamDetails]  As   ");
                strQuery.Append(" SELECT 0 SrNo, 'Self' MemName,VisaMaster.VisaName, VisaMaster.citizenship,VisaMaster.IssueDate,   ");
                strQuery.Append(" VisaMaster.ExpDate, VisaMaster.Remark,  VisaMaster.VisaNo,VisaMaster.WorkPermit,VisaMaster.VisaDoc,emp_code,0 SortOrder   ");
                strQuery.Append(" FROM VisaMaster   ");
                strQuery.Append(" Union   ");
                strQuery.Append(" Select VisaMaster_Family.SrNo, MemName,VisaMaster_Family.VisaName, VisaMaster_Family.citizenship, ");
                strQuery.Append(" VisaMaster_Family.IssueDate,  VisaMaster_Family.ExpDate, VisaMaster_Family.Remark,VisaMaster_Family.VisaNo,   ");
                strQuery.Append(" VisaMaster_Family.WorkPermit,VisaMaster_Family.VisaDoc,VisaMaster_Family.emp_code,1 SortOder   ");
                // The inner join keeps only family visa rows whose emp_code and Mem_Id both match
                // a FamilyMem row.
                strQuery.Append(" FROM VisaMaster_Family  Inner Join FamilyMem on VisaMaster_Family.emp_code =  FamilyMem.emp_code   ");
                strQuery.Append(" and VisaMaster_Family.Mem_Id= FamilyMem.Mem_Id   ");
                execQuery(strQuery.ToString(), null);


                strQuery.Clear();
                strQuery.Append(" DROP VIEW dbo.Passport_Self_FamDetails ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" CREATE View [dbo].[Passport_Self_FamDetails]  As   ");
                strQuery.Append(" SELECT 0 SrNo, 'Self' MemName,PersonalDetail.PassportNo, PersonalDetail.IssuedDate,PersonalDetail.IssuePlace, PersonalDetail.Emigration, PersonalDetail.ExpiryDate, PersonalDetail.PassportDoc,  ");
                strQuery.Append(" PersonalDetail.Passport_Nationality,emp_code,0 SortOrder   ");
                strQuery.Append(" FROM PersonalDetail   ");
                // Employee rows are included only when PassportNo is not null, while family rows
                // are filtered only by the FamilyMem join below.
                strQuery.Append(" where PersonalDetail.PassportNo is not null ");
                strQuery.Append(" Union   ");
                strQuery.Append(" Select PassportDetail_Family.SrNo, MemName,PassportDetail_Family.PassportNo, PassportDetail_Family.IssuedDate,PassportDetail_Family.IssuePlace,   ");
                strQuery.Append(" PassportDetail_Family.Emigration, PassportDetail_Family.ExpiryDate,PassportDetail_Family.PassportDoc,PassportDetail_Family.Passport_Nationality,  PassportDetail_Family.emp_code, ");
                strQuery.Append(" 1 SortOder   ");
                strQuery.Append(" FROM PassportDetail_Family   ");
                strQuery.Append(" Inner Join FamilyMem on PassportDetail_Family.emp_code =  FamilyMem.emp_code  and PassportDetail_Family.Mem_Id= FamilyMem.Mem_Id  ");
                execQuery(strQuery.ToString(), null);
            }

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 5, 10), 5, 10);
            // Checks only the VisaDoc metadata row, but the PassportDoc row is inserted along with
            // it, so both rows are added together.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='VisaMaster' and fieldname='VisaDoc' ", null))
            {
                strQuery.Clear();
                // FieldId is one more than the current maximum. If the largest id is 900, this row
                // gets 901, and the next insert, run after it, reads 901 and gets 902. On an empty
                // table MAX yields NULL, and so does the sum. FieldTypeId is looked up by the type
                // name System.String.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'VisaDoc','Attachment',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'VisaMaster','Visa Attachment',1,100,null,null,NULL,NULL,NULL,null,null,null) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Same shape as the visa row, but tied to PersonalDetail and carrying a VTabName
                // value that the visa row leaves null.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PassportDoc','Attachment',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'PersonalDetail','Passport Attachment',1,100,null,null,NULL,NULL,NULL,null,null,'PersonalDetail_Passport') ");
                execQuery(strQuery.ToString(), null);
            }


            // version 10.4.0.4
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Iqama_No' AND Object_ID = Object_ID('dbo.FamilyMem') ", null))
            {
                // Guarded by the probe for Iqama_No on FamilyMem. All five Iqama columns are added
                // in one ALTER, so they always appear together.
                strQuery.Clear();
                strQuery.Append(" ALTER TABLE FamilyMem ADD ");
                strQuery.Append(" Iqama_No  VARCHAR(50), ");
                strQuery.Append(" Iqama_IssueDate Datetime, ");
                strQuery.Append(" Iqama_ExpDate Datetime, ");
                strQuery.Append(" Iqama_IssuePlace  VARCHAR(50), ");
                strQuery.Append(" Iqama_Status  VARCHAR(50) ");

                execQuery(strQuery.ToString(), null);


                strQuery.Clear();
                // This insert lists no columns, so its 19 values are matched to the table's
                // columns by position. The MAX(ImportOrder) + 1 subquery counts only FamilyMem
                // rows. If that maximum is 12, Iqama_No gets 13, and each following insert reads
                // the row before it and goes one higher, ending at 17 for Iqama_Status.
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_No','No.',0,14,null,30,'FamilyMem','Iqama No',0,50,NULL,null,0,0,(SELECT MAX(ImportOrder) + 1 FROM UA_PageFieldMaster WHERE TabNAme = 'FamilyMem'),1,null,null ) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // The two date rows carry a different type id and no size, while the string rows
                // pass 50. Otherwise the five rows differ only in name and captions.
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_IssueDate','Issue Date',0,12,null,30,'FamilyMem','Iqama Issue Date',0,NULL,NULL,null,0,0,(SELECT MAX(ImportOrder) + 1 FROM UA_PageFieldMaster WHERE TabNAme = 'FamilyMem'),1,null,null ) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_ExpDate','Exp. Date',0,12,null,30,'FamilyMem','Iqama Exp Date',0,NULL,NULL,null,0,0,(SELECT MAX(ImportOrder) + 1 FROM UA_PageFieldMaster WHERE TabNAme = 'FamilyMem'),1,null,null ) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_IssuePlace','Issue Place',0,14,null,30,'FamilyMem','Iqama Issue Place',0,50,NULL,null,0,0,(SELECT MAX(ImportOrder) + 1 FROM UA_PageFieldMaster WHERE TabNAme = 'FamilyMem'),1,null,null ) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_Status','Status',0,14,null,30,'FamilyMem','Iqama Status',0,50,NULL,null,0,0,(SELECT MAX(ImportOrder) + 1 FROM UA_PageFieldMaster WHERE TabNAme = 'FamilyMem'),1,null,null ) ");
                execQuery(strQuery.ToString(), null);

            }




            // Update version number in db
            strQuery.Clear();
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            strQuery.Append(UpgradedNo);
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            // The message shows SpinePayFilters.UpgradedNo, the shared value, rather than the
            // local UpgradedNo read at the start.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }



        /// <summary>
        /// Upgrades to the version recorded for Ver10_4_0_5. It adds two AppSetup options, the
        /// LetterMailLog table with its field metadata, a CC_Email column on EmpUserLogin, a
        /// payslip macro, and LetterSourceType columns on letterinfo and LetterMailLog.
        /// </summary>
        public void Ver10_4_0_5(string userName)
        {
            // As in the other steps, the entry named after this method supplies the version string
            // used for progress and the final stamp.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_5").FirstOrDefault().Version;
            StringBuilder strQuery = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);





            //Version 10.4.0.5
            if (!IsRecordExist(" select 1 from AppSetup where DisplayValue='Masters' and SetupType='CompWiseLetterTemplate' ", null))
            {
                strQuery.Clear();
                // This insert lists no columns, so its values are positional in AppSetup's column
                // order. The first two values are the ones the probe above searches for. The \"
                // escapes put double-quote characters inside the single-quoted SQL literal, so the
                // text needs no doubled single quotes.
                strQuery.Append(" INSERT INTO AppSetup Values ('CompWiseLetterTemplate','Masters',0,0,'Company Wise Templates for Letter Writing','By opting this option you\"ll be getting multiple features as follows: 1.You can manage Letter Writing templates Company Wise. 2.Sent mail logs will be maintained for all the letters sent to the employees. 3.You can view the summary and detailed reports of sent mail logs. 4.You\"ll be able to see the complete checklist of mail sent and pending in employee master -> \"Letter CheckList\" tab.',0,1,1) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from AppSetup where DisplayValue='Masters' and SetupType='DefaultCurrency' ", null))
            {
                strQuery.Clear();
                // Follows the same positional pattern, differing from the letter template row in
                // its third, fourth and last values.
                strQuery.Append(" INSERT INTO AppSetup Values('DefaultCurrency','Masters',1,1,'Set Default Currency For (Amount in Words)','It will display amount in words in selected currency format wherever the amount is total, overall or not related to specific employee.',0,1,0) ");
                execQuery(strQuery.ToString(), null);
            }

            // In SQL Server, schema_id 1 is the dbo schema, so this looks for dbo.LetterMailLog.
            if (!IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'LetterMailLog' AND schema_id = 1 ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Create Table [dbo].[LetterMailLog]( ");
                // SrNo is a plain primary key with no identity, so whoever writes a log row must
                // supply a unique number. The two foreign keys need emp_code and compid to be
                // primary or unique keys on empinfo and user_info, or the CREATE fails.
                strQuery.Append(" SrNo INT primary key not null, ");
                strQuery.Append(" Emp_Code INT references empinfo(emp_code) not null, ");
                strQuery.Append(" CompId INT references user_info(compid) not null, ");
                strQuery.Append(" TemplateName NVARCHAR(255), ");
                strQuery.Append(" [FileName] NVARCHAR(100), ");
                strQuery.Append(" [DateTime] DateTime ");
                strQuery.Append(" ) ");
                execQuery(strQuery.ToString(), null);
            }
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 5, 10), 5, 10);

            // Checks only the SrNo row, and all six LetterMailLog field rows go in together. These
            // inserts name eight columns, leave the rest to their defaults, and give the type id
            // as a literal rather than by the name lookup used elsewhere.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='LetterMailLog' and fieldname='SrNo' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'SrNo','Sr No.',1,8,'LetterMailLog','Sr No.',1)  ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'Emp_Code','Emp Code',1,8,'LetterMailLog','Emp Code',1)  ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'CompId','Comp Id',1,8,'LetterMailLog','Comp Id',1)  ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'TemplateName','Template Name',null,14,'LetterMailLog','Template Name',1)  ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'FileName','File Name',null,14,'LetterMailLog','File Name',1)  ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from  ua_pagefieldmaster),'DateTime','Date Time',null,12,'LetterMailLog','Date Time',1)  ");
                execQuery(strQuery.ToString(), null);
            }

            // Adds CC_Email and its metadata row under one probe. FieldSize 1000 matches the
            // nvarchar(1000) width given to the column.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'CC_Email' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.EmpUserLogin add CC_Email nvarchar(1000) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CC_Email','CC Email',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,32,'EmpUserLogin','CC Email',1,1000,null,null,null,null,64,1,1,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@CurrencyId' ", null))
            {
                strQuery.Clear();
                // MacroMaster's SrNo follows the same one-past-the-maximum rule as FieldId.
                strQuery.Append(" INSERT INTO MacroMaster VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster),'Payslip','@@CurrencyId',null,null,8,'Currency Id',null,null,1) ");
                execQuery(strQuery.ToString(), null);
            }

            // SELECT * serves the same existence test as the SELECT 1 probes elsewhere.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'LetterSourceType' AND Object_ID = Object_ID('dbo.letterinfo')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.letterinfo add LetterSourceType int ");
                execQuery(strQuery.ToString(), null);
            }


            // On a database that just got LetterMailLog above, the table already exists at this
            // point, so the column is added in the same run. The metadata row is inserted only
            // together with the column.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'LetterSourceType' AND Object_ID = Object_ID('dbo.lettermaillog')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.lettermaillog add LetterSourceType int ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,DefaultCaption,IsActive) values((select max(fieldid)+1 from ua_pagefieldmaster),'LetterSourceType','Letter Source Type',8,'LetterMailLog','Letter Source Type',1) ");
                execQuery(strQuery.ToString(), null);
            }
            // Update version number in db
            strQuery.Clear();
            // Same stamp as in the previous method, carrying this method's version to every
            // user_info row.
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            strQuery.Append(UpgradedNo);
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }


        /// <summary>
        /// Upgrades to the version recorded for Ver10_4_0_6. It adds date columns to batchmast,
        /// creates UA_MenuQuickLink with its field metadata and menu entry, and replaces a
        /// DesigMaster column with MaxBudCount. It also adds three payslip macros and enables menu
        /// 105. Several statements here run with no existence probe.
        /// </summary>
        public void Ver10_4_0_6(string userName)
    {
        string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_6").FirstOrDefault().Version;
        StringBuilder strQuery = new StringBuilder();
        Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            //Version 10.4.0.6 start

            strQuery.Clear();
            // Adds both date columns in one statement. No probe precedes it, so it is sent on
            // every run of this method.
            strQuery.Append(" ALTER TABLE batchmast ADD FromDate DATE NULL, ToDate Date NULL ");
            execQuery(strQuery.ToString(), null);

            // Probes only the FromDate row, and ToDate goes in with it.
            if (!IsRecordExist(" SELECT 1 FROM UA_PageFieldMaster WHERE TabName = 'BatchMast' and Fieldname = 'FromDate' ", null))
            {
                strQuery.Clear();
                // GridOrder is one past the largest for batchmast. If that is 5, FromDate gets 6,
                // and ToDate, inserted next, reads 6 and gets 7.
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'FromDate','From Date',NULL,12,'',0,'BatchMast','From Date',1,NULL,NULL,NULL,1,(SELECT MAX(GridOrder) + 1 FROM UA_PageFieldMaster WHERE TabName = 'batchmast'),NULL,NULL,NULL,NULL) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'ToDate','To Date',NULL,12,'',0,'BatchMast','To Date',1,NULL,NULL,NULL,1,(SELECT MAX(GridOrder) + 1 FROM UA_PageFieldMaster WHERE TabName = 'batchmast'),NULL,NULL,NULL,NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            // In this method progress goes to 3 and then 6 out of 10, rather than 5 as in the
            // other two.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);

            strQuery.Clear();
            // Like the batchmast ALTER, this CREATE has no probe before it. SrNo is the primary
            // key with no identity.
            strQuery.Append(" create table dbo.UA_MenuQuickLink( ");
            strQuery.Append(" SrNo int primary key, ");
            strQuery.Append(" MenuId int, ");
            strQuery.Append(" UserGroupId int, ");
            strQuery.Append(" Caption nvarchar(100) ");
            strQuery.Append(" ) ");
            execQuery(strQuery.ToString(), null);

            // All four rows here get PageId 0, and the menu block below repoints them to page 168.
            if (!IsRecordExist(" SELECT 1 FROM UA_PageFieldMaster WHERE TabName = 'UA_MenuQuickLink' and Fieldname = 'SrNo' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'SrNo','Sr No',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'UA_MenuQuickLink','Sr No',1,null,null,null,null,null,NULL,null,null,null) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // RefFieldID is the FieldId of UserGroupName on UA_UserGroupMaster, found by a
                // subquery. If that row is missing the subquery yields NULL, and more than one
                // match makes the insert fail. UserGroupId, MenuId and Caption take GridOrder 1, 2
                // and 3.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'UserGroupId','User Group Name',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'UA_MenuQuickLink','User Group Name',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='UA_UserGroupMaster' and fieldname='UserGroupName'),1,1,NULL,null,null,null) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Same link pattern as the previous row, pointing at menu_title on UA_MenuInfo.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'MenuId','Menu',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'UA_MenuQuickLink','Menu Title',1,null,'F',(Select FieldId from ua_pagefieldmaster where tabname='UA_MenuInfo' and fieldname='menu_title'),1,2,NULL,null,null,null) ");
                execQuery(strQuery.ToString(), null);


                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'Caption','Caption',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'UA_MenuQuickLink','Caption',1,null,null,null,1,3,NULL,null,null,null) ");
                execQuery(strQuery.ToString(), null);

            }

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);

            // Menu 183 is the key for the whole block. The menu row, its role and group rights,
            // page 168 and the field repointing all go in only when that menu is absent.
            if (!IsRecordExist(" SELECT 1 FROM UA_MenuInfo WHERE MenuID = 183 ", null))
            {
                strQuery.Clear();
                // The \t escapes put tab characters between the values, which SQL reads as
                // whitespace.
                strQuery.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(183,\t13,\tNULL,\t'Menu Quick Link',\tNULL,\tNULL,\tNULL,\t'N',\t'Y',\t'N',\t20180,\tNULL,\tNULL,\t1,\t1,\t2,\t'List',\t'MenuQuickLink',\t'Menu',\tNULL) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (183,1) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Grants all five rights on menu 183 to user group 1.
                strQuery.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (183,1,1,1,1,1,1) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (168,'Group Wise Menu Quick Link','Group Wise Menu Quick Link',183) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Must follow the field inserts above, which used PageId 0. It updates every
                // UA_MenuQuickLink field row, including any that were already present before this
                // run.
                strQuery.Append(" UPDATE [dbo].[UA_PageFieldMaster] SET PageID = 168 where TabName = 'UA_MenuQuickLink' ");
                execQuery(strQuery.ToString(), null);
            }

            strQuery.Clear();
            // Drops column c and then adds MaxBudCount, both without a probe, with the drop sent
            // first.
            strQuery.Append(" ALTER Table dbo.DesigMaster DROP COLUMN c ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" ALTER Table dbo.DesigMaster add MaxBudCount int ");
            execQuery(strQuery.ToString(), null);

            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@ReimDetailsTab' ", null))
            {
                strQuery.Clear();
                // Probes only @@ReimDetailsTab, and the article and leave macros go in with it.
                // Each SrNo is one past the row inserted before it. These inserts name six columns
                // and leave the rest to their defaults.
                strQuery.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@ReimDetailsTab',14,'Reimbursement Details',0) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@ArticleDetailsTab',14,'Article Details',0) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@BalanceLeaveDetailsTab',14,'Balance Leave Details',0) ");
                execQuery(strQuery.ToString(), null);
            }

            strQuery.Clear();
            // Runs on every call, and setting menu_allow to 'Y' again leaves a row already at 'Y'
            // unchanged.
            strQuery.Append(" UPDATE UA_MenuInfo SET menu_allow = 'Y' where MenuId IN (105) ");
            execQuery(strQuery.ToString(), null);

            //Version 10.4.0.6 END
            // Update version number in db
            strQuery.Clear();
            // Stamps this method's version into PayNxNo on every user_info row, after all the
            // steps above.
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            strQuery.Append(UpgradedNo);
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            // As in the other methods, the message shows the shared SpinePayFilters.UpgradedNo
            // rather than the local version string.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
