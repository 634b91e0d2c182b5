/*
 * Upgrades a payroll database's schema and seed rows for two successive versions, each method
 * issuing a fixed sequence of SQL statements through execQuery and IsRecordExist. Each method
 * first looks up its target version string in SpinePayFilters.lstDataBaseVersion by its own method
 * name and reports progress as step 3 of 10. It then adds columns, configuration rows and report
 * macros, stamps that version into user_info.PayNxNo and reports step 10 of 10. Most inserts and
 * column additions test for an existing row or column first, so a rerun skips them, while the
 * plain updates assign fixed values that a second run writes again.
 */
#region "Namespaces"
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Linq;
using SpineDBHelper;

#endregion

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /*  In Version 10.6.0.2  
         *  
         *  Changes happened in Version 10.6.0.2:
         *  
         *  0) Record of Emploan For Loan Balance. Required For SP_UPDATLOANAPPLICATIN.
         *  0) Record of PageFieldMaster.
         *  0) Deletion of record from MacroMaster which is not required anymore.
         *  1) TabName to be change against few @Macros 
         *  2) Correct the values of fieldalias which need to be changed.
         *  3) Entry in AppSetup For Masking.
         *  0) Remark Length increased to 150.
         *  4)  2015-04-01 10.6.0.1 New Macro for Remark in batch
         *  5)  2015-04-01 10.6.0.1 New Macro for New Joining Date for PF in Nominee print
         *  6)  2015-04-01 10.6.0.1 New Macro for Local Offcie for PF in Nominee print
         *  7)  2015-04-01 10.6.0.1 New Macro for PF Group for PF in Nominee print
         *  8)  2015-04-01 10.6.0.1 New Macro for Branch Place for Form F 
         *  3)  2015-04 01 10.6.0.1 Changed needed that Details Should be  for the  Macros for which it is not Header.
         *  
         *  
         */
        public void Ver10_6_0_2(string userName)
        {
            // The version text is found by matching the Function property against this method's
            // own name, so a renamed method needs its lstDataBaseVersion entry renamed too; the
            // resulting string feeds both the progress text and the PayNxNo stamp at the end.
            string DatabaseVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_2").FirstOrDefault().Version;
            // One builder is reused for every statement; each step calls Clear before appending so
            // text from the previous statement never runs into the next one.
            StringBuilder s = new StringBuilder();

            // Progress is reported as step 3 of 10 before any SQL runs; the closing message jumps
            // straight to 10 of 10.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(DatabaseVersion, 3, 10), 3, 10);

            #region "Record for Empoan Emp Loan Bal "
            // The guard matches on FieldName and ItemText together, the same pair the insert
            // writes, so a second run finds the row and skips the insert.
            if (!IsRecordExist(" Select 1 from dbo.ConstMast Where FieldName = 'EmpLoanBal' and ItemText = 'Loan Balance Less Than Zero' ", null))
            {
                s.Clear();
                s.Append(" Insert into dbo.ConstMast(TabName,FieldName,ItemText,ItemVal) ");
                s.Append(" values('EMPLOAN','EmpLoanBal','Loan Balance Less Than Zero',3) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "Entry for Fieldname emp_name in PageFieldMaster"
            // The guard looks up emp_name under TabName 'emploan', the same pair the insert
            // creates, so the page-field row is added once.
            if (!IsRecordExist(" Select 1 from dbo.UA_PageFieldMaster Where FieldName = 'emp_name' and TabName = 'emploan' ", null))
            {
                s.Clear();
                s.Append(" Insert into UA_PageFieldMaster ");
                s.Append(" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                // FieldId is computed inside the insert as the current maximum plus one, e.g. a
                // maximum of 812 gives the new row 813, with no separate read beforehand.
                s.Append(" Values((Select MAX(FieldId)+1 from UA_PageFieldMaster),'emp_name','emp_name',null,14,null,90,'emploan','emp_name',1,null,'F',33,1,2,null,null,null,null) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "Delete Entry from MacroMaster"
            // The delete only runs when the EmpCTC '@@groupjoindt' macro is present; once it is
            // removed, later runs skip this step.
            if (IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'EmpCTC' And MacroName = '@@groupjoindt' ", null))
            {
                s.Clear();
                s.Append(" Delete from dbo.MacroMaster  Where ModuleName = 'EmpCTC' and MacroName = '@@groupjoindt' ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "Change in TabName Column in MacroMaster"
            // This update has no guard because it assigns a fixed TabName; on an already upgraded
            // database it rewrites the same value to the ten listed XLBuilder company macros.
            s.Clear();
            s.Append(" update dbo.MacroMaster set TabName = 'user_info' where ModuleName = 'XLBuilder' and MacroName in ('@@CompanyBankAccount','@@CompanyCity', '@@COMPANYNAME', ");
            s.Append(" '@@CompanyEmail','@@CompanyFax','@@CompanyPAN','@@CompanyPFNO', '@@CompanyPhone','@@CompanyPin','@@CompanyStateName') ");
            execQuery(s.ToString(), null);
            #endregion

            #region "Change in FieldAlias to 'Details' MacroMaster"
            s.Clear();
            // Every XLBuilder macro whose alias is neither 'Header' nor 'Details' becomes
            // 'Details', and 'Header' rows stay as they are; rows with a NULL FieldAlias fail both
            // inequality tests in SQL and are therefore left unchanged.
            s.Append(" update dbo.MacroMaster set FieldAlias = 'Details' Where ModuleName = 'XLBuilder' and FieldAlias != 'Header'  and FieldAlias != 'Details' ");
            execQuery(s.ToString(), null);
            #endregion

            #region "Adding New Row for Masking in Adhar and Pan in AppSetup"

            // The existence test matches on SetupType and DisplayValue, both written by the insert
            // below, so the masking option is added once, with SetupValue and DefaultValue both 1.
            if (!IsRecordExist(" Select 1 from dbo.AppSetUp where DisplayValue = 'Masters' and SetupType = 'ShowAdharPanWithMasking' ", null))
            {
                s.Clear();
                s.Append(" insert into AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                s.Append(" Values('ShowAdharPanWithMasking','Masters',1,1,'Show PAN and AADHAR with masking in Payslip and Tax Projection', ");
                s.Append(" 'For Payslips And Tax Projection, If this is opted  then AADHAR and PAN only last 4 characters should be visible in system like XXXXXXAVBL and  ");
                s.Append(" XXXXXXXX1215',0,1,1) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "Increased the Size of Remark"

            s.Clear();
            // Runs on every call with no existence test; reissuing the same nvarchar(150)
            // definition on a later run leaves the column at that width.
            s.Append(" ALTER Table dbo.BatchMast Alter Column Remark nvarchar(150) ");
            execQuery(s.ToString(), null);
            #endregion

            #region "Entry in MacroMaster for Batch"

            // Each macro insert from here to the Form_F entry is guarded by ModuleName and
            // MacroName, the pair these checks use to identify a macro, and takes Srno as the
            // current MAX(Srno) plus one within the same statement.
            if (!IsRecordExist(" Select 1 from MacroMaster Where ModuleName = 'Payslip' and MacroName = '@@Remark' ", null))
            {
                s.Clear();
                s.Append("  insert into dbo.MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
                s.Append("  values((select MAX(Srno)+1 from MacroMaster),'Payslip','@@Remark','BatchMast','Remark',14,'Remark',NULL,NULL,1) ");
                execQuery(s.ToString(), null);
            }

            #endregion

            #region "New Entry in MacroMaster For PF_Nominee @@PF_joindt for PF_Joining Date"

            // The PF joining date macro reads PF_joindt from empinfo with FieldTypeId 12, while
            // the other new PF_Nominee macros read fields with FieldTypeId 14 from empbranch and
            // user_info.
            if (!IsRecordExist(" Select 1 from MacroMaster Where ModuleName = 'PF_Nominee' and MacroName = '@@PF_joindt' ", null))
            {
                s.Clear();
                s.Append("   insert into dbo.MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
                s.Append("   values((select MAX(Srno)+1 from MacroMaster),'PF_Nominee','@@PF_joindt','empinfo','PF_joindt',12,'PF Joining Date',NULL,NULL,1) ");
                execQuery(s.ToString(), null);
            }

            #endregion

            #region "New Entry in MacroMaster For PF_Nominee @@PFlocaloff"

            if (!IsRecordExist(" Select 1 from MacroMaster Where ModuleName = 'PF_Nominee' and MacroName = '@@PFlocaloff' ", null))
            {
                s.Clear();
                s.Append(" insert into dbo.MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
                s.Append(" values((select MAX(Srno)+1 from MacroMaster),'PF_Nominee','@@PFlocaloff','empbranch','PFlocaloff',14,'PF Local Off.',NULL,NULL,1) ");
                execQuery(s.ToString(), null);
            }

            #endregion

            #region "New Entry in MacroMaster For PF_Nominee @@PFGroupNo"
            if (!IsRecordExist(" Select 1 from MacroMaster Where ModuleName = 'PF_Nominee' and MacroName = '@@PFGroupNo' ", null))
            {
                s.Clear();
                s.Append(" insert into dbo.MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
                s.Append("  values((select MAX(Srno)+1 from MacroMaster),'PF_Nominee','@@PFGroupNo','user_info','PFGroupNo',14,'PF Group',NULL,NULL,1) ");
                execQuery(s.ToString(), null);
            }

            #endregion

            #region "New Entry in MacroMaster For Form_F @@Place"

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Form_F' and MacroName = '@@Place' ", null))
            {
                s.Clear();
                s.Append(" insert into dbo.MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
                // Only Srno, module, macro name and IsPrintable are set for '@@Place'; the table,
                // field, type, caption, column type and alias are inserted as NULL.
                s.Append("  values((select MAX(Srno)+1 from MacroMaster),'Form_F','@@Place',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(s.ToString(), null);
            }

            #endregion

            #region "Populate PayNxNo"
            s.Clear();
            // The stamp is written to every user_info row, since the update has no WHERE clause.
            s.Append(" UPDATE user_info SET PayNxNo = '");
            // Single quotes are doubled so the version text stays inside the SQL string literal,
            // e.g. a value 1'0 is written as '1''0', and a null version is written as an empty
            // string.
            s.Append((DatabaseVersion ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            execQuery(s.ToString(), null);
            #endregion

            // The closing message is built from the SpinePayFilters product name, suffix and
            // UpgradedNo rather than from DatabaseVersion, and is sent as step 10 of 10 after the
            // stamp above has been issued.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Applies the next version's changes in the same pattern: look up the version string,
        /// report step 3 of 10, add columns together with their UA_PageFieldMaster entries, adjust
        /// tax, report-structure and payslip macro rows, then stamp PayNxNo and report step 10 of
        /// 10.
        /// </summary>
        public void Ver10_6_0_3(string userName)
        {
            // As in the previous upgrade, the lookup key must equal this method's name.
            string DatabaseVersion = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_3").FirstOrDefault().Version;
            StringBuilder s = new StringBuilder();

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(DatabaseVersion, 3, 10), 3, 10);

            #region " Version 10.6.0.3 Data Upgradation Start"

            #region "DBVer 3.10.0002 - Task 1 NxScale New Column Condition For UA_UserMaster Checker_Email_Id "
            // Column existence is tested through sys.columns filtered by the table's Object_ID,
            // because ALTER TABLE ADD fails when the column is already there; the check lets a
            // rerun skip the alter.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Checker_Email_Id' AND Object_ID = Object_ID('dbo.ua_usermaster') ", null))
            {
                // Alter Table 
                s.Clear();
                s.Append(" alter table dbo.ua_usermaster add Checker_Email_Id nvarchar(200) ");
                execQuery(s.ToString(), null);
            }
            #endregion


            #region "DBVer 3.10.0002 - Task 1 NxScale Entry in UA_PageFieldMaster For UA_UserMaster Checker_Email_Id"
            // The page-field row for the new column is added after the column itself and is
            // guarded by FieldName and TabName, so it is inserted once.
            if (!IsRecordExist(" Select 1 from dbo.UA_PageFieldMaster  Where FieldName = 'Checker_Email_Id' and TabName = 'UA_UserMaster' ", null))
            {
                // Record 
                s.Clear();
                s.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId ");
                s.Append(" ,PageId,TabName,DefaultCaption,IsActive,FieldSize) ");
                s.Append(" values ((select max(FieldId)+1 from dbo.UA_PageFieldMaster),'Checker_Email_Id','Checker Emails' ");
                // PageId comes from a scalar subquery on UA_UserPageMaster by PageName 'Module';
                // if no page has that name the column receives NULL, and more than one matching
                // page makes the statement fail.
                s.Append(" ,14,(select PageId from UA_UserPageMaster where PageName='Module'),'UA_UserMaster' ");
                s.Append(" ,'Checker Emails',1,200)");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "DBVer 3.10.0002 - Task 1 NxScale New Column Condition For Registration_IC TransToken "
            // Same column-then-metadata order as above, here for the 500-character TransToken
            // column on Registration_IC.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'TransToken' AND Object_ID = Object_ID('dbo.Registration_IC') ", null))
            {
                // Alter Table 
                s.Clear();
                s.Append(" alter table dbo.Registration_IC add TransToken nvarchar(500) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "DBVer 3.10.0002 - Task 1 NxScale Entry in UA_PageFieldMaster For Registration_IC TransToken"
            if (!IsRecordExist(" Select 1 from dbo.UA_PageFieldMaster  Where FieldName = 'TransToken' and TabName = 'Registration_IC' ", null))
            {
                // Record 
                s.Clear();
                s.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId ");
                s.Append(" ,PageId,TabName,DefaultCaption,IsActive,FieldSize) ");
                s.Append(" values ((select max(FieldId)+1 from dbo.UA_PageFieldMaster),'TransToken', 'Token Number',14 ");
                // PageId is looked up by the page name 'Bank Registration', with the same
                // single-row requirement as the lookup for 'Module'.
                s.Append(" ,(select PageId from UA_UserPageMaster where PageName='Bank Registration'),'Registration_IC' ");
                s.Append(" ,'Token Number',1,500) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "DBVer 3.10.0003 - Task 2 NxScale New Column Condition For MilestoneMast IsWebPublish"
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'IsWebPublish' AND Object_ID = Object_ID('dbo.MilestoneMast') ", null))
            {
                // Alter Table 
                s.Clear();
                s.Append(" ALTER TABLE dbo.MilestoneMast ");
                // The named default constraint supplies 0 for rows inserted later, but in SQL
                // Server adding a nullable column with a DEFAULT leaves existing rows NULL unless
                // WITH VALUES is given, which is why the update below fills them.
                s.Append(" Add IsWebPublish tinyint CONSTRAINT [DF_MilestoneMast_IsWebPublish] DEFAULT (0) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "DBVer 3.10.0003 - Task 2 NxScale Updation in Record For MilestoneMast IsWebPublish"
            // Task 2 NxScale Updation For MilestoneMast IsWebPublish
            s.Clear();
            // Runs on every call but only touches rows that are still NULL, so flags already set
            // to 0 or 1 keep their values.
            s.Append(" update dbo.MilestoneMast SET IsWebPublish = 0 where IsWebPublish is null ");
            execQuery(s.ToString(), null);
            #endregion

            #region "DBVer 3.10.0003 - Task 2 NxScale Entry in UA_PageFieldMaster For  MilestoneMast IsWebPublish"

            // The check compares TabName 'MILESTONEMAST' in the same upper case the insert writes,
            // so a rerun finds the row; FieldTypeId 2 and PageId 28 are written as literal values.
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster where TabName = 'MILESTONEMAST' and FieldName = 'IsWebPublish' ", null))
            {
                // Record 
                s.Clear();
                s.Append(" INSERT INTO UA_PageFieldMaster (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,IsInsert,IsUpdate, VTabName)  ");
                s.Append(" VALUES ((select max(FieldId)+1 from UA_PageFieldMaster),'IsWebPublish','IsWebPublish',NULL,2,NULL,28,'MILESTONEMAST','IsWebPublish',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "Task 3 Adding Column for 100% 80G Donations (Since 15-06-2015)"
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Sec80GCapPer ' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                // Alter Table 
                s.Clear();
                s.Append(" ALTER TABLE dbo.EmpUserLogin ");
                // Existing rows again receive NULL when the column is added, so the update that
                // follows sets them to 100 to match the default used for new rows.
                s.Append("Add Sec80GCapPer Money CONSTRAINT [DF_EmpUserLogin_80GCapPer]  DEFAULT (100) ");
                execQuery(s.ToString(), null);
            }

            s.Clear();
            // Unguarded, but restricted to NULL values, so rows already holding another percentage
            // keep it.
            s.Append(" update dbo.EmpUserLogin SET Sec80GCapPer = 100 where Sec80GCapPer is null ");
            execQuery(s.ToString(), null);
            #endregion

            #region "Task 4 Immediate Deduction on Fringe Benefits"
            // The guard matches on Type and Type_Of_Payment both being 'E', the values the insert
            // writes, rather than on TypeCode 'EE'; any existing row with those two values
            // suppresses the insert.
            if (!IsRecordExist(" Select 1 from TaxInvestmentMaster where Type = 'E' and Type_Of_Payment = 'E' ", null))
            {
                s.Clear();
                s.Append(" Insert into dbo.TaxInvestmentMaster(SectionId,TypeCode,Type_Of_Payment,Type,InvDetails,InvDesc,TaxCode) ");
                s.Append(" Values(26,'EE','E','E','Free Education','','FreeEducation') ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region Task 5 "MacroMaster Changes"


            #region "@Note"
            if (!IsRecordExist(" Select 1 from RRStruct where FieldName = 'Notes' and TabName = 'atten1' ", null))
            {
                s.Clear();
                s.Append(" Insert into dbo.RRStruct ");
                s.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                // SrNo is MAX(SrNo)+1 from RRStruct; OrderNo is passed as the string '353' and
                // FieldAlias as an empty string rather than NULL.
                s.Append(" Values((Select MAX(SrNo)+ 1 from RRStruct),'Note','atten1','Notes','','MASTER','353','Detailed',14) ");
                execQuery(s.ToString(), null);
            }
            #endregion

            #region "@CO+"
            // These two updates only rewrite macros that already exist; when '@@CO+' or '@@CO-' is
            // missing, nothing is inserted in its place.
            if (IsRecordExist(" select 1 from dbo.MacroMaster where ModuleName='payslip' and MacroName='@@CO+' ", null))
            {
                s.Clear();
                // FieldName is set to an addition of two column names rather than a single column
                // for the '@@CO+' payslip macro; '@@CO-' below gets the same treatment.
                s.Append(" update dbo.MacroMaster set FieldName='compen_leave_accrued + compen_increm'  ");
                s.Append(" where ModuleName='payslip' and MacroName='@@CO+' ");
                execQuery(s.ToString(), null);
            }
            #endregion


            #region "@CO-"
            if (IsRecordExist(" select 1 from dbo.MacroMaster where ModuleName='payslip' and MacroName='@@CO-' ", null))
            {
                s.Clear();
                s.Append(" update dbo.MacroMaster set FieldName='compen_leave_enjoy + coench' ");
                s.Append(" where ModuleName='payslip' and MacroName='@@CO-' ");
                execQuery(s.ToString(), null);
            }
            #endregion


            #region "@@Mobile"
            // From here to the end of the macro section, each payslip address macro takes Srno as
            // MAX(Srno)+1 inside its own statement, so the statements must run one after another:
            // with a maximum of 900, '@@Mobile' gets 901 and '@@LocPlot' then gets 902.
            s.Clear();
            // The column list and the VALUES fragment are appended without a separating space,
            // which T-SQL accepts because the list ends with a closing parenthesis.
            s.Append("insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@Mobile','empinfo','mob_tel',14,'Mobile',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@Loc_Plot"
            s.Clear();
            // The region label reads @@Loc_Plot, but the macro written is '@@LocPlot'; the local
            // address macros map empinfo loc_add1 to loc_add4 to the captions Plot, Street, Area
            // and Town.
            s.Append("insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocPlot','empinfo','loc_add1',14,'Plot',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@Loc_Street"
            s.Clear();
            s.Append("insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocStreet','empinfo','loc_add2',14,'Street',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@Loc_Area"
            s.Clear();
            s.Append("insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocArea','empinfo','loc_add3',14,'Area',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@Loc_Town"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocTown','empinfo','loc_add4',14,'Town',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@CI_CityName"
            // City, district, pin and state for the local address come from EmpUserLogin columns
            // rather than empinfo.
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocCity','EmpUserLogin','CityName',14,'City',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "@@CI_District"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocDistrict','EmpUserLogin','DistrictName',14,'District',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Loc_Pin"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocPin','EmpUserLogin','PinCode',14,'Pin',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Loc_State"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@LocState','EmpUserLogin','StateName',14,'State',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_Plot"
            // The permanent address swaps sources: plot to town come from EmpUserLogin per_add1 to
            // per_add4, while city, district, pin and state below come from the empinfo P_
            // columns.
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerPlot','EmpUserLogin','per_add1',14,'Plot',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_Street"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerStreet','EmpUserLogin','per_add2',14,'Street',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_Area"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerArea','EmpUserLogin','per_add3',14,'Area',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_Town"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerTown','EmpUserLogin','per_add4',14,'Town',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_City"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerCity','empinfo','P_CITY',14,'City',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_District"
            s.Clear();
            s.Append(" insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerDistrict','empinfo','P_DIST',14,'District',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_Pin"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerPin','empinfo','P_PIN',14,'Pin',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #region "Per_State"
            s.Clear();
            s.Append("insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)");
            s.Append("Values((Select MAX(Srno)+1 from MacroMaster),'Payslip','@@PerState','empinfo','P_STATE',14,'State',NULL,NULL,1)");
            execQuery(s.ToString(), null);
            #endregion

            #endregion

            #region  "Finally Custom Version Update"

            #region "Populate PayNxNo"
            // The stamp is issued last, so every schema and data step above has already run before
            // the version is recorded in user_info.
            s.Clear();
            s.Append(" UPDATE user_info SET PayNxNo = '");
            // Quotes are doubled and a null version becomes an empty string, as in the earlier
            // upgrade's stamp.
            s.Append((DatabaseVersion ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            execQuery(s.ToString(), null);
            #endregion

            // The completion message is built from SpinePayFilters product fields and sent as step
            // 10 of 10, the same as in the previous upgrade.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
            #endregion

            #endregion
        }
    }
}
