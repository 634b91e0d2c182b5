using DraroTro.BO;
using DraroTro.BO.Helper.DataUpgrade;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Transactions;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_7_0_0(string userName)
        {
            // Requires an entry whose Function is exactly "Ver10_7_0_0" in lstDataBaseVersion.
            // Otherwise FirstOrDefault returns null and reading Version throws before any SQL
            // runs. The Version string found here is what gets written to user_info at the end.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_7_0_0").FirstOrDefault().Version;

            // One builder is reused for every statement. Each step calls Clear first so SQL from
            // the previous step is not sent again with the next one.
            StringBuilder sb = new StringBuilder();

            // Reports step 3 of a 10-step scale for this user. The final message at the end
            // reports 10 of 10.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);

            #region TaxSlab for 24-25 And Exemption Allowed

            #region addColumn and update column

            // sys.columns joined through Object_ID is the catalog test for whether the column is
            // already there. The backfill below sits inside the same guard, so a rerun never
            // overwrites 2024 limits that were edited after the first run.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2024' AND Object_ID = Object_ID('dbo.TaxSectionMaster')"))
            {
                sb.Clear();
                // The ALTER and the UPDATE go out as separate execQuery calls. SQL Server compiles
                // a batch before running it, so an UPDATE naming a column added in the same batch
                // would fail to compile.
                sb.Append(" ALTER TABLE dbo.TaxSectionMaster ADD ExeptionLimit_2024 money ");
                execQuery(sb.ToString());

                sb.Clear();
                // Right after the ALTER every row holds NULL in the new column. The IS NULL filter
                // therefore copies the 2023 limit into every row, giving 2024 the same limits as
                // 2023 as a starting point.
                sb.Append(" UPDATE dbo.TaxSectionMaster SET  ExeptionLimit_2024 = ExeptionLimit_2023 WHERE ExeptionLimit_2024 IS NULL ");
                execQuery(sb.ToString());
            }

            // Same add-then-copy pattern for the active flag. Each section's 2024 flag starts
            // equal to its 2023 flag.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsActive_2024' AND Object_ID = Object_ID('dbo.TaxSectionMaster')"))
            {
                sb.Clear();
                sb.Append(" ALTER TABLE dbo.TaxSectionMaster ADD IsActive_2024 tinyint ");
                execQuery(sb.ToString());

                sb.Clear();
                // Copies IsActive_2023 row by row. A section marked inactive for 2023 stays
                // inactive for 2024 until it is changed.
                sb.Append(" UPDATE dbo.TaxSectionMaster SET IsActive_2024 = IsActive_2023 WHERE  IsActive_2024 IS NULL ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add default taxslab

            // The guard tests for any 2024-2025 row, not for each band. If even one row for that
            // year exists, none of the eight inserts below run.
            if (!IsRecordExist(" select 1 from dbo.TaxSlab where f_year = 2024 and t_year = 2025 "))
            {
                sb.Clear();
                // Each srno is MAX(srno)+1 taken at the moment its own statement runs, so the
                // eight rows number on from the current highest. For example, a highest srno of
                // 120 gives 121 through 128. This row covers 0 to 250000 at rate 0.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2024, 2025, 0.0000, 0.0000)  ");
                execQuery(sb.ToString());

                sb.Clear();
                // Bands are contiguous: each IncomeFrom is the previous IncomeTo plus one. For
                // example, an income of 400000 falls in 250001–500000, with Rate 5 and Cess 4.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2024, 2025, 4.0000, 0.0000) ");
                execQuery(sb.ToString());

                sb.Clear();
                // An income of 700000 lands in this 500001–1000000 band, with Rate 20 and Cess 4.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2024, 2025, 4.0000, 0.0000) ");
                execQuery(sb.ToString());

                sb.Clear();
                // From 1000001 upward the rate stays at 30. Only the Surcharge column grows in the
                // bands that follow.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2024, 2025, 4.0000, 0.0000) ");
                execQuery(sb.ToString());

                sb.Clear();
                // This is the first band with a surcharge: 10 on 5000001–10000000. The next bands
                // raise it to 15, 25 and 37.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2024, 2025, 4.0000, 0.0000) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2024, 2025, 4.0000, 0.0000) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2024, 2025, 4.0000, 0.0000)  ");
                execQuery(sb.ToString());

                sb.Clear();
                // 999999999 is the IncomeTo of the top band. With 37 surcharge it is the highest
                // band in this old-slab set.
                sb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2024, 2025, 4.0000, 0.0000)  ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add Tax Regime(FY 2024-25) Column

            // Adds the per-employee 2024-25 regime flag as a tinyint. The backfill below runs only
            // when the column was just created.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2425' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                sb.Clear();
                sb.Append(" alter table dbo.EmpUserLogin add Taxregime_2425 tinyint ");
                execQuery(sb.ToString());

                sb.Clear();
                // Sets every existing employee to 1. The ConstMast rows added further down display
                // 1 as "Yes" for this field.
                sb.Append(" update dbo.EmpUserLogin set Taxregime_2425 = 1 WHERE Taxregime_2425 IS NULL ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // The default constraint makes rows inserted later without a value also get 1,
            // matching the backfill above. This statement sits outside the column guard.
            sb.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_Taxregime_2425  default 1 for [Taxregime_2425] ");
            execQuery(sb.ToString());


            // Adds the same flag to EmpFlagSett_req and backfills it to 1 in the same way as
            // EmpUserLogin.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2425' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')"))
            {
                sb.Clear();
                sb.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2425 tinyint ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.EmpFlagSett_req set Taxregime_2425 = 1 WHERE Taxregime_2425 IS NULL ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add default Tax slab for New Regime

            // New-regime slabs go into TaxSlabNew, guarded by any existing 2024-2025 row as with
            // TaxSlab. The literals are cast to Money to match the table's money columns.
            if (!IsRecordExist(" select 1 from dbo.TaxSlabNew where f_year=2024 and t_year=2025 "))
            {
                sb.Clear();
                // The first band, 0–300000, carries rate 0. Bands then run in 300000-wide steps up
                // to 1500000, at rates 5, 10, 15 and 20.
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(0.0000 AS Money), CAST(300000.0000 AS Money), CAST(0.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(0.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(300001.0000 AS Money), CAST(600000.0000 AS Money), CAST(5.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(600001.0000 AS Money), CAST(900000.0000 AS Money), CAST(10.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                // An income of 1000000 falls in this 900001–1200000 band, with Rate 15 and Cess 4.
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(900001.0000 AS Money), CAST(1200000.0000 AS Money), CAST(15.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1200001.0000 AS Money), CAST(1500000.0000 AS Money), CAST(20.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                // From 1500001 the rate is 30. A surcharge of 10 and then 15 starts at 5000001 and
                // at 10000001, as in the old slabs.
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1500001.0000 AS Money), CAST(5000000.0000 AS Money), CAST(30.0000 AS Money), CAST(0.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(5000001.0000 AS Money), CAST(10000000.0000 AS Money), CAST(30.0000 AS Money), CAST(10.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(10000001.0000 AS Money), CAST(20000000.0000 AS Money), CAST(30.0000 AS Money), CAST(15.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());

                sb.Clear();
                // The top new-regime band starts at 20000001 with surcharge 25 and runs to
                // 99999999999. This set has no band with 37 surcharge.
                sb.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(20000001.0000 AS Money), CAST(99999999999.0000 AS Money), CAST(30.0000 AS Money), CAST(25.0000 AS Money), 2024, 2025, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add const Entrys

            // Both lookup rows are guarded together by any existing row for this table and field.
            // ItemVal 1 maps to "Yes" and 0 to "No" for the new tinyint column.
            if (!IsRecordExist(" Select 1 from ConstMast where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2425' "))
            {
                sb.Clear();
                // TabName is written in upper case here and in the field row below, so the lookup
                // and the field definition match on the same TabName text.
                sb.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                sb.Append(" values('EMPUSERLOGIN','Taxregime_2425','Yes',1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                sb.Append(" values('EMPUSERLOGIN','Taxregime_2425','No',0) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region  Add Def Fields

            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2425' "))
            {
                sb.Clear();
                sb.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,KeyInfo,ImportOrder,IsUpdate) ");
                // Both FieldId and ImportOrder take the current maximum plus one. ISNULL makes
                // rows with no ImportOrder count as 0. For example, a highest ImportOrder of 57
                // gives 58 to the new field.
                sb.Append(" values ((select max(fieldid)+1 from UA_PageFieldMaster),'Taxregime_2425' ,'Is New Tax Regime 24-25',2,30,'EMPUSERLOGIN','Is New Tax Regime 24-25',1,'C',(select max(isnull(ImportOrder,0))+1 from UA_PageFieldMaster),1) ");
                execQuery(sb.ToString());
            }

            #endregion

            #endregion

            #region ------------ Standard macros

            // Both macro inserts run on every call, with no existence check. Srno follows the same
            // MAX+1 rule as the slab rows.
            sb.Clear();
            sb.Append(@"Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) ");
            // '@@fn_year' for Form12B carries no table or field binding, because TabName and
            // FieldName are NULL.
            sb.Append(" Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@fn_year',NULL,NULL,14,'Financial Year',NULL,NULL,1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" Insert into macromaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias	,IsPrintable) ");
            // '@@Ticket' for Payslip is bound to the ticket_no column of empinfo.
            sb.Append(" Values((select max(Srno) + 1 from MacroMaster),'Payslip','@@Ticket','empinfo','ticket_no',14,'Ticket No',NULL,NULL,1) ");
            execQuery(sb.ToString());

            #endregion

            //update DataBase Version
            sb.Clear();
            // The UPDATE has no WHERE clause, so every user_info row gets the version taken from
            // the list at the start. It comes after all the steps above, so the stamp moves only
            // once they have been issued.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo);
            sb.Append("' ");
            execQuery(sb.ToString());

            // The closing message builds its text from the SpinePayFilters properties, including
            // their own UpgradedNo, and reports 10 of 10.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }

        public void Ver10_7_0_1(string userName)
        {
            // Needs an entry with Function "Ver10_7_0_1" in the version list, or reading Version
            // throws on a null entry.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_7_0_1").FirstOrDefault().Version;

            StringBuilder sb = new StringBuilder();

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);

            #region update transaction column

            // The column and its field-master row share one guard. The field row is added only in
            // the same run that creates the column, and a rerun skips both.
            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.promot')"))
            {
                sb.Clear();
                sb.Append("  ALTER table promot ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                // This Clear is needed between the two statements. Without it the insert text
                // would be appended after the ALTER and the ALTER would be sent a second time.
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                // FieldId is MAX+1 at insert time. The promot row uses ImportOrder 5, while the
                // other seven tables use 4; PageId is 0 and FieldTypeId is 14 for all eight.
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'promot','Remarks',1,null,null,null,0,0,5,1,null,null)  ");
                execQuery(sb.ToString());
            }

            // The same guard, ALTER, Clear and field-row pattern repeats for EmpTransfer. Each
            // column is nvarchar(200), so longer remarks are rejected by SQL Server's length
            // check.
            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.EmpTransfer')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table EmpTransfer ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'EmpTransfer','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.DeptTrf')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table DeptTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'DeptTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());

            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.DesigTrf')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table DesigTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'DesigTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());

            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.DivisionTrf')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table DivisionTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'DivisionTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.UnitTrf')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table UnitTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'UnitTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.GroupTrf')"))
            {
                sb.Clear();
                sb.Append(@"  ALTER table GroupTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'GroupTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());
            }

            // CategoryTrf is the last of the eight tables. Each block gets its own FieldId because
            // MAX(FieldId) is read again for every insert.
            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Remarks' AND Object_ID = Object_ID('dbo.CategoryTrf')"))
            {
                sb.Clear();
                sb.Append(@"   ALTER table CategoryTrf ADD Remarks nvarchar(200) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(@" insert into ua_pagefieldmaster ");
                sb.Append(@" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(@" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remarks','Remarks',null,14,null,0,'CategoryTrf','Remarks',1,null,null,null,0,0,4,1,null,null) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add Standard Macros 

            // The three macro inserts run on every call, with no existence check.
            // '@@ReimbursementDetail' for Payslip has no table, field or FieldTypeId binding.
            sb.Clear();
            sb.Append(" Insert into macromaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            sb.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@ReimbursementDetail',null,null,null,'Reimbursement Detail',NULL,NULL,1)  ");

            // Each insert is sent on its own, so every MAX(SrNo)+1 sees the row added before it.
            // For example, a highest SrNo of 300 gives 301, 302 and 303.
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into macromaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // '@@BloodGroup' binds to PersonalDetail.BloodGroup for LetterWriting, with
            // FieldTypeId 14.
            sb.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@BloodGroup','PersonalDetail','BloodGroup',14,'Blood Group',NULL,NULL,1)  ");

            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into macromaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // '@@AnniversaryDate' binds to column AnvDt of PersonalDetail, using FieldTypeId 12
            // rather than 14.
            sb.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@AnniversaryDate','PersonalDetail','AnvDt',12,'Anniversary Date',NULL,NULL,1)   ");

            execQuery(sb.ToString());

            #endregion

            #region Add FieldMaster For Service Years

            // The guard matches on both TabName and FieldName. The caption "Service Years" and the
            // default caption "Service Yrs." are stored as separate values.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='empinfo' and FieldName='Service_Years' "))
            {
                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster");
                sb.Append(" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                // Service_Years is registered on PageId 30 with FieldTypeId 8. Its grid, import
                // and insert settings are left NULL.
                sb.Append(" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Service_Years','Service Years',null,8,'',30,'empinfo','Service Yrs.',1,null,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add FieldMaster For TotalPrevExpYrs

            // TotalPrevExpYrs is registered under EmpUserLogin on PageId 32, with the same
            // FieldTypeId 8 and the same NULL settings as Service_Years.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName='EmpUserLogin' and FieldName='TotalPrevExpYrs' "))
            {
                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster");
                sb.Append(" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                sb.Append(" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'TotalPrevExpYrs','Total Previous Exp in Years',null,8,'',32,'EmpUserLogin','Total Previous Exp Yrs.',1,null,null,null,null,null,null,null,null,null)  ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Add Def appsetup

            // Adds the option AllowExempSec17NewRegime under the TaxProjection setup group. Both
            // SetupValue and DefaultValue are 0, so the option starts unticked, and IsActive 1
            // makes it active. No existence check guards this insert.
            sb.Clear();
            sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
            sb.Append(" values('AllowExempSec17NewRegime','TaxProjection',0,0, 'Allow Exemption For Taxable Under Section 17 For New Regime', 'If ticked then it will allow exemption for taxable under section 17 for new regime.',0,1,1) ");

            execQuery(sb.ToString());

            #endregion

            #region  Default Value

            sb.Clear();
            // Gives EmpUserLogin a default of 1 for the 2023-24 regime column. This method does
            // not create Taxregime_2324, so the column must already exist.
            sb.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_Taxregime_2324  default 1 for [Taxregime_2324] ");
            execQuery(sb.ToString());

            sb.Clear();
            // Sets the same default of 1 for the 2024-25 column under the constraint name also
            // used in Ver10_7_0_0.
            sb.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_Taxregime_2425  default 1 for [Taxregime_2425] ");
            execQuery(sb.ToString());


            #endregion

            sb.Clear();
            // As in the earlier method, every user_info row gets this upgrade's version, written
            // only after the steps above.
            sb.Append(@" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo);
            sb.Append("' ");
            execQuery(sb.ToString());

            // Sends the 10-of-10 completion message built from the SpinePayFilters product name,
            // suffix and UpgradedNo.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }
    }
}
