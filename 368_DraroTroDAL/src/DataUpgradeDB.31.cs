/*
 * Applies two schema and data upgrade steps to a SQL Server database, each as one method that
 * reports progress for a given user. Each method finds its target version string in
 * SpinePayFilters.lstDataBaseVersion by matching its own function name, then runs a series of
 * changes. Every change first runs a probe query through IsRecordExist and is skipped when the
 * probe finds a row, so a step can be rerun without duplicating columns, tables or rows. One
 * StringBuilder is cleared and refilled for each statement and sent through execQuery. Each method
 * ends by writing its version into user_info.PayNxNo and sending a final 10 of 10 progress
 * message.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

using SpineCommonLib.Util;
using SpineDBHelper;


namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Version 10.5.0.0

        /// <summary>
        /// Adds the 2022 columns to TaxSectionMaster, the 2022–2023 rows of TaxSlab and TaxSlabNew,
        /// and a Taxregime_2223 column on two user tables. Steps run in the order written, and each
        /// guarded block stands alone, so a failure partway leaves the earlier blocks applied.
        /// </summary>
        public void Ver10_5_0_0(string userName)
        {
            // Requires an entry whose Function is exactly "Ver10_5_0_0": FirstOrDefault returns
            // null when none matches, and reading Version on that null throws before any database
            // change is made.
            string upgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_0").FirstOrDefault().Version;
            // Reused for every statement. Each block calls Clear before Append, so no text from
            // the previous statement leaks into the next.
            StringBuilder strQuery = new StringBuilder();

            // Reports the step as 3 of 10 before any change. The only other progress call is the
            // 10 of 10 message at the end.
            Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            // Checks sys.columns against the object id of dbo.TaxSectionMaster, so the probe finds
            // the column only on that table and not on a same-named column elsewhere.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2022' AND Object_ID = Object_ID('dbo.TaxSectionMaster')", null))
            {
                strQuery.Clear();
                // Adds the column and fills it in two separate calls. The UPDATE names the new
                // column, so it must run only after the ALTER has created it.
                strQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD ExeptionLimit_2022 money ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // Right after the ALTER every row holds NULL, so the IS NULL filter copies the
                // 2021 limit into every row. The filter only matters if the block runs again on a
                // table where some 2022 values are already set.
                strQuery.Append(" UPDATE dbo.TaxSectionMaster SET  ExeptionLimit_2022 = ExeptionLimit_2021 WHERE ExeptionLimit_2022 IS NULL ");
                execQuery(strQuery.ToString(), null);
            }

            // Follows the same add-then-copy pattern as ExeptionLimit_2022, but for the tinyint
            // active flag, seeded from IsActive_2021.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsActive_2022' AND Object_ID = Object_ID('dbo.TaxSectionMaster')", null))
            {
                strQuery.Clear();
                strQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD IsActive_2022 tinyint ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // Copies each row's 2021 flag, so a section active in 2021 starts out active for
                // 2022 until edited.
                strQuery.Append(" UPDATE dbo.TaxSectionMaster SET IsActive_2022 = IsActive_2021 WHERE  IsActive_2022 IS NULL ");
                execQuery(strQuery.ToString(), null);
            }

            // Any single TaxSlab row for 2022–2023 skips all eight inserts below. The guard does
            // not check whether the full set of rows is present.
            if (!IsRecordExist(" select 1 from dbo.TaxSlab where f_year = 2022 and t_year = 2023 ", null))
            {
                strQuery.Clear();
                // Each insert computes srno as MAX(srno)+1 when it runs, so the eight rows get
                // consecutive numbers in the order written. On an empty table MAX is NULL, so srno
                // would be NULL.
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2022, 2023, 0.0000, 0.0000)  ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // The bands are contiguous, with each lower bound one more than the previous upper
                // bound. For example, 250000 is followed by 250001, and 500000 by 500001. This row
                // stores Rate 5, Surcharge 0 and Cess 4.
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2022, 2023, 4.0000, 0.0000) ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2022, 2023, 4.0000, 0.0000) ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2022, 2023, 4.0000, 0.0000) ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // From this row up, Rate stays at 30 and only Surcharge rises: 10, then 15, 25 and
                // 37 across the last four bands. The top band's upper bound is 999999999.
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2022, 2023, 4.0000, 0.0000) ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2022, 2023, 4.0000, 0.0000) ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2022, 2023, 4.0000, 0.0000)  ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2022, 2023, 4.0000, 0.0000)  ");
                execQuery(strQuery.ToString(), null);
            }

            // Adds the column and then sets 0 on every row, with no WHERE clause, so each existing
            // user starts with the same value.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2223' AND Object_ID = Object_ID('dbo.EmpUserLogin')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.EmpUserLogin add Taxregime_2223 tinyint ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                // Runs only in the same block as the ALTER, so a later rerun never resets values a
                // user has changed.
                strQuery.Append(" update dbo.EmpUserLogin set Taxregime_2223 = 0  ");
                execQuery(strQuery.ToString(), null);
            }

            // Repeats the Taxregime_2223 add-and-zero step for EmpFlagSett_req. Each table is
            // probed on its own, so one table can be upgraded while the other is skipped.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2223' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')", null))
            {
                strQuery.Clear();
                strQuery.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2223 tinyint ");
                execQuery(strQuery.ToString(), null);
                strQuery.Clear();
                strQuery.Append(" update dbo.EmpFlagSett_req set Taxregime_2223 = 0 ");
                execQuery(strQuery.ToString(), null);
            }

            // Guarded separately from TaxSlab. Rows already in TaxSlab for 2022–2023 do not stop
            // these inserts, and the reverse is also true.
            if (!IsRecordExist(" select 1 from dbo.TaxSlabNew where f_year=2022 and t_year=2023 ", null))
            {
                strQuery.Clear();
                // Numbers rows by MAX(Srno)+1 within TaxSlabNew itself, independent of TaxSlab's
                // numbering. The values are cast to Money explicitly.
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(0.0000 AS Money), CAST(250000.0000 AS Money), CAST(0.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(0.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(250001.0000 AS Money), CAST(500000.0000 AS Money), CAST(5.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // TaxSlabNew uses narrower bands than TaxSlab between 500001 and 1500000. Here the
                // steps are 500001–750000 at 10, 750001–1000000 at 15, then 20 and 25 up to
                // 1500000, before the 30 rate from 1500001.
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(500001.0000 AS Money), CAST(750000.0000 AS Money), CAST(10.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(750001.0000 AS Money), CAST(1000000.0000 AS Money), CAST(15.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1000001.0000 AS Money), CAST(1250000.0000 AS Money), CAST(20.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1250001.0000 AS Money), CAST(1500000.0000 AS Money), CAST(25.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1500001.0000 AS Money), CAST(5000000.0000 AS Money), CAST(30.0000 AS Money), CAST(0.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(5000001.0000 AS Money), CAST(10000000.0000 AS Money), CAST(30.0000 AS Money), CAST(10.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(10000001.0000 AS Money), CAST(20000000.0000 AS Money), CAST(30.0000 AS Money), CAST(15.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(20000001.0000 AS Money), CAST(50000000.0000 AS Money), CAST(30.0000 AS Money), CAST(25.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // The top band here matches TaxSlab's top band: Rate 30, Surcharge 37, Cess 4, up
                // to 999999999.
                strQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(50000001.0000 AS Money), CAST(999999999.0000 AS Money), CAST(30.0000 AS Money), CAST(37.0000 AS Money), 2022, 2023, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(strQuery.ToString(), null);
            }

            // Runs on every call, outside any guard, and has no WHERE clause, so every row of
            // user_info gets the version string.
            strQuery.Clear();
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            // A null version becomes an empty string, and each single quote is doubled so the
            // value stays inside the SQL string literal. For example, a version of a'b is written
            // as 'a''b'.
            strQuery.Append((upgradedNo ?? string.Empty).Replace("'", "''"));
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            // The message text reads SpinePayFilters.UpgradedNo and the product name fields, not
            // the local upgradedNo, so the version it shows depends on that shared value.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Version 10.5.0.1

        /// <summary>
        /// Adds three AppSetUp settings, creates the UnitTrf, GroupTrf and CategoryTrf tables with
        /// a foreign key each, and registers three field rows per table in UA_PageFieldMaster.
        /// Blocks run in order, and each is skipped when its probe finds a match.
        /// </summary>
        public void Ver10_5_0_1(string userName)
        {
            // Same lookup rule as the previous step, keyed on "Ver10_5_0_1". A missing entry
            // throws before any change is made.
            string upgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_1").FirstOrDefault().Version;
            StringBuilder strQuery = new StringBuilder();

            Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            // Each setting is probed by SetupType alone. An existing row, whatever its values,
            // prevents the insert, and the existing values are left as they are.
            if (!IsRecordExist("SELECT  1 FROM dbo.AppSetUp  WHERE SetupType = 'ByPassOnboardingProcess'", null))
            {
                strQuery.Clear();
                strQuery.Append(" Insert into AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) Values ('ByPassOnboardingProcess','Masters',0,0,'Allow users to modify the web flag to bypass the onboarding process','Allow users to modify the web flag to bypass the onboarding process',0,1,0) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist("SELECT  1 FROM dbo.AppSetUp  WHERE SetupType = 'MinimumAge'", null))
            {
                strQuery.Clear();
                // Stores SetupValue as NULL and DefaultValue as 18, unlike the two neighbouring
                // settings, which store 0 in both.
                strQuery.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('MinimumAge','Masters',null,18,'Minimum age for employment in years','Minimum age for employment in years',0,1,0) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist("SELECT  1 FROM dbo.AppSetUp  WHERE SetupType = 'DntCreateNewMasters'", null))
            {
                strQuery.Clear();
                strQuery.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('DntCreateNewMasters','Masters',0,0,'Do not create new master(s) while employee file import','Do not create new master(s) while employee file import',0,1,0) ");
                execQuery(strQuery.ToString(), null);
            }
         

            #region Transfer Master
            
            // Probes sys.tables by name only, so a table named UnitTrf in any schema skips both
            // the CREATE and the constraint below.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'UnitTrf' ", null))
            {
                strQuery.Clear();
                // Every column is nullable, and the int columns default to 0. No primary key or
                // identity is declared, so TransferId is never assigned by the table itself.
                strQuery.Append(" CREATE TABLE [dbo].[UnitTrf]( ");
                strQuery.Append(" [TransferId] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [Emp_Code] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [TransferDate] [smalldatetime] NULL, ");
                strQuery.Append(" [PrevUnitID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [UnitID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [UploadId] [int] NULL ");
                strQuery.Append(" ) ON [PRIMARY] ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                // Runs right after the CREATE, while the new table is still empty, so WITH CHECK
                // has no existing rows to validate. Only PrevUnitID gets a foreign key; UnitID has
                // none. The referenced table dbo.EmpUnit and its UnitID column must already exist,
                // or this statement fails.
                strQuery.Append(" ALTER TABLE [dbo].[UnitTrf]  WITH CHECK ADD  CONSTRAINT [FK_UnitTrf] FOREIGN KEY([PrevUnitID]) ");
                strQuery.Append(" REFERENCES [dbo].[EmpUnit] ([UnitID]) ");
                execQuery(strQuery.ToString(), null);
            }

            // Same layout as UnitTrf, with the group columns. The foreign key on PrevGroupID
            // requires dbo.EmpGroup.GroupID to exist.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'GroupTrf' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" CREATE TABLE [dbo].[GroupTrf]( ");
                strQuery.Append(" [TransferId] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [Emp_Code] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [TransferDate] [smalldatetime] NULL, ");
                strQuery.Append(" [PrevGroupID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [GroupID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [UploadId] [int] NULL ");
                strQuery.Append(" ) ON [PRIMARY] ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" ALTER TABLE [dbo].[GroupTrf]  WITH CHECK ADD  CONSTRAINT [FK_GroupTrf] FOREIGN KEY([PrevGroupID]) ");
                strQuery.Append(" REFERENCES [dbo].[EmpGroup] ([GroupID]) ");
                execQuery(strQuery.ToString(), null);
            }

            // Same layout again for categories. The foreign key on PrevCategoryID points at
            // dbo.EmpCategory.CategoryID.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'CategoryTrf' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" CREATE TABLE [dbo].[CategoryTrf]( ");
                strQuery.Append(" [TransferId] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [Emp_Code] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [TransferDate] [smalldatetime] NULL, ");
                strQuery.Append(" [PrevCategoryID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [CategoryID] [int] NULL DEFAULT (0), ");
                strQuery.Append(" [UploadId] [int] NULL ");
                strQuery.Append(" ) ON [PRIMARY] ");
                execQuery(strQuery.ToString(), null);

                strQuery.Clear();
                strQuery.Append(" ALTER TABLE [dbo].[CategoryTrf]  WITH CHECK ADD  CONSTRAINT [FK_CategoryTrf] FOREIGN KEY([PrevCategoryID]) ");
                strQuery.Append(" REFERENCES [dbo].[EmpCategory] ([CategoryID]) ");
                execQuery(strQuery.ToString(), null);
            }

            #endregion
            #region UASetUp


            // Field metadata is probed by TabName and FieldName together, so each of the nine rows
            // below is added or skipped on its own.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'UnitTrf' and FieldName = 'emp_code' ", null))
            {
                strQuery.Clear();
                // FieldId is MAX(FieldId)+1 when each insert runs, so the nine rows are numbered
                // in the order written. FieldTypeId is looked up by the type name 'System.Int32';
                // if no such type row exists, the subquery gives NULL. In the value list, 'F' and
                // 61 fill KeyInfo and RefFieldID, and the 1 that follows the two zeros is
                // ImportOrder.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'UnitTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'UnitTrf' and FieldName = 'TransferDate' ", null))
            {
                strQuery.Clear();
                // Typed through the 'System.DateTime' lookup. KeyInfo and RefFieldID are NULL
                // here, and ImportOrder is 2, so the date follows the code.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'UnitTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'UnitTrf' and FieldName = 'UnitName' ", null))
            {
                strQuery.Clear();
                // ImportOrder 3 places the name last, after code and date. KeyInfo is 'F', and
                // RefFieldID is the literal 536, which the group and category rows replace with
                // 551 and 567.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'UnitName','New Unit',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'UnitTrf','New Unit',1,null,'F',536,0,0,3,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'GroupTrf' and FieldName = 'emp_code' ", null))
            {
                strQuery.Clear();
                // Repeats the UnitTrf code field for GroupTrf with the same values; only TabName
                // differs.
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'GroupTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'GroupTrf' and FieldName = 'TransferDate' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'GroupTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'GroupTrf' and FieldName = 'GroupName' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'GroupName','New Project',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'GroupTrf','New Project',1,null,'F',551,0,0,3,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            // The CategoryTrf rows repeat the same three-field pattern: code, then date, then
            // name, with ImportOrder 1, 2 and 3.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'CategoryTrf' and FieldName = 'emp_code' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','Code',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'CategoryTrf','emp_code',1,null,'F',61,0,0,1,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'CategoryTrf' and FieldName = 'TransferDate' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'TransferDate','Promotion Date',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.DateTime'),null,0,'CategoryTrf','Promotion Date',1,null,null,null,0,0,2,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'CategoryTrf' and FieldName = 'CategoryName' ", null))
            {
                strQuery.Clear();
                strQuery.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'CategoryName','New Category',1,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'CategoryTrf','New Category',1,null,'F',567,0,0,3,1,null,null) ");
                execQuery(strQuery.ToString(), null);
            }

            #endregion

            // Writes this step's version to every user_info row, with the same quote doubling and
            // null handling as the previous step.
            strQuery.Clear();
            strQuery.Append(" UPDATE user_info SET PayNxNo = '");
            strQuery.Append((upgradedNo ?? string.Empty).Replace("'", "''"));
            strQuery.Append("' ");
            execQuery(strQuery.ToString(), null);

            // Sends the final 10 of 10 progress message, using the shared
            // SpinePayFilters.UpgradedNo value as in the previous step.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }


        #endregion

    }
}
