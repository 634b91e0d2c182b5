/*
 * Upgrades a payroll database through two version steps by running fixed SQL statements through
 * execQuery and reporting each user's progress through Functions.SendProgress. Each method finds
 * its target version string in SpineDBHelper.SpinePayFilters.lstDataBaseVersion by matching its
 * own method name. It inserts seed rows only when an IsRecordExist probe finds them missing, then
 * runs schema changes and caption or description updates, and finally writes the version into
 * user_info.PayNxNo. One StringBuilder per method is cleared before each statement, so each
 * execQuery call receives exactly one statement. Progress is reported as a step out of 10 and ends
 * with a completion message at 10 of 10.
 */
using SpineCommonLib.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security;
using System.Text;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Upgrades to the version registered under "Ver10_2_0_5". It adds payslip bank macros,
        /// employee default settings, two tax sections with their projection columns, reimbursement
        /// field metadata and a reimbursement lock setting. objSpineEssData is read only in the
        /// reimbursement lock step, through dynamic binding, so it must expose a member named reim
        /// that can be compared with false.
        /// </summary>
        public void Ver10_2_0_5(string userName, object objSpineEssData)
        {
            // Precondition: lstDataBaseVersion must hold an entry whose Function equals
            // "Ver10_2_0_5". The Version found here feeds every progress text and is the value
            // finally written to PayNxNo.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_5").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            // Reports step 0 of 10. GetProgressText builds the message from the version and the
            // step pair, and the same pair is also passed separately.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);
            // The probe checks only @@BankName, yet both macro rows are inserted together. The
            // presence of @@BankName therefore stands for both rows.
            if (!(IsRecordExist(" select 1 from MacroMaster where ModuleName ='Payslip' and MacroName = '@@BankName' ", null)))
            {
                sb.Clear();
                // Srno is computed as MAX(srno)+1 inside the statement. For example, with a
                // highest Srno of 120 this row gets 121, and the next insert then sees 121 and
                // gets 122, so the two inserts must run one after the other. On an empty table MAX
                // yields NULL, and Srno would be NULL.
                sb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@BankName','BankMaster','BankName',14,'Bank Name',null,null,1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@BankAccountNo','empinfo','bank_acno',14,'Bank A/C No.',null,null,1) ");
                execQuery(sb.ToString(), null);
            }
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 1, 10), 1, 10);
            // One probe on the DefaultPasswordWeb/EmpDefaultSetting row decides whether all six
            // EmpDefaultSetting rows are inserted.
            if (!(IsRecordExist(" select 1 from AppSetup where SetupType = 'DefaultPasswordWeb' and DisplayValue = 'EmpDefaultSetting' ", null)))
            {
                sb.Clear();
                // There is no column list, so the nine values bind by AppSetUp's column order and
                // must line up with it. The three shift rows carry NULL in the third and fourth
                // positions and 0 in the last, while the other rows carry 0, 0 and 1.
                sb.Append(" INSERT INTO AppSetUp VALUES('DefaultPasswordWeb','EmpDefaultSetting',0,0,'Update web password as date of birth','Update web password as date of birth',0,1,1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp VALUES('DefaultWebRole','EmpDefaultSetting',0,0,'Update web user role as employee','Update web user role as employee',0,1,1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp VALUES('DefaultShift','EmpDefaultSetting',null,null,'Assign default shift','Assign default shift',0,1,0) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp VALUES('DefaultAltShiftDay','EmpDefaultSetting',null,null,'Assign default alternate shift day','Assign default alternate shift day',0,1,0) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp VALUES('DefaultAltShift','EmpDefaultSetting',null,null,'Assign default alternate shift','Assign default alternate shift',0,1,0) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp VALUES('AssignDefaultShift','EmpDefaultSetting',0,0,'Assign default shift to employee','Assign default shift to employee',0,1,1) ");
                execQuery(sb.ToString(), null);
            }
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 2, 10), 2, 10);
            // The SEC80EEA probe also covers the SEC80EEB row inserted in the same block.
            if (!(IsRecordExist(" select 1 from TaxInvestmentMaster where TaxCode = 'SEC80EEA' ", null)))
            {
                sb.Clear();
                // Each SectionId comes from MAX(SectionId)+1 at execution time. The second insert
                // therefore sees the first insert's row and takes the next number.
                sb.Append(" INSERT INTO TaxInvestmentMaster (SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES ((SELECT MAX(SectionId) + 1 FROM TaxInvestmentMaster), 'DA', 'D', 'A', 'Tax Incentive for Affordable Housing for Ded U/S 80EEA', '', 'SEC80EEA') ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO TaxInvestmentMaster (SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES ((SELECT MAX(SectionId) + 1 FROM TaxInvestmentMaster), 'DB', 'D', 'B', 'Tax incentives for electric vehicles for Ded U/S 80EEB', '', 'SEC80EEB') ");
                execQuery(sb.ToString(), null);
            }
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);
            // The 80EEA probe covers both section heads. Both sections are inserted as inactive
            // for 2018, with a NULL limit and flag 0, and active for 2019 with a limit of 150000.
            if (!(IsRecordExist(" select 1 from TaxSectionMaster where SectionHead = '80EEA' ", null)))
            {
                sb.Clear();
                sb.Append(" INSERT INTO TaxSectionMaster (SectionId,SectionHead,SectionDetails,ExeptionLimit_2018,IsActive_2018,ExeptionLimit_2019,IsActive_2019)values((select max(SectionId) + 1 from TaxSectionMaster),'80EEA','Tax Incentive for Affordable Housing',NULL,0,150000,1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO TaxSectionMaster (SectionId,SectionHead,SectionDetails,ExeptionLimit_2018,IsActive_2018,ExeptionLimit_2019,IsActive_2019)values((select max(SectionId) + 1 from TaxSectionMaster),'80EEB','Tax incentive for electric vehicles',NULL,0,150000,1) ");
                execQuery(sb.ToString(), null);
            }
            sb.Clear();
            // Adds one money column to TaxProjection for each new section code, named sec followed
            // by the section.
            sb.Append(" ALTER TABLE TaxProjection ADD sec80EEA money ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" ALTER TABLE TaxProjection ADD sec80EEB money ");
            execQuery(sb.ToString(), null);
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 4, 10), 4, 10);
            sb.Clear();
            // FieldCaption and DefaultCaption are set together so the two captions of the currency
            // master fields stay equal.
            sb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Currency Unit Name', DefaultCaption = 'Currency Unit Name' where TabName = 'CurrencyMast' and FieldName = 'RupeeUnitName' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Decimal Place Unit Name', DefaultCaption = 'Decimal Place Unit Name' where TabName = 'CurrencyMast' and FieldName = 'PaisaUnitName' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            // Renames the empinfo CategoryID field caption and default caption to Category.
            sb.Append(" update  ua_pagefieldmaster set fieldCaption='Category',DefaultCaption='Category' where fieldname ='CategoryID' and tabname='empinfo' ");
            execQuery(sb.ToString(), null);
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 5, 10), 5, 10);
            // The emp_code probe on reim_trans decides whether all five reim_trans field rows are
            // inserted.
            if (!(IsRecordExist(" select 1 from UA_PageFieldMaster where Tabname = 'reim_trans' and FieldName = 'emp_code' ", null)))
            {
                sb.Clear();
                // FieldId uses MAX(FieldId)+1, and FieldTypeId is looked up by its type name in
                // UA_FieldTypeMaster. RefFieldID points at the empinfo emp_t_code field. Across
                // the five inserts, ImportOrder runs from 1 to 5: emp_code, transdate, col_code,
                // Amt_Approve, ExmptFlag.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','emp_code',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'reim_trans','emp_code',1,null,'F',(select FieldId from ua_pagefieldmaster where tabname='empinfo' and FieldName='emp_t_code'),0,0,1,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'transdate','Month-Year',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'reim_trans','trans date',1,null,null,null,0,0,2,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'col_code','Column Name',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'reim_trans','Column Name',1,20,null,null,0,0,3,null,1,null) ");
                execQuery(sb.ToString(), null);
                // Step 6 is reported only inside this block. When the block is skipped, the
                // reported progress moves from 5 straight to 7.
                Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Amt_Approve','Amount',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),null,0,'reim_trans','Approved Amount',1,null,null,null,0,0,4,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ExmptFlag','Exempt Flag',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'reim_trans','Exempt Flag',1,null,'C',null,0,0,5,null,1,null) ");
                execQuery(sb.ToString(), null);
            }
            // Reports step 7 of 10 before the next emp_code probe on reim_trans.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 7, 10), 7, 10);
            if (!(IsRecordExist(" select 1 from UA_PageFieldMaster where Tabname = 'reim_trans' and FieldName = 'emp_code' ", null)))
            {
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','emp_code',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'reim_trans','emp_code',1,null,'F',(select FieldId from ua_pagefieldmaster where tabname='empinfo' and FieldName='emp_t_code'),0,0,1,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'transdate','Month-Year',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),null,0,'reim_trans','trans date',1,null,null,null,0,0,2,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'col_code','Column Name',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'reim_trans','Column Name',1,20,null,null,0,0,3,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Amt_Approve','Amount',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),null,0,'reim_trans','Approved Amount',1,null,null,null,0,0,4,null,1,null) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName], [PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'ExmptFlag','Exempt Flag',0,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,0,'reim_trans','Exempt Flag',1,null,'C',null,0,0,5,null,1,null) ");
                execQuery(sb.ToString(), null);
            }
            // Reports step 8 of 10.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 8, 10), 8, 10);
            sb.Clear();
            // These updates filter by SetupType alone, so they reach every row with that SetupType
            // whatever its DisplayValue. They run whether or not the rows were inserted earlier in
            // this method.
            sb.Append(" UPDATE AppSetup SET SetupDesc = 'If user opt this option web (HRMS) password will be set as Date of birth of employee i.e. dd/mm/yyyy, by default it will be blank.' WHERE SetupType = 'DefaultPasswordWeb' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE AppSetup SET SetupDesc = 'If user opt this option web (HRMS) role be set as employee, by default it will be blank.' WHERE SetupType = 'DefaultWebRole' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE AppSetup SET SetupDesc = 'If user opt this option then default shift to employee will be assign as per selection done in Assign default shift, Assign default alternate shift day and Assign default alternate shift.' WHERE SetupType = 'AssignDefaultShift' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE AppSetup SET SetupRemark = 'Update web password as date of birth in dd/mm/yyyy format' WHERE SetupType = 'DefaultPasswordWeb' ");
            execQuery(sb.ToString(), null);
            // Reports step 9 of 10.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);
            sb.Clear();
            sb.Append(" UPDATE AppSetup SET SetupRemark = 'Update web password as date of birth in dd/mm/yyyy format' WHERE SetupType = 'DefaultPasswordWeb' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            // Sets the empinfo pt_no field to active (IsActive = 1).
            sb.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1 WHERE TabName = 'empinfo' AND FieldName = 'pt_no' ");
            execQuery(sb.ToString(), null);
            // The DntModReim row is inserted once, with SetupValue and DefaultValue both set to 1.
            if (!(IsRecordExist(" select 1 from AppSetup where SetupType = 'DntModReim' and DisplayValue = 'Process' ", null)))
            {
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('DntModReim','Process',1,1,'Do not allow to modify reimbursement amount while salary processing','This will lock Reimbursement column(s) in At PayTime basket and it can not be unchecked if already data is imported for Voucher entry.',0,1,1) ");
                execQuery(sb.ToString(), null);
                // reim is resolved at run time through dynamic binding. When it is false, both
                // values are reset to '0'. This happens only right after the insert, so a
                // DntModReim row that already exists keeps its setting.
                if (((dynamic)objSpineEssData).reim == false)
                {
                    sb.Clear();
                    sb.Append(" UPDATE AppSetup SET SetupValue = '0', DefaultValue = '0' WHERE SetupType = 'DntModReim' and DisplayValue = 'Process' ");
                    execQuery(sb.ToString(), null);
                }
            }
            sb.Clear();
            // Writes the version into PayNxNo on every user_info row, since the statement has no
            // WHERE clause. The value is concatenated into the SQL text. This runs after all
            // earlier statements of the method have been issued.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo);
            sb.Append("' ");
            execQuery(sb.ToString(), null);
            // The completion message is built from ProductName, ProductSuffixName and
            // SpinePayFilters.UpgradedNo, and is sent as step 10 of 10.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Upgrades to the version registered under "Ver10_2_0_6". It adds tax section 80TTB with
        /// its projection column and moves the PF restriction settings from RestrictPFMnthYear to
        /// RestrictPFStatBasedOn and RestrictPF. Unlike the previous step, it takes no ESS data.
        /// </summary>
        public void Ver10_2_0_6(string userName)
        {
            // Precondition: lstDataBaseVersion must hold an entry whose Function equals
            // "Ver10_2_0_6". Its Version is shown in progress and written to PayNxNo.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_6").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);
            // Each tax table has its own probe here, so the TaxInvestmentMaster row and the
            // TaxSectionMaster row are inserted independently of each other.
            if (!(IsRecordExist(" select 1 from TaxInvestmentMaster where TaxCode = 'SEC80TTB' ", null)))
            {
                sb.Clear();
                sb.Append(" INSERT INTO TaxInvestmentMaster (SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES ((SELECT MAX(SectionId) + 1 FROM TaxInvestmentMaster), 'DW', 'D', 'W', 'Interest on deposits in saving account for Ded U/S 80TTB', '', 'SEC80TTB') ");
                execQuery(sb.ToString(), null);
            }
            if (!(IsRecordExist(" select 1 from TaxSectionMaster where SectionHead = '80TTB' ", null)))
            {
                sb.Clear();
                // 80TTB is inserted as active for both 2018 and 2019, with a limit of 50000 in
                // each year.
                sb.Append(" INSERT INTO TaxSectionMaster (SectionId,SectionHead,SectionDetails,ExeptionLimit_2018,IsActive_2018,ExeptionLimit_2019,IsActive_2019)values((select max(SectionId) + 1 from TaxSectionMaster),'80TTB','Interest on deposits in saving account for Ded U/S 80TTB',50000,1,50000,1) ");
                execQuery(sb.ToString(), null);
            }
            // Progress jumps from step 0 to step 3. The remaining steps are 6, which is sent only
            // inside the PF block below, and the final 10.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);
            sb.Clear();
            // Adds the money column sec80TTB to TaxProjection for the new section.
            sb.Append(" ALTER TABLE TaxProjection ADD sec80TTB money ");
            execQuery(sb.ToString(), null);
            // The probe keys on the new RestrictPFStatBasedOn row, so the PF settings migration in
            // this block runs only once.
            if (!(IsRecordExist(" select 1 from AppSetup where DisplayValue = 'Process' AND SetupType = 'RestrictPFStatBasedOn' ", null)))
            {
                sb.Clear();
                sb.Append(" INSERT INTO AppSetUp(SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) values('RestrictPFStatBasedOn', 'Process', 0, 0, 'Restriction for PF & Pension Components based on', NULL, 0, 1, 1) ");
                execQuery(sb.ToString(), null);
                // This check has to run before the DELETE below, because it reads the old
                // RestrictPFMnthYear value. For example, when that value is 1, both
                // RestrictPFStatBasedOn and RestrictPF become 1. Otherwise RestrictPFStatBasedOn
                // keeps the 0 it was inserted with, and RestrictPF is left as it was.
                if (IsRecordExist(" select * from AppSetup where DisplayValue = 'Process' AND SetupType = 'RestrictPFMnthYear' AND SetupValue = 1 ", null))
                {
                    sb.Clear();
                    sb.Append(" UPDATE AppSetup SET SetupValue = 1  where DisplayValue = 'Process' AND SetupType IN ('RestrictPFStatBasedOn', 'RestrictPF') ");
                    execQuery(sb.ToString(), null);
                }
                Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);
                sb.Clear();
                // Removes the old RestrictPFMnthYear setting after its value has been carried
                // over.
                sb.Append(" DELETE FROM AppSetup where DisplayValue = 'Process' AND SetupType = 'RestrictPFMnthYear' ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" UPDATE AppSetup SET SetupRemark = 'Restrict PF'  where DisplayValue = 'Process' AND SetupType = 'RestrictPF' ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                // RestrictPFBasedOn has no probe of its own. It is inserted with value 0 only
                // under the outer RestrictPFStatBasedOn guard.
                sb.Append(" INSERT INTO AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('RestrictPFBasedOn','Process', 0 , 0,'Restrict PF based on',NULL, 0, 1, 1) ");
                execQuery(sb.ToString(), null);
            }
            sb.Clear();
            // Records the new version on every user_info row as the method's last statement.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo);
            sb.Append("' ");
            execQuery(sb.ToString(), null);
            // Sends the completion message as step 10 of 10, built the same way as in the previous
            // upgrade step.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
