/*
 * Applies two payroll database upgrade steps by running SQL against the connected database through
 * the shared execQuery and IsRecordExist helpers of DataUpgradeDB. Each Ver method first finds its
 * own version string in CalriLorFilters.lstDataBaseVersion and reports progress at step 3 of 10.
 * It then adds menu, page, field, macro, setup and lookup rows and columns, guarding most steps
 * with an existence query. Last, it writes the version into user_info.PayNxNo and reports step 10
 * of 10. Both methods reuse one StringBuilder and clear it before building each statement.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using DraroTro.BO;
using System.Data.SqlClient;
using SoldaFen.DAL;
using System.Text;
using SylaTec.Util;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;
using LanteVo;
using System.Linq;
using PelriZa;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        //*************** Payroll Version No. 10.6.0.7 **************
        public void Ver10_6_0_7(string userName)
        {
            // The version list must hold an entry whose Function equals this method's name;
            // otherwise FirstOrDefault yields null and reading Version throws before any SQL runs.
            string strUpgradedNo = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_7").FirstOrDefault().Version;
            // One builder serves every statement below, which is why each block starts with Clear;
            // without it, text from the previous query would be prefixed to the next one.
            StringBuilder strSql = new StringBuilder();
            // The same step numbers 3 and 10 go both to GetProgressText and to SendProgress, so
            // the text and the numeric progress agree.
            Functions.SendProgress(userName, GetProgressText(strUpgradedNo, 3, 10), 3, 10);

            //INSERT CALCULATION TEXT 
            if (!IsRecordExist("  Select 1 from rrstruct Where TabName = 'calctxtfld' and FieldName = 'Todays_Date' "))
            {
                // The existence check on TabName and FieldName keeps this calculation text field
                // from being inserted a second time when the upgrade is rerun.
                strSql.Clear();
                strSql.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo],[RRTYpe], [FieldTypeId]) ");
                // SrNo is computed inside the INSERT as the current maximum plus one, for example
                // 57 becomes 58; on an empty RRStruct, Max returns NULL and so does NULL+1.
                strSql.Append(" VALUES ((select Max(Srno)+1 from rrstruct),'Todays Date','calctxtfld','Todays_Date', '','TEXT', 1, N'Detailed', 14) ");
                execQuery(strSql.ToString());
            }

            //INSERT NEW MENU
            strSql.Clear();
            // Creates menu 191 under top menu 74; the next three statements all refer to MenuId
            // 191, and the page row links page 175 to it.
            strSql.Append(" INSERT INTO [dbo].[UA_MenuInfo](MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area,menu_action_para)VALUES(191,74,'Axis Format','N','Y','Y',80900,1,1,2,'AxisFormat','FileGenerator','PaySalary','?fformat=axisfile') ");
            execQuery(strSql.ToString());

            strSql.Clear();
            // User group 1 gets every flag (add, delete, edit, print, view) set to 1 on the new
            // menu.
            strSql.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(191,1,1,1,1,1,1) ");
            execQuery(strSql.ToString());

            strSql.Clear();
            // PageId 175 is fixed here and reused by the AxisFormat field row below, so the two
            // numbers must stay in step.
            strSql.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) values(175,'Axis Format','Axis Format',191) ");
            execQuery(strSql.ToString());

            strSql.Clear();
            // Role 1 is mapped to menu 191, matching the group rights granted above.
            strSql.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(191,1) ");
            execQuery(strSql.ToString());

            //INSERT NEW FIELD IN FIELD MASTER
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster Where FieldName = 'grade' and TabName = 'AxisFormat'"))
            {
                strSql.Clear();
                strSql.Append(" insert into ua_pagefieldmaster ");
                strSql.Append(" (FieldId, FieldName, FieldCaption, FieldTypeId, PageId,TabName,DefaultCaption,IsActive) ");
                // FieldId follows the same max-plus-one pattern, and PageId 175 attaches the grade
                // field to the page created above.
                strSql.Append(" values((select max(FieldId)+1 from UA_PageFieldMaster),'grade','Grade Name',14,175,'AxisFormat','Grade Name',1) ");
                execQuery(strSql.ToString());
            }

            //Update Payroll No. after successfully upgrading DataBase
            strSql.Clear();
            // The version string is spliced between quotes into the UPDATE, and with no WHERE
            // clause every row of user_info gets the new PayNxNo.
            strSql.Append(" UPDATE user_info SET PayNxNo = '");
            strSql.Append(strUpgradedNo);
            strSql.Append("' ");
            execQuery(strSql.ToString());
            // Reports 10 of 10 to mark completion; the message shows CalriLorFilters.UpgradedNo
            // rather than the strUpgradedNo just stored.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);

        }

        //*************** Payroll Version No. 10.6.0.8 **************
        public void Ver10_6_0_8(string userName)
        {
            // Looks up this method's own entry by name, with the same precondition as in
            // Ver10_6_0_7.
            string strUpgradedNo = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_8").FirstOrDefault().Version;
            StringBuilder strSql = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(strUpgradedNo, 3, 10), 3, 10);

            if (!IsRecordExist(" select 1 from MacroMaster where ModuleName ='Form_F' and MacroName = '@@Date' "))
            {
                strSql.Clear();
                // Only Srno, ModuleName, MacroName and IsPrintable get values; the table, field,
                // type, caption, column type and alias columns are set to null.
                strSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES((Select MAX(Srno)+1 from MacroMaster),'Form_F','@@Date',null,null,null,null,NULL,NULL,1)");
                execQuery(strSql.ToString());
            }

            // This block is an update rather than an insert, so it is guarded by presence: it runs
            // only when the fileNamePrefix field row exists. It then clears the mandatory flag and
            // removes the field from the grid.
            if (IsRecordExist(" SELECT 1 from UA_PageFieldMaster where TabName='user_info' and FieldName='fileNamePrefix' "))
            {
                strSql.Clear();
                strSql.Append(" update UA_PageFieldMaster ");
                strSql.Append(" set IsMendatory=0, GridDisp=null , GridOrder=null ");
                strSql.Append(" where TabName='user_info' and FieldName ='fileNamePrefix' ");
                execQuery(strSql.ToString());
            }

            // Two paired setup rows follow: this one is an on/off setting that defaults to 0, and
            // the next holds the employee master field name, TAN, that the setting refers to.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Form16' and setuptype='EmpTANForm16' "))
            {
                strSql.Clear();
                strSql.Append(" Insert into appsetup(SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                strSql.Append(" Values ('EmpTANForm16','Form16',0,0,'Consider TAN From Employee Master For Form16','Consider TAN From Employee Master For Form16',0,1,1) ");
                execQuery(strSql.ToString());
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Form16' and setuptype='EmpTANForm16Field' "))
            {
                strSql.Clear();
                strSql.Append(" Insert into appsetup(SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                strSql.Append(" Values ('EmpTANForm16Field','Form16','','','TAN','This will select TAN field from Employee Master for FORM16.',0,1,1) ");
                execQuery(strSql.ToString());
            }

            // Checking sys.columns for the column in dbo.form16 makes the ALTER run only once,
            // because adding an existing column would fail.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'Tan' AND Object_ID = Object_ID('dbo.form16')"))
            {
                strSql.Clear();
                strSql.Append(" Alter table dbo.form16 add Tan nvarchar(100) ");
                execQuery(strSql.ToString());
            }

            if (!IsRecordExist("  Select 1 from rrstruct Where TabName = 'calctxtfld' and FieldName = 'SalaryMonth' "))
            {
                strSql.Clear();
                strSql.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo],[RRTYpe], [FieldTypeId]) ");
                strSql.Append(" VALUES ((select Max(Srno)+1 from rrstruct),'Salary Month','calctxtfld','SalaryMonth', '','TEXT', 1, N'Detailed', 14) ");
                execQuery(strSql.ToString());
            }

            // Same sys.columns guard; the new column is nvarchar(MAX) so it can hold the slab-wise
            // tax calculation text.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'SlabwiseCalCNote' AND Object_ID = Object_ID('dbo.TaxProjection')"))
            {
                strSql.Clear();
                strSql.Append(" Alter table dbo.TaxProjection add SlabwiseCalCNote nvarchar(MAX) ");
                execQuery(strSql.ToString());
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and setuptype='ShowSlabWiseCalNoteInTaxProjection' "))
            {
                strSql.Clear();
                strSql.Append(" Insert into AppSetUp(SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                strSql.Append(" Values ('ShowSlabWiseCalNoteInTaxProjection','TaxProjection',0,0,'Show TDS Calculation','It will show slab wise tds calculation in Tax Projection',0,1,0) ");
                execQuery(strSql.ToString());
            }

            // SetupValue and DefaultValue both start at 0, so no extra days are added to the
            // process date until the setting is changed.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Process' and setuptype='SetDefProcessDate' "))
            {
                strSql.Clear();
                strSql.Append(" insert into AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc, DisplayOrder, IsActive, ValueType) ");
                strSql.Append(" values('SetDefProcessDate','Process',0,0,'Set Default Process Date As Process To Date Of Process Month +', 'This days will be included in process date while month creation from run process module.',0,1,0) ");
                execQuery(strSql.ToString());
            }

            // The guard matches if either FromDate or ToDate exists, and the update then hides
            // both from the grid.
            if (IsRecordExist(" Select * from UA_PageFieldMaster Where TabName ='BatchMast' and FieldName in ('FromDate','ToDate') "))
            {
                strSql.Clear();
                strSql.Append(" update UA_PageFieldMaster set GridDisp = 0 , GridOrder = null  Where TabName ='BatchMast' and FieldName in ('FromDate','ToDate') ");
                execQuery(strSql.ToString());
            }

            // One check covers both the Yes (1) and No (0) rows: if any Taxregime_2324 row is
            // already present, neither is inserted.
            if (!IsRecordExist(" Select 1 from ConstMast where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2324' "))
            {
                strSql.Clear();
                strSql.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                strSql.Append(" values('EMPUSERLOGIN','Taxregime_2324','Yes',1) ");
                execQuery(strSql.ToString());
                strSql.Clear();
                strSql.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                strSql.Append(" values('EMPUSERLOGIN','Taxregime_2324','No',0) ");
                execQuery(strSql.ToString());
            }

            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='EMPUSERLOGIN' and FieldName='Taxregime_2324' "))
            {
                strSql.Clear();
                strSql.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,KeyInfo,ImportOrder,IsUpdate) ");
                // Both FieldId and ImportOrder are taken as max plus one; isnull counts a null
                // ImportOrder as 0, so a highest value of 12 gives the new field 13.
                strSql.Append(" values ((select max(fieldid)+1 from UA_PageFieldMaster),'Taxregime_2324' ,'Is New Tax Regime 23-24',2,30,'EMPUSERLOGIN','Is New Tax Regime 23-24',1,'C',(select max(isnull(ImportOrder,0))+1 from UA_PageFieldMaster),1) ");
                execQuery(strSql.ToString());
            }

            // Only TaxOnIncome_Old is checked, yet the ALTER adds all three money columns in a
            // single statement.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'TaxOnIncome_Old' AND Object_ID = Object_ID('dbo.taxprojection')  "))
            {
                strSql.Clear();
                strSql.Append(" ALTER table dbo.TaxProjection add TaxOnIncome_Old money, TaxOnIncome_New money, TaxOnIncome_Var money ");
                execQuery(strSql.ToString());
            }

            //INSERT NEW MENU
            strSql.Clear();
            // Menu 192 sits under top menu 81 and, unlike menu 191, has Have_sub_Menu 'N' and no
            // menu_action_para value.
            strSql.Append(" INSERT INTO [dbo].[UA_MenuInfo](MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area)VALUES(192,81,'Variance Report','N','Y','N',103000,1,1,2,'VarianceReport','InvestmentReport','TaxManager') ");
            execQuery(strSql.ToString());

            strSql.Clear();
            strSql.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(192,1,1,1,1,1,1) ");
            execQuery(strSql.ToString());

            strSql.Clear();
            // Page 176 is linked to menu 192 here and is reused as the PageId of the
            // VarianceReport grade field below.
            strSql.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) values(176,'Variance Report','Variance Report',192) ");
            execQuery(strSql.ToString());

            strSql.Clear();
            strSql.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(192,1) ");
            execQuery(strSql.ToString());

            //INSERT NEW FIELD IN FIELD MASTER
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster Where FieldName = 'grade' and TabName = 'VarianceReport'"))
            {
                strSql.Clear();
                strSql.Append(" insert into ua_pagefieldmaster ");
                strSql.Append(" (FieldId, FieldName, FieldCaption, FieldTypeId, PageId,TabName,DefaultCaption,IsActive) ");
                // Mirrors the AxisFormat grade field, but keyed by TabName VarianceReport and page
                // 176.
                strSql.Append(" values((select max(FieldId)+1 from UA_PageFieldMaster),'grade','Grade Name',14,176,'VarianceReport','Grade Name',1) ");
                execQuery(strSql.ToString());
            }

            //Personal Detail - Nationality
            if (!IsRecordExist("  Select 1 from rrstruct Where TabName = 'PersonalDetail' and FieldName = 'Nationality' "))
            {
                strSql.Clear();
                strSql.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo],[RRTYpe], [FieldTypeId]) ");
                // Nationality and the PF_Nationality row below are both added to PersonalDetail
                // with ColType MASTER.
                strSql.Append(" Values((select max(SrNo)+1 from RRStruct),'Nationality','PersonalDetail','Nationality','','MASTER',1,'Detailed',14) ");
                execQuery(strSql.ToString());
            }

            if (!IsRecordExist("  Select 1 from rrstruct Where TabName = 'PersonalDetail' and FieldName = 'PF_Nationality' "))
            {
                strSql.Clear();
                strSql.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo],[RRTYpe], [FieldTypeId]) ");
                strSql.Append(" VALUES((select max(SrNo)+1 from RRStruct),'PF Nationality','PersonalDetail','PF_Nationality','','MASTER',1,'Detailed',14) ");
                execQuery(strSql.ToString());
            }

            //WIDOWER CONSTMAST
            strSql.Clear();
            // The Widower item goes into the EMPINFO MARITAL_STATUS list with ItemVal 'R'.
            strSql.Append("INSERT [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES ('EMPINFO','MARITAL_STATUS','Widower','R') ");
            execQuery(strSql.ToString());

            //INSERT FORM F MACRO
            if (!IsRecordExist(" select 1 from MacroMaster where ModuleName = 'Form_F' and MacroName = '@@DesigName' "))
            {
                strSql.Clear();
                strSql.Append(" insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                // Unlike the @@Date macro above, this macro names its source table and field,
                // DesigMaster.DesigName, and has a caption.
                strSql.Append(" values ((select max(srno)+1 from MacroMaster),'Form_F','@@DesigName', 'DesigMaster', 'DesigName', 14, 'Designation', 1) ");
                execQuery(strSql.ToString());
            }

            //Update Payroll No. after successfully upgrading DataBase
            strSql.Clear();
            // The version string is recorded only after all the statements above, with the same
            // unfiltered update of every user_info row as in Ver10_6_0_7.
            strSql.Append(" UPDATE user_info SET PayNxNo = '");
            strSql.Append(strUpgradedNo);
            strSql.Append("' ");
            execQuery(strSql.ToString());
            // Progress jumps from step 3 straight to 10 of 10; this message also uses
            // CalriLorFilters.UpgradedNo, not strUpgradedNo.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
