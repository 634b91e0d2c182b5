/*
 * Two database upgrade steps for one version each, run as methods of the partial DataUpgradeDB
 * class. Each step looks up its target version string by its own method name, reports progress at
 * step 3 of 10, and then applies a series of guarded changes. Each change first asks IsRecordExist
 * whether a row or column is already present, and only then calls execQuery with the insert, ALTER
 * or UPDATE text built in a shared StringBuilder. Last, each step writes the version into
 * user_info.PayNxNo and sends a 10 of 10 completion message.
 */
using System;
using System.Linq;
using System.Text;
using SpineCommonLib.Util;
using SpineDBHelper;
using DraroTro.BO;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Adds letter, payslip and CTC macros, report-structure fields, a tax projection setting
        /// and lookup constants. Because every insert is guarded by an existence check, running the
        /// method a second time adds no duplicates, and it still re-stamps PayNxNo.
        /// </summary>
        public void Ver10_5_0_6(string userName)
        {
            // Expects lstDataBaseVersion to hold an entry whose Function equals this method's
            // name. The version string taken from it is used in the progress text and is stored as
            // PayNxNo at the end.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_6").
                FirstOrDefault().Version;
            
            // One builder is reused for every statement, so each block calls Clear before Append;
            // without that, statements would pile up into one text.
            StringBuilder sbQuery = new StringBuilder();


            // Progress is reported as step 3 of a total of 10, and the closing message reports 10
            // of 10.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);

            // The check matches on module, tab and macro name, so the same macro name can still be
            // added under another module or tab.
            if (!IsRecordExist(" select 1 from dbo.macromaster where modulename='LetterWriting' and tabname='VisaMaster' and macroname='@@VisaExpiryDate' ", null))
            {
                sbQuery.Clear();
                // Srno is computed inside the insert as max(srno)+1. For example, with a current
                // maximum of 120 the new row gets 121, and the next macro insert below sees that
                // row and gets 122.
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1  from dbo.macromaster),'LetterWriting','@@VisaExpiryDate','VisaMaster','ExpDate',12,'Visa Expiry Date',1 ) ");
                execQuery(sbQuery.ToString(), null);
            }


            // This check has no tabname condition, and the matching insert sets no TabName or
            // FieldName.
            if (!IsRecordExist(" select 1 from dbo.macromaster where modulename='LetterWriting' and macroname='@@service_years' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1  from dbo.macromaster),'LetterWriting','@@service_years',11,'No Of Years of Service',1 ) ");
                execQuery(sbQuery.ToString(), null);
            }

            // The setting is added switched off: SetupValue and DefaultValue are both 0 and
            // IsActive is 1.
            if (!IsRecordExist(" select 1 from dbo.appsetup where displayvalue = 'TaxProjection' and setuptype = 'ShowLoanPerkCalNoteInTaxProjection' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('ShowLoanPerkCalNoteInTaxProjection','TaxProjection',0,0,'Show Loan Perk Calculation Note In Tax Projection','Show Loan Perk Calculation Note In Tax Projection',0,1,0) ");
                execQuery(sbQuery.ToString(), null);
            }

            // The guard tests only tab and field name, so the three option rows are added together
            // or not at all. A partial set from other sources would block the whole group.
            if (!IsRecordExist(" select 1 from dbo.constmast where tabname = 'LoanPerkSummary' and fieldname = 'projtype' ", null))
            {
                sbQuery.Clear();
                // The three rows give the options ItemVal 0, 1 and 2, in that order.
                sbQuery.Append(" insert into dbo.constmast (TabName,FieldName,ItemText,ItemVal) values('LoanPerkSummary','projtype','As per FENSANOR Calculation',0) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.constmast (TabName,FieldName,ItemText,ItemVal) values('LoanPerkSummary','projtype','As per Actual',1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.constmast (TabName,FieldName,ItemText,ItemVal) values('LoanPerkSummary','projtype','As per Projected',2) ");
                execQuery(sbQuery.ToString(), null);
            }

            // Unlike the other checks, this query text has no leading space. IsRecordExist gets it
            // exactly as written.
            if (!IsRecordExist("select 1 from dbo.macromaster where modulename='Payslip' and tabname='empinfo' and macroname='@@date_cm' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1  from dbo.macromaster),'Payslip','@@date_cm','empinfo','date_cm',12,'Confirmation Date',1) ");
                execQuery(sbQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.macromaster where modulename='EmpCTC' and tabname='user_info' and macroname='@@compname' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1  from dbo.macromaster),'EmpCTC','@@compname','user_info','com_name',14,'Company Name',1) ");
                execQuery(sbQuery.ToString(), null);
            }

            // Report-structure rows take both SrNo and OrderNo as max+1 of their own columns, so a
            // new field lands at the end of the ordering.
            if (!IsRecordExist(" select 1 from dbo.rrstruct where TabName = 'BatchMast' and FieldName = 'remark' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.rrstruct (SrNo,FieldCaption,TabName,FieldName,ColType,OrderNo,RRTYpe,FieldTypeId) values ((select max(srno)+1 from dbo.rrstruct),'Batch Remark','BatchMast','remark','Master',(select max(orderno)+1 from dbo.rrstruct),'Detailed',14) ");
                execQuery(sbQuery.ToString(), null);
            }

            // ColType is written as 'MASTER' here and as 'Master' for the batch remark above. Both
            // spellings are sent as given.
            if (!IsRecordExist(" select 1 from dbo.rrstruct where TabName='empinfo' and FieldName='AltEmailID' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.rrstruct(SrNo,FieldCaption,TabName,FieldName,ColType,OrderNo,RRTYpe,FieldTypeId) values ((select max(srno)+1 from dbo.rrstruct),'Alternate Email','empinfo','AltEmailID','MASTER',(select max(orderno)+1 from dbo.rrstruct),'Detailed',14) ");
                execQuery(sbQuery.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.rrstruct where TabName = 'empinfo' and FieldName = 'pranno' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.rrstruct(SrNo,FieldCaption,TabName,FieldName,ColType,OrderNo,RRTYpe,FieldTypeId) values ((select max(srno)+1 from dbo.rrstruct),'PRAN No.','empinfo','pranno','MASTER',(select max(orderno)+1 from dbo.rrstruct),'Detailed',14) ");
                execQuery(sbQuery.ToString(), null);
            }

            // The check includes itemText, so LWF is added under GovDept even when other GovDept
            // items already exist. It takes ItemVal 5.
            if (!IsRecordExist(" select 1 from dbo.constmast where TabName='StatutoryTracking' and FieldName='GovDept' and itemText='LWF' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.constmast (TabName,FieldName,ItemText,ItemVal) values('StatutoryTracking','GovDept','LWF',5) ");
                execQuery(sbQuery.ToString(), null);
            }

            // This update has no WHERE clause, so every row of user_info gets the new version
            // number. The version text is joined directly into the SQL between single quotes.
            sbQuery.Clear();
            sbQuery.Append(" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(UpgradedNo);
            sbQuery.Append("' ");

            execQuery(sbQuery.ToString(), null);

            // The message reads SpinePayFilters.UpgradedNo, the shared property, not the local
            // UpgradedNo found above.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" +
                SpineDBHelper.SpinePayFilters.ProductSuffixName +
                " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Prepares tax data for the 2023–2024 year. It adds year-specific columns seeded from the
        /// previous year, old-regime and new-regime slab tables, tax-regime and spouse flags on
        /// employee tables, and three settings. The final steps are the same as in Ver10_5_0_6.
        /// </summary>
        public void Ver10_6_0_0(string userName)
        {
            // Same lookup as in the earlier step, keyed on this method's name.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_0").

                FirstOrDefault().Version;
            
            StringBuilder sbQuery = new StringBuilder();


            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);

            // Column existence is tested through sys.columns with Object_ID of the qualified table
            // name. The ALTER runs only when the column is missing.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2023' AND Object_ID = Object_ID('dbo.TaxSectionMaster')", null))
            {
                sbQuery.Clear();
                // The ALTER is issued as its own execQuery call. That way the column exists before
                // the following UPDATE, which refers to it, is compiled.
                sbQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD ExeptionLimit_2023 money ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // Seeds the new year's exemption limit from the 2022 column. Only NULL cells are
                // filled, so values already set are kept.
                sbQuery.Append(" UPDATE dbo.TaxSectionMaster SET  ExeptionLimit_2023 = ExeptionLimit_2022 WHERE ExeptionLimit_2023 IS NULL ");
                execQuery(sbQuery.ToString(), null);
            }

            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsActive_2023' AND Object_ID = Object_ID('dbo.TaxSectionMaster')", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD IsActive_2023 tinyint ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // Seeds the 2023 active flag from the 2022 flag in the same way as the exemption
                // limit.
                sbQuery.Append(" UPDATE dbo.TaxSectionMaster SET IsActive_2023 = IsActive_2022 WHERE  IsActive_2023 IS NULL ");
                execQuery(sbQuery.ToString(), null);
            }

            // All eight slabs are inserted under one check on f_year/t_year. If any 2023–2024 slab
            // exists, none are added.
            if (!IsRecordExist(" select 1 from dbo.TaxSlab where f_year = 2023 and t_year = 2024 ", null))
            {
                sbQuery.Clear();
                // Each slab starts one unit above the previous upper bound. For example, 0–250000
                // is followed by 250001–500000, and the last slab runs to 999999999. The first
                // slab has 0 rate and 0 cess, and the rest carry 4 cess.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2023, 2024, 0.0000, 0.0000)  ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // Srno again comes from max(srno)+1 at the time of each insert. Because the
                // inserts run one after another, the eight slabs get consecutive numbers.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2023, 2024, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2023, 2024, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2023, 2024, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // From 5000001 the rate stays at 30 and the surcharge rises: 10, then 15, 25 and
                // 37 in the higher bands.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2023, 2024, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2023, 2024, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2023, 2024, 4.0000, 0.0000)  ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2023, 2024, 4.0000, 0.0000)  ");
                execQuery(sbQuery.ToString(), null);

            }

            // Adds the 2023–24 regime flag to employee logins and sets every existing row to 1.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2324' AND Object_ID = Object_ID('dbo.EmpUserLogin')", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpUserLogin add Taxregime_2324 tinyint ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" update dbo.EmpUserLogin set Taxregime_2324 = 1 WHERE Taxregime_2324 IS NULL ");
                execQuery(sbQuery.ToString(), null);
            }

            sbQuery.Clear();
            // This statement sits outside the column check above, so it is issued on every run of
            // the method. It gives new rows a Taxregime_2324 of 1, matching the backfill.
            sbQuery.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_Taxregime_2324  default 1 for [Taxregime_2324] ");
            execQuery(sbQuery.ToString(), null);

            // The same regime column and backfill are applied to the request table, but no default
            // constraint is added for it.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2324' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2324 tinyint ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" update dbo.EmpFlagSett_req set Taxregime_2324 = 1 WHERE Taxregime_2324 IS NULL ");
                execQuery(sbQuery.ToString(), null);
            }

            // This is the second slab table, with its own single guard on the year pair. Its bands
            // are 300000 wide up to 1500000.
            if (!IsRecordExist(" select 1 from dbo.TaxSlabNew where f_year=2023 and t_year=2024 ", null))
            {
                sbQuery.Clear();
                // Values are cast to money explicitly. As in TaxSlab, each band's lower bound is
                // the previous upper bound plus 1.
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(0.0000 AS Money), CAST(300000.0000 AS Money), CAST(0.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(0.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(300001.0000 AS Money), CAST(600000.0000 AS Money), CAST(5.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(600001.0000 AS Money), CAST(900000.0000 AS Money), CAST(10.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(900001.0000 AS Money), CAST(1200000.0000 AS Money), CAST(15.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1200001.0000 AS Money), CAST(1500000.0000 AS Money), CAST(20.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // Above 1500000 the rate stays at 30. The surcharge goes to 10 from 5000001, 15
                // from 10000001 and 25 from 20000001, and the top band ends at 99999999999.
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1500001.0000 AS Money), CAST(5000000.0000 AS Money), CAST(30.0000 AS Money), CAST(0.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(5000001.0000 AS Money), CAST(10000000.0000 AS Money), CAST(30.0000 AS Money), CAST(10.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(10000001.0000 AS Money), CAST(20000000.0000 AS Money), CAST(30.0000 AS Money), CAST(15.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(20000001.0000 AS Money), CAST(99999999999.0000 AS Money), CAST(30.0000 AS Money), CAST(25.0000 AS Money), 2023, 2024, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString(), null);
            }

            // The stored description explains the choice between two calculations. With balance
            // 165606 and rate 8, monthly mode gives 13248.48/12 = 1104.04. The default formula,
            // /365*30, gives about 1088.92.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and setuptype='CalLoanPerkIntBasedOnMonthly' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('CalLoanPerkIntBasedOnMonthly','TaxProjection',0,0,'Calculate Loan Perk Interest On Monthly Basis','Calculate the I.T interest on Monthly basis For eg. Loan Balance = 165606, interest Rate=8, Days of Month=30 then Interest =(165606*8/100)/12 otherwise by default it will calculate Interest =(165606*8/100)/365*30',0,1,0) ");
                execQuery(sbQuery.ToString(), null);
            }

            // This setting and the next are added with ValueType 1, where the earlier tax
            // projection settings use 0.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Form16' and SetupType='RemovePensionContr' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('RemovePensionContr','Form16',0,0,'Remove Pension Contribution From Calculations Of Additional Contribution','Remove Pension Contribution From Calculations Of Additional Contribution',0,1,1) ");
                execQuery(sbQuery.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and SetupType='ExemptMoreAllow' ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('ExemptMoreAllow','TaxProjection',0,0,'Allow Exemption > Allowance For Tax Projection','Allow Exemption > Allowance For Tax Projection',0,1,1) ");
                execQuery(sbQuery.ToString(), null);
            }
            // The column, its default constraint and the backfill all run inside one guard. The
            // default of 0 covers rows inserted later. The UPDATE is still needed, because adding
            // a default to an existing nullable column does not fill the rows already there.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'SpouseSrCitizen' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpUserLogin add SpouseSrCitizen tinyint ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_SpouseSrCitizen  default 0 for [SpouseSrCitizen] ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(" update dbo.EmpUserLogin set SpouseSrCitizen=0 where SpouseSrCitizen is null ");
                execQuery(sbQuery.ToString(), null);
            }


            // Stamps the new version into every user_info row, as at the end of Ver10_5_0_6.
            sbQuery.Clear();
            sbQuery.Append(" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(UpgradedNo);
            sbQuery.Append("' ");

            execQuery(sbQuery.ToString(), null);

            // Reports completion at 10 of 10, with the version taken from the shared
            // SpinePayFilters.UpgradedNo property.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" +
                SpineDBHelper.SpinePayFilters.ProductSuffixName +
                " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
