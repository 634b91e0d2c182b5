/*
 * Applies three successive database upgrade steps, each a public method that uses the user name
 * only to address progress messages. Each step looks up its own target version in
 * SpineDBHelper.SpinePayFilters.lstDataBaseVersion by its method name and sends a starting
 * progress message. It then runs a fixed series of SQL statements through execQuery. Inserts of
 * settings, macros, constants and report fields are guarded by IsRecordExist, so a rerun adds no
 * duplicates, while the unguarded UPDATE and DELETE statements write fixed values and leave the
 * same state when repeated. Each step ends by writing its version into user_info and sending a
 * completion message.
 */
using SpineCommonLib;
using SpineCommonLib.Util;
using SoldaFen.DAL;
using DraroTro.BO.Helper.DataUpgrade;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Adds an EPF challan setting, renames three XLBuilder address macros, resizes the web
        /// password field and adds a group joining date macro for letter writing.
        /// </summary>
        public void Ver10_3_0_1(string userName)
        {
            // Finds the version entry whose Function matches this method's name; the list must
            // hold such an entry, because the first match is dereferenced directly for its
            // Version.
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_1").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            // Reports step 0 of 10; the only other progress report is the 10 of 10 message at the
            // end, so no intermediate progress is sent.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            //For Show Supplementary Amt as Arrears in EPF Challan
            if (!IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Process' AND SetupType = 'ShwSuppAsArrearInEPF' ", null))
            {
                // The insert names its columns, so it does not depend on the AppSetup column
                // order; SetupValue and DefaultValue both start at 0.
                sb.Clear();
                sb.Append(" INSERT INTO DBO.APPSETUP (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('ShwSuppAsArrearInEPF','Process',0,0,'Show Supplementary Amt as Arrears in EPF Challan',null,0,1,1) ");
                execQuery(sb.ToString(), null);
            }
            //For XLBuilder
            sb.Clear();
            // These three updates are not guarded; they assign fixed names, so applying them again
            // changes nothing. They touch only XLBuilder rows for Add1, Add2 and Add3.
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@BranchBuilding' WHERE ModuleName = 'XLBuilder' AND FieldName = 'Add1' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@BranchStreet' WHERE ModuleName = 'XLBuilder' AND FieldName = 'Add2' ");
            execQuery(sb.ToString(), null);
            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@BranchArea' WHERE ModuleName = 'XLBuilder' AND FieldName = 'Add3' ");
            execQuery(sb.ToString(), null);
            //.. Updated web password size in view database manager >> Pages manager (for web emp accessing)
            sb.Clear();
            // Sets an absolute size of 20 rather than adjusting the current one, so repeating the
            // step gives the same result.
            sb.Append(" update ua_pagefieldmaster set FieldSize = 20 where tabname='empinfo' and FieldName='webpass' ");
            execQuery(sb.ToString(), null);
            //For group joining date in letter writing macro.
            if(!IsRecordExist(" select 1 from MacroMaster where ModuleName ='LetterWriting' and MacroName = '@@GroupJoinDate' ", null))
            {
                sb.Clear();
                // Srno is computed as the current maximum plus one inside the same statement, so a
                // highest Srno of 57 gives the new macro 58.
                sb.Append(
                    " INSERT INTO[dbo].[MacroMaster] ([Srno],[ModuleName],[MacroName],[TabName],[FieldName],[FieldTypeId],[FieldCaption],[ColType],[FieldAlias],[IsPrintable]) VALUES" +
                    "((Select Max(srno)+1 From macromaster),'LetterWriting','@@GroupJoinDate','empinfo','groupjoindt',12,'Group Joining Date',null,null,1) "
                    );
                execQuery(sb.ToString(), null);
            }
            
            sb.Clear();
            // There is no WHERE clause, so every row in user_info receives the version string.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            // Single quotes are doubled so the version stays inside the SQL string literal; a null
            // version appends nothing, which writes an empty string.
            sb.Append(UpgradedNo?.Replace("'", "''"));
            sb.Append("' ");
            execQuery(sb.ToString(), null);

            // The completion message reads the product name, suffix and UpgradedNo from the shared
            // SpinePayFilters rather than from the local version string, and reports 10 of 10.
            Functions.SendProgress(userName, "Congratulations, "  + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }

        /// <summary>
        /// Resizes the pf_no field, adds fifteen custom ledger fields to RRstruct and adds the
        /// total days setting.
        /// </summary>
        public void Ver10_3_0_2(string userName)
        {
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_2").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            //Fix issue of pf_no disabled while editing employee in new database
            sb.Clear();
            // An absolute size of 26 is set, so rerunning gives the same result.
            sb.Append(" UPDATE UA_PageFieldMaster SET FieldSize = 26 WHERE TabName = 'empinfo' AND FieldName = 'pf_no' ");
            execQuery(sb.ToString(), null);
            // For Adding Custom fields in RRStrcut for Ledger if not already exist
            if (!IsRecordExist(" select 1 from RRstruct where TabName ='combinationFld' ", null))
            {
                sb.Clear();
                // These inserts give no column list, so the nine values must follow RRstruct's
                // column order. SrNo and OrderNo are each the current maximum plus one, and
                // because the statements run one after another, each sees the row before it. With
                // a SrNo maximum of 200 and an OrderNo maximum of 90, Custom Field 1 gets 201 and
                // 91, Custom Field 2 gets 202 and 92, and so on up to 215 and 105.
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 1', 'combinationFld','CustomField1','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);                
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 2', 'combinationFld','CustomField2','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 3', 'combinationFld','CustomField3','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 4', 'combinationFld','CustomField4','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 5', 'combinationFld','CustomField5','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 6', 'combinationFld','CustomField6','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 7', 'combinationFld','CustomField7','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 8', 'combinationFld','CustomField8','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 9', 'combinationFld','CustomField9','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 10', 'combinationFld','CustomField10','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 11', 'combinationFld','CustomField11','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 12', 'combinationFld','CustomField12','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 13', 'combinationFld','CustomField13','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 14', 'combinationFld','CustomField14','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'Custom Field 15', 'combinationFld','CustomField15','','TEXT', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',14 ) ");
                execQuery(sb.ToString(), null);
            }
            // For adding total days selection checkbox for generate arrear and other pay attributes
            if (!IsRecordExist(" select 1 from AppSetup where SetupType ='ConsiderTotalDaysforMonth' ", null))
            {
                sb.Clear();
                // SetupValue starts at 1 while DefaultValue is 0 and ValueType is 0, unlike the
                // EPF setting added in the previous step.
                sb.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES ('ConsiderTotalDaysforMonth','Process',1,0,'Consider Total Days for a Month', NULL, 0, 1, 0) ");
                execQuery(sb.ToString(), null);
            }

            sb.Clear();
            // As in the other steps, this stamps every user_info row with the version just
            // applied.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo?.Replace("'", "''"));
            sb.Append("' ");
            execQuery(sb.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }

        /// <summary>
        /// Removes the employee photo field from RRstruct, adds code length, web flag, challan
        /// quarter and left date settings, and renames the webflag caption.
        /// </summary>
        public void Ver10_3_0_3(string userName)
        {
            string UpgradedNo = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_3").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            // For removing photo module 
            sb.Clear();
            // Deleting rows that are already gone affects nothing, so this statement needs no
            // existence check.
            sb.Append(" DELETE FROM rrstruct WHERE TabName = 'empinfo' AND FieldName = 'PHOTO' AND ColType = 'MASTER' ");
            execQuery(sb.ToString(), null);
            // For adding employee length setting
            if (!IsRecordExist(" select 1 from AppSetup Where DisplayValue = 'Masters' and SetupType = 'EmpCodeLength' ", null)) 
            {
                sb.Clear();
                // SetupValue and DefaultValue are left NULL, so the upgrade itself sets no code
                // length value.
                sb.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES ('EmpCodeLength','Masters',NULL,NULL,'', NULL, 0, 1, 0) ");
                execQuery(sb.ToString(), null);
            }
            // For adding new constants for empinfo in constmast
            if (!IsRecordExist(" select 1 from constmast Where Tabname = 'Empinfo' and FieldName = 'WEBFLAG' ", null))
            {
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EMPINFO','WEBFLAG','No','0') ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EMPINFO','WEBFLAG','Yes','1') ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EMPINFO','WEBFLAG','Terminate','2') ");
                execQuery(sb.ToString(), null);
            }
            // For adding setting do not validate quarter in challan generation
            if (!IsRecordExist(" select 1 from AppSetup Where DisplayValue = 'TDSChallan' and SetupType = 'DoNotValidateQuarter' ", null))
            {
                sb.Clear();
                // This insert has no column list and relies on the nine values matching AppSetup's
                // column order.
                sb.Append(" INSERT INTO AppSetup VALUES('DoNotValidateQuarter','TDSChallan',0,0,'Do Not Restrict Challan Generation As Per Quarter','Do Not Restrict Challan Generation As Per Quarter',0,1,1) ");
                execQuery(sb.ToString(), null);
                sb.Clear();
                // Must follow the insert: it overwrites the remark and description just written,
                // so the stored text is this longer wording.
                sb.Append(" UPDATE AppSetup SET SetupRemark = 'Do not validate Tax deducted Date and Quarter while challan generation', SetupDesc = 'Do not validate Tax deducted Date and Quarter while challan generation' WHERE DisplayValue = 'TDSChallan' AND SetupType = 'DoNotValidateQuarter' ");
                execQuery(sb.ToString(), null);
            }
            // For Fixing the name of empinfo.webflag from Web Number to Web Flag
            sb.Clear();
            // Unguarded, but it sets a fixed caption, so repeating it changes nothing.
            sb.Append(" update ua_pagefieldmaster set FieldCaption='Web Flag' where tabname='empinfo' and FieldName='webflag' ");
            execQuery(sb.ToString(), null);
            // For setting -   Allow Left Date prior of Confirm Date
            if (!IsRecordExist(" select 1 from AppSetup Where DisplayValue = 'Masters' and SetupType = 'AllwLeftPriorOfConfirm' ", null))
            {
                sb.Clear();
                // Both SetupValue and DefaultValue start at 0, with ValueType 1 as in the quarter
                // setting above.
                sb.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES ('AllwLeftPriorOfConfirm','Masters',0,0,'Allow Left Date prior of Confirm Date', 'Allow Left Date prior of Confirm Date', 0, 1, 1) ");
                execQuery(sb.ToString(), null);
            }
            sb.Clear();
            // Stamps every user_info row with this step's version before the completion message is
            // sent.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradedNo?.Replace("'", "''"));
            sb.Append("' ");
            execQuery(sb.ToString(), null);
            // Same completion message as the other steps, sent only after the version stamp has
            // been written.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }
    }
}
