/*
 * Upgrades an existing payroll database to the Beta 4 level by sending a fixed, ordered script of
 * SQL statements to execQuery, one statement at a time. A single StringBuilder is cleared, filled
 * with one statement and executed, again and again, so no statement text carries over into the
 * next one. Along the way it seeds report-column rows, macro and page-field metadata and loan
 * menus with their rights and pages. It also creates the LoanBasket, LetterInfo and Arrears_Basket
 * tables with their keys and defaults. Progress goes to the named user at eleven points, from 0 of
 * 10 up to a final 10 of 10 message. The stored version number is written by the last SQL
 * statement.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using DraroTro.BO;
using SpineCommonLib.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every Beta 4 step in sequence for one upgrade. userName is only passed through to
        /// SendProgress so the progress messages reach that user; none of the SQL depends on it. No
        /// statement is wrapped in a try/catch or a transaction here, so execQuery decides what
        /// happens when a statement fails and whether later steps still run. The statements carry
        /// no existence checks, so the method expects a database that does not yet have these rows,
        /// columns or tables.
        /// </summary>
        public void VerBeta4(String userName)
        {
            // One buffer serves the whole method. Every step calls Clear before Append, which
            // keeps a statement from running with the previous statement's text still in front of
            // it. Multi-line statements such as the CREATE TABLE blocks are built from several
            // Append calls and executed once.
            StringBuilder lsb = new StringBuilder();

            // First progress report, step 0 of 10, sent before any SQL runs. The later reports are
            // placed by position in the script rather than by measured work, so one step can cover
            // four statements and another more than forty.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 0, 10), 0, 10);

            lsb.Clear();
            // SrNo is computed inside the INSERT as the current maximum plus one. If MAX(Srno) is
            // 500, this row gets 501; the next statement runs separately, reads 501 and writes
            // 502. On an empty table MAX is NULL, and so is the new SrNo. All four RRStruct rows
            // share OrderNo 109 and FieldTypeId 11. They differ in caption, field name and the
            // Detailed or Summary value in RRTYpe.
            lsb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((SELECT MAX(Srno) + 1 FROM RRStruct), N'Paid In', N'DAYSSAL', N'paidin', N'', N'MASTER', 109, N'Detailed', 11) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Same DAYSSAL paidin field as the previous row, differing only in RRTYpe. The field
            // therefore gets one entry for the Detailed value and one for Summary.
            lsb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((SELECT MAX(Srno) + 1 FROM RRStruct), N'Paid In', N'DAYSSAL', N'paidin', N'', N'MASTER', 109, N'Summary', 11) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Process Type maps to the SupType field of DAYSSAL. Like paidin, it is added as a
            // Detailed and Summary pair and reuses OrderNo 109, so OrderNo alone does not separate
            // these four rows.
            lsb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((SELECT MAX(Srno) + 1 FROM RRStruct), N'Process Type', N'DAYSSAL', N'SupType', N'', N'MASTER', 109, N'Detailed', 11) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Summary half of the Process Type pair. If nothing else writes to RRStruct meanwhile,
            // the four new rows end up with consecutive SrNo values in the order written.
            lsb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) VALUES ((SELECT MAX(Srno) + 1 FROM RRStruct), N'Process Type', N'DAYSSAL', N'SupType', N'', N'MASTER', 109, N'Summary', 11) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Widens SectionDesc to nvarchar(2000). Widening keeps every existing value, so this
            // step only raises the allowed length.
            lsb.Append(" ALTER table TaxSectionMaster ALTER Column SectionDesc nvarchar (2000) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // EmpCTC macro captions are rewritten one macro per statement. Each UPDATE is keyed on
            // module plus macro name, so a macro that is not present makes the statement affect
            // zero rows, which SQL Server does not treat as an error.
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Employee Details' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@emp_details' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Macro names are matched exactly as written, including the @@ prefix, together with
            // ModuleName. The same macro name under another module is not touched.
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Allowances List' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@allowance' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Only FieldCaption is set. The macro's TabName, FieldName and FieldTypeId keep
            // whatever values they had.
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Total Gross Salary' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@total_gross' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Deduction List' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@deduction' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Total Deduction' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@total_deduction' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Monthly Take Home' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@monthly_take_home' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Yearly Gross Salary' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@yearly_gross' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Variable List' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@variable' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Reimbursement List' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@reimbursement' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Outside Payroll Benefits' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@outside_payroll_benefits' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Cost to Company per Year' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@cost_to_company_pa' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Cost to Company per Month' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@cost_to_company_pm' ");
            execQuery(lsb.ToString());

            // Step 1 of 10, reported after seventeen statements: the four RRStruct inserts, the
            // SectionDesc widening and twelve EmpCTC caption updates.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 1, 10), 1, 10);

            lsb.Clear();
            // @@notes is the last EmpCTC caption. The next two statements use the same macro-name
            // pattern keyed on the LetterWriting module instead.
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Notes' WHERE ModuleName = 'EmpCTC' AND MacroName = '@@notes' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // LetterWriting's @@TodayDate is captioned just Date; no other LetterWriting macro is
            // changed by this statement.
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Date' WHERE ModuleName = 'LetterWriting' AND MacroName = '@@TodayDate' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE MacroMaster SET FieldCaption = 'Remark' WHERE ModuleName = 'LetterWriting' AND MacroName = '@@Remarks' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The page id is looked up by page name instead of being written as a number. If no
            // page is named 'Slab', the subquery yields NULL and every SlabGroupMaster row gets a
            // NULL pageid. If more than one page has that name, SQL Server rejects the UPDATE
            // because a scalar subquery returned several values.
            lsb.Append(" update UA_PageFieldMaster set pageid =(select pageid from ua_userpagemaster where pagename='Slab') where tabname='SlabGroupMaster' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // IsMendatory, spelled as in the schema, is set to 1 on key fields of several detail
            // tabs: skill, language, bank detail and the two policy fields below. The tab and
            // field values are written in mixed case across these lines, so matching them relies
            // on a case-insensitive collation.
            lsb.Append(" update UA_PageFieldMaster set IsMendatory=1 where TabName='empskill' and FieldName='SkillId' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The language field is named Lang_Id here. The EmpLang row deleted near the end of
            // the method has FieldName LangId, a different value, so that delete does not undo
            // this flag.
            lsb.Append(" update ua_pagefieldmaster set ismendatory =1 where tabname='emplang' and fieldname='Lang_Id' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // BankId on the BankDetail tab becomes mandatory. If the tab has no such field, no row
            // is updated.
            lsb.Append(" UPDATE UA_PageFieldMaster set ismendatory =1 where tabname='BankDetail' and fieldname='BankId' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='policies' and fieldname='policyname' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='policies' and fieldname='policytypeid' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // All four pfnominee fields switch to the type named System.String, found by subquery
            // so no numeric type id is written here. The IN list silently skips fields the tab
            // does not have. If there is no System.String row, FieldTypeId becomes NULL.
            lsb.Append(" update UA_PageFieldMaster set FieldTypeId=(select fieldtypeid from ua_fieldtypemaster where fieldtypename='System.String') where TabName='pfnominee'  and fieldname in ('NomSubType','isminor','NomineeType','NomineeStayingWith') ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // UserLog.Remarks is widened to nvarchar(2000), the same length given to SectionDesc
            // above.
            lsb.Append(" ALTER TABLE UserLog ALTER COLUMN Remarks NVarchar(2000) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Renames the report field from DAY_PRESENT to day_present_cal in every RRStruct row
            // that holds it, Detailed and Summary alike. The WHERE clause uses the old name, so
            // running it after the rename finds nothing to change.
            lsb.Append(" UPDATE RRStruct SET FieldName = 'day_present_cal' WHERE FieldName = 'DAY_PRESENT' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The loantype subtype field is relabelled Tax Type. FieldCaption and DefaultCaption
            // are set together so the two labels agree.
            lsb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Tax Type',  DefaultCaption = 'Tax Type' where tabname = 'loantype' AND FieldName = 'subtype' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The emploan interest captions now end in (%), labelling int_amount and TaxIntRate as
            // percentages. The loantype CommIntRate field gets the same Interest Rate (%) label a
            // few statements later.
            lsb.Append(" UPDATE  UA_PageFieldMaster SET FieldCaption= 'Interest Rate (%)', DefaultCaption = 'Interest Rate (%)' where Tabname = 'emploan' AND FieldName = 'int_amount' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE  UA_PageFieldMaster SET FieldCaption= 'Tax Interest Rate (%)', DefaultCaption = 'Tax Interest Rate (%)' where Tabname = 'emploan' AND FieldName = 'TaxIntRate' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Hides eight emploan fields by setting IsActive to 0. repay_amt is in this list but
            // is switched back to 1 further down, after the loan menus are added. After the full
            // run, repay_amt is active and the other seven stay hidden. 'Balance Loan' is matched
            // literally, space included.
            lsb.Append(" UPDATE  UA_PageFieldMaster SET IsActive = 0 where Tabname = 'emploan' and FieldName IN ('Balance Loan', 'repay_amt', 'Emi_Loan', 'Emi_Loan_Amt', 'Emi_Months', 'Emi_Paid', 'CommIntRate' ,'CommIntDate') ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Two loantype fields are hidden the same way. CommIntRate on loantype stays active
            // and is relabelled by the next statement.
            lsb.Append(" UPDATE  UA_PageFieldMaster SET IsActive = 0 where Tabname = 'loantype' and FieldName IN ('ConIntRate', 'ConIntAppl') ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // CommIntRate keeps its active state on loantype and only gets a new caption, while
            // the emploan field of the same name was hidden above.
            lsb.Append(" UPDATE  UA_PageFieldMaster SET FieldCaption= 'Interest Rate (%)', DefaultCaption = 'Interest Rate (%)' where Tabname = 'loantype' and FieldName = 'CommIntRate' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Form12BB macros are seeded one row per statement. Srno again comes from MAX(srno)+1,
            // evaluated when each INSERT runs, so the sixteen macros of this module get
            // consecutive numbers in the order written if nothing else inserts meanwhile.
            // FieldTypeId is looked up by the name System.String; if that row is missing, the
            // column is NULL.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@EmployeeName','empinfo','emp_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Employee Name',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@FatherName reads father_name from empinfo. Each Form12BB macro tied to a column
            // names both its table and its field.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@FatherName','empinfo','father_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Father Name',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The four address macros map to loc_add1 through loc_add4 on empinfo and all share
            // the caption Address, so only MacroName and FieldName tell them apart.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Add1','empinfo','loc_add1',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Address',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Add2','empinfo','loc_add2',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Address',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Add3','empinfo','loc_add3',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Address',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Add4','empinfo','loc_add4',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Address',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // This lookup writes the type table as ua_FieldTypeMaster rather than
            // UA_FieldTypeMaster. Both spellings name the same table only when the database
            // collation treats identifiers case-insensitively.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@PanCardNo','empinfo','pan_no',(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),'Permanent Account Number of the employee',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // From @@FinancialYear onward, the macros have no TabName or FieldName, so no table
            // column backs their value here. Most of them also leave FieldCaption NULL.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@FinancialYear',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Place',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Date',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@Designation is inserted without a source column and gets one from the UPDATE after
            // @@VerifnName. That UPDATE has to come after this INSERT, or it finds no row.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Designation',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Sorter',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Signature',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Name',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@Form12BBData has no column and no caption; it is stored only as a macro name with
            // the string type.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@Form12BBData',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@VerifnName is the only column-less Form12BB macro given a caption, stored exactly
            // as written.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'Form12BB','@@VerifnName',null,null,(Select FieldTypeId from ua_FieldTypeMaster where FieldTypeName='System.String'),'VarificationName',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Points @@Designation at DesigName in DesigMaster. The filter spells the module
            // 'form12bb' in lower case, so it matches the 'Form12BB' row inserted above only under
            // a case-insensitive collation. The trailing tab in the string is plain whitespace to
            // SQL.
            lsb.Append(" update MacroMaster set tabname='DesigMaster',FieldName='DesigName' where  modulename='form12bb' and macroname ='@@Designation'\t");
            execQuery(lsb.ToString());

            lsb.Clear();
            // LoanBasket is created with SrNo as a primary key that defaults to 0. An insert that
            // omits SrNo gets 0, and a second such insert violates the key, so callers have to
            // supply unique numbers. UserId is NOT NULL with no default and must be given on every
            // insert. EntryType defaults to 'G' and subtype to 'Y'.
            lsb.Append(" CREATE TABLE [dbo].[LoanBasket]( ");
            lsb.Append(" [SrNo] [int] NOT NULL CONSTRAINT [DF_LoanBasket_SrNo]  DEFAULT (0), ");
            lsb.Append(" [Dt] [smalldatetime] NULL, ");
            lsb.Append(" [EntryType] [nvarchar](1) NULL CONSTRAINT [DF_LoanBasket_EntryType]  DEFAULT ('G'), ");
            // Amt defaults to 0, while Dt is nullable with no default, so a row inserted without a
            // date keeps NULL there.
            lsb.Append(" [Amt] [money] NULL CONSTRAINT [DF_LoanBasket_Amt]  DEFAULT (0), ");
            lsb.Append(" [Loan_No] [int] NULL, ");
            lsb.Append(" [Narration] [nvarchar](100) NULL, ");
            // These DEFAULT clauses have no CONSTRAINT name, unlike the DF_LoanBasket_ ones, so
            // SQL Server generates their names. Dropping one later means looking its name up
            // first.
            lsb.Append(" [ItIntRate] [money] NULL DEFAULT (0), ");
            lsb.Append(" [ItIntAmt] [money] NULL DEFAULT (0), ");
            lsb.Append(" [ItPerkAmt] [money] NULL DEFAULT (0), ");
            lsb.Append(" [SalInt] [money] NULL DEFAULT (0), ");
            // SetNo and DataSrNo default to 0 instead of NULL, so an insert that leaves them out
            // stores 0.
            lsb.Append(" [SetNo] [int] NULL DEFAULT (0), ");
            lsb.Append(" [DataSrNo] [int] NULL DEFAULT (0), ");
            lsb.Append(" [BankId] [int] NULL, ");
            lsb.Append(" [subtype] [nvarchar](1) NULL DEFAULT ('Y'), ");
            lsb.Append(" [loan_mnth_year] [int] NULL, ");
            lsb.Append(" [UserId] [int] NOT NULL, ");
            lsb.Append(" [Locked] [tinyint] NULL CONSTRAINT [DF_LoanBasket_Locked]  DEFAULT (0), ");
            // The primary key is NONCLUSTERED and no other index is declared, so LoanBasket is
            // stored as a heap. LetterInfo below uses a clustered key instead.
            lsb.Append(" CONSTRAINT [PK_LoanBasket] PRIMARY KEY NONCLUSTERED  ");
            lsb.Append(" ([SrNo] ASC) ");
            // These WITH options spell out SQL Server's default index settings. ON [PRIMARY]
            // places the index and the table in the primary filegroup.
            lsb.Append(" WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ");
            lsb.Append(" ) ON [PRIMARY] ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The foreign key to emploan requires emploan(loan_no) to exist as a primary or unique
            // key. WITH CHECK makes SQL Server validate existing rows, of which the new table has
            // none. Loan_No is nullable, and NULL values are not checked against emploan.
            lsb.Append(" ALTER TABLE [dbo].[LoanBasket]  WITH CHECK ADD  CONSTRAINT [FK_LoanBasket_emploan] FOREIGN KEY([Loan_No]) REFERENCES [dbo].[emploan] ([loan_no]) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Enables the constraint for later inserts and updates. Together with WITH CHECK on
            // the ADD, this leaves the key both enabled and trusted.
            lsb.Append(" ALTER TABLE [dbo].[LoanBasket] CHECK CONSTRAINT [FK_LoanBasket_emploan] ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // UserId must match a UA_UserMaster row. Because UserId is NOT NULL, every LoanBasket
            // row is tied to a user.
            lsb.Append(" ALTER TABLE [dbo].[LoanBasket]  WITH CHECK ADD  CONSTRAINT [FK_LoanBasket_UA_UserMaster] FOREIGN KEY([UserId]) REFERENCES [dbo].[UA_UserMaster] ([UserId]) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Same enable step, here for the user key.
            lsb.Append(" ALTER TABLE [dbo].[LoanBasket] CHECK CONSTRAINT [FK_LoanBasket_UA_UserMaster] ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Payslip macros @@esic_no and @@pf_no are removed outright. If either is absent, its
            // DELETE affects no rows.
            lsb.Append(" delete from MacroMaster where ModuleName = 'Payslip' and MacroName = '@@esic_no' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Nothing later in this method re-inserts @@pf_no or @@esic_no.
            lsb.Append(" delete from MacroMaster where ModuleName = 'Payslip' and MacroName = '@@pf_no' ");
            execQuery(lsb.ToString());

            // Step 2 of 10, sent once LoanBasket and its two foreign keys are in place.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 2, 10), 2, 10); 

            lsb.Clear();
            // Appsetup rows are inserted without a column list, so the nine values bind to the
            // table's columns by position. A different Appsetup column count makes the statement
            // fail, and a different column order puts values in other columns. The \t escapes
            // become tab characters between the values, which SQL treats as whitespace.
            lsb.Append(" INSERT into Appsetup VALUES('LoanProcessDate',\t'Form16',\t'0',\t'0',\t'Consider Process Date as Loan Deduction Date',\tNULL,\t0,\t1,\t1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Second Appsetup row, with the same nine-value layout, filed under the Loan group
            // instead of Form16.
            lsb.Append(" INSERT into Appsetup VALUES('LoanIntDeci',\t'Loan',\t'0',\t'0',\t'Do not Round off Loan Interest Amount',\tNULL,\t0,\t1,\t1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Macros @@CO- and @@CO+ are repointed to compen_leave_enjoy and compen_leave_accrued,
            // the same column names Arrears_Basket is created with further down.
            lsb.Append(" update macromaster set FieldName='compen_leave_enjoy' where ModuleName='Payslip' and MacroName='@@CO-' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" update macromaster set FieldName='compen_leave_accrued' where ModuleName='Payslip' and MacroName='@@CO+' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // RefFieldID is set to the fixed number 61 for the emploan emp_code field. The number
            // is written as is, so whatever it refers to must already carry that id.
            lsb.Append(" UPDATE UA_PageFieldMaster SET RefFieldID = 61 where tabname = 'emploan' AND FieldName = 'emp_code' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Adds an emp_name field to the emploan tab, with FieldId from MAX(FieldId)+1 and
            // fixed PageId 90, FieldTypeId 14 and RefFieldID '33'. RefFieldID is given as a string
            // literal, which SQL Server converts implicitly if the column is numeric. This row
            // must exist before the GridOrder 2 update below, which finds it by tab and field
            // name.
            lsb.Append(" INSERT INTO UA_PageFieldMaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,IsInsert,IsUpdate, VTabName) VALUES ((select max(FieldId)+1 from UA_PageFieldMaster), 'emp_name','emp_name', NULL, 14,NULL,90,'emploan', 'emp_name', 1,\tNULL,\t'F',\t'33',\t1,\tNULL,\tNULL,\tNULL,\tNULL, NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Clears grid display and order for every emploan field before the next eight
            // statements set them again. Fields that were in the grid earlier drop out, and only
            // the eight listed below end up shown, in orders 1 through 8.
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp = NULL, GridOrder = NULL where tabname = 'emploan' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // emp_code takes grid column 1 and the emp_name row added above takes column 2.
            // loan_no, date_taken, sac_amt, int_amount, ins_loan and bal_loan follow as 3 to 8.
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 1 where tabname = 'emploan' AND FieldName = 'emp_code' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 2 where tabname = 'emploan' AND FieldName = 'emp_name' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 3 where tabname = 'emploan' AND FieldName = 'loan_no' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 4 where tabname = 'emploan' AND FieldName = 'date_taken' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 5 where tabname = 'emploan' AND FieldName = 'sac_amt' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 6 where tabname = 'emploan' AND FieldName = 'int_amount' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 7 where tabname = 'emploan' AND FieldName = 'ins_loan' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_PageFieldMaster SET GridDisp =1, GridOrder = 8 where tabname = 'emploan' AND FieldName = 'bal_loan' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // LetterInfo has a clustered primary key on SrNo with no default or identity. Every
            // insert therefore has to provide its own unique SrNo as well as emp_code; the other
            // columns are nullable.
            lsb.Append(" CREATE TABLE [dbo].[LetterInfo]( ");
            // The tab escapes only indent the generated SQL text and do not change the definition.
            lsb.Append(" \t[SrNo] [int] NOT NULL, ");
            lsb.Append(" \t[emp_code] [int] NOT NULL, ");
            lsb.Append(" \t[Category] [nvarchar](50) NULL, ");
            lsb.Append(" \t[GeneratedDT] [datetime] NULL, ");
            lsb.Append(" \t[FileName] [nvarchar](100) NULL, ");
            lsb.Append(" \t[Remark] [nvarchar](255) NULL, ");
            lsb.Append(" \t[UserID] [int] NULL, ");
            lsb.Append("  CONSTRAINT [PK_LetterInfo] PRIMARY KEY CLUSTERED  ");
            lsb.Append(" ( ");
            lsb.Append(" \t[SrNo] ASC ");
            lsb.Append(" ) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY] ");
            lsb.Append(" ) ON [PRIMARY] ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Three menu rows are inserted with fixed MenuIds 144, 145 and 146 under TopMenuId 56,
            // so those ids must be free in UA_MenuInfo. All use area LoanManager and action Index,
            // with controllers LoanAdjustment, LoanProcess and LoanReport. menu_order values
            // 705000, 706000 and 707000 put them in that order.
            lsb.Append(" INSERT [dbo].[UA_MenuInfo] ([MenuId], [TopMenuId], [menu_id], [menu_title], [menu_short_msg], [menu_asp], [menu_ico], [adminmenu_allow], [menu_allow], [Have_sub_Menu], [menu_order], [sub_menu_id], [admin_menu], [HeaderModuleId], [ModuleID], [MenuLevel], [menu_action], [menu_contrl], [menu_area], [menu_action_para]) VALUES (144, 56, NULL, N'Adjustment', NULL, NULL, NULL, N'N', N'Y', N'N', 705000, NULL, NULL, 1, 1, 1, N'Index', N'LoanAdjustment', N'LoanManager', NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_MenuInfo] ([MenuId], [TopMenuId], [menu_id], [menu_title], [menu_short_msg], [menu_asp], [menu_ico], [adminmenu_allow], [menu_allow], [Have_sub_Menu], [menu_order], [sub_menu_id], [admin_menu], [HeaderModuleId], [ModuleID], [MenuLevel], [menu_action], [menu_contrl], [menu_area], [menu_action_para]) VALUES (145, 56, NULL, N'Loan Processing', NULL, NULL, NULL, N'N', N'Y', N'N', 706000, NULL, NULL, 1, 1, 1, N'Index', N'LoanProcess', N'LoanManager', NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_MenuInfo] ([MenuId], [TopMenuId], [menu_id], [menu_title], [menu_short_msg], [menu_asp], [menu_ico], [adminmenu_allow], [menu_allow], [Have_sub_Menu], [menu_order], [sub_menu_id], [admin_menu], [HeaderModuleId], [ModuleID], [MenuLevel], [menu_action], [menu_contrl], [menu_area], [menu_action_para]) VALUES (146, 56, NULL, N'Reports', NULL, NULL, NULL, N'N', N'Y', N'N', 707000, NULL, NULL, 1, 1, 1, N'Index', N'LoanReport', N'LoanManager', NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Group 1 gets every right (add, edit, delete, view, print) on each new menu. These
            // rows and the role links below name menus 144 to 146, so they come after the menu
            // inserts.
            lsb.Append(" INSERT [dbo].[UA_GroupMenuRights] ([MenuId], [UserGroupId], [AllowAdd], [AllowEdit], [AllowDel], [AllowView], [AllowPrint]) VALUES (144, 1, 1, 1, 1, 1, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_GroupMenuRights] ([MenuId], [UserGroupId], [AllowAdd], [AllowEdit], [AllowDel], [AllowView], [AllowPrint]) VALUES (145, 1, 1, 1, 1, 1, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_GroupMenuRights] ([MenuId], [UserGroupId], [AllowAdd], [AllowEdit], [AllowDel], [AllowView], [AllowPrint]) VALUES (146, 1, 1, 1, 1, 1, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Each new menu is also linked to role 1 in UA_MenuWiseRole, one row per menu.
            lsb.Append(" INSERT [dbo].[UA_MenuWiseRole] ([MenuId], [RoleId]) VALUES (144, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_MenuWiseRole] ([MenuId], [RoleId]) VALUES (145, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_MenuWiseRole] ([MenuId], [RoleId]) VALUES (146, 1) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Pages 133, 134 and 135 are created with fixed ids, each pointing back to one of the
            // new menus: 133 to 144, 134 to 145 and 135 to 146. Page 135 is named just Reports.
            lsb.Append(" INSERT [dbo].[UA_UserPageMaster] ([PageId], [PageName], [PageHeader], [MenuId]) VALUES (133, N'Loan Adjustment', N'Loan Adjustment', 144) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_UserPageMaster] ([PageId], [PageName], [PageHeader], [MenuId]) VALUES (134, N'Loan Processing', N'Loan Processing', 145) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_UserPageMaster] ([PageId], [PageName], [PageHeader], [MenuId]) VALUES (135, N'Reports', N'Reports', 146) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Each new page gets a single emp_code field row with caption N.A, FieldTypeId 8 and
            // grid display and order set to 0. The TabName matches the menu's controller:
            // LoanProcess on page 134, LoanReport on 135 and LoanAdjustment on 133. They are
            // inserted in that order, each taking MAX(FieldId)+1 at the time it runs.
            lsb.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) VALUES ((SELECT MAX(FieldId)+1 from UA_PageFieldMaster), N'emp_code', N'N.A', NULL, 8, NULL, 134, N'LoanProcess', N'N.A', 1, NULL, NULL, NULL, 0, 0, NULL, NULL, NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) VALUES ((SELECT MAX(FieldId)+1 from UA_PageFieldMaster), N'emp_code', N'N.A', NULL, 8, NULL, 135, N'LoanReport', N'N.A', 1, NULL, NULL, NULL, 0, 0, NULL, NULL, NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) VALUES ((SELECT MAX(FieldId)+1 from UA_PageFieldMaster), N'emp_code', N'N.A', NULL, 8, NULL, 133, N'LoanAdjustment', N'N.A', 1, NULL, NULL, NULL, 0, 0, NULL, NULL, NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Reactivates repay_amt, which the earlier emploan IsActive = 0 update hid. Because
            // this runs later, the field ends the upgrade active.
            lsb.Append(" UPDATE UA_PAGEFIELDMASTER SET IsActive = 1 WHERE TABName = 'emploan' AND FieldName = 'repay_amt' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // FormA1 macros draw on user_info columns rather than empinfo. Like the Form12BB set,
            // each row takes Srno from MAX(srno)+1 when it runs and its type from the
            // System.String lookup.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@EstCode','user_info','EHSNo',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Establishment Code',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@CompName','user_info','com_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Name',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The three address macros are stored without a caption, unlike the establishment code
            // and company name rows before them.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@Address1','user_info','add1',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@Address2','user_info','add2',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@Address3','user_info','add3',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            // Step 3 of 10 falls in the middle of the FormA1 macro inserts. The remaining FormA1
            // rows follow, and @@Phone comes after an unrelated menu update.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 3, 10), 3, 10); 

            lsb.Clear();
            // @@EmployerName stores field name authorised, and @@AuthName below stores Authorised.
            // The two rows hold the same field name apart from case.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@EmployerName','user_info','authorised',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@EstabClass stores the field name EstaClass, which is spelled differently from the
            // macro name. The stored FieldName, not the macro name, is the column it refers to.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@EstabClass','user_info','EstaClass',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Establishment class',null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@MonthYear and @@A1TableCal carry no table or field, like the column-less Form12BB
            // macros.
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@MonthYear',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@City','user_info','city',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@Pin','user_info','pin_code',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@AuthName','user_info','Authorised',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@A1TableCal',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Menu 18 is switched on by setting menu_allow to 'Y', the same value the new loan
            // menus were inserted with.
            lsb.Append(" UPDATE  UA_MenuInfo SET menu_allow = 'Y' where MenuId = 18 ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // @@Phone joins the FormA1 set here. Its Srno is still MAX+1 at execution time, so it
            // comes after @@A1TableCal even though a menu update sits between them.
            lsb.Append(" INSERT INTO[dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType]) VALUES((Select Max(srno)+1 From macromaster),'FormA1','@@Phone','user_info','phone',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName = 'System.String'),null,null) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Menus 101 and 102 are pointed at the Arrears controller in the PaySalary area, with
            // actions Run and Delete respectively.
            lsb.Append(" UPDATE  UA_MenuInfo SET menu_area = 'PaySalary', menu_contrl = 'Arrears', menu_action = 'Run' where MenuId = 101 ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" UPDATE UA_MenuInfo SET menu_area = 'PaySalary', menu_contrl = 'Arrears', menu_action = 'Delete' where MenuId = 102 ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // EmpPayHisArrears gains ProcessType, and the next statement gives it a default of
            // 'Y'. Adding the default after the column exists does not fill rows already in the
            // table: they keep NULL, and only later inserts that omit ProcessType get 'Y'.
            // Arrears_Basket below declares the same column with the same default.
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD ProcessType nvarchar(1) NULL ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The default has the explicit name DF_ProcessType_EmpPayHisArrears, so later
            // statements can refer to it by name.
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD CONSTRAINT DF_ProcessType_EmpPayHisArrears DEFAULT('Y') FOR ProcessType ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The challan ids, AdjustIn, SupSubType, SupType, Narration, ticket_no, RedProc and
            // Processed are added one ALTER at a time, none with a default, so rows already in the
            // table hold NULL in them. Each appears again in Arrears_Basket with the same type.
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD ESICChallanId INT ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD PTChallanId INT ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD PFChallanId INT ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD AdjustIn int NULL ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD SupSubType nvarchar(1) NULL ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD SupType nvarchar(1) NULL ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD Narration nvarchar(255) NULL ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD ticket_no INT ");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD RedProc tinyint ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Processed is nvarchar(2), the only two-character code among these added columns.
            lsb.Append(" ALTER TABLE EmpPayHisArrears ADD Processed NVARCHAR(2) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Arrears_Basket has no primary key; rows are kept unique by the constraint on
            // emp_code plus mnth_year at the end of the definition. emp_code, month_daily and
            // gr_code are NOT NULL and never get a default in this method, so every insert has to
            // supply all three. The whole definition is sent as one statement built from many
            // Append calls.
            lsb.Append(" CREATE TABLE [dbo].[Arrears_Basket]( ");
            lsb.Append(" [emp_code] [int] NOT NULL, ");
            lsb.Append(" [month_daily] [nvarchar](1) NOT NULL, ");
            // Sixty a, sixty d and sixty v money columns follow. Each gets DEFAULT 0 through its
            // own ALTER statement after the table exists, not in this definition.
            lsb.Append(" [a1] [money] NULL,\t\t");
            lsb.Append(" [a2] [money] NULL,\t\t");
            lsb.Append(" [a3] [money] NULL,\t\t");
            lsb.Append(" [a4] [money] NULL,\t\t");
            lsb.Append(" [a5] [money] NULL,\t\t");
            lsb.Append(" [a6] [money] NULL,\t\t");
            lsb.Append(" [a7] [money] NULL,\t\t");
            lsb.Append(" [a8] [money] NULL,\t\t");
            lsb.Append(" [a9] [money] NULL,\t\t");
            lsb.Append(" [a10] [money] NULL,\t\t");
            lsb.Append(" [a11] [money] NULL,\t\t");
            lsb.Append(" [a12] [money] NULL,\t\t");
            lsb.Append(" [a13] [money] NULL,\t\t");
            lsb.Append(" [a14] [money] NULL,\t\t");
            lsb.Append(" [a15] [money] NULL,\t\t");
            lsb.Append(" [a16] [money] NULL,\t\t");
            lsb.Append(" [a17] [money] NULL,\t\t");
            lsb.Append(" [a18] [money] NULL,\t\t");
            lsb.Append(" [a19] [money] NULL,\t\t");
            lsb.Append(" [a20] [money] NULL,\t\t");
            lsb.Append(" [a21] [money] NULL,\t\t");
            lsb.Append(" [a22] [money] NULL,\t\t");
            lsb.Append(" [a23] [money] NULL,\t\t");
            lsb.Append(" [a24] [money] NULL,\t\t");
            lsb.Append(" [a25] [money] NULL,\t\t");
            lsb.Append(" [a26] [money] NULL,\t\t");
            lsb.Append(" [a27] [money] NULL,\t\t");
            lsb.Append(" [a28] [money] NULL,\t\t");
            lsb.Append(" [a29] [money] NULL,\t\t");
            lsb.Append(" [a30] [money] NULL,\t\t");
            lsb.Append(" [a31] [money] NULL,\t\t");
            lsb.Append(" [a32] [money] NULL,\t\t");
            lsb.Append(" [a33] [money] NULL,\t\t");
            lsb.Append(" [a34] [money] NULL,\t\t");
            lsb.Append(" [a35] [money] NULL,\t\t");
            lsb.Append(" [a36] [money] NULL,\t\t");
            lsb.Append(" [a37] [money] NULL,\t\t");
            lsb.Append(" [a38] [money] NULL,\t\t");
            lsb.Append(" [a39] [money] NULL,\t\t");
            lsb.Append(" [a40] [money] NULL,\t\t");
            lsb.Append(" [a41] [money] NULL,\t\t");
            lsb.Append(" [a42] [money] NULL,\t\t");
            lsb.Append(" [a43] [money] NULL,\t\t");
            lsb.Append(" [a44] [money] NULL,\t\t");
            lsb.Append(" [a45] [money] NULL,\t\t");
            lsb.Append(" [a46] [money] NULL,\t\t");
            lsb.Append(" [a47] [money] NULL,\t\t");
            lsb.Append(" [a48] [money] NULL,\t\t");
            lsb.Append(" [a49] [money] NULL,\t\t");
            lsb.Append(" [a50] [money] NULL,\t\t");
            lsb.Append(" [a51] [money] NULL,\t\t");
            lsb.Append(" [a52] [money] NULL,\t\t");
            lsb.Append(" [a53] [money] NULL,\t\t");
            lsb.Append(" [a54] [money] NULL,\t\t");
            lsb.Append(" [a55] [money] NULL,\t\t");
            lsb.Append(" [a56] [money] NULL,\t\t");
            lsb.Append(" [a57] [money] NULL,\t\t");
            lsb.Append(" [a58] [money] NULL,\t\t");
            lsb.Append(" [a59] [money] NULL,\t\t");
            lsb.Append(" [a60] [money] NULL,\t\t");
            // The d block repeats the a block's layout: sixty nullable money columns.
            lsb.Append(" [d1] [money] NULL,\t\t");
            lsb.Append(" [d2] [money] NULL,\t\t");
            lsb.Append(" [d3] [money] NULL,\t\t");
            lsb.Append(" [d4] [money] NULL,\t\t");
            lsb.Append(" [d5] [money] NULL,\t\t");
            lsb.Append(" [d6] [money] NULL,\t\t");
            lsb.Append(" [d7] [money] NULL,\t\t");
            lsb.Append(" [d8] [money] NULL,\t\t");
            lsb.Append(" [d9] [money] NULL,\t\t");
            lsb.Append(" [d10] [money] NULL,\t\t");
            lsb.Append(" [d11] [money] NULL,\t\t");
            lsb.Append(" [d12] [money] NULL,\t\t");
            lsb.Append(" [d13] [money] NULL,\t\t");
            lsb.Append(" [d14] [money] NULL,\t\t");
            lsb.Append(" [d15] [money] NULL,\t\t");
            lsb.Append(" [d16] [money] NULL,\t\t");
            lsb.Append(" [d17] [money] NULL,\t\t");
            lsb.Append(" [d18] [money] NULL,\t\t");
            lsb.Append(" [d19] [money] NULL,\t\t");
            lsb.Append(" [d20] [money] NULL,\t\t");
            lsb.Append(" [d21] [money] NULL,\t\t");
            lsb.Append(" [d22] [money] NULL,\t\t");
            lsb.Append(" [d23] [money] NULL,\t\t");
            lsb.Append(" [d24] [money] NULL,\t\t");
            lsb.Append(" [d25] [money] NULL,\t\t");
            lsb.Append(" [d26] [money] NULL,\t\t");
            lsb.Append(" [d27] [money] NULL,\t\t");
            lsb.Append(" [d28] [money] NULL,\t\t");
            lsb.Append(" [d29] [money] NULL,\t\t");
            lsb.Append(" [d30] [money] NULL,\t\t");
            lsb.Append(" [d31] [money] NULL,\t\t");
            lsb.Append(" [d32] [money] NULL,\t\t");
            lsb.Append(" [d33] [money] NULL,\t\t");
            lsb.Append(" [d34] [money] NULL,\t\t");
            lsb.Append(" [d35] [money] NULL,\t\t");
            lsb.Append(" [d36] [money] NULL,\t\t");
            lsb.Append(" [d37] [money] NULL,\t\t");
            lsb.Append(" [d38] [money] NULL,\t\t");
            lsb.Append(" [d39] [money] NULL,\t\t");
            lsb.Append(" [d40] [money] NULL,\t\t");
            lsb.Append(" [d41] [money] NULL,\t\t");
            lsb.Append(" [d42] [money] NULL,\t\t");
            lsb.Append(" [d43] [money] NULL,\t\t");
            lsb.Append(" [d44] [money] NULL,\t\t");
            lsb.Append(" [d45] [money] NULL,\t\t");
            lsb.Append(" [d46] [money] NULL,\t\t");
            lsb.Append(" [d47] [money] NULL,\t\t");
            lsb.Append(" [d48] [money] NULL,\t\t");
            lsb.Append(" [d49] [money] NULL,\t\t");
            lsb.Append(" [d50] [money] NULL,\t\t");
            lsb.Append(" [d51] [money] NULL,\t\t");
            lsb.Append(" [d52] [money] NULL,\t\t");
            lsb.Append(" [d53] [money] NULL,\t\t");
            lsb.Append(" [d54] [money] NULL,\t\t");
            lsb.Append(" [d55] [money] NULL,\t\t");
            lsb.Append(" [d56] [money] NULL,\t\t");
            lsb.Append(" [d57] [money] NULL,\t\t");
            lsb.Append(" [d58] [money] NULL,\t\t");
            lsb.Append(" [d59] [money] NULL,\t\t");
            lsb.Append(" [d60] [money] NULL,\t\t");
            // The v block is the third group of sixty, with the same type and nullability.
            lsb.Append(" [v1] [money] NULL,\t\t");
            lsb.Append(" [v2] [money] NULL,\t\t");
            lsb.Append(" [v3] [money] NULL,\t\t");
            lsb.Append(" [v4] [money] NULL,\t\t");
            lsb.Append(" [v5] [money] NULL,\t\t");
            lsb.Append(" [v6] [money] NULL,\t\t");
            lsb.Append(" [v7] [money] NULL,\t\t");
            lsb.Append(" [v8] [money] NULL,\t\t");
            lsb.Append(" [v9] [money] NULL,\t\t");
            lsb.Append(" [v10] [money] NULL,\t\t");
            lsb.Append(" [v11] [money] NULL,\t\t");
            lsb.Append(" [v12] [money] NULL,\t\t");
            lsb.Append(" [v13] [money] NULL,\t\t");
            lsb.Append(" [v14] [money] NULL,\t\t");
            lsb.Append(" [v15] [money] NULL,\t\t");
            lsb.Append(" [v16] [money] NULL,\t\t");
            lsb.Append(" [v17] [money] NULL,\t\t");
            lsb.Append(" [v18] [money] NULL,\t\t");
            lsb.Append(" [v19] [money] NULL,\t\t");
            lsb.Append(" [v20] [money] NULL,\t\t");
            lsb.Append(" [v21] [money] NULL,\t\t");
            lsb.Append(" [v22] [money] NULL,\t\t");
            lsb.Append(" [v23] [money] NULL,\t\t");
            lsb.Append(" [v24] [money] NULL,\t\t");
            lsb.Append(" [v25] [money] NULL,\t\t");
            lsb.Append(" [v26] [money] NULL,\t\t");
            lsb.Append(" [v27] [money] NULL,\t\t");
            lsb.Append(" [v28] [money] NULL,\t\t");
            lsb.Append(" [v29] [money] NULL,\t\t");
            lsb.Append(" [v30] [money] NULL,\t\t");
            lsb.Append(" [v31] [money] NULL,\t\t");
            lsb.Append(" [v32] [money] NULL,\t\t");
            lsb.Append(" [v33] [money] NULL,\t\t");
            lsb.Append(" [v34] [money] NULL,\t\t");
            lsb.Append(" [v35] [money] NULL,\t\t");
            lsb.Append(" [v36] [money] NULL,\t\t");
            lsb.Append(" [v37] [money] NULL,\t\t");
            lsb.Append(" [v38] [money] NULL,\t\t");
            lsb.Append(" [v39] [money] NULL,\t\t");
            lsb.Append(" [v40] [money] NULL,\t\t");
            lsb.Append(" [v41] [money] NULL,\t\t");
            lsb.Append(" [v42] [money] NULL,\t\t");
            lsb.Append(" [v43] [money] NULL,\t\t");
            lsb.Append(" [v44] [money] NULL,\t\t");
            lsb.Append(" [v45] [money] NULL,\t\t");
            lsb.Append(" [v46] [money] NULL,\t\t");
            lsb.Append(" [v47] [money] NULL,\t\t");
            lsb.Append(" [v48] [money] NULL,\t\t");
            lsb.Append(" [v49] [money] NULL,\t\t");
            lsb.Append(" [v50] [money] NULL,\t\t");
            lsb.Append(" [v51] [money] NULL,\t\t");
            lsb.Append(" [v52] [money] NULL,\t\t");
            lsb.Append(" [v53] [money] NULL,\t\t");
            lsb.Append(" [v54] [money] NULL,\t\t");
            lsb.Append(" [v55] [money] NULL,\t\t");
            lsb.Append(" [v56] [money] NULL,\t\t");
            lsb.Append(" [v57] [money] NULL,\t\t");
            lsb.Append(" [v58] [money] NULL,\t\t");
            lsb.Append(" [v59] [money] NULL,\t\t");
            lsb.Append(" [v60] [money] NULL,\t\t");
            // hr_rate and ConvRate are the only money columns here that never receive a default
            // later, so an insert that omits either stores NULL.
            lsb.Append(" [hr_rate] [money] NULL,\t");
            lsb.Append(" [basic] [money] NULL,\t");
            lsb.Append(" [net_sal] [money] NULL,\t");
            // year and mnth get DEFAULT 0 later, but mnth_year gets no default. mnth_year is
            // nullable and part of the unique key, so a row inserted without it carries NULL
            // there. SQL Server's unique constraint admits only one NULL mnth_year per emp_code.
            lsb.Append(" [year] [smallint] NULL,\t");
            lsb.Append(" [mnth] [tinyint] NULL,\t");
            // Some Append strings end in tab characters and some only in a comma. The next string
            // starts with a space, so the concatenated definition parses the same either way.
            lsb.Append(" [wkly_off] [money] NULL,");
            lsb.Append(" [tot_day] [money] NULL,\t");
            lsb.Append(" [day_present] [money] NULL, ");
            // gr_code is the only text column declared NOT NULL.
            lsb.Append(" [gr_code] [nvarchar](20) NOT NULL, ");
            lsb.Append(" [sk_leave] [money] NULL,");
            lsb.Append(" [priv_leave] [money] NULL, ");
            lsb.Append(" [cas_leave] [money] NULL,");
            lsb.Append(" [compen_leave_enjoy] [money] NULL,");
            lsb.Append(" [ot_hours] [money] NULL,");
            lsb.Append(" [ot_amount] [money] NULL,");
            lsb.Append(" [compen_leave_accrued] [money] NULL,");
            lsb.Append(" [new_basic] [money] NULL,");
            lsb.Append(" [mnth_year] [int] NULL,");
            lsb.Append(" [leave_wo_pay] [money] NULL,");
            lsb.Append(" [paid_holiday] [money] NULL,");
            lsb.Append(" [prev_mnth_adj] [money] NULL,");
            lsb.Append(" [amt_bf] [money] NULL,");
            lsb.Append(" [amt_cf] [money] NULL,");
            lsb.Append(" [day_absent] [money] NULL,");
            // shift_1 through NetPaid are money columns, and each one receives a zero default
            // later.
            lsb.Append(" [shift_1] [money] NULL,\t\t\t\t");
            lsb.Append(" [shift_2] [money] NULL,\t\t\t\t");
            lsb.Append(" [shift_3] [money] NULL,\t\t\t\t");
            lsb.Append(" [plench] [money] NULL,\t\t\t\t");
            lsb.Append(" [sk_increm] [money] NULL,\t\t\t");
            lsb.Append(" [cas_increm] [money] NULL,\t\t\t");
            lsb.Append(" [priv_increm] [money] NULL,\t\t\t");
            lsb.Append(" [compen_increm] [money] NULL,\t\t");
            lsb.Append(" [OthLeave] [money] NULL,\t\t\t");
            lsb.Append(" [OthIncrement] [money] NULL,\t\t");
            lsb.Append(" [NetPaid] [money] NULL,\t\t\t\t");
            // dd_no, br_code and dept are text columns of widths 10, 20 and 35 with no default.
            lsb.Append(" [dd_no] [nvarchar](10) NULL,\t\t");
            lsb.Append(" [br_code] [nvarchar](20) NULL,\t\t");
            lsb.Append(" [dept] [nvarchar](35) NULL,\t\t\t");
            lsb.Append(" [divisionId] [int] NULL,\t\t\t");
            lsb.Append(" [Mode_Pay] [nvarchar](6) NULL,\t\t");
            // SlipType and Freeze are varchar rather than nvarchar, and later default to 'S' and
            // 'N'.
            lsb.Append(" [SlipType] [varchar](1) NULL,\t\t");
            lsb.Append(" [Freeze] [varchar](1) NULL,\t\t\t");
            lsb.Append(" [PaidIn] [int] NULL,\t\t\t\t");
            lsb.Append(" [SlipSrNo] [int] NULL,\t\t\t\t");
            lsb.Append(" [TDSIdNo] [nvarchar](20) NULL,\t\t");
            lsb.Append(" [DDDate] [datetime] NULL,\t\t\t");
            lsb.Append(" [hraexempt] [money] NULL,\t\t\t");
            lsb.Append(" [rpe] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [PFRemarks] [nvarchar](40) NULL,\t");
            lsb.Append(" [clench] [money] NULL,\t\t\t\t");
            lsb.Append(" [skench] [money] NULL,\t\t\t\t");
            lsb.Append(" [otench] [money] NULL,\t\t\t\t");
            lsb.Append(" [coench] [money] NULL,\t\t\t\t");
            lsb.Append(" [BkStatId] [int] NULL,\t\t\t\t");
            lsb.Append(" [dd_com] [money] NULL,\t\t\t\t");
            lsb.Append(" [day_paid] [money] NULL,\t\t\t");
            lsb.Append(" [not_hours] [money] NULL,\t\t\t");
            // ProcessType mirrors the column just added to EmpPayHisArrears. It later gets the
            // same 'Y' default, here as an unnamed constraint.
            lsb.Append(" [ProcessType] [nvarchar](1) NULL,\t");
            lsb.Append(" [UnitID] [int] NULL,\t\t\t\t");
            lsb.Append(" [CategoryID] [int] NULL,\t\t\t");
            lsb.Append(" [GroupID] [int] NULL,\t\t\t\t");
            lsb.Append(" [WebFlag] [tinyint] NULL,\t\t\t");
            lsb.Append(" [Batchid] [int] NULL,\t\t\t\t");
            lsb.Append(" [ConvRate] [money] NULL,\t\t\t");
            lsb.Append(" [desigid] [int] NULL,\t\t\t\t");
            // ESICChallanId, PTChallanId and PFChallanId, together with AdjustIn, SupSubType,
            // SupType, Narration, ticket_no, RedProc and processed further down, match the columns
            // just added to EmpPayHisArrears in type.
            lsb.Append(" [ESICChallanId] [int] NULL,\t\t\t");
            lsb.Append(" [PTChallanId] [int] NULL,\t\t\t");
            lsb.Append(" [PFChallanId] [int] NULL,\t\t\t");
            lsb.Append(" [L1] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [L1_increm] [money] NULL,\t\t\t");
            lsb.Append(" [L1_ench] [money] NULL,\t\t\t\t");
            lsb.Append(" [L2] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [L2_increm] [money] NULL,\t\t\t");
            lsb.Append(" [L2_ench] [money] NULL,\t\t\t\t");
            lsb.Append(" [L3] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [L3_increm] [money] NULL,\t\t\t");
            lsb.Append(" [L3_ench] [money] NULL,\t\t\t\t");
            lsb.Append(" [L4] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [L4_increm] [money] NULL,\t\t\t");
            lsb.Append(" [L4_ench] [money] NULL,\t\t\t\t");
            lsb.Append(" [L5] [money] NULL,\t\t\t\t\t");
            lsb.Append(" [L5_increm] [money] NULL,\t\t\t");
            lsb.Append(" [L5_ench] [money] NULL,\t\t\t\t");
            lsb.Append(" [CurrencyId] [int] NULL,\t\t\t");
            lsb.Append(" [P_Count] [tinyint] NULL,\t\t\t");
            lsb.Append(" [AdjustIn] [int] NULL,\t\t\t\t");
            lsb.Append(" [SupSubType] [nvarchar](1) NULL,\t");
            lsb.Append(" [SupType] [nvarchar](1) NULL,\t\t");
            lsb.Append(" [Narration] [nvarchar](255) NULL,\t");
            lsb.Append(" [ticket_no] [int] NULL,\t\t\t\t");
            // GradeId is tied to empgrade by a foreign key added later; DeptId and BranchId get
            // neither a key nor a default.
            lsb.Append(" [GradeId] [int] NULL,\t\t\t\t");
            lsb.Append(" [DeptId] [int] NULL,\t\t\t\t");
            lsb.Append(" [BranchId] [int] NULL,\t\t\t\t");
            lsb.Append(" [mda_point] [int] NULL,\t\t\t\t");
            lsb.Append(" [plb_point] [int] NULL,\t\t\t\t");
            lsb.Append(" [cri_point] [int] NULL,\t\t\t\t");
            lsb.Append(" [RedProc] [tinyint] NULL,\t\t\t");
            lsb.Append(" [processed] [nvarchar](2) NULL,\t\t");
            // The unique constraint is the table's only key. With IGNORE_DUP_KEY = OFF, an insert
            // that repeats an emp_code and mnth_year pair fails instead of being skipped.
            lsb.Append(" CONSTRAINT [uk_Arrears_Basket] UNIQUE NONCLUSTERED ");
            lsb.Append(" (");
            lsb.Append(" [emp_code] ASC,");
            lsb.Append(" [mnth_year] ASC");
            lsb.Append(" )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            lsb.Append(" ) ON [PRIMARY]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Every a column gets its own ALTER TABLE ... ADD DEFAULT (0) statement. These
            // defaults are unnamed, so SQL Server generates each constraint name. The table is new
            // and empty, so the defaults affect only rows inserted later.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a1]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a2]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a3]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a4]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a5]");
            execQuery(lsb.ToString());

            // Step 4 of 10, after a1 to a5. The defaults for a6 onward continue the same
            // one-statement-per-column pattern.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 4, 10), 4, 10); 

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a6]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a7]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a8]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a9]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a10]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a11]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a12]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a13]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a14]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a15]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a16]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a17]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a18]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a19]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a20]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a21]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a22]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a23]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a24]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a25]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a26]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a27]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a28]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a29]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a30]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a31]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a32]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a33]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a34]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a35]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a36]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a37]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a38]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a39]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a40]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a41]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a42]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a43]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a44]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a45]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a46]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a47]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a48]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a49]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a50]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a51]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a52]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a53]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a54]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a55]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a56]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a57]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a58]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a59]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // a60 closes the a block, which takes sixty separate ALTER statements in all.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [a60]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The d columns start here with the same unnamed zero default.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d1]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d2]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d3]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d4]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d5]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d6]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d7]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d8]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d9]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d10]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d11]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d12]");
            execQuery(lsb.ToString());

            // Step 5 of 10, part-way through the d defaults.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 5, 10), 5, 10); 

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d13]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d14]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d15]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d16]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d17]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d18]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d19]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d20]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d21]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d22]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d23]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d24]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d25]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d26]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d27]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d28]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d29]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d30]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d31]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d32]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d33]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d34]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d35]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d36]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d37]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d38]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d39]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d40]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d41]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d42]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d43]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d44]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d45]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d46]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d47]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d48]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d49]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d50]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d51]");
            execQuery(lsb.ToString());

            // Step 6 of 10, between d51 and d52. Progress points inside the default list are set
            // by position, not by column group.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 6, 10), 6, 10); 

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d52]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d53]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d54]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d55]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d56]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d57]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d58]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d59]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // d60 closes the d block.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [d60]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // v1 to v60 receive zero defaults next, completing 180 numbered columns with a default
            // of 0.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v1]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v2]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v3]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v4]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v5]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v6]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v7]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v8]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v9]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v10]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v11]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v12]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v13]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v14]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v15]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v16]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v17]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v18]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v19]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v20]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v21]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v22]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v23]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v24]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v25]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v26]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v27]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v28]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v29]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v30]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v31]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v32]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v33]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v34]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v35]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v36]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v37]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v38]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v39]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v40]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v41]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v42]");
            execQuery(lsb.ToString());

            // Step 7 of 10, after v42.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 7, 10), 7, 10); 

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v43]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v44]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v45]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v46]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v47]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v48]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v49]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v50]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v51]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v52]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v53]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v54]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v55]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v56]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v57]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v58]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v59]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // v60 is the last numbered column.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [v60]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // After the numbered columns, the named columns get their defaults in declaration
            // order. hr_rate, declared before basic, is passed over and keeps no default.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [basic]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [net_sal]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // year (smallint) and mnth (tinyint) default to 0, so a row inserted without them
            // reads year 0 and mnth 0 instead of NULL.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [year]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [mnth]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [wkly_off]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [tot_day]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [day_present]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [sk_leave]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [priv_leave]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [cas_leave]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [compen_leave_enjoy]");
            execQuery(lsb.ToString());

            // Step 8 of 10.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 8, 10), 8, 10); 

            lsb.Clear();
            // ot_hours through day_absent get zero defaults one at a time. mnth_year, declared
            // between new_basic and leave_wo_pay, is skipped.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [ot_hours]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [ot_amount]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [compen_leave_accrued]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [new_basic]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [leave_wo_pay]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [paid_holiday]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [prev_mnth_adj]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [amt_bf]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [amt_cf]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [day_absent]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [shift_1]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [shift_2]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [shift_3]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [plench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [sk_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [cas_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [priv_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [compen_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [OthLeave]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [OthIncrement]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [NetPaid]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // divisionId is an int but defaults to 0 like the money columns. dd_no, br_code and
            // dept before it are skipped and stay without defaults.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [divisionId]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // SlipType defaults to 'S' and Freeze to 'N'. Apart from ProcessType's 'Y', these are
            // the only character defaults on this table.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ('S') FOR [SlipType]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ('N') FOR [Freeze]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // PaidIn and SlipSrNo default to 0. TDSIdNo and DDDate, declared between SlipSrNo and
            // hraexempt, get none.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [PaidIn]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [SlipSrNo]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [hraexempt]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [rpe]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // clench through coench all default to 0; the step 9 report falls between skench and
            // otench.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [clench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [skench]");
            execQuery(lsb.ToString());

            // Step 9 of 10, the last report before the completion message.
            Functions.SendProgress(userName, GetProgressText("Beta 4", 9, 10), 9, 10); 

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [otench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [coench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // BkStatId is an int that defaults to 0. PFRemarks and the other text columns remain
            // without defaults.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [BkStatId]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [dd_com]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // day_paid and not_hours are the last money columns before ProcessType to get zero
            // defaults.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [day_paid]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [not_hours]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // ProcessType defaults to 'Y', matching the named default added to EmpPayHisArrears
            // earlier.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ('Y') FOR [ProcessType]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // UnitID, CategoryID, GroupID and WebFlag default to 0. Batchid, ConvRate, desigid and
            // the challan ids declared among them are left without defaults.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [UnitID]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [CategoryID]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [GroupID]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT (0) FOR [WebFlag]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The L1 to L5 families use DEFAULT ((0)). The doubled parentheses store the same zero
            // as DEFAULT (0).
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L1]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L1_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L1_ench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L2]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L2_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L2_ench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L3]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L3_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L3_ench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L4]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L4_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L4_ench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L5]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L5_increm]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // L5_ench completes the fifteen L columns with zero defaults.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  DEFAULT ((0)) FOR [L5_ench]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // These four defaults are the only ones on Arrears_Basket with explicit
            // DF_Arrears_Basket_ names. CurrencyId, AdjustIn, SupSubType, SupType, Narration,
            // ticket_no, GradeId, DeptId and BranchId, declared among them, get no default.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  CONSTRAINT [DF_Arrears_Basket_P_Count]  DEFAULT ((0)) FOR [P_Count]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  CONSTRAINT [DF_Arrears_Basket_mda_point]  DEFAULT ((0)) FOR [mda_point]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  CONSTRAINT [DF_Arrears_Basket_plb_point]  DEFAULT ((0)) FOR [plb_point]");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] ADD  CONSTRAINT [DF_Arrears_Basket_cri_point]  DEFAULT ((0)) FOR [cri_point]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Once this key is in place, GradeId must match a row in empgrade; NULL GradeId values
            // are allowed and not checked. As with LoanBasket, the following CHECK CONSTRAINT
            // leaves the key enabled for later writes.
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket]  WITH CHECK ADD  CONSTRAINT [fk_Arrears_Basket_empgrade] FOREIGN KEY([GradeId]) REFERENCES [dbo].[empgrade] ([GradeId])");
            execQuery(lsb.ToString());

            lsb.Clear();
            lsb.Append("ALTER TABLE [dbo].[Arrears_Basket] CHECK CONSTRAINT [fk_Arrears_Basket_empgrade]");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Relabels TotalPrevExp on the EmpUserLogin tab, keeping FieldCaption and
            // DefaultCaption equal.
            lsb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Total Previous Exp', DefaultCaption = 'Total Previous Exp' where TabName = 'EmpUserLogin' and FieldName = 'TotalPrevExp' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Adds tot_exp_years to the empinfo tab on page 30 with FieldTypeId 8. Its FieldId is
            // again MAX(FieldId)+1, evaluated when the statement runs.
            lsb.Append(" INSERT [dbo].[UA_PageFieldMaster] ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) VALUES ((SELECT MAX(FieldId)+1 from UA_PageFieldMaster), N'tot_exp_years', N'Total Exp in Years', NULL, 8, N'', 30, N'empinfo', N'Total Exp in Years', 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL) ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // The next four statements move the 'C' KeyInfo marker. The EmpLang and EmpSkill rows
            // that carry it are deleted, and Lang_Name on Lang_Mast and SkillName on SkillMast
            // receive it. The deletes also filter on keyinfo = 'C', so any other EmpLang LangId
            // row stays.
            lsb.Append(" delete from  ua_pagefieldmaster where tabname='EmpLang' and fieldname='LangId' and keyinfo ='C' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Lang_Name on Lang_Mast receives KeyInfo 'C' in place of the deleted EmpLang row.
            lsb.Append(" update ua_pagefieldmaster set keyInfo='C' where  tabname='Lang_Mast' and fieldname='Lang_Name' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Skill_Id is the field deleted here, while the mandatory flag earlier was set on
            // SkillId. They are separate rows, so that flag stays.
            lsb.Append(" delete from  ua_pagefieldmaster where tabname='EmpSkill' and fieldname='Skill_Id' and keyinfo ='C' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // SkillName on SkillMast takes KeyInfo 'C', the same move as for the language tables.
            lsb.Append(" update ua_pagefieldmaster set keyInfo='C' where  tabname='SkillMast' and fieldname='SkillName' ");
            execQuery(lsb.ToString());

            lsb.Clear();
            // Stamps the schema version into user_info.PayNxNo. The value comes from the
            // version-list entry whose Function is "VerBeta4"; if there is none, FirstOrDefault
            // gives null and reading Version throws before this UPDATE runs. The UPDATE has no
            // WHERE clause, so every user_info row gets the same value. As the last SQL step, it
            // changes the stored version only after every earlier statement has been sent.
            lsb.Append(" UPDATE user_info SET PayNxNo = '");
            lsb.Append(SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta4").FirstOrDefault().Version);
            lsb.Append("' ");
            execQuery(lsb.ToString());

            // Final report at 10 of 10. It is built from the product name, suffix and UpgradedNo
            // held in SpinePayFilters rather than from GetProgressText, and it is sent only after
            // every earlier line has returned.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10); 
        }
    }
}
