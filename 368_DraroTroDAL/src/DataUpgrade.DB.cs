/*
 * Brings a SQL Server payroll database up to the schema and reference data of one target version
 * by running a fixed sequence of SQL statements through the shared execQuery helper. Most inserts
 * and column additions are preceded by an IsRecordExist probe of the table's rows or of
 * sys.columns, and the step is skipped when that probe finds its marker, so the method can be run
 * again. The plain UPDATE statements have no guard and run every time. Progress goes to the named
 * user through Functions.SendProgress at fixed points, and the version string looked up at the
 * start is written to user_info only after every other statement. Several steps depend on earlier
 * ones, such as filling columns that an earlier ALTER creates or updating rows that an earlier
 * INSERT adds.
 */
using SpineDBHelper;
using SoldaFen.DAL;
using SoldaFen.BO;
using SpineCommonLib.Util;
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO.Packaging;
using DraroTro.BO;
using SpineDBCommon;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;
using System.Xml.Serialization;
using SpineCommonLib;


namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// userName is passed only to Functions.SendProgress to address the progress messages. It
        /// plays no part in any of the SQL run below.
        /// </summary>
        public void Ver10_4_1_4(string userName)
        {
            // Requires SpinePayFilters.lstDataBaseVersion to hold an entry whose Function is
            // "Ver10_4_1_4". Otherwise FirstOrDefault returns null and reading Version throws
            // before any SQL runs. The resulting string feeds both the progress text and the
            // version value stored at the end.
            string ToVersion = SpinePayFilters.lstDataBaseVersion.Where(x=>x.Function == "Ver10_4_1_4").FirstOrDefault().Version;
            // One builder is reused for every statement. Each step calls Clear before Append
            // because, without it, the text of the previous statement would be prepended and
            // executed again together with the new one.
            StringBuilder nsb = new StringBuilder();

            // The step counts passed here (3 of 10), and later 6, 9 and 10, are fixed markers
            // placed between groups of statements. They are not a tally of the statements actually
            // executed.
            Functions.SendProgress(userName, GetProgressText(ToVersion, 3, 10), 3, 10);


            // Each guard passes a probe query to IsRecordExist and runs its insert only when that
            // returns false. On a second run the existing AppSetUp row, and whatever values are
            // stored in it by then, is left untouched.
            if (IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Masters' AND SetupType = 'ModifyExistingEmpNameFormat' ") == false)
            {
                nsb.Clear();
                // The new setting starts with SetupValue and DefaultValue both 0, with IsActive 1
                // and ValueType 1.
                nsb.Append(" INSERT INTO appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) VALUES ('ModifyExistingEmpNameFormat','Masters',0,0,'Modify Existing Employee Name as per format, While Add/Edit Employee Details',NULL,0,1,1) ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Masters' AND SetupType = 'EmpNameFormat' ") == false)
            {
                nsb.Clear();
                // Here SetupValue and DefaultValue hold the text 'FML' and ValueType is 0, unlike
                // the numeric values and ValueType 1 of the row inserted just above.
                nsb.Append(" INSERT INTO appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) VALUES ('EmpNameFormat','Masters','FML','FML',NULL,NULL,0,1,0)  ");
                execQuery(nsb.ToString());
            }

            nsb.Clear();
            // These three updates have no guard. Because they assign constant values, running them
            // again leaves the rows the same. ImportOrder 101, 102 and 103 keeps first, middle and
            // last name in that sequence. Only the EmpFirstName row also has IsMendatory set to 0.
            nsb.Append(" update ua_pagefieldmaster set IsMendatory=0,IsActive=1,ImportOrder=101,IsInsert=1,IsUpdate=1 where tabname='EmpUserLogin' and fieldname='EmpFirstName' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=102,IsInsert=1,IsUpdate=1 where tabname='EmpUserLogin' and fieldname='EmpMiddleName' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=103,IsInsert=1,IsUpdate=1 where tabname='EmpUserLogin' and fieldname='EmpLastName' ");
            execQuery(nsb.ToString());

            // The probe looks only for fb_link, while the single ALTER below adds four columns
            // together. If fb_link already exists, none of the other three columns are added by
            // this step.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'fb_link' AND Object_ID = Object_ID('dbo.EmpUserLogin')") == false)
            {
                nsb.Clear();
                nsb.Append(" Alter table EmpUserLogin Add  fb_link nvarchar(2000),li_link nvarchar(2000),tw_link nvarchar(2000),ko_link nvarchar(2000) ");
                execQuery(nsb.ToString());
            }

            nsb.Clear();
            // This update has no guard and replaces SetupDesc on every run. If no DoNotRestrictPF
            // row exists under 'Process', it matches zero rows and changes nothing.
            nsb.Append(" UPDATE AppSetup SET SetupDesc = 'Provident fund and its component will not be restricted in salary as well as supplementary and arrears. For e.g. PF Column (v1) is 16000 then PF(d2) will be 1920, it will not restrict PF amount to 1800' WHERE DisplayValue = 'Process' AND SetupType = 'DoNotRestrictPF' ");
            execQuery(nsb.ToString());

            // Only @@PermanentCity is probed, but the block inserts nine macros, including the
            // Payslip @@PayMode row. Once that one macro exists, all nine inserts are skipped,
            // whether or not the others are present.
            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@PermanentCity' ") == false)
            {
                nsb.Clear();
                // SrNo is computed as MAX(SrNo) + 1 inside each statement. Since each insert is a
                // separate execQuery call, every one sees the row added before it: with a current
                // maximum of 250, the nine rows in this block get 251 through 259. On an empty
                // table MAX returns NULL, and NULL + 1 is NULL.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@PermanentCity','empinfo','P_CITY',14,'Permanent City',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@PermanentDistrict','empinfo','P_DIST',14,'Permanent District',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@PermanentState','empinfo','P_STATE',14,'Permanent State',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@PermanentPinCode','empinfo','P_PIN',14,'Permanent Pin Code',NULL,'Details',1) ");
                execQuery(nsb.ToString());


                nsb.Clear();
                // The four local address macros read from the EmpUserLogin table, whereas the four
                // permanent address macros above read from empinfo.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@LocalCity','EmpUserLogin','CityName',14,'Local City',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@LocalDistrict','EmpUserLogin','DistrictName',14,'Local District',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@LocalState','EmpUserLogin','StateName',14,'Local State',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder','@@LocalPinCode','EmpUserLogin','PinCode',14,'Local Pin Code',NULL,'Details',1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                // This Payslip macro has NULL TabName and NULL FieldName. It is inserted under the
                // XLBuilder guard above, so its own presence is never checked.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Payslip','@@PayMode',NULL,NULL,14,'Pay Mode',NULL,NULL,1) ");
                execQuery(nsb.ToString());
            }

            // This setting is created with SetupValue and DefaultValue 1, whereas the
            // ModifyExistingEmpNameFormat setting above starts at 0.
            if (IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Process' AND SetupType = 'CalculatePTaxWhileArrear' ") == false)
            {
                nsb.Clear();
                nsb.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES ('CalculatePTaxWhileArrear','Process',1,1,'Calculate P.Tax While Giving Arrear','Calculate P.Tax While Giving Arrear',0,1,1) ");
                execQuery(nsb.ToString());
            }

            // The column is added as nullable MONEY and then set to 0 on every existing row. No
            // default constraint is added, so rows inserted later get NULL unless the inserting
            // statement supplies a value. The backfill sits inside the guard, so it runs only in
            // the run that creates the column and never overwrites values stored afterwards.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ActualNPSPF_Cont_Add' AND Object_ID = Object_ID('dbo.TaxProjection')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE TaxProjection ADD ActualNPSPF_Cont_Add MONEY NULL ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" UPDATE TaxProjection SET ActualNPSPF_Cont_Add = 0 ");
                execQuery(nsb.ToString());
            }

            // form16 and form16Q each get the column under their own guard. Either table can
            // therefore be upgraded on its own when the other already has the column.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'prk_NPSPF' AND Object_ID = Object_ID('dbo.form16')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE form16 ADD prk_NPSPF MONEY NULL ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" UPDATE form16 SET prk_NPSPF = 0 ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'prk_NPSPF' AND Object_ID = Object_ID('dbo.form16Q')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE form16Q ADD prk_NPSPF MONEY NULL ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" UPDATE form16Q SET prk_NPSPF = 0 ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" SELECT 1 FROM dbo.ua_pagefieldmaster WHERE FieldName = 'CompId' AND Tabname = 'UA_GroupEntityDataFilter' ") == false)
            {
                nsb.Clear();
                // FieldId is MAX(FieldId) + 1, and FieldTypeId is looked up by the type name
                // 'System.String'. If no type row has that name, the subquery yields NULL for
                // FieldTypeId. The 19 values map to the 19 listed columns in order, so KeyInfo
                // gets 'F', GridDisp and GridOrder get 1, and ImportOrder, IsInsert, IsUpdate and
                // VTabName get NULL.
                nsb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES ((Select Max(FieldId)+1 From UA_PageFieldMaster),'CompId','Company',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',12,'UA_GroupEntityDataFilter','Company',1,null,'F',1014,1,1,null,null,null,null) ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form16' AND MacroName = '@@IsNewRegime' ") == false)
            {
                nsb.Clear();
                // The macro points at the Taxregime_2021 column of empuserlogin. That is the same
                // column the Taxregime_2022 steps further down copy their starting values from.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form16','@@IsNewRegime','empuserlogin','Taxregime_2021',7,'Is New Regime',NULL,NULL,1) ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form12BA' AND MacroName = '@@EmpAadhaarNo' ") == false)
            {
                nsb.Clear();
                // The guard checks this exact module and macro pair. The Form12BA macro added
                // later is guarded separately.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form12BA','@@EmpAadhaarNo','empuserlogin','AadharNo_new',14,'Employee Aadhaar No',NULL,NULL,1) ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" select 1 from TaxInvestmentMaster where TaxCode = 'ADDITIONAL_ANNUAL-ACCRETION' ") == false)
            {
                nsb.Clear();
                // The row is inserted with a NULL SectionId. The unguarded update further down
                // fills SectionId for TypeCode 'AC' and 'UQ', so that update has to run after
                // these inserts. The guard matches on TaxCode, while that update matches on
                // TypeCode.
                nsb.Append(" INSERT INTO TaxInvestmentMaster(SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES (NULL, 'AC', 'A', 'C', 'Additional Annual accretion credited in fund and scheme', '', 'ADDITIONAL_ANNUAL-ACCRETION') ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" select 1 from TaxInvestmentMaster where TaxCode = 'STOCK_OPTIONS_QUALIFIED' ") == false)
            {
                nsb.Clear();
                // The 'UQ' row is labelled as qualified stock options. The existing 'UC' row is
                // relabelled as non-qualified further down, so the two descriptions stay distinct.
                nsb.Append(" INSERT INTO TaxInvestmentMaster(SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES (NULL, 'UQ', 'U', 'Q', 'Stock options (ESOP Qualified)', '', 'STOCK_OPTIONS_QUALIFIED') ");
                execQuery(nsb.ToString());
            }

            // Second fixed progress marker, 6 of 10.
            Functions.SendProgress(userName, GetProgressText(ToVersion, 6, 10), 6, 10);

            nsb.Clear();
            // These unguarded updates set the SuperAnnuation grid layout to constant values:
            // emp_name at GridOrder 1, emp_t_code at 2, then FundName through IncludeTds at 3 to
            // 10 with GridDisp 1. The emp_code row only gets its captions changed.
            nsb.Append(" update UA_PageFieldMaster set FieldCaption='Emp Code', DefaultCaption='Emp Code'  where TabName='SuperAnnuation' and FieldName='emp_code' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set FieldCaption='Code', DefaultCaption='Code',GridOrder=2,KeyInfo='F'  where TabName='SuperAnnuation' and FieldName='emp_t_code' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set GridOrder=1,KeyInfo='F'  where TabName='SuperAnnuation' and FieldName='emp_name' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=3  where TabName='SuperAnnuation' and FieldName='FundName' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=4  where TabName='SuperAnnuation' and FieldName='StartDate' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=5  where TabName='SuperAnnuation' and FieldName='EndDate' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=6  where TabName='SuperAnnuation' and FieldName='Amt' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=7  where TabName='SuperAnnuation' and FieldName='AvgRate' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=8  where TabName='SuperAnnuation' and FieldName='dt' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=9  where TabName='SuperAnnuation' and FieldName='TdsDeduct' ");
            execQuery(nsb.ToString());
            nsb.Clear();
            nsb.Append(" update UA_PageFieldMaster set  GridDisp=1,GridOrder=10  where TabName='SuperAnnuation' and FieldName='IncludeTds' ");
            execQuery(nsb.ToString());

            // The PRAN macro reads empinfo.pranno and is guarded by its own module and name pair.
            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@PRANNo' ") == false)
            {
                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Payslip','@@PRANNo','empinfo','pranno',14,'PRAN No',NULL,NULL,1) ");
                execQuery(nsb.ToString());
            }

            // One probe on @@bal5_OtherGra guards all three Form16 macros in this block. Each of
            // them maps to the form16 column of the same name and has a NULL caption.
            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form16' AND MacroName = '@@bal5_OtherGra' ") == false)
            {
                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form16','@@bal5_OtherGra','form16','bal5_OtherGra',11,NULL,NULL,NULL,1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form16','@@bal5_OtherQua','form16','bal5_OtherQua',11,NULL,NULL,NULL,1) ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form16','@@bal5_OtherDed','form16','bal5_OtherDed',11,NULL,NULL,NULL,1) ");
                execQuery(nsb.ToString());
            }

            // The guard asks whether any TaxSlabNew row already has f_year 2021 and t_year 2022.
            // If even one does, none of the eleven slabs below are inserted. As with the macros,
            // each srno is MAX(srno) + 1 taken statement by statement.
            if (IsRecordExist(" select 1 from TaxSlabNew where f_year=2021 and t_year=2022 ") == false)
            {
                nsb.Clear();
                // Each slab row holds an income range (IncomeFrom to IncomeTo) with Rate,
                // Surcharge and Cess values. This first range, 0 to 250000, carries 0 for all
                // three.
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 0.0000, 250000.0000, 0.0000, 0.0000, 2021, 2022, 0.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                // Each later range starts one above the previous upper bound, for example 250001
                // after 250000. An income of 600000 falls in the 500001 to 700000 row as inserted.
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 250001.0000, 500000.0000, 5.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 500001.0000, 700000.0000, 10.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                // This range starts at 700000.0000, not 700001. The unguarded update near the end
                // matches IncomeFrom = 700000 and moves this bound to 750001, and the companion
                // update moves the previous row's IncomeTo from 700000 to 750000.
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 700000.0000, 1000000.0000, 15.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 1000001.0000, 1250000.0000, 20.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 1250001.0000, 1500000.0000, 25.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 1500001.0000, 5000000.0000, 30.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                // From 5000001 upward, Rate stays at 30 while Surcharge steps through 10, 15, 25
                // and 37 across the last four ranges. The final IncomeTo of 999999999 serves as
                // the top of the table.
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlabNew), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
            }

            // The 2021 columns are added without any backfill inside their guards. The unguarded
            // update below fills them on every run.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2021' AND Object_ID = Object_ID('dbo.TaxSectionMaster')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE TaxSectionMaster ADD ExeptionLimit_2021 money ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsActive_2021' AND Object_ID = Object_ID('dbo.TaxSectionMaster')") == false)
            {
                nsb.Clear();
                // The new column has the same tinyint type that the Taxregime_2022 columns below
                // use.
                nsb.Append(" ALTER TABLE TaxSectionMaster ADD IsActive_2021 tinyint ");
                execQuery(nsb.ToString());
            }

            nsb.Clear();
            // This update has no WHERE and no guard, so it copies the 2020 values into the 2021
            // columns on every row, every time the method runs. It must come after both ALTERs so
            // the columns exist. For example, a row holding ExeptionLimit_2020 = 150000 and
            // ExeptionLimit_2021 = 200000 ends with 150000 in both.
            nsb.Append(" UPDATE TaxSectionMaster SET  ExeptionLimit_2021 = ExeptionLimit_2020, IsActive_2021 = IsActive_2020 ");
            execQuery(nsb.ToString());

            // TaxSlab is checked and filled independently of TaxSlabNew. It gets eight ranges
            // where TaxSlabNew gets eleven, so either table can receive its rows without the
            // other.
            if (IsRecordExist(" select 1 from TaxSlab where f_year=2021 and t_year=2022 ") == false)
            {
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2021, 2022, 0.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                // In TaxSlab, a single row at Rate 20 covers 500001 to 1000000, where TaxSlabNew
                // splits that span into two rows at 10 and 15.
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2021, 2022, 4.0000, 0.0000) ");
                execQuery(nsb.ToString());
            }

            nsb.Clear();
            // This update relabels the existing 'UC' row so that its text is distinct from the
            // 'UQ' row inserted above. It runs every time with the same text.
            nsb.Append(" UPDATE TaxInvestmentMaster SET InvDetails = 'Stock options (ESOP Non Qualified)' WHERE TypeCode = 'UC' ");
            execQuery(nsb.ToString());

            nsb.Clear();
            // This update assigns SectionId to the 'AC' and 'UQ' rows that were inserted with NULL
            // above. Running it again writes the same value.
            nsb.Append(" UPDATE TaxInvestmentMaster SET SectionId = 26 WHERE TypeCode IN ('AC','UQ') ");
            execQuery(nsb.ToString());

            // The column is added and seeded from Taxregime_2021 within one guard. The copy
            // therefore happens only once, and later changes to Taxregime_2022 survive repeated
            // runs.
            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2022' AND Object_ID = Object_ID('dbo.EmpUserLogin')") == false)
            {
                nsb.Clear();
                nsb.Append(" alter table dbo.EmpUserLogin add Taxregime_2022 tinyint ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" update dbo.EmpUserLogin set Taxregime_2022 = Taxregime_2021 ");
                execQuery(nsb.ToString());
            }

            // Same one-time add-and-copy for EmpFlagSett_req, guarded separately from
            // EmpUserLogin.
            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2022' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')") == false)
            {
                nsb.Clear();
                nsb.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2022 tinyint ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" update dbo.EmpFlagSett_req set Taxregime_2022=Taxregime_2021 ");
                execQuery(nsb.ToString());
            }
            // Third fixed progress marker, 9 of 10.
            Functions.SendProgress(userName, GetProgressText(ToVersion, 9, 10), 9, 10);

            // Same pattern as ActualNPSPF_Cont_Add above: a nullable MONEY column set to 0 only in
            // the run that creates it.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'StockOptionQualified' AND Object_ID = Object_ID('dbo.TaxProjection')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE TaxProjection ADD StockOptionQualified MONEY NULL ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" UPDATE TaxProjection SET StockOptionQualified = 0 ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'AdditionalAnnualAcce' AND Object_ID = Object_ID('dbo.TaxProjection')") == false)
            {
                nsb.Clear();
                nsb.Append(" ALTER TABLE TaxProjection ADD AdditionalAnnualAcce MONEY NULL ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" UPDATE TaxProjection SET AdditionalAnnualAcce = 0 ");
                execQuery(nsb.ToString());
            }

            // The probe checks only dedvi_aname16, yet the block adds twelve columns, six DEFAULT
            // constraints and six backfills as separate statements. Once dedvi_aname16 exists,
            // none of the later statements in this block run again on a rerun.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'dedvi_aname16' AND Object_ID = Object_ID('dbo.form16')") == false)
            {
                nsb.Clear();
                // The nvarchar(15) name columns get neither a default nor a backfill, so existing
                // rows keep NULL in them.
                nsb.Append(" Alter table form16 Add dedvi_aname16 nvarchar(15) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_agramt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_aquamt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_addamt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                // A DEFAULT constraint added to an existing nullable column applies only to later
                // inserts that omit the column. Existing rows keep NULL, which is why the updates
                // at the end of this block set them to 0.
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_agramt16] DEFAULT ((0)) FOR [dedvi_agramt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_aquamt16] DEFAULT ((0)) FOR [dedvi_aquamt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_addamt16] DEFAULT ((0)) FOR [dedvi_addamt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_aname17 nvarchar(15) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_agramt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_aquamt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16 Add dedvi_addamt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_agramt17] DEFAULT ((0)) FOR [dedvi_agramt17]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_aquamt17] DEFAULT ((0)) FOR [dedvi_aquamt17]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16] ADD CONSTRAINT [DF_form16_dedvi_addamt17] DEFAULT ((0)) FOR [dedvi_addamt17]  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                // Each backfill matches only rows still NULL, setting the six amount columns to 0
                // one statement at a time.
                nsb.Append(" Update form16 set dedvi_addamt16=0 where dedvi_addamt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16 set dedvi_aquamt16=0 where dedvi_aquamt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16 set dedvi_agramt16=0 where dedvi_agramt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16 set dedvi_addamt17=0 where dedvi_addamt17 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16 set dedvi_aquamt17=0 where dedvi_aquamt17 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16 set dedvi_agramt17=0 where dedvi_agramt17 is null  ");
                execQuery(nsb.ToString());
            }

            // The form16Q block mirrors the form16 one. Its constraint names carry the DF_form16Q_
            // prefix because SQL Server requires constraint names to be unique within a schema, so
            // reusing the form16 names would fail.
            if (IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'dedvi_aname16' AND Object_ID = Object_ID('dbo.form16Q')") == false)
            {
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_aname16 nvarchar(15) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_agramt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_aquamt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_addamt16 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_agramt16] DEFAULT ((0)) FOR [dedvi_agramt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_aquamt16] DEFAULT ((0)) FOR [dedvi_aquamt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_addamt16] DEFAULT ((0)) FOR [dedvi_addamt16]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_aname17 nvarchar(15) ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_agramt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_aquamt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" Alter table form16Q Add dedvi_addamt17 Money ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_agramt17] DEFAULT ((0)) FOR [dedvi_agramt17]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_aquamt17] DEFAULT ((0)) FOR [dedvi_aquamt17]  ");
                execQuery(nsb.ToString());
                nsb.Clear();
                nsb.Append(" ALTER TABLE [dbo].[form16Q] ADD CONSTRAINT [DF_form16Q_dedvi_addamt17] DEFAULT ((0)) FOR [dedvi_addamt17]  ");
                execQuery(nsb.ToString());

                // Same NULL-to-0 backfill for the six form16Q amount columns.
                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_addamt16=0 where dedvi_addamt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_aquamt16=0 where dedvi_aquamt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_agramt16=0 where dedvi_agramt16 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_addamt17=0 where dedvi_addamt17 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_aquamt17=0 where dedvi_aquamt17 is null  ");
                execQuery(nsb.ToString());

                nsb.Clear();
                nsb.Append(" Update form16Q set dedvi_agramt17=0 where dedvi_agramt17 is null  ");
                execQuery(nsb.ToString());
            }

            if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form12BA' AND MacroName = '@@emp_t_code' ") == false)
            {
                nsb.Clear();
                // This Form12BA macro maps empinfo.emp_t_code and is guarded by its own module and
                // name pair.
                nsb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Form12BA','@@emp_t_code','empinfo','emp_t_code',14,'Code',NULL,null,1) ");
                execQuery(nsb.ToString());
            }

            nsb.Clear();
            // This update and the next have no guard and adjust only TaxSlabNew rows with f_year
            // 2021; TaxSlab is not touched. After the first run, no row still has IncomeTo 700000,
            // so later runs change nothing. The result is a 500001 to 750000 row at Rate 10.
            nsb.Append(" UPDATE TaxSlabNew SET IncomeTo = 750000.00 WHERE IncomeTo = 700000.00 AND f_year = 2021 ");
            execQuery(nsb.ToString());

            nsb.Clear();
            // Moves the start of the Rate 15 row from 700000 to 750001, so it now runs from 750001
            // to 1000000, one above the new upper bound of the previous row.
            nsb.Append(" UPDATE TaxSlabNew SET IncomeFrom = 750001.00 WHERE IncomeFrom = 700000.00 AND f_year = 2021 ");
            execQuery(nsb.ToString());

            nsb.Clear();
            // The update has no WHERE, so every user_info row receives ToVersion. Because it is
            // the last SQL statement, the stored value only changes once every statement before it
            // has returned.
            nsb.Append(" UPDATE user_info SET PayNxNo = '"+ToVersion+"' ");
            execQuery(nsb.ToString());

            // Finally
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }

    }

}
