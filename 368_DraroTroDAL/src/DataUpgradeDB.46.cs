/*
 * Brings the database schema and its screen, menu, report and macro metadata up to the state that
 * GCC_Scripts expects, by sending fixed T-SQL statements one at a time through execQuery. A
 * first-time branch runs only while dbo.SponsorMaster is missing. It creates the country, sponsor,
 * employee-extension and gratuity-slab tables, registers their fields, menus, pages and rights,
 * seeds the country list, and reports progress to the user. After it come blocks that each check
 * for a marker (a column, a view row or a macro row) before adding columns, page fields and
 * macros, so a later call skips what is already there. A few updates run on every call and give
 * the same result each time.
 */
using SylaTec.Util;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using PribeFenCommon;
using System;
using System.Data;
using System.Text;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Returns true whenever it reaches the end. errMsg is never assigned here, so the caller
        /// gets back whatever it passed in. userName is used only for progress messages and is
        /// passed on to CommonScriptsForUAE_International. Statements run in the order written.
        /// Later steps often depend on rows, pages or columns created by earlier ones, so moving a
        /// step can make a subquery return NULL or an ALTER fail.
        /// </summary>
        public bool GCC_Scripts(string userName, ref string errMsg)
        {
            // Set to "GCC" only inside the first-time branch, and read only there, for progress
            // text and the common-scripts call. Outside that branch it stays empty and is not
            // used.
            string strModule = string.Empty;
            // One builder is reused for every statement. Each step calls Clear before Append, so
            // each execQuery call gets exactly one statement. If a Clear were left out, the
            // previous statement would be sent again in front of the new one.
            StringBuilder strbuildr = new StringBuilder();
            // The first-time test looks only for SponsorMaster, and the branch creates that table
            // after CountryMaster and its metadata rows. If a run stops between the two, the next
            // call enters this branch again and starts by creating CountryMaster a second time.
            if (!IsRecordExist(" Select 1 from sys.tables where name =  'SponsorMaster' "))
            {
                #region First Time
                strModule = "GCC";
                // Reports 0 of 10. The branch then reports 2, 4, 6, 8 and 10 at fixed points,
                // mostly spread through the country seed list. The steps mark positions in the
                // script and are not proportional to the work done. No progress is sent outside
                // this branch.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 0, 10), 0, 10);

                strbuildr.Clear();
                // CountryId is the primary key with no identity, so every insert must supply the
                // id itself. The seed list below gives explicit ids, and later additions use
                // MAX+1. The unique constraint on CountryName makes a second insert of the same
                // name fail. CountryShortName starts as NOT NULL and is relaxed further down,
                // before the seed rows that leave it out.
                strbuildr.Append(" Create Table dbo.CountryMaster ");
                strbuildr.Append(" ( ");
                strbuildr.Append(" CountryId int, ");
                strbuildr.Append(" CountryName nvarchar(100) not null, ");
                strbuildr.Append(" CountryShortName nvarchar(10) not null, ");
                strbuildr.Append(" CountryCode int, ");
                strbuildr.Append(" Constraint pk_CountryMaster Primary Key(CountryId), ");
                strbuildr.Append(" Constraint uk_CountryMaster unique(CountryName) ");
                strbuildr.Append(" ) ");

                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Each page-field insert takes FieldId as MAX(FieldId)+1 from the same table, so
                // the order of these statements decides the ids. If UA_PageFieldMaster were empty,
                // MAX would be NULL and FieldId would be NULL too. FieldTypeId is looked up by the
                // .NET type name, and it is NULL if that name has no row. PageId stays NULL until
                // the page is created further down.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CountryId','Country Id',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'CountryMaster','Country Id',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // CountryName is mandatory with FieldSize 80 and is shown first in the grid and in
                // import (GridOrder 1, ImportOrder 1). The next two rows continue at 2 and 3. The
                // CountryId row above has no grid or import order.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CountryName','Country Name',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'CountryMaster','Country Name',1,80,null,null,1,1,1,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // CountryShortName gets FieldSize 4 in the metadata, while the column holds up to
                // 10 characters. This row starts out mandatory and is made optional later, when
                // the column becomes nullable.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CountryShortName','Country Short Name',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'CountryMaster','Country short Name',1,4,null,null,1,2,2,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CountryCode','Country Code',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'CountryMaster','Country Code',1,null,null,null,1,3,3,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Marks the CountryId field row with KeyInfo 'F' and sets its RefFieldID to its
                // own FieldId. The subquery finds the row inserted just above, so this must run
                // after that insert. If CountryMaster had two CountryId field rows, the scalar
                // subquery would return more than one value and SQL Server would reject the
                // update.
                strbuildr.Append(" update  [UA_PageFieldMaster] set keyinfo='F',reffieldid=(select fieldid from UA_PageFieldMaster where tabname='CountryMaster' and fieldname='CountryId') where tabname='CountryMaster' and fieldname='CountryId' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Menu 171 uses a fixed id and sits under TopMenuId 24 at MenuLevel 2. It opens
                // the List action of the Country controller in the PayMaster area. The three rows
                // that follow grant it to role 1, to group 1, and to page 158.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para]) VALUES(171,	24,	NULL,	'Country',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	30190,	NULL,	NULL,	1,	1,	2,	'List', 'Country', 'PayMaster', NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Links menu 171 to role 1, the only role given access by this script.
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (171,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Gives user group 1 all five rights flags on menu 171: add, edit, delete, view
                // and print.
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (171,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Page 158 is bound to menu 171. The update below needs this row first, because it
                // attaches the CountryMaster field rows to PageId 158.
                strbuildr.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (158,'Country','Country',171) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Attaches every field row with TabName CountryMaster to page 158. It must run
                // after both the field inserts and the page row. Any CountryMaster field rows
                // added later would need their PageId set on their own.
                strbuildr.Append(" UPDATE UA_PageFieldMaster SET PageId = 158 where TabName = 'CountryMaster' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // SponsorId_UAE is the primary key and is supplied by the inserting code, and
                // SponsorName must be unique. This table has to exist before the foreign key from
                // EmpInfo_Int is added below. Its existence is also the marker that keeps this
                // whole branch from running twice.
                strbuildr.Append(" Create Table dbo.SponsorMaster ");
                strbuildr.Append(" ( ");
                strbuildr.Append(" SponsorId_UAE int, ");
                strbuildr.Append(" SponsorName nvarchar(255) not null, ");
                strbuildr.Append(" UnifiedNo nvarchar(50), ");
                strbuildr.Append(" SponsorTypeCode nvarchar(10),");
                strbuildr.Append(" Constraint pk_SponsorMaster Primary Key(SponsorId_UAE), ");
                strbuildr.Append(" Constraint uk_SponsorMaster unique(SponsorName) ");
                strbuildr.Append(" ) ");

                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // SponsorMaster field metadata follows the same MAX+1 pattern as CountryMaster.
                // The key row has no grid or import order. The name, unified number and type code
                // rows get GridOrder and ImportOrder 1, 2 and 3.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'SponsorId_UAE','Sponsor Id',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,null,'SponsorMaster','Sponsor Id',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // SponsorName is mandatory with FieldSize 126 in the metadata. The column itself
                // allows 255 characters.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'SponsorName','Sponsor Name',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'SponsorMaster','Sponsor Name',1,126,null,null,1,1,1,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // UnifiedNo is optional with FieldSize 16. The column allows 50 characters.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'UnifiedNo','Unified No',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'SponsorMaster','Unified No',1,16,null,null,1,2,2,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // SponsorTypeCode is optional with FieldSize 2. The column allows 10 characters.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'SponsorTypeCode','Sponsor Type Code',null,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null,'SponsorMaster','Sponsor Type Code',1,2,null,null,1,3,3,1,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Same self-reference as for CountryId: the SponsorId_UAE row gets KeyInfo 'F' and
                // its own FieldId as RefFieldID. It depends on the key row inserted above.
                strbuildr.Append(" update  [UA_PageFieldMaster] set keyinfo='F',reffieldid=(select fieldid from UA_PageFieldMaster where tabname='SponsorMaster' and fieldname='SponsorId_UAE') where tabname='SponsorMaster' and fieldname='SponsorId_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Renames the caption of OTFromDate on the 'month' table. This step has nothing to
                // do with the new tables. It affects no rows if that field row does not exist.
                strbuildr.Append(" update ua_pagefieldmaster set FieldCaption='OT From' where tabname='month' and fieldname='OTFromDate' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Matching caption change for OTToDate on the same table.
                strbuildr.Append(" update ua_pagefieldmaster set FieldCaption='OT To' where tabname='month' and fieldname='OTToDate' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // ConstMast rows are inserted by position with four values, so they depend on the
                // table's column order. The view rebuilt further down groups ConstMast items by
                // TabName and FieldName. This gives ContractType_UAE the two items Limited and
                // Unlimited.
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','ContractType_UAE','Limited','1') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','ContractType_UAE','Unlimited','2') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Adds the two ExitType_UAE items, Resignation and Termination, grouped the same
                // way as the contract types.
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','ExitType_UAE','Resignation','1') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','ExitType_UAE','Termination','2') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // No GratuitySlab_UAE field rows have been inserted by this branch yet, so this
                // only touches rows that were already there. The GratuitySlab_UAE inserts further
                // down set KeyInfo 'C' on ContractType and ExitType themselves.
                strbuildr.Append(" UPDATE UA_PageFieldMaster SET keyinfo = 'C' WHERE TabNAme = 'GratuitySlab_UAE' AND FieldName IN ('ContractType','ExitType') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // As above, this matches only existing rows. The later GratuitySlab_UAE inserts
                // already carry IsMendatory 1 for ContractType, ExitType and CountryId.
                strbuildr.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 WHERE TabName = 'GratuitySlab_UAE' AND FieldName IN ('ContractType','ExitType','CountryId') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Extension table keyed by emp_code, with no primary key declared. Its foreign
                // keys to CountryMaster and SponsorMaster are added by separate statements.
                // MotherName_UAE starts at 25 characters and is widened to 255 further on.
                strbuildr.Append(" CREATE TABLE dbo.EmpInfo_Int ");
                strbuildr.Append(" (emp_code INT, ");
                strbuildr.Append(" SponsorId_UAE INT, ");
                strbuildr.Append(" EmiratesId_UAE NVARCHAR(50), ");
                strbuildr.Append(" PayMode_UAE TINYINT, ");
                strbuildr.Append(" CardNumber_UAE NVARCHAR(50), ");
                strbuildr.Append(" IssueDate_UAE DATETIME, ");
                strbuildr.Append(" ExpiryDate_UAE DATETIME, ");
                strbuildr.Append(" MotherName_UAE NVARCHAR(25), ");
                strbuildr.Append(" ExitType_UAE TINYINT, ");
                strbuildr.Append(" ContractType_UAE TINYINT, ");
                strbuildr.Append(" CountryId INT) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Two PayMode_UAE items for the employee table's pay-mode field. The field row for
                // PayMode_UAE is marked KeyInfo 'C' further down.
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','PayMode_UAE','WPS','1') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO ConstMast VALUES('EmpInfo_Int','PayMode_UAE','C3','2') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Requires CountryMaster's primary key, which was created above. This constraint
                // is dropped again before CountryMaster is truncated, and re-added once the
                // country list is seeded.
                strbuildr.Append(" ALTER TABLE EmpInfo_Int ADD CONSTRAINT fk_countryId FOREIGN KEY (CountryId) REFERENCES countrymaster(CountryId) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Ties EmpInfo_Int.SponsorId_UAE to SponsorMaster, so a non-null sponsor id must
                // exist in SponsorMaster. Nulls are still allowed.
                strbuildr.Append(" ALTER TABLE EmpInfo_Int ADD CONSTRAINT fk_sponsorId FOREIGN KEY (SponsorId_UAE) REFERENCES SponsorMaster(SponsorId_UAE) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // ALTER TABLE ADD puts the new column at the end of RRStruct. That is why the
                // positional RRStruct inserts below end with the extra value that fills it. The
                // column is later renamed to CountryId and changed to text.
                strbuildr.Append(" ALTER TABLE RRStruct ADD CountryCode INT ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // RRStruct rows are positional, with ten values. SrNo is MAX(SrNo)+1 over the
                // whole table. OrderNo is one past the highest OrderNo among 'Detailed' rows, so
                // each new row goes to the end of the detailed layout. The last value, 2, goes
                // into the column just added and is remapped to 229 after the rename.
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Sponsor Name UAE','SponsorMaster','SponsorName','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Card Number UAE','EmpInfo_Int','CardNumber_UAE','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Issue Date UAE','EmpInfo_Int','IssueDate_UAE','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',12,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Expiry Date UAE','EmpInfo_Int','ExpiryDate_UAE','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',12,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Mother Name UAE','EmpInfo_Int','MotherName_UAE','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The contract-type, exit-type and pay-mode report rows use the table names 'CT',
                // 'ET' and 'PM' with FieldName 'ItemText'. Later updates find them by those values
                // and rewrite FieldName and ColType.
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'ContractType_UAE','CT','ItemText','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Exit Type UAE','ET','ItemText','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Pay Mode UAE','PM','ItemText','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,2) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // emp_code for EmpInfo_Int on page 30, with KeyInfo 'F' and RefFieldID pointing at
                // the field row for empinfo.emp_t_code. If that row is missing, RefFieldID is
                // NULL. IsUpdate is 1, and the employee-extension rows below follow the same
                // pattern.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','emp_code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,30,'EmpInfo_Int','emp_code',1,null,'F',(select FieldId from ua_pagefieldmaster where tabname='empinfo' and FieldName='emp_t_code'),0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // RefFieldID points at the SponsorMaster.SponsorName field row inserted earlier in
                // this branch. That insert has to stay above this one. This row is made optional
                // again further down.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'SponsorId_UAE','Sponsor',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,30,'EmpInfo_Int','Sponsor',1,null,'F',(select fieldid from ua_pagefieldmaster where TabName='sponsormaster' and Fieldname='SponsorName'),0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'EmiratesId_UAE','EmiratesId',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'EmpInfo_Int','EmiratesId',1,null,null,null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The caption 'PayMode' set here is the marker the caption fix after this branch
                // looks for. Once that fix runs, the check no longer matches.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayMode_UAE','PayMode',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Byte'),null,30,'EmpInfo_Int','PayMode',1,null,'C',null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'CardNumber_UAE','Card Number',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'EmpInfo_Int','Card Number',1,null,null,null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'IssueDate_UAE','Issue Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,30,'EmpInfo_Int','Issue Date',1,null,null,null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ExpiryDate_UAE','Expiry Date',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,30,'EmpInfo_Int','Expiry Date',1,null,null,null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MotherName_UAE','Mother Name',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'EmpInfo_Int','Mother Name',1,null,null,null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Exit type, contract type and pay mode are list-backed fields (KeyInfo 'C') whose
                // items come from the ConstMast rows inserted above. Their FieldTypeId is replaced
                // with a literal value further down.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ExitType_UAE','Exit Type',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Byte'),null,30,'EmpInfo_Int','Exit Type',1,null,'C',null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ContractType_UAE','Contract Type',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Byte'),null,30,'EmpInfo_Int','Contract Type',1,null,'C',null,0,0,null,null,1,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Country field on the employee page. It starts with KeyInfo 'F', IsMendatory 0
                // and IsUpdate 0. Later updates make it mandatory and updatable, and switch
                // KeyInfo to 'C' so its list comes from the view.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'CountryId','Country',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,30,'EmpInfo_Int','Country',1,null,'F',(select FieldId from ua_pagefieldmaster where tabname='CountryMaster' and FieldName='CountryName'),0,0,null,null,0,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Menu 172 is a top-level entry: TopMenuId equals its own MenuId, MenuLevel is 0
                // and it has sub-menus. Its title is set again on every call after the upgrade
                // blocks.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(172,	172,	NULL,	'For GCC',	NULL,	NULL,	'fa fa-star-o',	'N',	'Y',	'Y',	1300000,	NULL,	NULL,	1,	1,	0,	NULL,	NULL,	NULL,	NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (172,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (172,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Menu 173 sits under 172 at level 1 and opens the List action of the Sponsor
                // controller in the UAE area. Page 159, created next, is tied to it.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(173,	172,	NULL,	'Sponsor',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1300100,	NULL,	NULL,	1,	1,	1,	'List',	'Sponsor',	'UAE',	NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (173,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (173,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Page 159 is the Sponsor page. Every SponsorMaster field added by the later
                // guarded blocks is inserted directly with PageId 159.
                strbuildr.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (159,'Sponsor','Sponsor',173) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Attaches the SponsorMaster field rows inserted so far to page 159.
                strbuildr.Append(" UPDATE UA_PageFieldMaster SET PageId = 159 where TabName = 'SponsorMaster' ");
                execQuery(strbuildr.ToString());


                strbuildr.Clear();
                // Menu 174 is a level-1 group under 172 with no action. It only holds the two
                // level-2 gratuity entries, 175 and 176.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(174,	172,	NULL,	'Gratuity',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1300200,	NULL,	NULL,	1,	1,	1,	NULL,	NULL,	NULL,	NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (174,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (174,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Menu 175 opens the List action of the Gratuity controller. Page 160 is tied to
                // it.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(175,	174,	NULL,	'Define Slab',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1300300,	NULL,	NULL,	1,	1,	2,	'List',	'Gratuity',	'UAE',	NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (175,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (175,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Page 160 is the gratuity slab page. The slab field rows inserted further down
                // use PageId 160 directly.
                strbuildr.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (160,'Gratuity','Gratuity',175) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // No GratuitySlab_UAE field rows exist yet in this branch, so this matches only
                // rows that were already there. The slab inserts below carry PageId 160
                // themselves.
                strbuildr.Append(" UPDATE UA_PageFieldMaster SET PageId = 160 where TabName = 'GratuitySlab_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Menu 176 uses the Report action of the same controller. Its title and page names
                // are changed later in this branch.
                strbuildr.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(176,	174,	NULL,	'Calc Gratuity',	NULL,	NULL,	NULL,	'N',	'Y',	'Y',	1300400,	NULL,	NULL,	1,	1,	2,	'Report',	'Gratuity',	'UAE',	NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (176,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (176,1,1,1,1,1,1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Page 161 for the gratuity calculation. It is renamed to 'Calculate Gratuity'
                // later in the same branch.
                strbuildr.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (161,'Calc Gratuity','Calc Gratuity',176) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // A single field row for cal_gratuity_UAE on page 161, with captions 'N.A' and
                // 'N.A.'. FieldTypeId is the literal 8 here, not a lookup by type name.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,161,'cal_gratuity_UAE','N.A.',1,null,null,null,0,0,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The slab table has no key and every column is nullable. FromDays, ToDays and
                // GratuityDays are money columns, so they can hold fractional day counts.
                strbuildr.Append(" CREATE TABLE [dbo].[GratuitySlab_UAE](");
                strbuildr.Append(" [SlabID] [int] NULL,");
                strbuildr.Append(" [col_code] [nvarchar](10) NULL,");
                strbuildr.Append(" [GradeId] [int] NULL,");
                strbuildr.Append(" [ContractType] [tinyint] NULL,");
                strbuildr.Append(" [ExitType] [tinyint] NULL,");
                strbuildr.Append(" [CountryId] [int] NULL,");
                strbuildr.Append(" [FromDays] [money] NULL,");
                strbuildr.Append(" [ToDays] [money] NULL,");
                strbuildr.Append(" [GratuityDays] [money] NULL");
                strbuildr.Append(" ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // This constraint lives only briefly on the first run. It is dropped before the
                // country truncate and re-added after CountryId has been filled in.
                strbuildr.Append(" ALTER TABLE GratuitySlab_UAE ADD CONSTRAINT fk_gratuitycountryId FOREIGN KEY (CountryId) REFERENCES countrymaster(CountryId) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Slab field rows use literal FieldTypeId values and PageId 160 instead of
                // lookups. SlabID is not mandatory and not shown in the grid.
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'SlabID', N'Slab Id', NULL, 8, NULL, 160, N'GratuitySlab_UAE', N'Slab Id', 1, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // col_code refers to the col_mast.col_name field row and is the second grid
                // column. GradeId, in the next row, is the first.
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'col_code', N'Column Code', 1, 14, NULL, 160, N'GratuitySlab_UAE', N'Column Name', 1, NULL, N'F', (Select FieldId from Ua_pagefieldmaster where tabname='col_mast' and fieldname='col_name'), 1, 2, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // GradeId refers to the empgrade.grade field row and has GridOrder 1.
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'GradeId', N'Grade', 1, 8, NULL, 160, N'GratuitySlab_UAE', N'Grade', 1, NULL, N'F', (Select FieldId from Ua_pagefieldmaster where tabname='empgrade' and fieldname='grade'), 1, 1, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // ContractType and ExitType are list fields (KeyInfo 'C') with GridOrder 3 and 4,
                // using the same ConstMast-style lists as the employee fields.
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'ContractType', N'Contract Type', 1, 2, NULL, 160, N'GratuitySlab_UAE', N'Contract Type', 1, NULL, N'C', NULL, 1, 3, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'ExitType', N'Exit Type', 1, 2, NULL, 160, N'GratuitySlab_UAE', N'Exit Type', 1, NULL, N'C', NULL, 1, 4, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // CountryId has GridOrder 5 but GridDisp 0, and no KeyInfo or RefFieldID.
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'CountryId', N'Country Type', 1, 8, NULL, 160, N'GratuitySlab_UAE', N'Country Type', 1, NULL, NULL, NULL, 0, 5, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'FromDays', N'From Days', NULL, 11, NULL, 160, N'GratuitySlab_UAE', N'From Days', 1, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'ToDays', N'To Days', NULL, 11, NULL, 160, N'GratuitySlab_UAE', N'To Days', 1, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate], [VTabName]) VALUES ((Select Max(FieldId)+1 from ua_pagefieldmaster), N'GratuityDays', N'Gratity Days', NULL, 11, NULL, 160, N'GratuitySlab_UAE', N'Gratity Days', 1, NULL, NULL, NULL, 0, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Widens the mother's-name column to 255 characters. Its page-field FieldSize is
                // set to 255 further down to match.
                strbuildr.Append(" ALTER TABLE empinfo_int ALTER COLUMN MotherName_UAE NVARCHAR(255) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Makes the employee CountryId field mandatory and updatable. It was inserted with
                // IsMendatory 0 and IsUpdate 0.
                strbuildr.Append(" update UA_PageFieldMaster set IsMendatory=1,IsUpdate=1 where TabName='empinfo_int' and FieldName='CountryId' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // SQL Server does not allow TRUNCATE TABLE on a table referenced by a foreign key.
                // So both constraints that point at CountryMaster are dropped here, before the
                // truncate. They are re-added after the seed list and the CountryId back-fill.
                strbuildr.Append(" ALTER TABLE GratuitySlab_UAE DROP CONSTRAINT fk_gratuitycountryId ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" ALTER TABLE EmpInfo_Int DROP CONSTRAINT fk_countryId ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Empties CountryMaster, so the explicit-id seed list below starts from no rows
                // and cannot collide with rows already there.
                strbuildr.Append(" truncate table countryMaster ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The seed inserts supply only CountryId and CountryName. Without this change, the
                // NOT NULL on CountryShortName would reject every one of them.
                strbuildr.Append(" alter table CountryMaster alter column CountryShortName nvarchar(10) null ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The seed list uses explicit, alphabetical ids from 1 to 244. Later steps depend
                // on these exact numbers, for example 229 for United Arab Emirates and 244 being
                // the highest.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (1,'Afghanistan') ");
                execQuery(strbuildr.ToString());

                // Reports 2 of 10, after the first seeded country.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 2, 10), 2, 10);

                strbuildr.Clear();
                // Id 2 does not survive the first-time branch: this name is deleted by name near
                // the end, leaving a gap in the ids.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (2,'Åland Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (3,'Albania') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (4,'Algeria') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (5,'American Samoa') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (6,'Andorra') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (7,'Angola') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (8,'Anguilla') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (9,'Antarctica') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (10,'Antigua and Barbuda') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (11,'Argentina') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (12,'Armenia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (13,'Aruba') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (14,'Australia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (15,'Austria') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (16,'Azerbaijan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (17,'Bahamas') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (18,'Bahrain') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (19,'Bangladesh') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (20,'Barbados') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (21,'Belarus') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (22,'Belgium') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (23,'Belize') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (24,'Benin') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (25,'Bermuda') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (26,'Bhutan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (27,'Bolivia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (28,'Bosnia and Herzegovina') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (29,'Botswana') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (30,'Bouvet Island') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (31,'Brazil') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (32,'British Indian Ocean Territory') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (33,'Brunei Darussalam') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (34,'Bulgaria') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (35,'Burkina Faso') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (36,'Burundi') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (37,'Cambodia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (38,'Cameroon') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (39,'Canada') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (40,'Cape Verde') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (41,'Cayman Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (42,'Central African Republic') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (43,'Chad') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (44,'Chile') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (45,'China') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (46,'Christmas Island') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (47,'Cocos (Keeling) Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (48,'Colombia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (49,'Comoros') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (50,'Congo') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Names that contain a comma are deleted near the end of the branch, so id 51 ends
                // up as a gap.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (51,'Congo, The Democratic Republic of The') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (52,'Cook Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (53,'Costa Rica') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The doubled quote is SQL escaping, so the stored name has one apostrophe. There
                // is no comma, so this row is kept.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (54,'Cote D''ivoire') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (55,'Croatia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (56,'Cuba') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (57,'Cyprus') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (58,'Czech Republic') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (59,'Denmark') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (60,'Djibouti') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (61,'Dominica') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (62,'Dominican Republic') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (63,'Ecuador') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (64,'Egypt') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (65,'El Salvador') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (66,'Equatorial Guinea') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (67,'Eritrea') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (68,'Estonia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (69,'Ethiopia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (70,'Falkland Islands (Malvinas)') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (71,'Faroe Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (72,'Fiji') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (73,'Finland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (74,'France') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (75,'French Guiana') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (76,'French Polynesia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (77,'French Southern Territories') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (78,'Gabon') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (79,'Gambia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (80,'Georgia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (81,'Germany') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (82,'Ghana') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (83,'Gibraltar') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (84,'Greece') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (85,'Greenland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (86,'Grenada') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (87,'Guadeloupe') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (88,'Guam') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (89,'Guatemala') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (90,'Guernsey') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (91,'Guinea') ");
                execQuery(strbuildr.ToString());

                // Reports 4 of 10.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 4, 10), 4, 10);

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (92,'Guinea-bissau') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (93,'Guyana') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (94,'Haiti') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (95,'Heard Island and Mcdonald Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (96,'Holy See (Vatican City State)') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (97,'Honduras') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (98,'Hong Kong') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (99,'Hungary') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (100,'Iceland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (101,'India') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (102,'Indonesia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Contains a comma, so id 103 is removed by the comma delete further down.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (103,'Iran, Islamic Republic of Iran') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (104,'Iraq') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (105,'Ireland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Deleted by name near the end, so id 106 becomes a gap.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (106,'Isle of Man') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (107,'Israel') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (108,'Italy') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (109,'Jamaica') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (110,'Japan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (111,'Jersey') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (112,'Jordan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (113,'Kazakhstan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (114,'Kenya') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (115,'Kiribati') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 116 is deleted later. The doubled quote is only
                // escaping.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (116,'Korea, Democratic People''s Republic of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 117 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (117,'Korea, Republic of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (118,'Kuwait') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (119,'Kyrgyzstan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The doubled quote is escaping and there is no comma, so id 120 is kept.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (120,'Lao People''s Democratic Republic') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (121,'Latvia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (122,'Lebanon') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (123,'Lesotho') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (124,'Liberia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (125,'Libyan Arab Jamahiriya') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (126,'Liechtenstein') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (127,'Lithuania') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (128,'Luxembourg') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (129,'Macao') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 130 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (130,'Macedonia, The Former Yugoslav Republic of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (131,'Madagascar') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (132,'Malawi') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (133,'Malaysia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (134,'Maldives') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (135,'Mali') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (136,'Malta') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (137,'Marshall Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (138,'Martinique') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (139,'Mauritania') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (140,'Mauritius') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (141,'Mayotte') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (142,'Mexico') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 143 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (143,'Micronesia, Federated States of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 144 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (144,'Moldova, Republic of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (145,'Monaco') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (146,'Mongolia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (147,'Montenegro') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (148,'Montserrat') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (149,'Morocco') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (150,'Mozambique') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (151,'Myanmar') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (152,'Namibia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (153,'Nauru') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (154,'Nepal') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (155,'Netherlands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (156,'Netherlands Antilles') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (157,'New Caledonia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (158,'New Zealand') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (159,'Nicaragua') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (160,'Niger') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (161,'Nigeria') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (162,'Niue') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (163,'Norfolk Island') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (164,'Northern Mariana Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (165,'Norway') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (166,'Oman') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (167,'Pakistan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (168,'Palau') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Removed by the comma delete. A separate row named 'Palestine' is added later
                // with a MAX+1 id.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (169,'Palestinian Territory, Occupied') ");
                execQuery(strbuildr.ToString());

                // Reports 6 of 10.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 6, 10), 6, 10);

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (170,'Panama') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (171,'Papua New Guinea') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (172,'Paraguay') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (173,'Peru') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (174,'Philippines') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (175,'Pitcairn') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (176,'Poland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (177,'Portugal') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (178,'Puerto Rico') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (179,'Qatar') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (180,'Reunion') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (181,'Romania') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (182,'Russian Federation') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (183,'Rwanda') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (184,'Saint Helena') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (185,'Saint Kitts and Nevis') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (186,'Saint Lucia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (187,'Saint Pierre and Miquelon') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (188,'Saint Vincent and The Grenadines') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (189,'Samoa') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (190,'San Marino') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (191,'Sao Tome and Principe') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (192,'Saudi Arabia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (193,'Senegal') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (194,'Serbia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (195,'Seychelles') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (196,'Sierra Leone') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (197,'Singapore') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (198,'Slovakia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (199,'Slovenia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (200,'Solomon Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (201,'Somalia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (202,'South Africa') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (203,'South Georgia and The South Sandwich Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (204,'Spain') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (205,'Sri Lanka') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (206,'Sudan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (207,'Suriname') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (208,'Svalbard and Jan Mayen') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (209,'Swaziland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (210,'Sweden') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (211,'Switzerland') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (212,'Syrian Arab Republic') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 213 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (213,'Taiwan, Province of China') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (214,'Tajikistan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 215 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (215,'Tanzania, United Republic of') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (216,'Thailand') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (217,'Timor-leste') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (218,'Togo') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (219,'Tokelau') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (220,'Tonga') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (221,'Trinidad and Tobago') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (222,'Tunisia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (223,'Turkey') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (224,'Turkmenistan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (225,'Turks and Caicos Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (226,'Tuvalu') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (227,'Uganda') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (228,'Ukraine') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Id 229 is used later as a literal, in RRStruct country values and caption
                // cleanup, and by name in the CountryId back-fill. Changing this id or this name
                // breaks those steps.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (229,'United Arab Emirates') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (230,'United Kingdom') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (231,'United States') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (232,'United States Minor Outlying Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (233,'Uruguay') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (234,'Uzbekistan') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (235,'Vanuatu') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (236,'Venezuela') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (237,'Viet Nam') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 238 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (238,'Virgin Islands, British') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Comma in the name, so id 239 is deleted later.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (239,'Virgin Islands, U.S.') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (240,'Wallis and Futuna') ");
                execQuery(strbuildr.ToString());

                // Reports 8 of 10.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 8, 10), 8, 10);

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (241,'Western Sahara') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (242,'Yemen') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (243,'Zambia') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // 244 is the highest seeded id and has no comma, so it survives. The MAX+1 insert
                // of 'Other' at the end of the branch therefore gets 245.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES (244,'Zimbabwe') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Sets every EmpInfo_Int row to the id looked up for 'United Arab Emirates', which
                // is 229 here. This way the foreign key re-added below finds a match. If the name
                // were missing, the subquery would give NULL, which the foreign key also accepts.
                strbuildr.Append(" UPDATE empinfo_int SET COUNTRYid = (select CountryID from CountryMaster where CountryName = 'United Arab Emirates') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Same back-fill for the slab table, done before its foreign key is re-added.
                strbuildr.Append(" UPDATE GratuitySlab_UAE SET COUNTRYid = (select CountryID from CountryMaster where CountryName = 'United Arab Emirates') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Adding the constraint fails if any non-null CountryId has no matching
                // CountryMaster row. The two updates above guarantee that every row is either 229
                // or NULL.
                strbuildr.Append(" ALTER TABLE GratuitySlab_UAE ADD CONSTRAINT fk_gratuitycountryId FOREIGN KEY (CountryId) REFERENCES countrymaster(CountryId) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" ALTER TABLE EmpInfo_Int ADD CONSTRAINT fk_countryId FOREIGN KEY (CountryId) REFERENCES countrymaster(CountryId) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // sp_rename takes the table-qualified old name, the new name and 'COLUMN'. The
                // column added earlier as CountryCode becomes CountryId, keeping the values
                // already inserted.
                strbuildr.Append(" EXEC sp_RENAME 'rrstruct.CountryCode' , 'CountryId', 'COLUMN' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Changes the column to text of up to three characters, so '229' fits. The next
                // update compares it as a string.
                strbuildr.Append(" ALTER TABLE rrstruct ALTER COLUMN CountryId NVARCHAR(3) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Moves the RRStruct rows inserted with 2 earlier in this branch onto 229, the id
                // of United Arab Emirates.
                strbuildr.Append(" UPDATE rrstruct SET countryId = '229' WHERE countryId = '2' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Makes the short-name field optional, to match the column made nullable before
                // seeding.
                strbuildr.Append(" update ua_pagefieldmaster set ismendatory=0  where tabname='CountryMaster' and fieldname='CountryShortName' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Changes the title of menu 176. The MenuId and TopMenuId pair makes sure only the
                // calculation entry under 174 is touched.
                strbuildr.Append(" UPDATE UA_MenuInfo SET menu_title = 'Calc. Gratuity' WHERE MenuId = 176 AND TopMenuId = 174 ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Renames page 161, found here by its MenuId 176 rather than by its PageId.
                strbuildr.Append(" UPDATE UA_UserPageMaster SET PageName = 'Calculate Gratuity', PageHeader = 'Calculate Gratuity' WHERE MenuId = 176 ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Sets ImportOrder 2 on every EmpInfo_Int field row first. The next update then
                // sets emp_code to 1. Swapping the two statements would leave emp_code at 2.
                strbuildr.Append(" update ua_pagefieldmaster set ImportOrder=2 where tabname='empinfo_int' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" update ua_pagefieldmaster set ImportOrder=1 where tabname='empinfo_int' and fieldname='emp_code' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Sets FieldSize to 50, the length of the CardNumber_UAE column.
                strbuildr.Append(" update ua_pagefieldmaster set FieldSize=50 where tabname = 'empinfo_int' and FieldName='CardNumber_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // 50 matches the width of the EmiratesId_UAE column.
                strbuildr.Append(" update ua_pagefieldmaster set FieldSize=50 where tabname = 'empinfo_int' and FieldName='EmiratesId_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // 255 matches the MotherName_UAE column after it was widened.
                strbuildr.Append(" update ua_pagefieldmaster set FieldSize=255 where tabname = 'empinfo_int' and FieldName='MotherName_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Replaces the FieldTypeId looked up by 'System.Byte' when the row was inserted
                // with the literal 14, the same value the other list-style text rows use. The next
                // two updates do the same for contract type and pay mode.
                strbuildr.Append(" update ua_pagefieldmaster set FieldTypeId=14 where tabname = 'empinfo_int' and FieldName='ExitType_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" update ua_pagefieldmaster set FieldTypeId=14 where tabname = 'empinfo_int' and FieldName='ContractType_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" update ua_pagefieldmaster set FieldTypeId=14 where tabname = 'empinfo_int' and FieldName='PayMode_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Matches only rows whose FieldName is already 'ContractType_UAE'. The rows
                // inserted earlier in this branch still have 'ItemText' and are changed by the
                // later update that matches on 'ItemText'. The same holds for the exit-type and
                // pay-mode updates that follow.
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'ContractType_UAE', ColType = 'CONST' WHERE TabName = 'CT' AND FieldName = 'ContractType_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'ExitType_UAE', ColType = 'CONST' WHERE TabName = 'ET' AND FieldName = 'ExitType_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'PayMode_UAE', ColType = 'CONST' WHERE TabName = 'PM' AND FieldName = 'PayMode_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Inserted after the remap, so the country value is written directly as 229
                // instead of 2.
                strbuildr.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'EmiratesId UAE','EmpInfo_Int','EmiratesId_UAE','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,229) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Makes the sponsor field on the employee page optional. It was inserted as
                // mandatory.
                strbuildr.Append(" update ua_pagefieldmaster set IsMendatory=0 where tabname='empinfo_int' and fieldname='SponsorId_UAE' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Switches the employee country field from a foreign-key lookup ('F') to a list
                // field ('C'). The ContractType, ExitType and PayMode rows already use 'C', and
                // this row's list comes from the CountryMaster branch added to the view below.
                strbuildr.Append(" update ua_pagefieldmaster set KeyInfo='C' where TabName='EmpInfo_Int' and FieldName='CountryId' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // ALTER VIEW needs the view to exist already. The view returns one row per TabName
                // and FieldName pair with all of its items joined into a single ItemText. Constant
                // lists come from ConstMast, and each of the other UNION branches lists a master
                // table under a fixed TabName and FieldName.
                strbuildr.Append(" ALTER View [dbo].[ConstMasterColumnToCommaSeparated] ");
                strbuildr.Append(" AS ");
                strbuildr.Append(" select  distinct t.TabName, t.FieldName, ");
                strbuildr.Append(" STUFF ((Select distinct '| ' + t1.ItemText  ");
                strbuildr.Append(" from ConstMast t1  ");
                strbuildr.Append(" where t.FieldName = t1.FieldName and t.Tabname = t1.Tabname ");
                // FOR XML PATH('') joins the items, each with the prefix '| ', and STUFF removes
                // the first two characters. For items A and B: '| A| B' becomes 'A| B'. The
                // DISTINCT inside the subquery keeps each ItemText once per pair.
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText from ConstMast t ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Qualification' as TabName, 'Degree' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + empDeg1.DegreeName from EmpDegree empDeg1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from EmpDegree empDeg)  EMPDEGREE ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Qualification' as TabName, 'University' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + empUni1.UniversityName from EmpUniversity empUni1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'')  ItemText  ");
                strbuildr.Append(" from EmpUniversity empUni)  EMPUniv ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'BankDetail' as TabName, 'Bank_Id' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + bankMast1.BankName from BankMaster bankMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from BankMaster bankMast)  BankMaster ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'EmpLang' as TabName, 'LangId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + langMast1.Lang_Name from Lang_Mast langMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from Lang_Mast langMast)  langMast ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'EmpSkill' as TabName, 'Skill_Id' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + skillMast1.SkillName from SkillMast skillMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from SkillMast skillMast)  skillMast ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Policies' as TabName, 'PolicyTypeId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + policyTypeMast1.PolicyTypeName from PolicyTypeMast policyTypeMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from PolicyTypeMast policyTypeMast)  policyTypeMast ");
                strbuildr.Append(" UNION ");
                // This branch is the one the later view check looks for. It returns TabName
                // 'EmpInfo_Int' and FieldName 'CountryId', with every CountryName joined. If
                // CountryMaster is empty, the outer FROM yields no row at all.
                strbuildr.Append(" select Distinct * from (select 'EmpInfo_Int' as TabName, 'CountryId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + countrymaster1.CountryName from CountryMaster countrymaster1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from CountryMaster countrymaster)  countrymaster ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Adds the country name to the detailed report layout with country value 229,
                // after the column has become text.
                strbuildr.Append(" INSERT INTO RRStruct VALUES((SELECT MAX(SrNo) +1 FROM RRStruct), 'Country Name','CountryMaster','CountryName','','MASTER',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14,229) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // These are the updates that actually convert the 'CT', 'ET' and 'PM' rows
                // inserted earlier. They match on FieldName 'ItemText' and set the real field name
                // and ColType 'CONST'.
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'ContractType_UAE', ColType = 'CONST' WHERE TabName = 'CT' AND FieldName = 'ItemText' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'ExitType_UAE', ColType = 'CONST' WHERE TabName = 'ET' AND FieldName = 'ItemText' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" UPDATE rrstruct SET FieldName = 'PayMode_UAE', ColType = 'CONST' WHERE TabName = 'PM' AND FieldName = 'ItemText' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Strips 'UAE' and then every underscore from the captions of rows whose country
                // is 229. For example, 'Sponsor Name UAE' becomes 'Sponsor Name ' with a trailing
                // space, and 'ContractType_UAE' becomes 'ContractType'.
                strbuildr.Append(" UPDATE rrstruct SET FieldCaption = REPLACE(REPLACE(FieldCaption,'UAE',''),'_','') WHERE CountryId = 229 ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Deletes every seeded name containing a comma: ids 51, 103, 116, 117, 130, 143,
                // 144, 169, 213, 215, 238 and 239. The remaining ids are not renumbered.
                strbuildr.Append(" delete from countrymaster where countryname like '%,%' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Removes two more names by exact match (ids 2 and 106), leaving gaps as well.
                strbuildr.Append(" delete from countrymaster where countryname IN ('Isle of Man', 'Åland Islands') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // MAX(CountryId) is still 244 after the deletes, so 'Other' gets 245. On an empty
                // table MAX would be NULL and the primary key would reject the row.
                strbuildr.Append(" INSERT INTO [dbo].[CountryMaster] ([CountryId],[CountryName]) VALUES ((Select Max(CountryId)+1 from CountryMaster),'Other') ");
                execQuery(strbuildr.ToString());

                // Called only on this first-time path, after the country list and view are final
                // and before the last progress report. It receives the same user and module label.
                CommonScriptsForUAE_International(userName, strModule);

                // Reports 10 of 10. This is the last progress message of the method.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strModule, 10, 10), 10, 10);
                #endregion
            }

            // Checked on every call, after the first-time branch. On the first run, SponsorMaster
            // has just been created, so this also runs in that same call.
            if (IsRecordExist(" Select 1 from sys.tables where name =  'SponsorMaster' "))
            {
                // The caption 'PayMode' is what the first-time branch writes. Once the two updates
                // below have run, this check fails and they are skipped.
                if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='EmpInfo_Int' and FieldName='PayMode_UAE' and FieldCaption = 'PayMode' "))
                {
                    strbuildr.Clear();
                    strbuildr.Append(" update ua_pagefieldmaster set FieldCaption='Emirates Id',DefaultCaption='Emirates Id' where TabName='EmpInfo_Int' and FieldName='EmiratesId_UAE' ");
                    execQuery(strbuildr.ToString());

                    strbuildr.Clear();
                    strbuildr.Append(" update ua_pagefieldmaster set FieldCaption='Pay Mode',DefaultCaption='Pay Mode' where TabName='EmpInfo_Int' and FieldName='PayMode_UAE' ");
                    execQuery(strbuildr.ToString());
                }
            }

            #region From June 2019 Release

            // Everything in this block depends on the PayerEID column being absent. Because the
            // column is added as the first step, a run that stops partway through does not retry
            // the remaining inserts.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'PayerEID' AND Object_ID = Object_ID('dbo.SponsorMaster') "))
            {
                strbuildr.Clear();
                // One statement adds all four payer columns at 50 characters each, so either all
                // of them exist or none do.
                strbuildr.Append(" alter table dbo.SponsorMaster add PayerEID nvarchar(50),PayerQID nvarchar(50),PayerBankShortName nvarchar(50),PayerIBAN nvarchar(50) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // New SponsorMaster fields go straight onto page 159 with IsActive 0 and FieldSize
                // 50. They are not shown in grid or import.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerEID','Payer EID',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer EID',0,50,null,null,NULL,NULL,NULL,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerQID','Payer QID',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer QID',0,50,null,null,NULL,NULL,NULL,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerBankShortName','Payer Bank Short Name',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Bank Short Name',0,50,null,null,NULL,NULL,NULL,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerIBAN','Payer IBAN',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer IBAN',0,50,null,null,NULL,NULL,NULL,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Deactivates the pt_no field on the employee page. This is unrelated to
                // SponsorMaster but runs only with this block.
                strbuildr.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='empinfo' and fieldname='pt_no' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Clears any XLBuilder macro rows for these sponsor fields before the seven
                // inserts below, so the block never leaves two macros for the same field.
                strbuildr.Append(" DELETE FROM macroMaster WHERE ModuleName = 'XLBuilder' AND FieldName IN ('SponsorName','UnifiedNo','SponsorTypeCode','PayerEID','PayerQID','PayerBankShortName','PayerIBAN') ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The MacroMaster insert is positional. Going by the explicit column list used for
                // later macro inserts, the values are SrNo, ModuleName, MacroName, TabName,
                // FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias and IsPrintable. Here
                // that gives FieldAlias 'Header' and IsPrintable 1.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SponsorName','sponsormaster','SponsorName',null,'Sponsor Name',NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@UnifiedNo','sponsormaster','UnifiedNo',null,'UnifiedNo',NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SponsorTypeCode','sponsormaster','SponsorTypeCode',null,'Sponsor Type Code',NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The four payer macros are inserted with IsPrintable 0. The three sponsor macros
                // above use 1.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerEID','sponsormaster','PayerEID',null,'Payer EID',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerQID','sponsormaster','PayerQID',null,'Payer QID',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerBankShortName','sponsormaster','PayerBankShortName',null,'Payer BankShortName',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerIBAN','sponsormaster','PayerIBAN',null,'Payer IBAN',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());
            }

            #endregion
            #region 19.08 Hotfix
            // Rebuilds the view only when it has no row with FieldName 'CountryId'. The statement
            // is the same as the one in the first-time branch. If CountryMaster is empty, the view
            // still returns no such row, so this rebuild runs again on every call.
            if (!IsRecordExist(" SELECT 1 FROM [dbo].[ConstMasterColumnToCommaSeparated] where FieldName='CountryId' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" ALTER View [dbo].[ConstMasterColumnToCommaSeparated] ");
                strbuildr.Append(" AS ");
                strbuildr.Append(" select  distinct t.TabName, t.FieldName, ");
                strbuildr.Append(" STUFF ((Select distinct '| ' + t1.ItemText  ");
                strbuildr.Append(" from ConstMast t1  ");
                strbuildr.Append(" where t.FieldName = t1.FieldName and t.Tabname = t1.Tabname ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText from ConstMast t ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Qualification' as TabName, 'Degree' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + empDeg1.DegreeName from EmpDegree empDeg1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from EmpDegree empDeg)  EMPDEGREE ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Qualification' as TabName, 'University' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + empUni1.UniversityName from EmpUniversity empUni1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'')  ItemText  ");
                strbuildr.Append(" from EmpUniversity empUni)  EMPUniv ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'BankDetail' as TabName, 'Bank_Id' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + bankMast1.BankName from BankMaster bankMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from BankMaster bankMast)  BankMaster ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'EmpLang' as TabName, 'LangId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + langMast1.Lang_Name from Lang_Mast langMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from Lang_Mast langMast)  langMast ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'EmpSkill' as TabName, 'Skill_Id' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + skillMast1.SkillName from SkillMast skillMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from SkillMast skillMast)  skillMast ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'Policies' as TabName, 'PolicyTypeId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + policyTypeMast1.PolicyTypeName from PolicyTypeMast policyTypeMast1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from PolicyTypeMast policyTypeMast)  policyTypeMast ");
                strbuildr.Append(" UNION ");
                strbuildr.Append(" select Distinct * from (select 'EmpInfo_Int' as TabName, 'CountryId' as Fieldname,  ");
                strbuildr.Append(" STUFF ((Select '| ' + countrymaster1.CountryName from CountryMaster countrymaster1  ");
                strbuildr.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strbuildr.Append(" from CountryMaster countrymaster)  countrymaster ");
                execQuery(strbuildr.ToString());
            }
            #endregion
            #region December 2019 Release

            // Guarded by the SponsorIDExpiry column. The column is added first, so the Palestine
            // row and all the macros below are added at most once.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'SponsorIDExpiry' AND Object_ID = Object_ID('dbo.SponsorMaster') "))
            {
                strbuildr.Clear();
                // Adds two date columns and five text columns. Their widths (50, 30 and 14) match
                // the FieldSize values in the page-field rows that follow.
                strbuildr.Append(" alter table dbo.SponsorMaster add SponsorIDExpiry Date,CRNExpiry Date,PayerBankName nvarchar(50),PayerAccountNo nvarchar(30),PayerBankEmailID nvarchar(50),PayerBankAddress nvarchar(50),PayerSwiftCode nvarchar(14) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The date fields have no FieldSize and, like the other fields in this block, are
                // inactive on page 159.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'SponsorIDExpiry','Sponsor ID Expiry',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,159,'SponsorMaster','Sponsor ID Expiry',0,null,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'CRNExpiry','CRN Expiry',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,159,'SponsorMaster','CRN Expiry',0,null,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerBankName','Payer Bank Name',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Bank Name',0,50,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerAccountNo','Payer Account No',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Account No',0,30,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerBankEmailID','Payer Bank Email ID',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Bank Email ID',0,50,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerBankAddress','Payer Bank Address',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Bank Address',0,50,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'PayerSwiftCode','Payer Swift Code',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,159,'SponsorMaster','Payer Swift Code',0,14,null,null,NULL,NULL,null,null,null,null) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Inserts by position into CountryMaster's four columns, with NULL short name and
                // NULL code. The id is MAX+1, which after the first-time branch is one past the
                // 'Other' row.
                strbuildr.Append(" INSERT INTO CountryMaster values ((SELECT MAX(CountryId) + 1 FROM CountryMaster),'Palestine',NULL,NULL) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // From here, most macros are inserted once per module: Payslip, LetterWriting and
                // XLBuilder. XLBuilder rows carry 'Details' or 'Header' as FieldAlias, and the
                // other modules leave it NULL.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PassportNo','PersonalDetail','PassportNo',14,'Passport Number',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PassportNo','PersonalDetail','PassportNo',14,'Passport Number',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@ExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                // For LetterWriting, this field is exposed as '@@PassportExpiryDate'. Payslip and
                // XLBuilder use '@@ExpiryDate' for the same column.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PassportExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@ExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@Photo','empinfo','photo',14,'Employee Photo',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                // The XLBuilder photo macro has no FieldAlias, unlike the other XLBuilder rows in
                // this block.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Photo','empinfo','photo',14,'Employee Photo',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The three '@@EmpAccountNo' macros are renamed to '@@EmpAccountNo_Primary' in
                // every module by the next guarded block.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The three '@@IFSCCode' macros are later renamed to '@@IFSCCode_Primary' in the
                // same way.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@IFSCCode','BankDetail','IFSCCode',14,'IFSC Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@IFSCCode','BankDetail','IFSCCode',14,'IFSC Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@IFSCCode','BankDetail','IFSCCode',14,'IFSC Code',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The sponsor macros for Payslip and LetterWriting use TabName 'SponsorMaster'.
                // The XLBuilder ones use lowercase 'sponsormaster', which the update after these
                // blocks applies again.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@UnifiedNo','SponsorMaster','UnifiedNo',14,'Unified No',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@UnifiedNo','SponsorMaster','UnifiedNo',14,'Unified No',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@SponsorName','SponsorMaster','SponsorName',14,'Sponsor Name',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerIBAN','SponsorMaster','PayerIBAN',14,'Payer IBAN',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerIBAN','SponsorMaster','PayerIBAN',14,'Payer IBAN',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@SponsorTypeCode','SponsorMaster','SponsorTypeCode',14,'Sponsor Type Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@SponsorTypeCode','SponsorMaster','SponsorTypeCode',14,'Sponsor Type Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Only a Payslip macro for net salary, reading net_sal from ALLOWSAL.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@NetSalary','ALLOWSAL','net_sal',11,'Net Salary',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@SponsorIDExpiry','SponsorMaster','SponsorIDExpiry',12,'Sponsor ID Expiry',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@SponsorIDExpiry','SponsorMaster','SponsorIDExpiry',12,'Sponsor ID Expiry',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SponsorIDExpiry','SponsorMaster','SponsorIDExpiry',12,'Sponsor ID Expiry',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@CRNExpiry','SponsorMaster','CRNExpiry',12,'CRN Expiry',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@CRNExpiry','SponsorMaster','CRNExpiry',12,'CRN Expiry',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CRNExpiry','SponsorMaster','CRNExpiry',12,'CRN Expiry',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerBankName','SponsorMaster','PayerBankName',14,'Payer Bank Name',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerBankName','SponsorMaster','PayerBankName',14,'Payer Bank Name',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerBankName','SponsorMaster','PayerBankName',14,'Payer Bank Name',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerAccountNo','SponsorMaster','PayerAccountNo',14,'Payer Account No',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerAccountNo','SponsorMaster','PayerAccountNo',14,'Payer Account No',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerAccountNo','SponsorMaster','PayerAccountNo',14,'Payer Account No',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerBankEmailID','SponsorMaster','PayerBankEmailID',14,'Payer Bank Email ID',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerBankEmailID','SponsorMaster','PayerBankEmailID',14,'Payer Bank Email ID',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerBankEmailID','SponsorMaster','PayerBankEmailID',14,'Payer Bank Email ID',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerBankAddress','SponsorMaster','PayerBankAddress',14,'Payer Bank Address',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerBankAddress','SponsorMaster','PayerBankAddress',14,'Payer Bank Address',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerBankAddress','SponsorMaster','PayerBankAddress',14,'Payer Bank Address',NULL,'Header',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PayerSwiftCode','SponsorMaster','PayerSwiftCode',14,'Payer Swift Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PayerSwiftCode','SponsorMaster','PayerSwiftCode',14,'Payer Swift Code',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerSwiftCode','SponsorMaster','PayerSwiftCode',14,'Payer Swift Code',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The LetterWriting status macro sets ColType 'Constant' and FieldAlias
                // 'EmpStatus'. The XLBuilder version below leaves ColType NULL.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Status','empinfo','EmpStatus',14,'Type Of Settlement','Constant','EmpStatus',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Status','empinfo','EmpStatus',14,'Type Of Settlement',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmiratesId','EmpInfo_Int','EmiratesId_UAE',14,'Emirates Id',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmiratesId','EmpInfo_Int','EmiratesId_UAE',14,'Emirates Id',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@IssueDate','EmpInfo_Int','IssueDate_UAE',12,'Issue Date',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@IssueDate','EmpInfo_Int','IssueDate_UAE',12,'Issue Date',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The macro name says QId while the source column is ExpiryDate_UAE. Templates
                // must use '@@QIdExpiryDate' to read it.
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@QIdExpiryDate','EmpInfo_Int','ExpiryDate_UAE',12,'QId Expiry Date',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@QIdExpiryDate','EmpInfo_Int','ExpiryDate_UAE',12,'QId Expiry Date',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@MotherName','EmpInfo_Int','MotherName_UAE',14,'MotherName',NULL,NULL,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@MotherName','EmpInfo_Int','MotherName_UAE',14,'MotherName',NULL,'Details',0) ");
                execQuery(strbuildr.ToString());
            }

            // Has its own guard, so it is added even when the sponsor block above was skipped. It
            // has no table or field, so the value must come from elsewhere than a column read.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@TodayDate' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@TodayDate',null,null,12,'Today''s Date',NULL,null,1) ");
                execQuery(strbuildr.ToString());
            }
            // Guarded only by the Payslip '@@EmpBank_Primary' row. The WPS macros and the two
            // renames below run together with it, once.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@EmpBank_Primary' "))
            {
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,'Details',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The three WPS macros are inserted with NULL TabName and FieldName. The
                // unconditional update after these blocks replaces that TabName on every call.
                strbuildr.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_MnthYearYYYYMM',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_TimeHHMM',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_DateYYYYMMDD',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Filters on TabName, FieldName and the old name but not on ModuleName. So the
                // Payslip, LetterWriting and XLBuilder rows are all renamed. Templates that use
                // '@@EmpAccountNo' then no longer match.
                strbuildr.Append(" update macromaster set MacroName='@@EmpAccountNo_Primary' where TabName='BankDetail' and FieldName='CardNo' and MacroName='@@EmpAccountNo' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Same module-wide rename for the IFSC code macros.
                strbuildr.Append(" update macromaster set MacroName='@@IFSCCode_Primary' where TabName='BankDetail' and FieldName='IFSCCode' and MacroName='@@IFSCCode' ");
                execQuery(strbuildr.ToString());
            }
            #endregion
            // Runs on every call and writes the title menu 172 already got in the first-time
            // branch, so repeating it changes nothing.
            strbuildr.Clear();
            strbuildr.Append(" update ua_menuinfo set menu_title='For GCC' where MenuId=172 ");
            execQuery(strbuildr.ToString());

            #region January 2020 Release, which should also be released in Saudi Migration
            // Keyed on the Iqama_No column of empinfo_int. The ALTER below adds it and the other
            // fourteen columns in one statement.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Iqama_No' AND Object_ID = Object_ID('dbo.empinfo_int') "))
            {
                strbuildr.Clear();
                // A single ALTER TABLE ADD statement with a comma-separated column list. Three
                // document groups each get number, issue date, expiry date, issue place and status
                // columns.
                strbuildr.Append(" ALTER TABLE empinfo_int ");
                strbuildr.Append(" ADD  ");
                strbuildr.Append(" Iqama_No  VARCHAR(50), ");
                strbuildr.Append(" Iqama_IssueDate Datetime, ");
                strbuildr.Append(" Iqama_ExpDate Datetime, ");
                strbuildr.Append(" Iqama_IssuePlace  VARCHAR(50), ");
                strbuildr.Append(" Iqama_Status  VARCHAR(50), ");
                strbuildr.Append(" AramcoId_No  VARCHAR(50), ");
                strbuildr.Append(" AramcoId_IssueDate Datetime, ");
                strbuildr.Append(" AramcoId_ExpDate Datetime, ");
                strbuildr.Append(" AramcoId_IssuePlace  VARCHAR(50), ");
                strbuildr.Append(" AramcoId_Status  VARCHAR(50), ");
                strbuildr.Append(" AramcoCar_No  VARCHAR(50), ");
                strbuildr.Append(" AramcoCar_IssueDate Datetime, ");
                strbuildr.Append(" AramcoCar_ExpDate Datetime, ");
                strbuildr.Append(" AramcoCar_IssuePlace  VARCHAR(50), ");
                strbuildr.Append(" AramcoCar_Status  VARCHAR(50) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // A positional insert with 19 values, in the same order as the column list used
                // earlier. These rows are inactive, on page 30. Their ImportOrder runs from 3 to
                // 17, after emp_code at 1 and the other employee-extension fields at 2.
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_No','No.',0,14,null,30,'EmpInfo_Int','Iqama No',0,50,NULL,null,0,0,3,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_IssueDate','Issue Date',0,12,null,30,'EmpInfo_Int','Iqama Issue Date',0,NULL,NULL,null,0,0,4,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_ExpDate','Exp. Date',0,12,null,30,'EmpInfo_Int','Iqama Exp Date',0,NULL,NULL,null,0,0,5,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_IssuePlace','Issue Place',0,14,null,30,'EmpInfo_Int','Iqama Issue Place',0,50,NULL,null,0,0,6,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'Iqama_Status','Status',0,14,null,30,'EmpInfo_Int','Iqama Status',0,50,NULL,null,0,0,7,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoId_No','No.',0,14,null,30,'EmpInfo_Int','AramcoId No',0,50,NULL,null,0,0,8,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoId_IssueDate','Issue Date',0,12,null,30,'EmpInfo_Int','AramcoId Issue Date',0,NULL,NULL,null,0,0,9,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoId_ExpDate','Exp. Date',0,12,null,30,'EmpInfo_Int','AramcoId Exp Date',0,NULL,NULL,null,0,0,10,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoId_IssuePlace','Issue Place',0,14,null,30,'EmpInfo_Int','AramcoId Issue Place',0,50,NULL,null,0,0,11,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoId_Status','Status',0,14,null,30,'EmpInfo_Int','AramcoId Status',0,50,NULL,null,0,0,12,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoCar_No','No.',0,14,null,30,'EmpInfo_Int','Aramco Car No',0,50,NULL,null,0,0,13,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoCar_IssueDate','Issue Date',0,12,null,30,'EmpInfo_Int','Aramco Car Issue Date',0,NULL,NULL,null,0,0,14,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoCar_ExpDate','Exp. Date',0,12,null,30,'EmpInfo_Int','Aramco Car Exp Date',0,NULL,NULL,null,0,0,15,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoCar_IssuePlace','Issue Place',0,14,null,30,'EmpInfo_Int','Aramco Car Issue Place',0,50,NULL,null,0,0,16,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" INSERT INTO UA_PageFieldMaster VALUES((SELECT MAX(FieldID) + 1 FROM UA_PageFieldMaster), 'AramcoCar_Status','Status',0,14,null,30,'EmpInfo_Int','Aramco Car Status',0,50,NULL,null,0,0,17,NULL,1,null ) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Dropped and then recreated so the view's definition includes the new Iqama
                // columns. DROP VIEW requires the view to exist. CREATE VIEW must be the only
                // statement in its batch, so it is sent as its own execQuery call.
                strbuildr.Append(" Drop View dbo.Iqama_Self_FamDetails ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // The first half returns each employee with memName 'Self' and SortOrder 0. The
                // second half returns each FamilyMem row with SortOrder 1, which requires
                // FamilyMem to have Iqama_IssueDate and Iqama_ExpDate. UNION removes exact
                // duplicate rows, and DesigMaster is left-joined, so employees without a
                // designation still appear.
                strbuildr.Append(" Create View dbo.Iqama_Self_FamDetails  As   ");
                strbuildr.Append(" ( ");
                strbuildr.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code,'Self' memName , empinfo.Email, empinfo.br_code, empinfo.dept, DesigMaster.DesigName, ");
                strbuildr.Append(" EmpInfo_Int.Iqama_IssueDate , EmpInfo_Int.Iqama_ExpDate,  0 SortOrder  ");
                strbuildr.Append(" FROM empinfo INNER JOIN EmpInfo_Int   ");
                strbuildr.Append(" ON empinfo.emp_code = EmpInfo_Int.emp_code LEFT JOIN DesigMaster   ");
                strbuildr.Append(" ON empinfo.DesigId = DesigMaster.DesigId   ");
                strbuildr.Append(" Union ");
                strbuildr.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, FamilyMem.memName , empinfo.Email, empinfo.br_code, empinfo.dept, DesigMaster.DesigName, ");
                strbuildr.Append(" FamilyMem.Iqama_IssueDate , FamilyMem.Iqama_ExpDate,  1 SortOrder  ");
                strbuildr.Append(" FROM empinfo INNER JOIN FamilyMem   ");
                strbuildr.Append(" ON empinfo.emp_code = FamilyMem.emp_code LEFT JOIN DesigMaster   ");
                strbuildr.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");
                strbuildr.Append(" ) ");
                execQuery(strbuildr.ToString());
            }

            // Separate from the column guard, so these macros are added even when the columns
            // already existed. Conversely, a database that has these macros but not the columns
            // gets only the columns.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Iqama_No' "))
            {
                strbuildr.Clear();
                // Unlike the earlier macro inserts, these name their columns explicitly, so they
                // do not depend on MacroMaster's column order.
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster),'Payslip','@@Iqama_No','EmpInfo_Int','Iqama_No',14,'Iqama No',null,null,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster),'LetterWriting','@@Iqama_No','EmpInfo_Int','Iqama_No',14,'Iqama No',null,null,0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster),'XLBuilder','@@Iqama_No','EmpInfo_Int','Iqama_No',14,'Iqama No',null,'Details',0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@Iqama_IssueDate', 'EmpInfo_Int', 'Iqama_IssueDate', 12, 'Iqama Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@Iqama_IssueDate', 'EmpInfo_Int', 'Iqama_IssueDate', 12, 'Iqama Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@Iqama_IssueDate', 'EmpInfo_Int', 'Iqama_IssueDate', 12, 'Iqama Issue Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@Iqama_ExpDate', 'EmpInfo_Int', 'Iqama_ExpDate', 12, 'Iqama Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@Iqama_ExpDate', 'EmpInfo_Int', 'Iqama_ExpDate', 12, 'Iqama Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@Iqama_ExpDate', 'EmpInfo_Int', 'Iqama_ExpDate', 12, 'Iqama Exp Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@Iqama_IssuePlace', 'EmpInfo_Int', 'Iqama_IssuePlace', 14, 'Iqama Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@Iqama_IssuePlace', 'EmpInfo_Int', 'Iqama_IssuePlace', 14, 'Iqama Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@Iqama_IssuePlace', 'EmpInfo_Int', 'Iqama_IssuePlace', 14, 'Iqama Issue Place', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@Iqama_Status', 'EmpInfo_Int', 'Iqama_Status', 14, 'Iqama Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@Iqama_Status', 'EmpInfo_Int', 'Iqama_Status', 14, 'Iqama Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@Iqama_Status', 'EmpInfo_Int', 'Iqama_Status', 14, 'Iqama Status', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoId_No', 'EmpInfo_Int', 'AramcoId_No', 14, 'AramcoId No', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoId_No', 'EmpInfo_Int', 'AramcoId_No', 14, 'AramcoId No', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoId_No', 'EmpInfo_Int', 'AramcoId_No', 14, 'AramcoId No', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoId_IssueDate', 'EmpInfo_Int', 'AramcoId_IssueDate', 12, 'AramcoId Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoId_IssueDate', 'EmpInfo_Int', 'AramcoId_IssueDate', 12, 'AramcoId Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoId_IssueDate', 'EmpInfo_Int', 'AramcoId_IssueDate', 12, 'AramcoId Issue Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoId_ExpDate', 'EmpInfo_Int', 'AramcoId_ExpDate', 12, 'AramcoId Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoId_ExpDate', 'EmpInfo_Int', 'AramcoId_ExpDate', 12, 'AramcoId Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoId_ExpDate', 'EmpInfo_Int', 'AramcoId_ExpDate', 12, 'AramcoId Exp Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoId_IssuePlace', 'EmpInfo_Int', 'AramcoId_IssuePlace', 14, 'AramcoId Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoId_IssuePlace', 'EmpInfo_Int', 'AramcoId_IssuePlace', 14, 'AramcoId Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoId_IssuePlace', 'EmpInfo_Int', 'AramcoId_IssuePlace', 14, 'AramcoId Issue Place', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoId_Status', 'EmpInfo_Int', 'AramcoId_Status', 14, 'AramcoId Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoId_Status', 'EmpInfo_Int', 'AramcoId_Status', 14, 'AramcoId Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoId_Status', 'EmpInfo_Int', 'AramcoId_Status', 14, 'AramcoId Status', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoCar_No', 'EmpInfo_Int', 'AramcoCar_No', 14, 'AramcoCar No', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoCar_No', 'EmpInfo_Int', 'AramcoCar_No', 14, 'AramcoCar No', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoCar_No', 'EmpInfo_Int', 'AramcoCar_No', 14, 'AramcoCar No', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoCar_IssueDate', 'EmpInfo_Int', 'AramcoCar_IssueDate', 12, 'AramcoCar Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoCar_IssueDate', 'EmpInfo_Int', 'AramcoCar_IssueDate', 12, 'AramcoCar Issue Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoCar_IssueDate', 'EmpInfo_Int', 'AramcoCar_IssueDate', 12, 'AramcoCar Issue Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoCar_ExpDate', 'EmpInfo_Int', 'AramcoCar_ExpDate', 12, 'AramcoCar Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoCar_ExpDate', 'EmpInfo_Int', 'AramcoCar_ExpDate', 12, 'AramcoCar Exp Date', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoCar_ExpDate', 'EmpInfo_Int', 'AramcoCar_ExpDate', 12, 'AramcoCar Exp Date', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoCar_IssuePlace', 'EmpInfo_Int', 'AramcoCar_IssuePlace', 14, 'AramcoCar Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoCar_IssuePlace', 'EmpInfo_Int', 'AramcoCar_IssuePlace', 14, 'AramcoCar Issue Place', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoCar_IssuePlace', 'EmpInfo_Int', 'AramcoCar_IssuePlace', 14, 'AramcoCar Issue Place', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'Payslip', '@@AramcoCar_Status', 'EmpInfo_Int', 'AramcoCar_Status', 14, 'AramcoCar Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'LetterWriting', '@@AramcoCar_Status', 'EmpInfo_Int', 'AramcoCar_Status', 14, 'AramcoCar Status', null, null,	0) ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                strbuildr.Append(" insert into macromaster (Srno,ModuleName,MacroName,Tabname,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(srno)+1 from macromaster), 'XLBuilder', '@@AramcoCar_Status', 'EmpInfo_Int', 'AramcoCar_Status', 14, 'AramcoCar Status', null, 'Details',	0) ");
                execQuery(strbuildr.ToString());
            }

            // Runs on every call: the tax projection macro stays non-printable on payslips.
            strbuildr.Clear();
            strbuildr.Append(" update  macromaster  set IsPrintable=0 where modulename='payslip' and macroname='@@taxproj' ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Runs on every call and deactivates the listed dashboard entries by ShortName. Names
            // that do not exist are simply not matched.
            strbuildr.Append(" UPDATE UA_DashBoardPageRestSetup SET IsActive = 0 WHERE ShortName IN ('Fin_LastTDS','Fin_ESI','Fin_PTax','Fin_PF','Fin_SrCitizen','Fin_Professional') ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Runs on every call and sets the same lowercase TabName on the XLBuilder sponsor
            // macros. Names in the list with no row, such as '@@SponsorID' or '@@CRN' if they were
            // never inserted, are skipped.
            strbuildr.Append(" UPDATE MacroMaster SET TabName = 'sponsormaster' WHERE ModuleName = 'xlbuilder' AND MacroName IN ('@@SponsorName','@@UnifiedNo','@@SponsorTypeCode','@@PayerEID','@@PayerQID','@@PayerBankShortName','@@PayerIBAN','@@SponsorID','@@SponsorIDExpiry','@@CRNExpiry','@@PayerBankName','@@PayerAccountNo','@@PayerBankEmailID','@@PayerBankAddress','@@PayerSwiftCode','@@CRN') ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Runs on every call and points the XLBuilder company macros at user_info.
            strbuildr.Append(" UPDATE MacroMaster SET TabName = 'user_info' WHERE ModuleName = 'xlbuilder' AND MacroName IN ('@@COMPANYNAME','@@CompanyAddress','@@CompanyCity','@@CompanyStateName','@@CompanyPin','@@CompanyPhone','@@CompanyFax','@@CompanyEmail','@@CompanyPAN','@@CompanyBankAccount','@@CompanyPFNO') ");
            execQuery(strbuildr.ToString());

            strbuildr.Clear();
            // Replaces the TabName of the month-year and WPS date/time macros, which were inserted
            // with NULL, on every call.
            strbuildr.Append(" UPDATE MacroMaster SET TabName = '' WHERE ModuleName = 'xlbuilder' AND MacroName IN('@@MonthYear','@@WPS_DateYYYYMMDD','@@WPS_MnthYearYYYYMM','@@WPS_TimeHHMM') ");
            execQuery(strbuildr.ToString());

            // The column check and the page-field insert go together, so the CRN attachment field
            // is registered once.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Sponsor_Doc' AND Object_ID = Object_ID('dbo.sponsormaster')"))
            {
                strbuildr.Clear();
                strbuildr.Append(" alter table dbo.sponsormaster add Sponsor_Doc nvarchar(100) ");
                execQuery(strbuildr.ToString());
                strbuildr.Clear();
                // Inactive on page 159 with FieldSize 100, matching the column width. ControlName
                // is given as a literal, unlike the NULL used elsewhere.
                strbuildr.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Sponsor_Doc','CRN Attachment',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',159,'SponsorMaster','CRN Attachment',0,100,null,null,null,null,null,null,null,null) ");
                execQuery(strbuildr.ToString());
            }

            strbuildr.Clear();
            // Runs on every call and re-activates these two employee fields, even if someone
            // switched them off in the meantime.
            strbuildr.Append(" update UA_PageFieldMaster set IsActive = 1 where TabName = 'empinfo' and FieldName in ('GratuityCode', 'groupjoindt') ");
            execQuery(strbuildr.ToString());

            // Applies only when the CountryCode read from PribeFenHelper.CalriLorFilters is the
            // string "971". The comparison is ordinal string equality, so a value with extra
            // spaces or a leading '+' does not match.
            if (PribeFenHelper.CalriLorFilters.CountryCode == "971")
            {
                strbuildr.Clear();
                // Relabels the MICRNo bank field as 'Routing Number'. The field name and its
                // macros stay the same.
                strbuildr.Append(" update ua_pagefieldmaster SET FieldCaption = 'Routing Number' Where fieldname = 'MICRNo' and tabName = 'BankDetail' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Relabels the IFSCCode bank field as 'Iban Number'. The macros renamed to
                // '@@IFSCCode_Primary' still read this same column.
                strbuildr.Append(" update ua_pagefieldmaster SET FieldCaption = 'Iban Number' Where fieldname = 'IFSCCode' and tabName = 'BankDetail' ");
                execQuery(strbuildr.ToString());

                strbuildr.Clear();
                // Re-purposes the pranno field on the employee page: FieldSize 20, active,
                // captioned 'Labour Number'. The next time this branch runs, these same values are
                // written again.
                strbuildr.Append(" update ua_pagefieldmaster SET FieldSize = 20 , IsActive = 1 , FieldCaption = 'Labour Number'  Where fieldname = 'pranno' and tabName = 'empinfo' ");
                execQuery(strbuildr.ToString());
            }

            #endregion

            // Always returns true. Whether a failed statement stops the method before this point
            // depends on execQuery, so reaching here does not by itself show that every statement
            // succeeded.
            return true;
        }
    }
}
