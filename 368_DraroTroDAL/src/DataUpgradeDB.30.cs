/*
 * Four upgrade steps of the partial DataUpgradeDB class, each moving the database schema and
 * reference data forward by one version. Every method finds its own target version in
 * SpinePayFilters.lstDataBaseVersion by matching its method name as a string, reports progress 3
 * of 10, and issues a fixed series of SQL statements through execQuery, reusing one StringBuilder
 * that is cleared before each statement. Some statements sit behind IsRecordExist checks so that
 * they run only when a row or column is absent, or present in the case of the delete, while the
 * rest run unconditionally. Each method ends by stamping the new version into user_info.PayNxNo
 * and sending a 10 of 10 completion message, so the stamp is always written after that step's
 * schema and data changes.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BO;
using SpineDBCommon;
using SpineDBHelper;
using SpineCommonLib.Util;
using SoldaFen.BO;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_4_2_0(string userName)
        {
            // The lookup matches on the literal method name. If no list entry has that Function
            // value, FirstOrDefault returns null and reading Version throws a
            // NullReferenceException before any progress is sent or any SQL runs.
            string UpgradingNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_2_0").FirstOrDefault().Version;
                        
            StringBuilder sb = new StringBuilder();
            // Sends the opening progress message at step 3 of 10, using text built by
            // GetProgressText from the version being applied.
            Functions.SendProgress(userName, GetProgressText(UpgradingNo, 3, 10), 3, 10);
            sb.Clear();
            // SQL Server fills existing rows with 0 when a NOT NULL column is added with a
            // DEFAULT, so every current Qualification row gets ServiceFlag 0.
            sb.Append(" ALTER TABLE Qualification ADD ServiceFlag tinyint not null Default(0) ");
            execQuery(sb.ToString());
            sb.Clear();
            // Replaces the literal HTML entity text '&nbsp;' with a plain space in every Form16b
            // bank value. For example, 'ABC&nbsp;Branch' becomes 'ABC Branch'.
            sb.Append(" update Form16b set bank= REPLACE(bank,'&nbsp;',' ') ");
            execQuery(sb.ToString());
            sb.Clear();
            // The new column is nullable and the statement has no WITH VALUES clause, so existing
            // BankMaster rows get NULL and only rows inserted later pick up the default 0.
            sb.Append(" ALTER TABLE BankMaster add ICICIntrTransfer tinyint Default(0) ");
            execQuery(sb.ToString());

            // Registers the new BankMaster column as a field on page 24, but only if no page-field
            // row for it exists yet.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'BankMaster' and FieldName = 'ICICIntrTransfer' "))
            {
                sb.Clear();
                // FieldId is computed inside the INSERT as the current maximum plus one. For
                // example, a maximum of 500 gives 501. On an empty UA_PageFieldMaster, MAX returns
                // NULL and NULL + 1 is also NULL.
                sb.Append(" INSERT into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,PageId,DefaultCaption,IsActive,KeyInfo,IsInsert,IsUpdate,ImportOrder)  values((select max(FieldId) from UA_PageFieldMaster)+1,'ICICIntrTransfer','This Bank Is For ICICI API Payment Gateway For Internal Transfer Only',8,'BankMaster',24,'This Bank Is For ICICI API Payment Gateway For Internal Transfer Only',1,'C',1,1,16) ");
                execQuery(sb.ToString());
            }
            // The guard checks only for the 'Yes' row. When that row is absent, one statement
            // inserts both options, Yes with value 1 and No with value 0.
            if (!IsRecordExist(" select 1 from constmast where TabName = 'BankMaster' and FieldName = 'ICICIntrTransfer' and ItemText = 'Yes' "))
            {
                sb.Clear();
                sb.Append(" INSERT INTO ConstMast (TabName,FieldName,ItemText,ItemVal) values('BankMaster','ICICIntrTransfer','Yes',1),('BankMaster','ICICIntrTransfer','No',0) ");
                execQuery(sb.ToString());
            }
            sb.Clear();
            // Each MacroMaster insert computes Srno as MAX(Srno)+1 when it executes, so these
            // statements must run one after another. Each one takes the next number: starting from
            // a maximum of 120, the inserts get 121, 122, 123 and so on. None of these macro
            // inserts is guarded.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable)  values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@FirstName','EmpFirstName','EmpUserLogin','empUserLogin_empFirstName','First Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@MiddleName','EmpMiddleName','EmpUserLogin','empUserLogin_empMiddleName','Middle Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@LastName','EmpLastName','EmpUserLogin','empUserLogin_empLastName','Last Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@SpouseName','Husband_name','empinfo','empinfo_Husband_name','Spouse Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@FatherName','father_name','empinfo','empinfo_father_name','Father Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // The Payslip basic macros read from the ALLOWSAL table and use FieldTypeId 11 instead
            // of the 14 used by the name macros. Their ColType starts as null and is set to
            // 'SALARY' by Ver10_4_2_1.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@Basic','basic','ALLOWSAL','ALLOWSAL_basic','Basic',11,null ,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'Payslip','@@new_basic','new_basic','ALLOWSAL','ALLOWSAL_new_basic','New Basic',11,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // The same name macros are defined again for the LetterWriting module. The rows differ
            // only in ModuleName, so each module gets its own copy.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable)  values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@FirstName','EmpFirstName','EmpUserLogin','empUserLogin_empFirstName','First Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@MiddleName','EmpMiddleName','EmpUserLogin','empUserLogin_empMiddleName','Middle Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@LastName','EmpLastName','EmpUserLogin','empUserLogin_empLastName','Last Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@SpouseName','Husband_name','empinfo','empinfo_Husband_name','Spouse Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // For LetterWriting, both basic macros read from emppay instead of ALLOWSAL. The
            // second one is named @@EarnedBasic, not @@new_basic, even though it maps to the same
            // new_basic column.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@Basic','basic','emppay','emppay_basic','Basic',11,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@EarnedBasic','new_basic','emppay','emppay_new_basic','New Basic',11,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // The XLBuilder module receives only the four name macros from this block, with no
            // basic salary macros.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'XLBuilder','@@FirstName','EmpFirstName','EmpUserLogin','empUserLogin_empFirstName','First Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'XLBuilder','@@MiddleName','EmpMiddleName','EmpUserLogin','empUserLogin_empMiddleName','Middle Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'XLBuilder','@@LastName','EmpLastName','EmpUserLogin','empUserLogin_empLastName','Last Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'XLBuilder','@@SpouseName','Husband_name','empinfo','empinfo_Husband_name','Spouse Name',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // The permanent-address macros read the P_CITY, P_DIST, P_STATE and P_PIN columns of
            // empinfo.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@PermanentCity','P_CITY','empinfo','empinfo_P_CITY','Permanent City',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@PermanentDistrict','P_DIST','empinfo','empinfo_P_DIST','Permanent District',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@PermanentState','P_STATE','empinfo','empinfo_P_STATE','Permanent State',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@PermanentPinCode','P_PIN','empinfo','empinfo_P_PIN','Permanent Pin Code',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // The local-address macros read name columns of EmpUserLogin rather than the P_
            // columns of empinfo.
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@LocalCity','CityName','EmpUserLogin','EmpUserLogin_CityName','Local City',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@LocalDistrict','DistrictName','EmpUserLogin','EmpUserLogin_DistrictName','Local District',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@LocalState','StateName','EmpUserLogin','EmpUserLogin_StateName','Local State',14,null,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,FieldName,TabName,FieldAlias,FieldCaption,FieldTypeId,ColType,IsPrintable) values((select MAX(Srno) from MacroMaster )+1,'LetterWriting','@@LocalPinCode','PinCode','EmpUserLogin','EmpUserLogin_PinCode','Local Pin Code',14,null,1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Adds four nullable int columns to CanEmpInfo one at a time, without checking whether
            // they already exist.
            sb.Append("Alter Table CanEmpInfo Add DivisionId int");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append("Alter Table CanEmpInfo Add UnitID int");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append("Alter Table CanEmpInfo Add CategoryID int");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append("Alter Table CanEmpInfo Add GroupId int");
            execQuery(sb.ToString());
            sb.Clear();
            // >>>>>>>>>>>>>>>>>>>>> Configure New Upgrade No <<<<<<<<<<<<<<<<<<<<
            sb.Clear();
            // The UPDATE has no WHERE clause, so every user_info row gets the new version. The
            // version text is concatenated between single quotes. Because this statement comes
            // after all of the changes above, the stored version only advances once those
            // statements have been issued.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradingNo);
            sb.Append("' ");
            execQuery(sb.ToString());

            // The completion message reports SpinePayFilters.UpgradedNo rather than the local
            // UpgradingNo and marks progress as 10 of 10.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        /// <summary>
        /// Upgrade the version from 10.4.2.0 to 10.4.2.1
        /// </summary>
        /// <param name="userName">Login User</param>
        public void Ver10_4_2_1(string userName)
        {
            // This method uses the same name-based version lookup as Ver10_4_2_0 and fails the
            // same way if no list entry matches.
            string UpgradingNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_2_1").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradingNo, 3, 10), 3, 10);
            // The check reads sys.columns for MadeOrDec on dbo.taxprojection. Because the backfill
            // sits inside the same guard, a rerun finds the column and leaves any values set since
            // then untouched.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'MadeOrDec' AND Object_ID = Object_ID('dbo.taxprojection')"))
            {
                sb.Clear();
                sb.Append(" alter table dbo.taxprojection add MadeOrDec nvarchar(1) ");
                execQuery(sb.ToString());
                sb.Clear();
                // Marks every existing projection row with 'D', since the newly added column would
                // otherwise be NULL.
                sb.Append(" update dbo.taxprojection set MadeOrDec='D' ");
                execQuery(sb.ToString());
            }
            sb.Clear();
            // Overwrites the description text of the RoundBasic setup row that has DisplayValue
            // 'process'. No other setup rows are affected.
            sb.Append(" UPDATE AppSetUp SET SetupDesc = 'Basic amount will be rounded as per below in Payslip and reports : 1. No Round Off : Basic amount will not be rounded off.For e.g. Basic =5000.60 then it will display 5000.60 2. Near to Rupee : Basic amount will be rounded near to rupee. For e.g. Basic =5000.60 then it will display 5001 3. Next to Rupee : Basic amount will be rounded next to rupee. For e.g. Basic =5000.60 then it will display 5001 4. Prior to Rupee : Basic amount will be rounded prior to rupee. For e.g. Basic =5000.60 then it will display 5000.' WHERE DisplayValue = 'process' AND SetupType = 'RoundBasic' ");
            execQuery(sb.ToString());
            sb.Clear();
            // Collapses runs of spaces inside emp_name to a single space after trimming both ends.
            // Each space becomes '<>', every '><' pair is removed, and then the remaining '<>'
            // becomes one space. For example, 'A   B' with three spaces becomes 'A<><><>B', then
            // 'A<>B', then 'A B'.
            sb.Append(" update empinfo set emp_name=replace(replace(replace(ltrim(rtrim(emp_name)),' ','<>'),'><',''),'<>',' ')  ");
            execQuery(sb.ToString());
            sb.Clear();
            // Changes only the option row whose ItemText is exactly 'Calender', so running the
            // statement again matches nothing.
            sb.Append(" update dbo.ConstMast set ItemText='Calendar' WHERE TabName = 'empgrade' AND FieldName = 'cal' and ItemText='Calender' ");
            execQuery(sb.ToString());
            sb.Clear();
            // Sets the ColType of the Payslip basic macro added in Ver10_4_2_0, which was inserted
            // with a null ColType.
            sb.Append(" UPDATE MacroMaster set ColType='SALARY' where ModuleName='Payslip' and FieldName='basic' ");
            execQuery(sb.ToString());
            sb.Clear();
            sb.Append(" UPDATE MacroMaster set ColType='SALARY' where ModuleName='Payslip' and FieldName='new_basic' ");
            execQuery(sb.ToString());
            sb.Clear();
            // Every emploan row with Emi_Loan 'S' is changed to 'N'. The Emi_Loan option list is
            // adjusted again in Ver10_4_2_3.
            sb.Append(" UPDATE emploan set Emi_Loan='N' where Emi_Loan='S' ");
            execQuery(sb.ToString());
            sb.Clear();
            // Adds the EmpTerminateRestrict setting under 'Masters' with SetupValue 1 and
            // DefaultValue 0. This insert runs without an existence check.
            sb.Append(" Insert into AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('EmpTerminateRestrict','Masters',1,0,'Prompt Alert while adding Employee Master entry who are Absconded or Terminated','Warning message will be provided while adding new employee if Employee Name and DOB both are same as already Absconded/Terminted employee',0,1,1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // Srno is again computed as MAX+1 when the statement executes. The macro reads
            // BranchName from BankDetail and uses 'Details' as its FieldAlias.
            sb.Append(" insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) values((select max(Srno) from MacroMaster)+1,'XLBuilder','@@BankBranch','BankDetail','BranchName',14,'Bank Branch Name',null,'Details',1) ");
            execQuery(sb.ToString());
            sb.Clear();
            // Adds a nullable int Relcode column to RelInOrg without checking whether it already
            // exists.
            sb.Append(" ALTER TABLE RelInOrg ADD Relcode int   ");
            execQuery(sb.ToString());
            sb.Clear();
            // Repoints the existing XLBuilder @@State macro to State_Name in StateMast. The
            // statement changes only the table and field, not the caption or alias.
            sb.Append(" Update MacroMaster Set TabName='StateMast',FieldName='State_Name'where ModuleName='XLBuilder'And MacroName='@@State' ");
            execQuery(sb.ToString());
            // >>>>>>>>>>>>>>>>>>>>> Configure New Upgrade No <<<<<<<<<<<<<<<<<<<<
            sb.Clear();
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradingNo);
            sb.Append("' ");
            execQuery(sb.ToString());

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        /// <summary>
        /// Adds the DntShowRptTemplateToOtherUsers setting, then stamps the version. The setting is
        /// created switched off, with SetupValue 0 and DefaultValue 0.
        /// </summary>
        public void Ver10_4_2_2(string userName)
        {
            // The lookup keys on "Ver10_4_2_2". If no list entry has that name, Version throws
            // before the guarded insert runs.
            string UpgradingNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_2_2").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradingNo, 3, 10), 3, 10);
            // The guard matches only on SetupType, so an existing row with that type blocks the
            // insert whatever its other values are.
            if (!IsRecordExist("SELECT  1 FROM dbo.AppSetUp  WHERE SetupType = 'DntShowRptTemplateToOtherUsers'"))
            {
                sb.Clear();
                sb.Append(" insert into AppSetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('DntShowRptTemplateToOtherUsers','Masters',0,0,'Do not Show Employee Report Writer Template to Other Users','If this is opted then Employee Report Writer Templates will work User wise.Super user can allow Users to view template from Title Tab.',0,1,0) ");
                execQuery(sb.ToString());
            }
            // >>>>>>>>>>>>>>>>>>>>> Configure New Upgrade No <<<<<<<<<<<<<<<<<<<<
            sb.Clear();
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradingNo);
            sb.Append("' ");
            execQuery(sb.ToString());
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
        /// <summary>
        /// Upgrade the version from 10.4.2.2 to 10.4.2.3
        /// </summary>   
        /// <param name="userName">Login User</param>
        public void Ver10_4_2_3(string userName)
        {
            // The lookup keys on "Ver10_4_2_3". If no list entry has that name, Version throws and
            // nothing below runs.
            string UpgradingNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_2_3").FirstOrDefault().Version;
            StringBuilder sb = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradingNo, 3, 10), 3, 10);
            // start upgading ver'10.4.2.2' to '10.4.2.3'
            if (!IsRecordExist("SELECT 1 FROM dbo.TaxSectionMaster WHERE SectionHead = 'LossIsLetOut'"))
            {
                sb.Clear();
                // SectionId is the fixed value 36 rather than MAX+1. Only the 2021 columns are
                // active, with a limit of 200000; the 2018 to 2020 limits are NULL and their
                // IsActive flags are 0.
                sb.Append(" INSERT INTO TaxSectionMaster(SectionId,SectionHead,SectionDetails,SectionDesc,ExeptionLimit_2018,IsActive_2018,ExeptionLimit_2019,IsActive_2019, ExeptionLimit_2020,IsActive_2020,ExeptionLimit_2021,IsActive_2021) values (36,'LossIsLetOut','LOSS Hug. Property LetOut',NULL,NULL,0,NULL,0,NULL,0,200000,1 ) ");
                execQuery(sb.ToString());
            }
            // Same pattern as MadeOrDec: the column is added and backfilled only when sys.columns
            // shows it missing, so existing values survive a rerun.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'LastMonthTDS' AND Object_ID = Object_ID('dbo.taxprojection')"))
            {
                sb.Clear();
                sb.Append(" ALTER TABLE dbo.taxprojection ADD LastMonthTDS MONEY NULL ");
                execQuery(sb.ToString());
                sb.Clear();
                // Sets LastMonthTDS to 0 for all existing projection rows, since the new column is
                // added as nullable.
                sb.Append(" UPDATE taxprojection SET LastMonthTDS = 0 ");
                execQuery(sb.ToString());
            }
            sb.Clear();
            // Activates the Emi_Loan page field for insert and gives it ImportOrder 18. This runs
            // every time, and it matches no rows if the field is not registered.
            sb.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1, IsInsert = 1, KeyInfo = 'C', ImportOrder = 18 WHERE TabName = 'emploan' AND FieldName = 'Emi_Loan' ");
            execQuery(sb.ToString());

            // Removes the 'EMI' option that has ItemVal 'Y' from the Emi_Loan option list. The
            // DELETE repeats the same condition as the check, so it only runs when that row is
            // present.
            if (IsRecordExist("SELECT 1 FROM dbo.ConstMast WHERE TabName = 'emploan' AND FieldName = 'Emi_Loan' AND ItemVal = 'Y' AND ItemText = 'EMI'"))
            {
                sb.Clear();
                sb.Append(" DELETE dbo.ConstMast WHERE TabName = 'emploan' AND FieldName = 'Emi_Loan' AND ItemVal = 'Y' AND ItemText = 'EMI' ");
                execQuery(sb.ToString());
            }
            if (!IsRecordExist("SELECT 1 FROM dbo.RRStruct WHERE RRTYpe = 'Detailed' AND FieldName = 'p_count'"))
            {
                sb.Clear();
                // SrNo is computed as MAX(SrNo)+1 inside the INSERT. On an empty RRStruct table it
                // would be NULL. The guard checks both RRType 'Detailed' and the p_count field, so
                // the row is added once per database.
                sb.Append(" INSERT INTO dbo.RRStruct (SrNo, FieldCaption, TabName, FieldName, FieldAlias, ColType, OrderNo, RRTYpe, FieldTypeId) VALUES ((SELECT MAX(SrNo)+1 FROM RRStruct), 'Process Count', 'dayssal', 'p_count','','SALARY', 335, 'Detailed',11) ");
                execQuery(sb.ToString());
            }
            // >>>>>>>>>>>>>>>>>>>>> Configure New Upgrade No <<<<<<<<<<<<<<<<<<<<
            sb.Clear();
            // Version stamp for 10.4.2.3. It is written only after the guarded inserts, the column
            // add and the delete above.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradingNo);
            sb.Append("' ");
            execQuery(sb.ToString());
            // Final message at step 10 of 10. Like the other methods, it names
            // SpinePayFilters.UpgradedNo.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }


    }
}
