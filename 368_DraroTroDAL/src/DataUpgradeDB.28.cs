using System;
using System.Linq;
using System.Text;
using System.Data;
using DraroTro.BO;
using SylaTec.Util;
using System.Data.SqlClient;
using DraroTro.BO.Helper;
using DraroTro.DAL;
using PribeFenHelper;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Ver 10.4.1.8

        /// <summary>
        /// Runs every step of this version in source order; later steps read rows written by
        /// earlier ones, so the blocks cannot be reordered freely.
        /// </summary>
        public void Ver10_4_1_8(string userName)
        {
            // The version string comes from the entry in lstDataBaseVersion whose Function equals
            // this method's name. It is used both in progress text and in the final PayNxNo
            // update.
            string strUpgradedVersionNo = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_1_8").FirstOrDefault().Version;
            // One builder is shared by all statements, which is why every step starts with
            // Clear(); otherwise the previous SQL would be prefixed to the next.
            StringBuilder strbd = new StringBuilder();
            // Reports step 3 of 10 before any SQL runs; the same userName is passed to every
            // progress call.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strUpgradedVersionNo, 3, 10), 3, 10);

            #region Add Alt Account No 3 in Payslip Macro

            strbd.Clear();
            // Srno is computed inside the INSERT as MAX(SrNo)+1. For example, with a current
            // maximum of 540 the new row gets 541. No existence check precedes this insert, so
            // each run adds another row.
            strbd.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption],[IsPrintable]) VALUES ((SELECT MAX(SrNo) + 1 FROM Macromaster), N'Payslip', N'@@BankAccountNo3', N'empinfo', N'AltBankAccNo2', 14, N'Bank A/C No. 3',1) ");
            execQuery(strbd.ToString(), null);

            #endregion

            #region Bank ALTER BranchCode VARCHAR(20)

            // Widens BranchCode to VARCHAR(20) unconditionally; the next statement keeps the UI
            // field size in step with the new column width.
            strbd.Clear();
            strbd.Append(" ALTER TABLE  DBO.Bankmaster ALTER COLUMN BranchCode VARCHAR(20) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            // FieldSize in UA_PageFieldMaster must match the altered column, or the page would
            // still enforce the old length.
            strbd.Append(" UPDATE UA_PageFieldMaster SET FieldSize = 20 WHERE TabName = 'Bankmaster' AND FieldName = 'BranchCode' ");
            execQuery(strbd.ToString(), null);

            #endregion

            #region Gratuity UA_MenuInfo, UA_GroupMenuRights, UA_UserPageMaster, UA_MenuWiseRole

            // The guard tests MenuId and title together, so all four inserts below run only when
            // that exact menu row is absent.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId=187 and menu_title = 'Gratuity' ", null))
            {
                strbd.Clear();
                // Gratuity is a top-level entry (MenuLevel 1, Have_sub_Menu 'Y') under TopMenuId
                // 114. It acts as the parent that the Form F menu below points to.
                strbd.Append(" insert into UA_MenuInfo (MenuId,TopMenuId,menu_id,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area) values(187,114,null,'Gratuity','N','Y','Y',163000,1,1,1,'','','') ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                // The same menu id is granted to user group 1 with every Allow flag set. A
                // matching role row is added at the end of this block.
                strbd.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView)  values(187,1,1,1,1,1,1) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId)  values(171,'Gratuity','Gratuity',187) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(187,1) ");
                execQuery(strbd.ToString(), null);
            }

            #endregion

            #region Form F UA_MenuInfo, UA_GroupMenuRights, UA_UserPageMaster, UA_MenuWiseRole

            // Same guard pattern as Gratuity, keyed on MenuId 188 and the title 'Form F'.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId=188 and menu_title = 'Form F' ", null))
            {
                strbd.Clear();
                // TopMenuId 187 and MenuLevel 2 place Form F under the Gratuity menu. menu_action,
                // menu_contrl and menu_area name the route the menu opens.
                strbd.Append(" insert into UA_MenuInfo (MenuId,TopMenuId,menu_id,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area) values(188,187,null,'Form F','N','Y','N',164000,1,1,2,'Index','Form_F','TaxManager') ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(188,1,1,1,1,1,1) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) values(172,'Form F','Form F',188) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(188,1) ");
                execQuery(strbd.ToString(), null);
            }

            #endregion

            // Reports step 6 of 10 once the menu rows are in place.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strUpgradedVersionNo, 6, 10), 6, 10);
            // Guarded by tab and field name, so rerunning does not add a second Form F field row.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'Form F' and FieldName = 'Form F Field' ", null))
            {
                strbd.Clear();
                // PageId is looked up by PageName 'Form F', so this insert relies on page 172
                // having been written above. If several pages carry that name, SQL Server rejects
                // the scalar subquery.
                strbd.Append(" insert into UA_PageFieldMaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive) values((select Max(FieldId)+1 from UA_PageFieldMaster),'Form F Field','Form F Field',14,(select PageId from UA_UserPageMaster where PageName='Form F'),'Form F','Form F Field',1) ");
                execQuery(strbd.ToString(), null);
            }

            #region MacroMaster

            strbd.Clear();
            // Each Form_F macro insert recomputes max(Srno)+1 when it executes. Running them in
            // sequence therefore numbers them consecutively: with a maximum of 541, EmpName gets
            // 542, Sex gets 543, and so on.
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@EmpName','empinfo','emp_name',14,'Name of employee in full',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Sex','empinfo','sex',14,'SEX',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@MartialStatus','empinfo','marital_status',14,'Whether (Unmarried/Married/Widow/Widower)',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@CompName','user_info','com_name',14,'Comapny Name',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@CompAdd1','user_info','add1',14,'Company Address',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@CompAdd2','user_info','add2',14,'Company Address',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@CompAdd3','user_info','add3',14,'Company Address',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@City','user_info','city',14,'Company City',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Pincode','user_info','pin_code',14,'Company Pincode',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Per_Address1','EmpUserLogin','per_add1',14,'Permanent Address1',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Per_Address2','EmpUserLogin','per_add2',14,'Permanent Address2',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Per_Address3','EmpUserLogin','per_add3',14,'Permanent Address3',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            // The only Form_F macro here with FieldTypeId 12 instead of 14, applied to the do_join
            // column.
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Doj','empinfo','do_join',12,'Date of Join',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            // This macro row carries no table, field, type or caption, unlike the others, which
            // each map to a column.
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@NomineeTbl',null,null,null,null,1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Dept','empdept','dept',14,'Department Name',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Religion','personaldetail','Religion',14,'Religion',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@CityName','empinfo','P_CITY',14,'Employee City Name',1) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@EmpPin','empinfo','P_PIN',14,'Employee City Name',1) ");
            execQuery(strbd.ToString(), null);

            #endregion

            #region Merge Master UA_MenuInfo, UA_GroupMenuRights, UA_UserPageMaster, UA_MenuWiseRole

            // Reports step 9 of 10 before the Merge Master, vaccine and column changes.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(strUpgradedVersionNo, 9, 10), 9, 10);
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId=189 and menu_title = 'Merge Master' ", null))
            {
                strbd.Clear();
                // menu_order is derived as the largest order under TopMenuId 24 plus 10. For
                // example, 25000 becomes 25010, which puts the entry last in that group. If the
                // group has no rows, MAX yields NULL and so does the sum.
                strbd.Append(" insert into UA_MenuInfo (MenuId,TopMenuId,menu_id,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area) values(189,24,null,'Merge Master','N','Y','N',(select max(menu_order) from UA_MenuInfo where TopMenuId=24 )+10,1,1,2,'Index','mergeccmaster','PayMaster') ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(189,1,1,1,1,1,1) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                // PageId is max(PageId)+1 here, unlike the fixed 171 and 172 used for the earlier
                // pages.
                strbd.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId)  values((select max(PageId) from UA_UserPageMaster)+1,'Merge Master','Merge Master',189) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(189,1) ");
                execQuery(strbd.ToString(), null);
            }

            // Guarded separately from the menu block, so the field is still added when the menu
            // already existed.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'Merge Master' and FieldName = 'grade' ", null))
            {
                strbd.Clear();
                // This insert depends on the Merge Master page row above for its PageId subquery.
                strbd.Append(" insert into UA_PageFieldMaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive) values((select Max(FieldId)+1 from UA_PageFieldMaster),'grade','Merge Grade Name',14,(select PageId from UA_UserPageMaster where PageName='Merge Master'),'Merge Master','Merge Grade Name',1) ");
                execQuery(strbd.ToString(), null);
            }

            #endregion

            #region Create Table CovidVacMast

            // schema_id 1 is dbo in SQL Server. The table is therefore created and seeded only
            // when dbo.CovidVacMast does not already exist.
            if (!IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'CovidVacMast' AND schema_id = 1 ", null))
            {
                strbd.Clear();
                strbd.Append(" create table dbo.CovidVacMast( VaccineName nvarchar(100) ) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into CovidVacMast(VaccineName) values('Covishield') ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into CovidVacMast(VaccineName) values('Sputnik V') ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                strbd.Append(" insert into CovidVacMast(VaccineName) values('Covaxin') ");
                execQuery(strbd.ToString(), null);
            }

            #endregion

            #region Covid Vaccination Ref Field

            // Only when the VaccineName field for CovidVacMast is missing are both the insert and
            // the reference update below performed.
            if (!IsRecordExist(" select 1 from ua_pagefieldmaster where TabName = 'CovidVacMast' and FieldName = 'VaccineName' ", null))
            {
                strbd.Clear();
                // No PageId is supplied here, unlike the other field inserts in this method.
                // FieldId is max(FieldId)+1.
                strbd.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,TabName,DefaultCaption,IsActive) values((select max(FieldId) from UA_PageFieldMaster)+1,'VaccineName','Vaccine Name',14,'CovidVacMast','Vaccine Name',1) ");
                execQuery(strbd.ToString(), null);

                strbd.Clear();
                // Must follow the insert, because RefFieldID is read back from the row just
                // created. It points the EmpUserLogin VaccineName field at
                // CovidVacMast.VaccineName with KeyInfo 'F'.
                strbd.Append(" update UA_PageFieldMaster set KeyInfo='F',RefFieldID=(select FieldId from UA_PageFieldMaster where FieldName='VaccineName' and TabName='CovidVacMast') where FieldName='VaccineName' and TabName='EmpUserLogin' ");
                execQuery(strbd.ToString(), null);
            }

            #endregion

            #region com_name Alter To Nvarchar(100)

            // Runs on every execution, followed by the matching FieldSize update of 100.
            strbd.Clear();
            strbd.Append(" alter table user_info alter column com_name nvarchar(100) ");
            execQuery(strbd.ToString(), null);

            strbd.Clear();
            strbd.Append(" update UA_PageFieldMaster set FieldSize=100 where FieldName='com_name' and TabName='user_info' ");
            execQuery(strbd.ToString(), null);

            #endregion

            strbd.Clear();
            // Changes only the AppSetUp rows whose DisplayValue is 'Process' and SetupType is
            // 'RestrictPF'.
            strbd.Append(" update AppSetUp set SetupRemark='PF Component' where DisplayValue='Process' and SetupType='RestrictPF' ");
            execQuery(strbd.ToString(), null);

            #region PageAccessed Column Size Increase

            strbd.Clear();
            // Widens UA_UserAudit.PageAccessed to nvarchar(1000) with no existence check.
            strbd.Append(" Alter table UA_UserAudit alter column PageAccessed nvarchar(1000) ");
            execQuery(strbd.ToString(), null);

            #endregion

            #region Form F Ticket Macro

            strbd.Clear();
            // Added after the main Form_F block, so it takes the next Srno after the last macro
            // inserted above.
            strbd.Append(" Insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values((select max(Srno) from MacroMaster)+1,'Form_F','@@Ticket','empinfo','ticket_no',14,'Employee Code',1) ");
            execQuery(strbd.ToString(), null);

            #endregion

            #region Update Version

            strbd.Clear();
            // This update has no WHERE clause, so PayNxNo is set to the new version on every
            // user_info row. It runs last, after all other changes have been applied.
            strbd.Append(" UPDATE user_info SET PayNxNo = '"); 
            strbd.Append(strUpgradedVersionNo); 
            strbd.Append("' "); 
            execQuery(strbd.ToString(), null);

            #endregion

            // The final message reports CalriLorFilters.UpgradedNo rather than the locally
            // looked-up version string.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        #endregion
    }
}
