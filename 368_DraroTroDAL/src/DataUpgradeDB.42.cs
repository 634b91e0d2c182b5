/*
 * Applies one database upgrade step, Ver10_8_0_4, on the partial DataUpgradeDB class. It looks up
 * this step's version label in the shared CalriLorFilters.lstDataBaseVersion list and reports
 * progress. It then runs a fixed series of SQL statements through execQuery: grid-layout updates,
 * a setup text update, new macro rows and new page-field and report-structure rows. Only the
 * statements wrapped in an IsRecordExist check look for an existing row first; the rest add or
 * change rows on every call. The version label is written to user_info after all the other
 * statements, and a final 10-of-10 progress message follows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using SpineDBCommon;
using SpineDBHelper;
using DraroTro.DAL;
using DraroTro.BO;
using System.Xml.Serialization;
using SoldaFen.BO;
using System.Windows.Forms;
using System.Data.OleDb;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs its statements strictly in source order on whatever connection execQuery and
        /// IsRecordExist use. The only input is userName, which is passed only to SendProgress. If
        /// an earlier statement throws, the method stops and the later statements do not run,
        /// including the version stamp near the end.
        /// </summary>
        public void Ver10_8_0_4(string userName)
        {
            // Finds the version entry whose Function equals this method's name. If no entry
            // matches, FirstOrDefault returns null and reading .Version throws a
            // NullReferenceException before any SQL runs. If several entries match, the first in
            // list order wins.
            var FileName = SpineDBHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_8_0_4").FirstOrDefault().Version;
            // One builder is reused for every statement below. Each step calls Clear before
            // appending, so text from the previous statement never leaks into the next one.
            var strQuery = new StringBuilder();

            // Reports step 3 of 10 to the user named by userName. The message text comes from
            // GetProgressText, built from the version label and the same step counts.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(FileName, 3, 10), 3, 10);
            strQuery.Clear();
            // Puts GroupMultiName at grid position 3 on the GroupMultiMast tab. This leaves
            // position 2 free for the caption column set next.
            strQuery.Append(" Update UA_PageFieldMaster Set GridOrder = 3 Where TabName = 'GroupMultiMast' and FieldName = 'GroupMultiName' ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            // Makes GroupFieldCaption visible in the grid (GridDisp = 1) at position 2, one below
            // the 3 just given to GroupMultiName on the same tab.
            strQuery.Append(" Update UA_PageFieldMaster Set GridDisp = 1 , GridOrder = 2  Where TabName = 'GroupMultiMast' and FieldName = 'GroupFieldCaption' ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)  ");
            // Srno is computed inside the insert as the current maximum plus one. For example,
            // with a maximum of 500 this row gets 501, and the next insert reads 501 and gets 502.
            // On an empty table MAX returns NULL, and NULL + 1 is NULL in SQL, so Srno would be
            // NULL.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@GroupJoinDate', 'empinfo', 'groupjoindt', 12, 'Group Joining Date', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            // Replaces the description text of the Consider14PerForNPSContribution setup under
            // TaxProjection. The C# \" escapes put plain double quotes inside the single-quoted
            // SQL literal, which SQL accepts as-is. The text has no single quotes that would end
            // the literal early. Only SetupDesc changes; the setup value is left alone.
            strQuery.Append(" update  AppSetUp set SetupDesc= 'NPS will be calculated based on Standard column Setting kept for \"NPS_PFCONT\". For E.g. d45 If opted then Ded u/s 80CCD(2) calculation will be: Old and New Regime (2024-25 onwards): Min[14 % of(Basic + D.A) or (D45(Actual + Projected) + Investment Entry)] If not opted then Ded u/s 80CCD(2) calculation will be: Old Regime: Min[10 % of(Basic + D.A) or (D45(Actual + Projected) + Investment Entry)] New Regime (2024-25 onwards): Min[14 % of(Basic + D.A) or (D45(Actual + Projected) + Investment Entry)]' ");
            strQuery.Append(" where SetupType ='Consider14PerForNPSContribution' and DisplayValue='TaxProjection' ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable)  ");
            // Adds a Form_F macro row with only its name and IsPrintable set. Table, field, type
            // and caption are NULL, so the macro is not bound to any column.
            strQuery.Append(" values((select max(Srno) from MacroMaster)+1,'Form_F','@@WitnessTbl',null,null,null,null,1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into macromaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            // Adds @@MonthYear for LetterWriting with FieldTypeId 14 and no table or field, so it
            // is not bound to a stored column.
            strQuery.Append(" Values((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@MonthYear', NULL, NULL, 14, NULL, NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into macromaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            // Adds @@BankName for XLBuilder, bound to the bankid column of empinfo. There is no
            // caption, unlike the transfer macros added later.
            strQuery.Append(" Values((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@BankName', 'empinfo', 'bankid', 14, NULL, NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            // The guard matches on tab, field name and caption together. A row for MakerCode with
            // any other caption does not count as existing, so in that case a second MakerCode row
            // is inserted.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'MakerCode' and FieldCaption = 'Maker Name' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into UA_PageFieldMaster ");
                strQuery.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                // FieldId is taken as the table's maximum plus one, in the same way as Srno above.
                // PageId 30 and FieldTypeId 14 are the same values used for the CheckerCode and
                // IsAdharPanLink rows below.
                strQuery.Append(" VALUES ((select max(fieldid)+1 from ua_pagefieldmaster),'MakerCode','Maker Name',NULL,14,'',30, N'empinfo', N'Maker Name', 1, NULL, null, NULL, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            // Same three-part check as the maker row: tab, field name and caption must all match
            // for the insert to be skipped.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'CheckerCode' and FieldCaption = 'Checker Name' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into UA_PageFieldMaster ");
                strQuery.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                // Mirrors the MakerCode insert with CheckerCode and the Checker Name caption. It
                // reads the maximum FieldId again, so it gets the next number after the row just
                // added.
                strQuery.Append(" VALUES ((select max(fieldid)+1 from ua_pagefieldmaster),'CheckerCode','Checker Name',NULL,14,'',30, N'empinfo', N'Checker Name', 1, NULL, null, NULL, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            // Unlike the two empinfo checks above, this guard matches only tab and field name. Any
            // existing EmpMakerDt row, whatever its caption, stops the insert.
            if(!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empuserlogin' and FieldName = 'EmpMakerDt' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into UA_PageFieldMaster ");
                strQuery.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                // Uses FieldTypeId 12 rather than 14. This is the same type given to the date
                // macros in MacroMaster in this method.
                strQuery.Append(" VALUES ((select max(fieldid)+1 from ua_pagefieldmaster),'EmpMakerDt','Maker Date',NULL,12,'',30, N'empuserlogin', N'Maker Date', 1, NULL, null, NULL, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            // Same two-part check as EmpMakerDt. The maker and checker date rows are checked and
            // inserted independently, so if an earlier run stopped partway, only the missing row
            // is added.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empuserlogin' and FieldName = 'EmpCheckerDt' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into UA_PageFieldMaster ");
                strQuery.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                strQuery.Append(" VALUES ((select max(fieldid)+1 from ua_pagefieldmaster),'EmpCheckerDt','Checker Date',NULL,12,'',30, N'empuserlogin', N'Checker Date', 1, NULL, null, NULL, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            // Registers IsAdharPanLink in RRStruct. The tab is written 'EmpUserLogin' here but
            // 'empuserlogin' in the page-field rows. Whether the two spellings match depends on
            // the database collation, as SQL Server string comparison does.
            if (!IsRecordExist(" SELECT 1 from RRStruct where TabName = 'EmpUserLogin' and FieldName = 'IsAdharPanLink' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" insert into RRStruct ");
                strQuery.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                // Stores FieldAlias as an empty literal rather than NULL. It also sets ColType
                // MASTER, OrderNo 1 and RRTYpe Detailed, and takes SrNo from the table's maximum
                // plus one.
                strQuery.Append(" Values((select max(SrNo)+1 from RRStruct),'PAN ADDHAR Link Status','EmpUserLogin','IsAdharPanLink','','MASTER',1,'Detailed',14) ");
                execQuery(strQuery.ToString(), null);
            }

            // Registers the same field in UA_PageFieldMaster with the same caption. Each table has
            // its own guard, so a row already present in one table does not stop the insert into
            // the other.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'empuserlogin' and FieldName = 'IsAdharPanLink' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into UA_PageFieldMaster ");
                strQuery.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                strQuery.Append(" VALUES ((select max(fieldid)+1 from ua_pagefieldmaster),'IsAdharPanLink','PAN ADDHAR Link Status',NULL,14,'',30, N'empuserlogin', N'PAN ADDHAR Link Status', 1, NULL, null, NULL, NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQuery.ToString(), null);
            }

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // The transfer-date macros below come in pairs, one for XLBuilder and one for
            // LetterWriting, each bound to TransferDate of a transfer table. These have no
            // existence check, so each call adds another row per macro.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@UnitTransferDate', 'UnitTrf', 'TransferDate', 12, 'Unit Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            // The LetterWriting copy also fills FieldAlias with the caption text. The XLBuilder
            // copy above does not supply FieldAlias.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@UnitTransferDate', 'UnitTrf', 'TransferDate', 12, 'Unit Transfer Date', 'Unit Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // Department pair, bound to DeptTrf.TransferDate; it follows the same
            // XLBuilder-then-LetterWriting pattern as the unit pair.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@DepartmentTransferDate', 'DeptTrf', 'TransferDate', 12, 'Department Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@DepartmentTransferDate', 'DeptTrf', 'TransferDate', 12, 'Department Transfer Date','Department Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // Category pair, bound to CategoryTrf.TransferDate.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@CategoryTransferDate', 'CategoryTrf', 'TransferDate', 12, 'Category Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@CategoryTransferDate', 'CategoryTrf', 'TransferDate', 12, 'Category Transfer Date','Category Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // Designation pair, bound to DesigTrf.TransferDate.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@DesignationTransferDate', 'DesigTrf', 'TransferDate', 12, 'Designation Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@DesignationTransferDate', 'DesigTrf', 'TransferDate', 12, 'Designation Transfer Date','Designation Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // Division pair, bound to DivisionTrf.TransferDate.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@DivisionTransferDate', 'DivisionTrf', 'TransferDate', 12, 'Division Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@DivisionTransferDate', 'DivisionTrf', 'TransferDate', 12, 'Division Transfer Date', 'Division Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // Group pair, bound to GroupTrf.TransferDate.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@GroupTransferDate', 'GroupTrf', 'TransferDate', 12, 'Group Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@GroupTransferDate', 'GroupTrf', 'TransferDate', 12, 'Group Transfer Date','Group Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // The branch macros read TransferDate from EmpTransfer rather than from a table ending
            // in Trf. The previous and current branch macros further down use the same table.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@BranchTransferDate', 'EmpTransfer', 'TransferDate', 12, 'Branch Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@BranchTransferDate', 'EmpTransfer', 'TransferDate', 12, 'Branch Transfer Date','Branch Transfer Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            // The promot table provides two date macros, pr_date and effectdt. For these, both
            // XLBuilder rows come first and then both LetterWriting rows, unlike the alternating
            // pairs above.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@PromotionDate', 'promot', 'pr_date', 12, 'Grade Promotion Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'XLBuilder', '@@EffectiveDate', 'promot', 'effectdt', 12, 'Grade Effective Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            // LetterWriting copies of the two promotion dates, again with FieldAlias set to the
            // caption.
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@PromotionDate', 'promot', 'pr_date', 12, 'Grade Promotion Date','Grade Promotion Date', 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values ((Select Max(Srno) from macromaster) + 1, 'LetterWriting', '@@EffectiveDate', 'promot', 'effectdt', 12, 'Grade Effective Date','Grade Effective Date', 1) ");
            execQuery(strQuery.ToString(), null);

            // Creates the ConsiderTDSRate setup under TaxProjection with value 20, but only when
            // no such row exists.
            if(!IsRecordExist(" SELECT 1  from AppSetUp where displayvalue='TaxProjection' and setuptype ='ConsiderTDSRate' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" insert into AppSetUp(SetupType,DisplayValue,SetupValue,SetupRemark,SetupDesc,IsActive,ValueType) ");
                strQuery.Append(" values('ConsiderTDSRate','TaxProjection',20,'Consider TDS Rate','This setup tds rate percentage will be consider in Income Tax > Tax Projection > Utility > Transfer TDS to Last Month > Transfer [Percentage] TDS in last month based on last paid.',1,1) ");
                execQuery(strQuery.ToString(), null);
            }

            strQuery.Clear();
            // Runs whether or not the insert above ran, so the setup ends with SetupValue '20.00'
            // either way. For example, an existing row holding 30 is reset to '20.00', and a newly
            // inserted 20 is rewritten as '20.00'.
            strQuery.Append(" update AppSetUp set SetupValue='20.00' where displayvalue='TaxProjection' and setuptype ='ConsiderTDSRate' ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // The maximum plus one is now computed inside the subquery rather than outside it. The
            // result is the same number as the earlier form. These macros come in Previous/Current
            // pairs for each transfer table, all with FieldTypeId 14.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevUnit', 'UnitTrf', 'PrevUnitID', 14, 'Previous Unit', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Current-unit counterpart, reading UnitID where the previous one reads PrevUnitID.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentUnit', 'UnitTrf', 'UnitID', 14, 'Current Unit', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Department pair. The column names here are PrevDept and Dept, without the ID suffix
            // the other tables use.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevDepartment', 'DeptTrf', 'PrevDept', 14, 'Previous Department', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentDepartment', 'DeptTrf', 'Dept', 14, 'Current Department', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Category pair, reading PrevCategoryID and CategoryID from CategoryTrf.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevCategory', 'CategoryTrf', 'PrevCategoryID', 14, 'Previous Category', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentCategory', 'CategoryTrf', 'CategoryID', 14, 'Current Category', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Designation pair, reading PrevDesigID and DesigID from DesigTrf.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevDesignation', 'DesigTrf', 'PrevDesigID', 14, 'Previous Designation', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentDesignation', 'DesigTrf', 'DesigID', 14, 'Current Designation', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Division pair, reading PrevDivisionID and DivisionID from DivisionTrf.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevDivision', 'DivisionTrf', 'PrevDivisionID', 14, 'Previous Division', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentDivision', 'DivisionTrf', 'DivisionID', 14, 'Current Division', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Group pair, reading PrevGroupID and GroupID from GroupTrf.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevGroup', 'GroupTrf', 'PrevGroupID', 14, 'Previous Group', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentGroup', 'GroupTrf', 'GroupID', 14, 'Current Group', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Branch pair, reading PrevBranch and Branch from EmpTransfer, the same table as the
            // branch transfer date.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevBranch', 'EmpTransfer', 'PrevBranch', 14, 'Previous Branch', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentBranch', 'EmpTransfer', 'Branch', 14, 'Current Branch', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Grade pair from promot, reading old_grade and new_grade; the naming pattern here
            // differs from the transfer tables.
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfPrevGrade', 'promot', 'old_grade', 14, 'Previous Grade', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            strQuery.Append(" Insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            strQuery.Append(" Values((Select Max(Srno) + 1 from MacroMaster), 'XLBuilder', '@@TrfCurrentGrade', 'promot', 'new_grade', 14, 'Current Grade', NULL, NULL, 1) ");
            execQuery(strQuery.ToString(), null);

            strQuery.Clear();
            // Has no WHERE clause, so the version label is written to every row of user_info. It
            // is the last SQL statement in the method, so it is only reached when all the
            // statements above ran without throwing.
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            // Doubles any single quote so the label cannot end the SQL literal early; for example
            // a'b is written as a''b. A null label appends nothing, which leaves an empty literal
            // in the statement.
            strQuery.Append(FileName == null ? null : FileName.Replace("'", "''"));
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            // Final progress at 10 of 10. The message uses CalriLorFilters.UpgradedNo, not
            // FileName, so the text shown can differ from the value just written to PayNxNo.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.CalriLorFilters.ProductName + "-" + SpineDBHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
