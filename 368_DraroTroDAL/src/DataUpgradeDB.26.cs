/*
 * Applies two database upgrade steps to a SQL Server payroll database. Each step finds its own
 * version text in SpinePayFilters.lstDataBaseVersion by method name and reports progress through
 * Functions.SendProgress. It then runs a series of schema and metadata changes through execQuery,
 * most of them guarded by an IsRecordExist probe so a rerun skips work already done. Each step
 * ends by stamping that version into user_info.PayNxNo and sending a completion message. Every
 * change goes out as its own execQuery call, built in one reused StringBuilder that is cleared
 * before each statement.
 */
using System;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib.Util;
using SpineDBHelper;
using System.Linq;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region =============== UPGRADE CODE: 10.4.1.2 ===============
        public void Ver10_4_1_2(string userName)
        {
            // Looks up the entry whose Function is this method's name and takes its Version, which
            // is used in the progress text and in the closing PayNxNo stamp.
            string DBVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_2").FirstOrDefault().Version;
            StringBuilder StrSql = new StringBuilder();

            // START SCRIPT
            Functions.SendProgress(userName, GetProgressText(DBVersion, 5, 10), 5, 10);

            // SET APPSETUP FOR CalcVarForSupp to true
            StrSql.Clear();
            // Unguarded, because it only flips IsActive; if no row matches, the statement changes
            // nothing.
            StrSql.Append(" update appsetup set IsActive=1 where displayvalue='process' and setuptype='CalcVarForSupp' ");
            execQuery(StrSql.ToString());

            // ADD field msme_no in user_info
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'msme_no' AND Object_ID = Object_ID('dbo.user_info')"))
            {
                StrSql.Clear();
                // The column and its field metadata are added together, so the metadata row is
                // written only on the run that creates the column.
                StrSql.Append(" alter table dbo.user_info add msme_no nvarchar(30) ");
                execQuery(StrSql.ToString());

                StrSql.Clear();
                // The new FieldId is one above the current maximum, so a table whose highest
                // FieldId is 500 gets 501. PageId is resolved by the page name 'Manage Company'
                // rather than a fixed id.
                StrSql.Append(" insert into ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName, DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from ua_pagefieldmaster),'msme_no','MSME No.',14,(select PageId from [dbo].[UA_UserPageMaster] where Pagename='Manage Company'),'user_info','MSME No.',	1,30) ");
                execQuery(StrSql.ToString());
            }

            // ADD ChallanDoc on form16b
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ChallanDoc' AND Object_ID = Object_ID('dbo.form16b')"))
            {
                StrSql.Clear();
                StrSql.Append(" alter table dbo.form16b add ChallanDoc nvarchar(100) ");
                execQuery(StrSql.ToString());

                StrSql.Clear();
                // FieldTypeId is looked up by the type name 'System.String', while PageId is the
                // literal 96. FieldId again takes max plus one.
                StrSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ChallanDoc','Attach Challan',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',96,'Form16b','Attach Challan',1,100,null,null,1,0,null,null,null,null) ");
                execQuery(StrSql.ToString());
            }

            // CHANGE MENU NAME AND MOVE PAYBANK EXPORT, UPLOAD AND IC TO PAYMENT AUTHORIZATION
            if (IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 186 and menu_title = 'Payment Authorization' "))
            {
                StrSql.Clear();
                // These three updates are sent as one batch, separated by the leading spaces. They
                // run only when menu 186 already carries the title 'Payment Authorization', which
                // moves menus 168 to 170 under it and retitles menus 75 and 76.
                StrSql.Append(" UPDATE UA_MenuInfo SET TopMenuId = 186 where menuid IN(168, 169, 170) ");
                StrSql.Append(" UPDATE UA_MenuInfo SET menu_title = 'Generate Letter' where menuid = 75 ");
                StrSql.Append(" UPDATE UA_MenuInfo SET menu_title = 'Generate File' where menuid = 76 ");
                execQuery(StrSql.ToString());
            }

            // CREATE APPSETUP FOR DoNotRestrictPF TO FALSE, Do Not Auto Restriction PF And Its Component, While Salary Processing
            if (!IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Process' AND SetupType = 'DoNotRestrictPF' "))
            {
                StrSql.Clear();
                // The setting is created with SetupValue and DefaultValue 0 and IsActive 1, so it
                // exists as an active row whose value is off.
                StrSql.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES ('DoNotRestrictPF','Process',0,0,'Do Not Auto Restriction PF And Its Component, While Salary Processing','Do Not Auto Restriction PF And Its Component, While Salary Processing',0,1,1) ");
                execQuery(StrSql.ToString());
            }

            // SET PAY_NX_NO
            StrSql.Clear();
            // A null version becomes an empty string, and each single quote is doubled so the text
            // stays inside the SQL string literal. For example, 10'4 is written as 10''4.
            StrSql.Append(" UPDATE user_info SET PayNxNo = '" + (DBVersion ?? string.Empty).Replace("'", "''") + "' ");
            execQuery(StrSql.ToString());

            // USER INFO PROCESS COMPLETE.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion
        #region =============== UPGRADE CODE: 10.4.1.3 ===============
        public void Ver10_4_1_3(string userName)
        {
            string DBVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_3").FirstOrDefault().Version;
            StringBuilder StrSql = new StringBuilder();

            // START SCRIPT
            Functions.SendProgress(userName, GetProgressText(DBVersion, 4, 10), 4, 10);

            // UPDATE UA_PageFieldMaster ALERT CODE BY 07-06-2022
            StrSql.Clear();
            // Hides the two Registration_IC fields by clearing their grid display and order and
            // deactivating them. Running it again gives the same result.
            StrSql.Append(" UPDATE UA_PageFieldMaster SET GridDisp = 0, GridOrder = 0, IsActive = 0 WHERE TabName = 'Registration_IC' AND FieldName IN('AGGRID','AGGRNAME') ");
            execQuery(StrSql.ToString());

            // UPDATE AppSetup DoNotRestrictPF REMARK AND DESC BY 08-06-2022
            StrSql.Clear();
            // Only the wording changes. The row created in Ver10_4_1_2 keeps its value and active
            // flag.
            StrSql.Append(" UPDATE AppSetup SET SetupRemark = 'Do Not Auto Restrict PF And Its Component While Processing Salary', SetupDesc = 'Do Not Auto Restrict PF And Its Component While Processing Salary' WHERE DisplayValue = 'Process' AND SetupType = 'DoNotRestrictPF' ");
            execQuery(StrSql.ToString());

            // ADD PF COLUMN NAME ON PaymentMast BY 09-06-2022
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'VarName' AND Object_ID = Object_ID('dbo.PaymentMast')"))
            {
                StrSql.Clear();
                // The ALTER runs in its own call, ahead of the UPDATE below. SQL Server would
                // reject a single batch that both adds VarName and then references it.
                StrSql.Append(" ALTER TABLE PaymentMast ADD VarName NVARCHAR(100) ");
                execQuery(StrSql.ToString());
            }
            // ADD DEFAULT FIELD VALUE IN PaymentMast FROM APSET PF COLUMN
            StrSql.Clear();
            // This runs on every upgrade and overwrites VarName on all PaymentMast rows with the
            // current PaymentCol setup value. If no such AppSetup row exists, the subquery yields
            // NULL and every VarName becomes NULL.
            StrSql.Append(" UPDATE PaymentMast SET VarName = (SELECT SetupValue FROM AppSetup WHERE DisplayValue = 'Process' AND SetupType = 'PaymentCol') ");
            execQuery(StrSql.ToString());
            // ADD PaymentMast meta information FOR EMPLOYEE BONUS SETUP UI BY 09-06-2022
            if (!IsRecordExist(" SELECT 1 FROM dbo.ua_pagefieldmaster WHERE FieldName = 'VarName' AND Tabname = 'PaymentMast' "))
            {
                StrSql.Clear();
                // Registers VarName for the PaymentMast tab on page 155. The guard checks
                // FieldName and TabName, so a rerun adds no duplicate row.
                StrSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'VarName','Variable Name',NULL,14,NULL,155,'PaymentMast','Variable Name',1,100,null,null,null,null,null,null,null,null) ");
                execQuery(StrSql.ToString());
            }

            // ADD PF COLUMN NAME ON BankAPI_Batch_IC BY 09-06-2022
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'VarName' AND Object_ID = Object_ID('dbo.BankAPI_Batch_IC')"))
            {
                StrSql.Clear();
                // Same order as for PaymentMast: the column is added in its own call before the
                // update that fills it.
                StrSql.Append(" ALTER TABLE BankAPI_Batch_IC ADD VarName NVARCHAR(100) ");
                execQuery(StrSql.ToString());
            }
            // ADD DEFAULT FIELD VALUE IN BankAPI_Batch_IC FROM APSET PF COLUMN
            StrSql.Clear();
            // Like the PaymentMast update, this copies the PaymentCol setup value into every row
            // on each run.
            StrSql.Append(" UPDATE BankAPI_Batch_IC SET VarName = (SELECT SetupValue FROM AppSetup WHERE DisplayValue = 'Process' AND SetupType = 'PaymentCol') ");
            execQuery(StrSql.ToString());
            // ADD BankAPI_Batch_IC meta information FOR EMPLOYEE BONUS SETUP UI BY 09-06-2022
            if (!IsRecordExist(" SELECT 1 FROM dbo.ua_pagefieldmaster WHERE FieldName = 'VarName' AND Tabname = 'BankAPI_Batch_IC' "))
            {
                StrSql.Clear();
                // Same metadata row as for PaymentMast, but for the BankAPI_Batch_IC tab on page
                // 170.
                StrSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'VarName','Variable Name',NULL,14,NULL,170,'BankAPI_Batch_IC','Variable Name',1,100,null,null,null,null,null,null,null,null) ");
                execQuery(StrSql.ToString());
            }

            // USER
            StrSql.Clear();
            // Sets the IsDefault field to show as the third grid column on user_info.
            StrSql.Append(" UPDATE ua_pagefieldmaster SET GridDisp = 1, GridOrder = 3 WHERE tabname = 'user_info' AND fieldName = 'IsDefault' ");
            execQuery(StrSql.ToString());

            // MacroMaster
            StrSql.Clear();
            // Each payslip macro is redirected from one column to the sum of two. For example,
            // SK_LEAVE becomes 'sk_leave + skench'. The new text no longer equals the old name, so
            // a rerun matches nothing.
            StrSql.Append(" update  MacroMaster set FieldName='sk_leave + skench'  where ModuleName = 'payslip' and FieldName = 'SK_LEAVE' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='priv_leave + plench'  where ModuleName = 'payslip' and FieldName = 'priv_leave' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='cas_leave + clench'  where ModuleName = 'payslip' and FieldName = 'CAS_LEAVE' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='compen_leave_accrued + coench'  where ModuleName = 'payslip' and FieldName = 'compen_leave_accrued' ");
            execQuery(StrSql.ToString());
            // Reports the midpoint of the step, between the two groups of macro updates.
            Functions.SendProgress(userName, GetProgressText(DBVersion, 8, 10), 8, 10);
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='othleave + otench'  where ModuleName = 'payslip' and FieldName = 'othleave' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            // The numbered leave macros L1 to L5 follow the same pattern, each adding its matching
            // _ench column.
            StrSql.Append(" update  MacroMaster set FieldName='l1 + l1_ench'  where ModuleName = 'payslip' and FieldName = 'L1' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='l2 + l2_ench'  where ModuleName = 'payslip' and FieldName = 'L2' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='l3 + l3_ench'  where ModuleName = 'payslip' and FieldName = 'L3' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='l4 + l4_ench'  where ModuleName = 'payslip' and FieldName = 'L4' ");
            execQuery(StrSql.ToString());
            StrSql.Clear();
            StrSql.Append(" update  MacroMaster set FieldName='l5 + l5_ench'  where ModuleName = 'payslip' and FieldName = 'L5' ");
            execQuery(StrSql.ToString());

            // CREATE ALLOW SAL TABLE VIEW FOR UI
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'AllowSal_Proc' AND schema_id = 1 "))
            {
                StrSql.Clear();
                // Each view is created in its own call, because CREATE VIEW must be the only
                // statement in its batch. The guard checks sys.views in schema_id 1, which is dbo
                // in SQL Server. The _Proc view keeps rows with SupType 'P' and SupSuBType 'P'.
                StrSql.Append(" create view dbo.AllowSal_Proc as (Select * from allowsal where allowsal.SupType = 'P' AND allowsal.SupSuBType = 'P') ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'AllowSal_Sup' AND schema_id = 1 "))
            {
                StrSql.Clear();
                // The _Sup view requires SupType 'S' together with SupSuBType 'N'.
                StrSql.Append(" create view dbo.AllowSal_Sup as (Select * from allowsal where allowsal.SupType = 'S' AND allowsal.SupSuBType = 'N' ) ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'AllowSal_Arr' AND schema_id = 1 "))
            {
                StrSql.Clear();
                // The _Arr view filters on SupType 'A' only, so it includes every SupSuBType.
                StrSql.Append(" create view dbo.AllowSal_Arr as (Select * from allowsal where allowsal.SupType = 'A' ) ");
                execQuery(StrSql.ToString());
            }

            // CREATE DED SAL TABLE VIEW FOR UI
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'DedSal_Proc' AND schema_id = 1 "))
            {
                StrSql.Clear();
                // DedSal gets the same three filtered views as AllowSal, with identical
                // conditions.
                StrSql.Append(" create view dbo.DedSal_Proc as (select* from DedSal where DedSal.SupType = 'P' AND DedSal.SupSuBType = 'P') ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'DedSal_Sup' AND schema_id = 1 "))
            {
                StrSql.Clear();
                StrSql.Append(" create view dbo.DedSal_Sup as (Select * from DedSal where DedSal.SupType = 'S' AND DedSal.SupSuBType = 'N') ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'DedSal_Arr' AND schema_id = 1 "))
            {
                StrSql.Clear();
                StrSql.Append(" create view dbo.DedSal_Arr as (Select * from DedSal where DedSal.SupType = 'A' ) ");
                execQuery(StrSql.ToString());
            }

            // CREATE VAR SAL TABLE VIEW FOR UI
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'VarSal_Proc' AND schema_id = 1 "))
            {
                StrSql.Clear();
                // VarSal follows the same pattern, with the same Proc, Sup and Arr filters.
                StrSql.Append(" create view dbo.VarSal_Proc as (select* from VarSal where VarSal.SupType = 'P' AND VarSal.SupSuBType = 'P') ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'VarSal_Sup' AND schema_id = 1 "))
            {
                StrSql.Clear();
                StrSql.Append(" create view dbo.VarSal_Sup as (Select * from VarSal where VarSal.SupType = 'S' AND VarSal.SupSuBType = 'N') ");
                execQuery(StrSql.ToString());
            }
            if (!IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'VarSal_Arr' AND schema_id = 1 "))
            {
                StrSql.Clear();
                StrSql.Append(" create view dbo.VarSal_Arr as (Select * from VarSal where VarSal.SupType = 'A' ) ");
                execQuery(StrSql.ToString());
            }

            // BankAPI_Trans_IC FOR BANK UPLOAD REPORT
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ErrMsg' AND Object_ID = Object_ID('dbo.BankAPI_Trans_IC')"))
            {
                StrSql.Clear();
                // nvarchar(max) leaves the length of stored messages unbounded.
                StrSql.Append(" alter table BankAPI_Trans_IC add ErrMsg nvarchar(max) ");
                execQuery(StrSql.ToString());
            }

            // SET PAY_NX_NO
            StrSql.Clear();
            // The version is stamped last, after every change in this step has been sent, and
            // quoted the same way as in Ver10_4_1_2.
            StrSql.Append(" UPDATE user_info SET PayNxNo = '" + (DBVersion ?? string.Empty).Replace("'", "''") + "' ");
            execQuery(StrSql.ToString());

            // USER INFO PROCESS COMPLETE.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion
    }
}
