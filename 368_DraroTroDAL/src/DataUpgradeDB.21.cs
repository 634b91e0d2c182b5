/*
 * Upgrades a SQL Server database's schema and reference data for two version steps, with one
 * public method per step. Each method finds its version string in
 * CalriLorFilters.lstDataBaseVersion and runs a fixed sequence of statements through execQuery. It
 * reports progress for userName at set points out of 10 and finally writes the version into
 * user_info.PayNxNo. Most steps first probe the catalog or a table with IsRecordExist and skip if
 * the target already exists. A rerun therefore repeats only the unguarded updates, which write
 * fixed values. Where a later statement uses an object created earlier, the order of steps
 * matters.
 */
using System;
using System.Linq;
using System.Text;
using PribeFenCommon;
using System.Data.OleDb;
using System.Data;
using PribeFenHelper;
using System.Data.SqlClient;
using SylaTec.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_4_0_2(string userName)
        {
            // FirstOrDefault returns null when no entry has this Function name, so .Version then
            // throws NullReferenceException before any SQL is sent.
            string Ver = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_2").FirstOrDefault().Version;
            StringBuilder str = new StringBuilder();
            // Progress goes out at 0, 3, 6, 9 and 10 of 10. The first four use GetProgressText
            // with this version; the last is a fixed congratulation message.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 0, 10), 0, 10);

            // The catalog probe makes the column addition idempotent: Object_ID resolves the table
            // name and sys.columns is searched for the column.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2021' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                str.Clear();
                str.Append(" alter table dbo.EmpUserLogin add Taxregime_2021 tinyint ");
                // The ALTER and the UPDATE go in separate execQuery calls because SQL Server
                // compiles a batch before running it. An UPDATE naming a column added in the same
                // batch would fail to compile.
                execQuery(str.ToString());

                str.Clear();
                // A freshly added nullable column is NULL on existing rows, so this sets every row
                // to 0.
                str.Append(" update dbo.EmpUserLogin set Taxregime_2021=0 ");
                execQuery(str.ToString());
            }

            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2021' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')"))
            {
                str.Clear();
                str.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2021 tinyint ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" update dbo.EmpFlagSett_req set Taxregime_2021=0 ");
                execQuery(str.ToString());
            }

            str.Clear();
            // Runs unguarded on every call; it only sets a fixed flag, so repeating it changes
            // nothing further.
            str.Append(" update ua_pagefieldmaster set IsMendatory=1 where TabName='promot' and FieldName='effectdt' ");
            execQuery(str.ToString());

            if (!IsRecordExist(" SELECT 1 FROM MacroMaster WHERE ModuleName='Payslip' and MacroName='@@TaxProj' "))
            {
                str.Clear();
                // The new Srno is computed inside the INSERT as one more than the current maximum.
                // MAX over an empty MacroMaster yields NULL, so Srno would be NULL in that case.
                str.Append(" insert into [dbo].[MacroMaster] (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values((select max(srno)+1  from [dbo].[MacroMaster]),'Payslip','@@TaxProj',14,'Tax Projection',1) ");
                execQuery(str.ToString());
            }

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 3, 10), 3, 10);
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'TotalPerks' AND Object_ID = Object_ID('dbo.TaxProjection')"))
            {
                str.Clear();
                str.Append(" alter table TaxProjection add TotalPerks money ");
                execQuery(str.ToString());

                str.Clear();
                // Existing rows get 0.00 rather than NULL in the new money column, for the same
                // batch reason as above.
                str.Append(" update TaxProjection set TotalPerks=0.00 ");
                execQuery(str.ToString());

            }
            // The table and all its rows are created together, only when the table is absent. A
            // table that exists with missing rows is left as it is.
            if (!IsRecordExist(" Select 1 from sys.tables where name = 'TaxSlabNew' "))
            {
                str.Clear();
                str.Append(" CREATE TABLE [dbo].[TaxSlabNew]( ");
                // srno is the primary key and the rows below use literal values, so reinserting
                // them would violate the key. That is why the inserts sit inside the absence
                // guard.
                str.Append(" \t[srno] [int] NOT NULL PRIMARY KEY, ");
                str.Append(" \t[IncomeFrom] [money] NULL DEFAULT(0), ");
                str.Append(" \t[IncomeTo] [money] NULL DEFAULT(0), ");
                str.Append(" \t[Rate] [money] NULL DEFAULT(0), ");
                str.Append(" \t[Surcharge] [money] NULL DEFAULT(0), ");
                str.Append(" \t[f_year] [smallint] NULL DEFAULT(0), ");
                str.Append(" \t[t_year] [smallint] NULL DEFAULT(0), ");
                str.Append(" \t[Cess] [money] NULL DEFAULT(0), ");
                str.Append(" \t[HCess] [money] NULL DEFAULT(0), ");
                str.Append("  ) ");
                execQuery(str.ToString());

                str.Clear();
                // Each row covers IncomeFrom to IncomeTo for f_year 2020 and t_year 2021. Each row
                // starts one above the previous IncomeTo, for example 250000 then 250001, so no
                // amount falls in two rows.
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (1, 0.0000, 250000.0000, 0.0000, 0.0000, 2020, 2021, 0.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                // From here Cess is 4 on every row. Rate steps up by 5 per 250000 band: 5, 10, 15,
                // 20, 25, then 30 from 1500001.
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (2, 250001.0000, 500000.0000, 5.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (3, 500001.0000, 750000.0000, 10.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (4, 750001.0000, 1000000.0000, 15.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (6, 1000001.0000, 1250000.0000, 20.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (7, 1250001.0000, 1500000.0000, 25.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (8, 1500001.0000, 5000000.0000, 30.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                // Above 5000000 the Rate stays 30 and Surcharge rises across the remaining rows:
                // 10, 15, 25, then 37 from 50000001 up to 999999999.
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (9, 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (10, 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (11, 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES (12, 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

            }
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 6, 10), 6, 10);

            // Only ExeptionLimit_2020 is probed, although the ALTER below adds two columns at
            // once.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2020' AND Object_ID = Object_ID('dbo.TaxSectionMaster')"))
            {
                str.Clear();
                str.Append(" ALTER TABLE TaxSectionMaster ADD ExeptionLimit_2020 money,IsActive_2020 tinyint ");
                execQuery(str.ToString());
                str.Clear();
                // Seeds the new year's columns by copying each row's 2019 values. For example, a
                // section with ExeptionLimit_2019 150000 and IsActive_2019 1 gets the same two
                // values for 2020.
                str.Append(" UPDATE TaxSectionMaster SET  ExeptionLimit_2020 = ExeptionLimit_2019, IsActive_2020 = IsActive_2019 ");
                execQuery(str.ToString());
            }
            // The guard matches any existing TaxSlab row for 2020–2021, so all eight rows are
            // inserted together or none are.
            if (!IsRecordExist(" select 1 from dbo.TaxSlab where f_year=2020 and t_year=2021 "))
            {
                str.Clear();
                // Every insert is its own statement, so each sees the row added before it. If
                // MAX(srno) is 40, the eight rows get 41 to 48 in order.
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2020, 2021, 0.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                // This table's bands are wider than those in TaxSlabNew. 500001–1000000 is at rate
                // 20 and 1000001–5000000 at rate 30, so an income of 600000 falls in a 20 row here
                // but a 10 row in TaxSlabNew.
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2020, 2021, 4.0000, 0.0000) ");
                execQuery(str.ToString());
            }


            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 9, 10), 9, 10);

            str.Clear();
            // The version string is concatenated directly into the SQL text. The version is
            // written last, after every other statement in the method has been sent.
            str.Append(" UPDATE user_info SET PayNxNo = '");
            str.Append(Ver);
            str.Append("' ");
            execQuery(str.ToString());

            // The final 10 of 10 message is built from CalriLorFilters.UpgradedNo rather than Ver.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);

        }

        public void Ver10_4_0_3(string userName)
        {
            string Ver = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_3").FirstOrDefault().Version;
            StringBuilder str = new StringBuilder();
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 0, 10), 0, 10);

            // Only @@CompCity is probed, but all three macros are inserted when it is missing. The
            // INSERTs list no columns, so each value maps to MacroMaster's columns by position.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'ESIC_Declaration' AND MacroName = '@@CompCity' "))
            {
                str.Clear();
                str.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompCity','user_info','city',14,'Company City',NULL,NULL,1) ");
                execQuery(str.ToString());
                str.Clear();
                str.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompPinCode','user_info','pin_code',14,'Company PinCode',NULL,NULL,1) ");
                execQuery(str.ToString());
                str.Clear();
                str.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@EmpESIC_No','empinfo','esic_no',14,'Employee ESIC_No',NULL,NULL,1) ");
                execQuery(str.ToString());
            }


            // The renumbering and the constraint run only while UNIQUE_Mem_Id is absent, so MEM_ID
            // values are rewritten at most once.
            if (!IsRecordExist(" select 1 from INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE cu on cu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME where  tc.TABLE_NAME= 'familymem' and cu.constraint_name='UNIQUE_Mem_Id' "))
            {

                str.Clear();
                // RANK numbers rows in emp_code, then Srno order across the whole table. For
                // example, rows (emp 5, Srno 1), (emp 5, Srno 2), (emp 7, Srno 1) get MEM_ID 1, 2,
                // 3. RANK gives tied rows the same number, so the unique constraint below holds
                // only if each (emp_code, Srno) pair is distinct.
                str.Append(" WITH CTE AS ");
                str.Append(" ( ");
                str.Append("     SELECT  emp_code, Srno, MEM_ID, RANK() OVER (ORDER BY emp_code, Srno) AS MEM_ID_RANK ");
                str.Append("     FROM FamilyMem ");
                str.Append(" ) ");
                str.Append(" UPDATE CTE ");
                str.Append(" SET MEM_ID = MEM_ID_RANK; ");
                execQuery(str.ToString());

                str.Clear();
                // Must follow the renumbering: duplicate Mem_Id values would make the ALTER fail.
                // It must also come before PassportDetail_Family, since SQL Server lets a foreign
                // key reference only a primary key or unique column.
                str.Append(" ALTER TABLE dbo.FamilyMem ADD CONSTRAINT UNIQUE_Mem_Id UNIQUE (Mem_Id)    ");
                execQuery(str.ToString());
            }


            // schema_id 1 is the dbo schema in SQL Server, so only dbo.PassportDetail_Family
            // counts as existing.
            if (!IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'PassportDetail_Family' AND schema_id = 1 "))
            {
                str.Clear();
                str.Append(" CREATE TABLE dbo.PassportDetail_Family ");
                str.Append(" ( ");
                str.Append(" SrNo INT PRIMARY KEY, ");
                str.Append(" emp_code INT,  ");
                // Each family passport row points at a FamilyMem member through the newly unique
                // Mem_Id.
                str.Append(" Mem_Id INT FOREIGN KEY REFERENCES FamilyMem(Mem_Id) ,  ");
                str.Append(" PassportNo NVARCHAR(30), ");
                str.Append(" IssuedDate DATETIME, ");
                str.Append(" IssuePlace NVARCHAR(20), ");
                str.Append(" Emigration NVARCHAR(30), ");
                str.Append(" ExpiryDate DATETIME,  ");
                str.Append(" Passport_Nationality NVARCHAR(50) ");
                str.Append(" ) ");
                execQuery(str.ToString());
            }

            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@currencyunitname' "))
            {
                str.Clear();

                // Again only the first of the two macros is probed; both are inserted together by
                // position.
                str.Append(" INSERT INTO MacroMaster VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster),'Payslip','@@currencyunitname',null,null,14,'Currency Unit Name',null,null,1) ");
                execQuery(str.ToString());

                str.Clear();
                str.Append(" INSERT INTO MacroMaster VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster),'Payslip','@@currencydeciamlunitname',null,null,14,'Currency Deciaml Unit Name',null,null,1) ");
                execQuery(str.ToString());
            }

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 6, 10), 6, 10);
            str.Clear();
            // The updates from here to the next guard run unguarded on every call and only set
            // fixed values.
            str.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 WHERE TabName = 'currencymast' AND FieldName = 'CurrAlias' ");
            execQuery(str.ToString());

            str.Clear();
            str.Append(" update ua_pagefieldmaster set fieldcaption='Passport No.',DefaultCaption='Passport No.' where tabname='PersonalDetail' and fieldname='passportNo' ");
            execQuery(str.ToString());

            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='PersonalDetail' and fieldname='MemName' "))
            {
                str.Clear();
                // Copies PageId and TabName from the first PersonalDetail row and gives the new
                // field the next FieldID. If no PersonalDetail row exists, the SELECT returns
                // nothing and no row is inserted.
                str.Append(" INSERT INTO ua_pagefieldmaster (FieldID,FieldName,FieldCaption,IsMendatory,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize,IsUpdate,Vtabname) select top 1 (select max(fieldid)+1 from ua_pagefieldmaster ) as FieldID,'MemName' as FieldName,'Passport For' as FieldCaption,1 as IsMendatory,14 as FieldTypeId,PageId,TabName,'Passport For' as DefaultCaption,1 as IsActive, 50 as FieldSize,1 as IsUpdate,'PersonalDetail_Passport' as VTabName from ua_pagefieldmaster where tabname='PersonalDetail' ");
                execQuery(str.ToString());

            }

            // Created only when absent, so later calls never change an existing view definition.
            // It must come after PassportDetail_Family, which it reads.
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'Passport_Self_FamDetails' AND schema_id = 1 "))
            {
                str.Clear();
                str.Append(" CREATE View [dbo].[Passport_Self_FamDetails]  As   ");
                // The employee's own passport appears as a row with SrNo 0, MemName 'Self' and
                // SortOrder 0. Family rows carry SortOrder 1, and column names come from this
                // first SELECT.
                str.Append(" SELECT 0 SrNo, 'Self' MemName,PersonalDetail.PassportNo, PersonalDetail.IssuedDate,PersonalDetail.IssuePlace, PersonalDetail.Emigration, PersonalDetail.ExpiryDate,   ");
                str.Append(" PersonalDetail.Passport_Nationality,emp_code,0 SortOrder   ");
                str.Append(" FROM PersonalDetail   ");
                str.Append(" where PersonalDetail.PassportNo is not null ");
                // UNION, not UNION ALL, so fully identical rows from the two sources collapse into
                // one.
                str.Append(" Union   ");
                str.Append(" Select PassportDetail_Family.SrNo, MemName,PassportDetail_Family.PassportNo, PassportDetail_Family.IssuedDate,PassportDetail_Family.IssuePlace,   ");
                str.Append(" PassportDetail_Family.Emigration, PassportDetail_Family.ExpiryDate,PassportDetail_Family.Passport_Nationality,  PassportDetail_Family.emp_code, ");
                str.Append(" 1 SortOder   ");
                str.Append(" FROM PassportDetail_Family   ");
                // The join matches on both emp_code and Mem_Id, so a family passport row appears
                // only when its member belongs to the same employee.
                str.Append(" Inner Join FamilyMem on PassportDetail_Family.emp_code =  FamilyMem.emp_code  and PassportDetail_Family.Mem_Id= FamilyMem.Mem_Id  ");
                execQuery(str.ToString());
            }
            str.Clear();
            // Makes PassportNo mandatory on every call, after its caption was set earlier in this
            // method.
            str.Append(" update ua_pagefieldmaster set ismendatory=1 where tabname='PersonalDetail' and fieldname='PassportNo' ");
            execQuery(str.ToString());
            str.Clear();
            // Tags the net salary payslip macro's ColType each time the method runs.
            str.Append(" UPDATE MacroMaster SET ColType = 'SALARY' WHERE ModuleName = 'Payslip' AND MacroName = '@@NetSalary' ");
            execQuery(str.ToString());
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(Ver, 9, 10), 9, 10);

            str.Clear();
            // As in the previous step, the version is stamped into user_info only after all other
            // statements have been sent.
            str.Append(" UPDATE user_info SET PayNxNo = '");
            str.Append(Ver);
            str.Append("' ");
            execQuery(str.ToString());

            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
