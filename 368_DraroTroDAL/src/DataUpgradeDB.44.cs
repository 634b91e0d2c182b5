/*
 * Brings an existing SQL Server database up to the version recorded for Ver10_9_0_0 by sending a
 * fixed series of schema and data statements. Each statement is built in one reused StringBuilder
 * and sent on its own through execQuery. Steps that add columns or seed rows meant to appear once
 * sit behind a negated IsRecordExist probe, and the rest run on every call. Many inserts compute
 * their key as MAX(...)+1 in a subquery, so the order of the separate calls matters: each one sees
 * the row the one before it wrote. Progress goes out through SendProgress at the start and the
 * end, and the version string is written to user_info as the last step.
 */
using SylaTec.Util;
using PelriZa;
using LanteVo;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO.Helper.DataUpgrade;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Runs every upgrade step in one fixed order and returns nothing. userName is passed only
        /// to SendProgress. All SQL goes through execQuery, so what that helper does on a database
        /// error decides whether later steps still run.
        /// </summary>
        public void Ver10_9_0_0(string userName)
        {
            #region Variable Declaration
            // The version string comes from the lstDataBaseVersion entry whose Function equals
            // this method's name. That entry has to be present, because .Version is read straight
            // off the FirstOrDefault result. The same string feeds the progress text and the
            // PayNxNo value written in the last step.
            string FunctionToBeExecuted = LanteVo.AllaTor.lstDataBaseVersion
                .Where(a => a.Function == "Ver10_9_0_0")
                .FirstOrDefault()
                .Version;

            // One builder serves every statement. Each step calls Clear before appending, so text
            // from the previous statement never carries into the next one.
            StringBuilder sbQuery = new StringBuilder();
            #endregion

            // Reports step 3 of 10 before any SQL runs. The closing call reports 10 of 10, and
            // nothing in between updates the progress.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(FunctionToBeExecuted, 3, 10), 3, 10);
             
            #region 2 // Add Record for Payslip Note
            // The new SrNo is MAX(SrNo)+1, read inside the INSERT itself. With a highest SrNo of
            // 500 the row gets 501. On an empty MacroMaster, MAX yields NULL and NULL+1 is NULL,
            // so the key would be NULL.
            sbQuery.Clear();

            sbQuery.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            sbQuery.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Notes',null,null,14,'Payslip Note',null,null,1) ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 3 // Add Column isWebPublish in LetterInfo Table
            // Checking sys.columns first keeps the ALTER from running when the column already
            // exists, because SQL Server rejects adding a column a second time. The same
            // probe-then-alter pattern repeats for each column added below.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'isWebPublish' AND Object_ID = Object_ID('dbo.LetterInfo') "))
            {
                sbQuery.Clear();
                sbQuery.Append(" ALTER TABLE LetterInfo ADD isWebPublish TINYINT; ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 4 // Restrict PF contribution as per standard
            // The probe matches on both SetupType and DisplayValue, so a RestrictPFContribution
            // row under another DisplayValue does not stop this insert.
            if (!IsRecordExist(" select 1 from AppSetUp where SetupType='RestrictPFContribution' and DisplayValue='Process' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sbQuery.Append(" values ('RestrictPFContribution', 'Process',0,0,'Restrict PF Contribution As Per Standard Rate','Restrict PF Contribution As Per Standard Rate',0,1,1) ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 5 // Increase PRAN length           
            // Sets the declared type of pranno to nvarchar(20). Unlike the column additions, this
            // step has no existence probe in front of it.
            sbQuery.Clear();
            sbQuery.Append("  ALTER TABLE EMPINFO ALTER COLUMN pranno nvarchar(20) ");
            execQuery(sbQuery.ToString());
            #endregion

            #region 6 // Add New Macro : RCS-90    
            // FieldTypeId is looked up by FieldTypeName rather than given as a number. If
            // UA_FieldTypeMaster has no 'System.String' row, the subquery yields NULL and the
            // macro is stored with a NULL type. The second insert is sent after the first, so its
            // MAX subquery already sees the first row and the two get consecutive numbers, for
            // example 501 and 502.
            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType])   ");
            sbQuery.Append(" VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@EECAmt',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'EEC Amount',null)  ");
            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType])   ");
            sbQuery.Append(" VALUES ((Select Max(srno)+1 From macromaster),'FormA1','@@ERCAmt',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'ERC Amount',null)   ");
            execQuery(sbQuery.ToString());
            #endregion            

            #region 7 // In Loan Control Loan Code Showing Issue
            // A GridOrder of 3.5 places loan_code between fields ordered 3 and 4 without
            // renumbering them, as long as the column keeps the fraction.
            sbQuery.Clear();
            sbQuery.Append(" update UA_PageFieldMaster SET GridDisp = 1 , GridOrder = 3.5 Where TabName = 'emploan'  and FieldName = 'loan_code' ");
            execQuery(sbQuery.ToString());
            #endregion

            #region 9 // Add GradID Column In Loan Control
            // The probe uses the same TabName and FieldName that the insert writes, so a rerun
            // still leaves a single gradeid field. FieldId is MAX(FieldId)+1, and PageId is the
            // fixed value 90.
            if (!IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName = 'emploan' and FieldName = 'gradeid' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" Insert into UA_PageFieldMaster ");
                sbQuery.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,	IsInsert,IsUpdate,VTabName) ");
                sbQuery.Append(" Values((select max(FieldId)+1 from UA_PageFieldMaster),'gradeid','GradeId',NULL,14,'',90,'emploan','GradeId',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 10 // Add CTC Agreement Macro

            // Each of the two EmpCTC macros has its own probe on ModuleName plus MacroName, so one
            // can be added even when the other is already present.
            if(!IsRecordExist(" select 1 from dbo.macromaster where modulename='EmpCTC'  and macroname='@@compaddress' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)  ");
                sbQuery.Append(" values ((Select Max(srno)+1 From macromaster),'EmpCTC','@@compaddress',NULL, NULL, NULL,'Company Address',NULL, NULL,1) ");

                execQuery(sbQuery.ToString());
            }

            if (!IsRecordExist(" select 1 from dbo.macromaster where modulename='EmpCTC'  and macroname='@@logo1' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)  ");
                sbQuery.Append(" values ((Select Max(srno)+1 From macromaster),'EmpCTC','@@logo1',NULL, NULL, NULL,'Company Logo',NULL, NULL,1) ");

                execQuery(sbQuery.ToString());
            }

            #endregion          


            #region 11 // Payroll Pending Approval Task comes Last on Approval
            // Moves lock_st to GridOrder 9. The next statement switches PendingEmpCount off by
            // setting IsActive to 0 rather than deleting it, so the row stays in place and can be
            // switched back on.
            sbQuery.Clear();
            sbQuery.Append(" update UA_PageFieldMaster set GridOrder=9 where tabname='month' and fieldname='lock_st' ");

            execQuery(sbQuery.ToString());
            
            sbQuery.Clear();
            sbQuery.Append(" update UA_PageFieldMaster set IsActive=0 where tabname='month' and fieldname='PendingEmpCount' ");

            execQuery(sbQuery.ToString());
            #endregion  

            #region 12 // Compliance Control Reviewer Setups
            // Adds the ReviewerReq setup row with SetupValue and DefaultValue both 0. Unlike the
            // RestrictPFContribution row above, no probe runs before this insert.
            sbQuery.Clear();
            sbQuery.Append(" insert into dbo.AppSetUp(SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
            sbQuery.Append(" Values('ReviewerReq','Masters',0,0,'Reviewer Required Before For Checker','If this setup is opted then requires a reviewer before the checker.',0,1,1) ");

            execQuery(sbQuery.ToString());
            #endregion     
            
            #region 13 // Create Remark Column In Expense Master
            // This probe selects * instead of 1. Either form matters only through whether a row
            // comes back.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'Remark' AND Object_ID = Object_ID('dbo.expenses')"))
            {
                sbQuery.Clear();
                sbQuery.Append(" Alter table dbo.expenses add Remark nvarchar(100) ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 14  // Created Macros For Payslip.rpt

            // Both payslip macros point at DAYSSAL columns, tot_day and shift_3, with ColType
            // SALARY. The second is sent after the first, so its MAX(SrNo) subquery already counts
            // the new @@TotalDays row.
            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            sbQuery.Append(" VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster),'Payslip','@@TotalDays','DAYSSAL','tot_day',11,'Total Days','SALARY','Details',1) ");

            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO macromaster(SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) ");
            sbQuery.Append(" VALUES((SELECT MAX(SrNo) + 1 FROM Macromaster),'Payslip','@@shift_3','DAYSSAL','shift_3',11,'shift_3','SALARY','',1) ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 15 // Create Field TaxCollectedAtSourceTCS in TaxProjection
            // The TaxProjection column is nullable money with no default, unlike the form16 column
            // added in the next step.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'TaxCollectedAtSourceTCS' AND Object_ID = Object_ID('dbo.TaxProjection') "))
            {
                sbQuery.Clear();
                sbQuery.Append(" Alter table dbo.TaxProjection add TaxCollectedAtSourceTCS money ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 16  // Create Field TaxCollectedAtSourceTCS in Form16
            // The column is nullable with a named default of 0. In SQL Server such a default fills
            // only rows inserted later that omit the column. Rows already in form16 get NULL,
            // because the ALTER has no WITH VALUES clause.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'TaxCollectedAtSourceTCS' AND Object_ID = Object_ID('dbo.form16') "))
            {
                sbQuery.Clear();
                sbQuery.Append(" ALTER TABLE dbo.form16 ADD TaxCollectedAtSourceTCS money NULL CONSTRAINT Def_TaxCollectedAtSourceTCS DEFAULT 0  ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 17  // Created New Macro Of TaxCollectedAtSourceTCS in MacroMaster 
            // These two Form16 macros map to the form16 columns TdsReported and
            // TaxCollectedAtSourceTCS; the second is the column added in the step just above.
            // FieldTypeId is 11 for both, and each gets its own MAX(srno)+1 because they are sent
            // separately.
            sbQuery.Clear();
            sbQuery.Append(" insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            sbQuery.Append(" values((select max(srno)+1 from MacroMaster),'Form16','@@TdsReported','form16','TdsReported',11,'Less: Tax deducted at source as per Form No. 12BAA submitted under provisions of section 192(2B)',1) ");

            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            sbQuery.Append(" insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) ");
            sbQuery.Append(" values((select max(srno)+1 from MacroMaster),'Form16','@@TaxCollectedAtSourceTCS','form16','TaxCollectedAtSourceTCS',11,'Less: Tax collected at source as per Form No. 12BAA submitted under provisions of section 192(2B)',1) ");

            execQuery(sbQuery.ToString());
            #endregion
            
            #region 18  // Create Field EntryDate in UA_PageFieldMaster for module emppay_log
            // The entrydate field gets FieldId MAX(fieldid)+1 and FieldTypeId 12. PageId is not in
            // the column list, so this field is not tied to a page.
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster Where TabName = 'emppay_log' and FieldName = 'entrydate' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,TabName, DefaultCaption,IsActive) ");
                sbQuery.Append(" values ((select max(fieldid)+1 from ua_pagefieldmaster),'entrydate','Entry Date',12,'emppay_log','Entry Date',1) ");

                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 19 // Create View DaysSal_Proc in DataBase
            // Each CREATE VIEW goes in its own execQuery call, because SQL Server requires CREATE
            // VIEW to be the first statement in its batch. The views use select *, and SQL Server
            // fixes a view's column list when the view is created. Columns added to dayssal later
            // therefore do not appear in the view until it is refreshed or recreated.
            sbQuery.Clear();
            sbQuery.Append(" CREATE view dbo.DaysSal_Proc as ( select* from dayssal where dayssal.SupType = 'P' AND dayssal.SupSuBType = 'P') ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 20 // Create View DaysSal_Sup in DataBase
            // The _Sup views pair SupType 'S' with SupSuBType 'N', while the _Proc views pair 'P'
            // with 'P'. The same pairs repeat for allowsal, DedSal and VarSal.
            sbQuery.Clear();
            sbQuery.Append(" CREATE view dbo.DaysSal_Sup as ( select* from dayssal where dayssal.SupType = 'S' AND dayssal.SupSuBType = 'N') "); 
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 21 // Create View DaysSal_Arr in DataBase
            // The _Arr views filter on SupType 'A' alone, so they include those rows whatever
            // their SupSuBType holds.
            sbQuery.Clear();
            sbQuery.Append(" CREATE view dbo.DaysSal_Arr as ( select* from dayssal where dayssal.SupType = 'A' ) "); 
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 22 // Create View AllowSal_Proc in DataBase
            // allowsal gets the same three views as dayssal, with identical filters, named
            // AllowSal_Proc, AllowSal_Sup and AllowSal_Arr.
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.AllowSal_Proc as (Select * from allowsal where allowsal.SupType = 'P' AND allowsal.SupSuBType = 'P') ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 24 // Create View AllowSal_Sup in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.AllowSal_Sup as (Select * from allowsal where allowsal.SupType = 'S' AND allowsal.SupSuBType = 'N' ) "); 
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 25 // Create View AllowSal_Arr in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.AllowSal_Arr as (Select * from allowsal where allowsal.SupType = 'A' ) ");
          
            execQuery(sbQuery.ToString());
            #endregion

            #region 27 // Create View DedSal_Proc in DataBase
            // DedSal follows the same three-view pattern. Four base tables with three views each
            // give twelve views in all, each sent on its own.
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.DedSal_Proc as (select* from DedSal where DedSal.SupType = 'P' AND DedSal.SupSuBType = 'P') ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 28 // Create View DedSal_Sup in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.DedSal_Sup as (Select * from DedSal where DedSal.SupType = 'S' AND DedSal.SupSuBType = 'N') "); 
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 29 // Create View DedSal_Arr in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.DedSal_Arr as (Select * from DedSal where DedSal.SupType = 'A' ) ");
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 30 // Create View VarSal_Proc in DataBase
            // VarSal is the last of the four tables to get the three filtered views.
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.VarSal_Proc as (select* from VarSal where VarSal.SupType = 'P' AND VarSal.SupSuBType = 'P') ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 31 // Create View VarSal_Sup in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.VarSal_Sup as (Select * from VarSal where VarSal.SupType = 'S' AND VarSal.SupSuBType = 'N') "); 
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 32 // Create View VarSal_Arr in DataBase
            sbQuery.Clear();
            sbQuery.Append(" create view dbo.VarSal_Arr as (Select * from VarSal where VarSal.SupType = 'A' ) ");
           
            execQuery(sbQuery.ToString());
            #endregion

            #region 33 // Delete Duplicate Data For Category of Relative working With Medical Exepmtion in Income Tax Module
            sbQuery.Clear();
            // ROW_NUMBER restarts at 1 for each typecode, and deleting through the CTE removes
            // rows from TaxInvestmentMaster itself. For three rows sharing one typecode, RN is 1,
            // 2 and 3, and the rows numbered 2 and 3 are deleted, leaving one row per typecode.
            // The ordering is by typecode itself, so no other column decides which of the equal
            // rows keeps RN 1.
            sbQuery.Append(" WITH CTE AS(SELECT typecode,RN = ROW_NUMBER() OVER (PARTITION BY typecode ORDER BY typecode) FROM dbo.TaxInvestmentMaster) DELETE FROM CTE WHERE RN > 1 ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 34 // Form12BAA Module Added
            // The menu row uses fixed ids: MenuId 197 under TopMenuId 77. The role, group-rights
            // and page rows that follow all refer to MenuId 197, so these literals must stay in
            // step with each other.
            sbQuery.Clear();
            sbQuery.Append("INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],");
            sbQuery.Append("[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])");
            sbQuery.Append("VALUES(197,77,NULL,'Form12BAA',NULL,NULL,NULL,'N','Y','N',900650,NULL,NULL,1,1,1,'Index','Form12BAA','TaxManager', NULL)");
            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            // Role 1 is linked to the menu, and in the next statement user group 1 gets every
            // right flag set to 1.
            sbQuery.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES(197,1) ");
            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO UA_GroupMenuRights(MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES(197, 1, 1, 1, 1, 1, 1) ");
            execQuery(sbQuery.ToString());

            sbQuery.Clear();
            // PageId 181 is written here and then looked up again by PageName in the field insert
            // below, so this insert has to run first.
            sbQuery.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (181,'Form12BAA','Form12BAA',197)  ");
            execQuery(sbQuery.ToString());

            // The field insert takes its PageId from the Form12BAA page by name instead of
            // repeating the literal 181. FieldTypeId is 8, and GridDisp and GridOrder are both 0.
            if (!IsRecordExist("Select 1 from UA_PageFieldMaster Where TabName = 'Form12BAA' and FieldName = 'emp_code'"))
            {

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName, DefaultCaption,IsActive,GridDisp,GridOrder)  ");
                sbQuery.Append(" values ((select max(fieldid)+1 from ua_pagefieldmaster),'emp_code','N.A',8,(select PageId from [dbo].[UA_UserPageMaster] where Pagename='Form12BAA'),'Form12BAA','N.A',1,0,0) ");
                execQuery(sbQuery.ToString());
            }            

            #endregion

            #region 35 // Macros for Form12BAA
            // Sixteen Form12BAA inserts follow, each sent on its own so that every MAX(SrNo)+1
            // sees the row written just before it. Company fields come from user_info, employee
            // fields from empinfo and EmpUserLogin, and the designation from DesigMaster.
            // @@fn_year, @@Form12BAAData, @@Place and @@Date carry no TabName or FieldName.
            sbQuery.Clear();
            sbQuery.Append(" INSERT INTO MacroMaster (Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@CompId', 'user_info', 'CompId', 8, 'Company Id', NULL, NULL, 1) ");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            // AppendLine adds a line break after the statement, and the text ends in a semicolon.
            // SQL Server accepts both, so these calls send the same statement that Append would.
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@CompName', 'user_info', 'com_name', 14, 'Company Name', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@CompanyAddress1', 'user_info', 'add1', 14, 'Company Address1', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@CompanyAddress2', 'user_info', 'add2', 14, 'Company Address2', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@CompanyAddress3', 'user_info', 'add3', 14, 'Company Address3', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@tan_no', 'user_info', 'tan_no', 14, 'TAN No.', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@EmpName', 'empinfo', 'emp_name', 14, 'Employee Name', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@EmpPanNo', 'EmpUserLogin', 'Pan_no_new', 14, 'Employee Pan No', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@fn_year', NULL, NULL, 14, 'Financial Year', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@Form12BAAData', NULL, NULL, 14, NULL, NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@DesigName', 'DesigMaster', 'DesigName', 14, 'Designation', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@EmpName', 'empinfo', 'emp_name', 14, 'Employee Name', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@Place', NULL, NULL, NULL, NULL, NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@Date', NULL, NULL, NULL, NULL, NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@emp_t_code', 'empinfo', 'emp_t_code', 14, 'Employee Name', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.AppendLine("INSERT INTO MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) VALUES((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form12BAA', '@@emp_code', 'empinfo', 'emp_code', 8, 'Employee Code', NULL, NULL, 1);");
            execQuery(sbQuery.ToString());

            #endregion

            #region 36  // Create Field ExeptionLimit_2025 in TaxSectionMaster in Tax and Field Validattion 
            // The column is added before the UPDATE below reads it, so these two steps cannot
            // swap. The copy fills only rows where ExeptionLimit_2025 is NULL, so a value set
            // after an earlier run is left alone. A row with ExeptionLimit_2024 of 150000 and no
            // 2025 value ends up with 150000 in both.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2025' AND Object_ID = Object_ID('dbo.TaxSectionMaster')"))
            {
                sbQuery.Clear();
                sbQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD ExeptionLimit_2025 money ");

                execQuery(sbQuery.ToString());
            }

            sbQuery.Clear();
            sbQuery.Append(" UPDATE dbo.TaxSectionMaster SET  ExeptionLimit_2025 = ExeptionLimit_2024 WHERE ExeptionLimit_2025 IS NULL ");

            execQuery(sbQuery.ToString());

            // IsActive_2025 follows the same pattern: add the column, then copy from IsActive_2024
            // wherever it is NULL.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'IsActive_2025' AND Object_ID = Object_ID('dbo.TaxSectionMaster')"))
            {
                sbQuery.Clear();
                sbQuery.Append(" ALTER TABLE dbo.TaxSectionMaster ADD IsActive_2025 tinyint ");

                execQuery(sbQuery.ToString());
            }

            sbQuery.Clear();
            sbQuery.Append(" UPDATE dbo.TaxSectionMaster SET IsActive_2025 = IsActive_2024 WHERE  IsActive_2025 IS NULL ");

            execQuery(sbQuery.ToString());
            #endregion

            #region 37 // IT Ver 10.9.19 Added ITSlab for FY 2025-26 - Old Tax Regime
            // The probe checks for any row with these f_year and t_year values, so the eight slabs
            // are inserted together or not at all. The bands abut: each IncomeFrom is the previous
            // IncomeTo plus 1, as in 250000 followed by 250001.
            if (!IsRecordExist(" select 1 from dbo.TaxSlab where f_year = 2025 and t_year = 2026 "))
            { 
                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 0.0000, 250000.0000, 0.0000, 0.0000, 2025, 2026, 0.0000, 0.0000)  ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                // From this band upward, Cess is 4. The first band, up to 250000, has Rate and
                // Cess both 0.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 250001.0000, 500000.0000, 5.0000, 0.0000, 2025, 2026, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 500001.0000, 1000000.0000, 20.0000, 0.0000, 2025, 2026, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 1000001.0000, 5000000.0000, 30.0000, 0.0000, 2025, 2026, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                // Surcharge starts at 10 in the band from 5000001 and rises to 15, 25 and 37 in
                // the next three bands. Rate stays at 30 from 1000001 upward.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 5000001.0000, 10000000.0000, 30.0000, 10.0000, 2025, 2026, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 10000001.0000, 20000000.0000, 30.0000, 15.0000, 2025, 2026, 4.0000, 0.0000) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 20000001.0000, 50000000.0000, 30.0000, 25.0000, 2025, 2026, 4.0000, 0.0000)  ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                // The top band's IncomeTo is 999999999, whereas the top TaxSlabNew band below uses
                // 99999999999.
                sbQuery.Append(" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 from TaxSlab), 50000001.0000, 999999999.0000, 30.0000, 37.0000, 2025, 2026, 4.0000, 0.0000)  ");
                execQuery(sbQuery.ToString());  
            }
            #endregion

            #region 38 // IT Ver 10.9.20 Added ITSlab for FY 2025-26 - New Tax Regime
            // Taxregime_2526 is added, then every NULL value is set to 1, and then a named default
            // of 1 is attached. The backfill covers rows that already exist, and the default
            // covers later inserts that omit the column.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2526' AND Object_ID = Object_ID('dbo.EmpUserLogin')"))
            {
                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpUserLogin add Taxregime_2526 tinyint ");

                execQuery(sbQuery.ToString());
            }
            // The IS NULL filter keeps a rerun from overwriting values that were changed after the
            // first run.
            sbQuery.Clear();
            sbQuery.Append(" update dbo.EmpUserLogin set Taxregime_2526 = 1 WHERE Taxregime_2526 IS NULL ");
            execQuery(sbQuery.ToString());
            sbQuery.Clear();
            sbQuery.Append(" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_Taxregime_2526  default 1 for [Taxregime_2526] ");
            execQuery(sbQuery.ToString());

            // EmpFlagSett_req gets the same column and the same backfill to 1, but no default
            // constraint.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Taxregime_2526' AND Object_ID = Object_ID('dbo.EmpFlagSett_req')"))
            {
                sbQuery.Clear();
                sbQuery.Append(" alter table dbo.EmpFlagSett_req add Taxregime_2526 tinyint ");
                execQuery(sbQuery.ToString());

            }
            sbQuery.Clear();
            sbQuery.Append(" update dbo.EmpFlagSett_req set Taxregime_2526 = 1 WHERE Taxregime_2526 IS NULL ");

            execQuery(sbQuery.ToString());

            // Ten slabs are guarded by a probe on f_year and t_year, as in the older table, and
            // every value is CAST to Money explicitly. Rate climbs through 0, 5, 10, 15, 20 and 25
            // across the bands up to 2400000 and then stays at 30. Surcharge is 10, 15 and 25 in
            // the three highest bands.
            if (!IsRecordExist(" select 1 from dbo.TaxSlabNew where f_year=2025 and t_year=2026 "))
            {
                sbQuery.Clear();
                // srno here comes from TaxSlabNew's own MAX, independent of the numbering in
                // TaxSlab.
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(0.0000 AS Money), CAST(400000.0000 AS Money), CAST(0.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(0.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(400001.0000 AS Money), CAST(800000.0000 AS Money), CAST(5.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(800001.0000 AS Money), CAST(1200000.0000 AS Money), CAST(10.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1200001.0000 AS Money), CAST(1600000.0000 AS Money), CAST(15.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(1600001.0000 AS Money), CAST(2000000.0000 AS Money), CAST(20.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(2000001.0000 AS Money), CAST(2400000.0000 AS Money), CAST(25.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(2400001.0000 AS Money), CAST(5000000.0000 AS Money), CAST(30.0000 AS Money), CAST(0.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(5000001.0000 AS Money), CAST(10000000.0000 AS Money), CAST(30.0000 AS Money), CAST(10.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(10000001.0000 AS Money), CAST(20000000.0000 AS Money), CAST(30.0000 AS Money), CAST(15.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" INSERT INTO [dbo].[TaxSlabNew] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((select max(Srno)+1 from [dbo].[TaxSlabNew]), CAST(20000001.0000 AS Money), CAST(99999999999.0000 AS Money), CAST(30.0000 AS Money), CAST(25.0000 AS Money), 2025, 2026, CAST(4.0000 AS Money), CAST(0.0000 AS Money)) ");
                execQuery(sbQuery.ToString());

            }
            #endregion

            #region 39

            // The two ConstMast rows pair 'Yes' with 1 and 'No' with 0, so the backfilled value 1
            // above reads as 'Yes'. The probe on TabName and FieldName adds both rows together or
            // neither.
            if (!IsRecordExist(" Select 1 from ConstMast where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2526' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                sbQuery.Append(" values('EMPUSERLOGIN','Taxregime_2526','Yes',1) ");
                execQuery(sbQuery.ToString());

                sbQuery.Clear();
                sbQuery.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                sbQuery.Append(" values('EMPUSERLOGIN','Taxregime_2526','No',0) ");
                execQuery(sbQuery.ToString());
            }
            #endregion

            #region 40

            // ImportOrder is MAX(ISNULL(ImportOrder,0))+1. ISNULL keeps the result from being NULL
            // when every row has a NULL ImportOrder, and in that case the new field gets 1. With a
            // highest ImportOrder of 42 it gets 43. PageId is the fixed value 30.
            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2526' "))
            {
                sbQuery.Clear();
                sbQuery.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,KeyInfo,ImportOrder,IsUpdate) ");
                sbQuery.Append(" values ((select max(fieldid)+1 from UA_PageFieldMaster),'Taxregime_2526' ,'Is New Tax Regime 25-26',2,30,'EMPUSERLOGIN','Is New Tax Regime 25-26',1,'C',(select max(isnull(ImportOrder,0))+1 from UA_PageFieldMaster),1) ");
                execQuery(sbQuery.ToString());
            }

            #endregion            

            #region 41 // Update Version To Latest
            // The version string goes straight into the SQL literal, and the UPDATE has no WHERE
            // clause, so every user_info row gets the new PayNxNo. Because this step is last, the
            // stored version changes only after every earlier statement has been sent.
            sbQuery.Clear();
            sbQuery.Append(" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(FunctionToBeExecuted);
            sbQuery.Append("' ");

            execQuery(sbQuery.ToString());
            #endregion

            // The final message uses UpgradedNo from AllaTor, not the FunctionToBeExecuted string
            // written above.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + LanteVo.AllaTor.ProductName + "-" + LanteVo.AllaTor.ProductSuffixName + " upgraded to " + LanteVo.AllaTor.UpgradedNo + " version.",10, 10);
        }

    }
}
