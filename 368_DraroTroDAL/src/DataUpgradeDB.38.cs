/*
 * Applies one data upgrade step to the database. It registers a Form12B menu entry with its group
 * rights, page and role, then adds a page field and a set of Form12B macro definitions. It adjusts
 * two AppSetUp settings for employee code prefixes and adds a ForParents flag to policies, with
 * its page field and Yes/No constants. Every statement is built in one reused StringBuilder and
 * sent through execQuery, and IsRecordExist guards the steps that must not repeat. The version
 * number read at the start is written to user_info at the end, with progress reported as step 3 of
 * 10 before the work and 10 of 10 after it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using DraroTro.BO;
using DraroTro.DAL;
using SoldaFen.BO;
using SoldaFen.DAL;
using LanteVo;
using SylaTec.Util;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region All 10_6_0_9 Upgrade Script
        /// <summary>
        /// userName is only passed to SendProgress to address the progress messages; it is not
        /// written into any table by this method.
        /// </summary>
        public void Ver10_6_0_9(String userName)
        {
            // Looks up this step's version by its function name. An entry whose Function is
            // exactly "Ver10_6_0_9" must exist in lstDataBaseVersion: FirstOrDefault yields null
            // when none matches, and reading Version from it would then throw before any SQL runs.
            var upgradedNo = CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_9").FirstOrDefault().Version;

            #region ------ MENU INSERT : Form12B
            // One builder is reused for every statement, and each block clears it first; without
            // that Clear the previous SQL would be prefixed to the next one and sent again.
            StringBuilder sbForm12B_SQL = new StringBuilder();
            // Reports progress as step 3 of 10, with the text built by GetProgressText from the
            // same numbers and the version.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(upgradedNo, 3, 10), 3, 10);

            sbForm12B_SQL.Clear();
            // Menu 193 goes under top menu 77 at level 2 and is routed to the Index action of the
            // Form12B controller in the TaxManager area. These four menu inserts carry no
            // existence check, unlike the later steps, so they expect ids 193 and 177 to be free.
            sbForm12B_SQL.Append(" INSERT INTO [dbo].[UA_MenuInfo] (MenuId,TopMenuId,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area) VALUES(193,77,'Form12B','N','Y','N',900150,1,1,2,'Index','Form12B','TaxManager') ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            // Grants user group 1 every right on menu 193: add, delete, edit, print and view are
            // all 1.
            sbForm12B_SQL.Append(" insert into UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) values(193,1,1,1,1,1,1) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            // Page 177 is tied to menu 193; the emp_code page field inserted next refers to this
            // PageId, so this row comes first.
            sbForm12B_SQL.Append(" insert into UA_UserPageMaster(PageId,PageName,PageHeader,MenuId) values(177,'Form12B','Form12B',193) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            // Links menu 193 to role 1, completing the four rows the menu needs.
            sbForm12B_SQL.Append(" insert into UA_MenuWiseRole (MenuId,RoleId) values(193,1) ");
            execQuery(sbForm12B_SQL.ToString(), null);
            #endregion

            // Adds the emp_code field (type 8) to page 177 only if no row with that name exists
            // for the Form12B tab, so a rerun does not add a second one.
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster Where FieldName = 'emp_code' and TabName = 'Form12B'", null))
            {
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" insert into ua_pagefieldmaster ");
                sbForm12B_SQL.Append(" (FieldId, FieldName, FieldTypeId, PageId,TabName,IsActive) ");
                // The new FieldId is one above the current maximum, e.g. a maximum of 540 gives
                // 541; on an empty table MAX returns NULL, and NULL+1 is NULL as well.
                sbForm12B_SQL.Append(" values((select max(FieldId)+1 from UA_PageFieldMaster),'emp_code',8,177,'Form12B',1) ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }

            #region ------ Form12B MACRO MASTER
            // Each macro row takes its Srno from max(Srno)+1 at the moment it runs, so the inserts
            // must run one at a time in this order: with a current maximum of 1000, @@EmpName gets
            // 1001, @@emp_code 1002, and so on. None of the macro inserts checks for an existing
            // row.
            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // Macros with a TabName and FieldName map a placeholder to a source column: these
            // first ones read from empinfo, @@EmpPanNo from EmpUserLogin, and the company ones
            // from user_info.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@EmpName','empinfo','emp_name',14,'Employee Name',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // @@emp_code uses field type 8, the same as the emp_code page field above, while every
            // other macro here uses 14.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@emp_code','empinfo','emp_code',8,'Employee Code',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // The four local address macros map loc_add1 through loc_add4, in order, to plot,
            // street, area and town.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@LocalPlot','empinfo','loc_add1',14,'Local Plot',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@LocalStreet','empinfo','loc_add2',14,'Local Street',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@LocalArea','empinfo','loc_add3',14,'Local Area',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@LocalTown','empinfo','loc_add4',14,'Local Town',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // @@EmpPanNo reads Pan_no_new from EmpUserLogin; it is separate from @@pan_no further
            // down, which reads pan_no from user_info.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@EmpPanNo','EmpUserLogin','Pan_no_new',14,'Employee Pan No',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@CompName','user_info','com_name',14,'Company Name',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@CompanyAddress1','user_info','add1',14,'Company Address1',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@CompanyAddress2','user_info','add2',14,'Company Address2',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias)");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@CompanyAddress3','user_info','add3',14,'Company Address3',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // The company block maps user_info columns com_name, add1 to add3, pin_code, tan_no
            // and pan_no to their own placeholders.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@CompanyPinCode','user_info','pin_code',14,'Company Pincode',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@tan_no','user_info','tan_no',14,'TAN No.',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@pan_no','user_info','pan_no',14,'PAN No.',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // From here up to @@totalofcol9_15 the macros leave TabName and FieldName NULL, so
            // they name no source column; they still use FieldTypeId 14.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@employment_period',null,null,14,'Period of employment',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // @@EarnedBased_Actual is the only macro in this set inserted with a NULL
            // FieldCaption.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@EarnedBased_Actual',null,null,14,null,NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@total_allowance',null,null,14,'Total Allowance',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@perks',null,null,14,'Perks And Investments',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // Captions in this group name columns of the form, such as columns 6, 7 and 8 here.
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@totalofcol6_7_8',null,null,14,'Total of column 6 7 & 8',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@DedVI_Addamt',null,null,14,'DedVI Amnt',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@tds',null,null,14,'TDS',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@accommodation_unfurnished',null,null,14,'Where accommodation is unfurnished',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@accommodation_value',null,null,14,'Value as if accommodation is unfurnished',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@Costoffurniture',null,null,14,'Cost of furniture',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@Perquisitevalfurniture',null,null,14,'Perquisite value of furniture',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@totalofcol4_6',null,null,14,'Total of column 4 & 6',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@totalofcol4_6',null,null,14,'Total of column 4 & 6',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@rentpaid',null,null,14,'Rent, if any, paid by the employee',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@valueperquisite',null,null,14,'Value of perquisite (column 3 minus column 8 or column 7 minus column 8 as may be applicable)',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@carsautomotive',null,null,14,'Cars/Other automotive',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@personalattendant',null,null,14,'Sweeper/Gardener/Watchman or personal attendant',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@empcontripf',null,null,14,'Employers contribution to recognised provident fund',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);

            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            sbForm12B_SQL.Append("Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@totalofcol9_15',null,null,14,'Total of columns 9 to 15',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);
            sbForm12B_SQL.Clear();
            sbForm12B_SQL.Append("Insert into MacroMaster(Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias) ");
            // The last macro again maps to an empinfo column, emp_t_code.
            sbForm12B_SQL.Append(" Values((select max(Srno) + 1 from MacroMaster),'Form12B','@@emp_t_code','empinfo','emp_t_code',14,'Employee Name',NULL,NULL) ");
            execQuery(sbForm12B_SQL.ToString(), null);
            #endregion

            #region ---Prefix For Master Alias Employeecode
            // Adds the PrefixAliasField setting only when no Masters row of that type exists; both
            // its setup and default value are 'user_info', with display order 0 and IsActive 1.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Masters' and setuptype='PrefixAliasField' ", null))
            {
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" insert into dbo.AppSetUp");
                sbForm12B_SQL.Append(" (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sbForm12B_SQL.Append(" Values('PrefixAliasField','Masters','user_info','user_info','Select Alias For Prefix','It will take alias of selected master for prefix.',0,1,1) ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }

            // Only rewrites the description of an existing EmpCodePrefixSett row; if that row is
            // absent, nothing is inserted in its place.
            if (IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Masters' and setuptype='EmpCodePrefixSett' ", null))
            {
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" update AppSetUp set SetupDesc = 'Employee code will generate auto as per Prefix selection. It will generated as : 1. Employee Name selected then as per first letter of employee name. 2 . Master Alias is selected then based on respective alias will be consider. 3. Custom selected then as per Custom value entered.' WHERE SetupType = 'EmpCodePrefixSett' AND DisplayValue = 'Masters' ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }
            #endregion

            #region ---Policies - For Parents
            sbForm12B_SQL.Clear();
            // Adds ForParents as a tinyint with no default and no NOT NULL, so every existing
            // policy gets NULL in it; the next step turns those NULLs into 0. The ALTER runs
            // without checking whether the column is already there.
            sbForm12B_SQL.Append(" alter table dbo.policies add ForParents tinyint ");
            execQuery(sbForm12B_SQL.ToString(), null);

            //CR-ID:21895
            #region CR-ID:21895 update null value into ForParents field into policies table.
            if (IsRecordExist(" Select 1 From policies  where ForParents is null ", null))
            {
                // Sets 0 for each NULL, the same value the 'No' constant below stands for.
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" update dbo.policies set ForParents = 0 where ForParents is null ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }
            #endregion

            // Registers ForParents on page 30 for the Policies tab, with type 8, KeyInfo 'C',
            // IsActive 1 and IsInsert 1, only if it is not already listed.
            if (!IsRecordExist(" Select 1 from UA_PageFieldMaster Where FieldName = 'ForParents' and TabName = 'Policies'", null))
            {
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId, PageId, TabName, DefaultCaption, IsActive, KeyInfo, ImportOrder, IsInsert) ");
                // The two subqueries are computed separately: FieldId is one above the maximum
                // over the whole table, while ImportOrder is one above the maximum within the
                // Policies tab only, e.g. 14 becomes 15.
                sbForm12B_SQL.Append(" values((select max(FieldId)+1 from UA_PageFieldMaster),'ForParents','For Parents',8,30,'Policies','For Parents',1,'C',(select max(ImportOrder)+1 from UA_PageFieldMaster where TabName='Policies'),1) ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }

            // The Yes/No pair is inserted only when no ForParents constant exists for Policies; if
            // either one is already present, neither is added.
            if (!IsRecordExist(" Select 1 from ConstMast where TabName='Policies' and FieldName='ForParents' ", null))
            {
                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                // Yes maps to 1 and No to 0, the tinyint values stored in the new column.
                sbForm12B_SQL.Append(" values ('Policies','ForParents','Yes',1) ");
                execQuery(sbForm12B_SQL.ToString(), null);

                sbForm12B_SQL.Clear();
                sbForm12B_SQL.Append(" insert into ConstMast (TabName,FieldName,ItemText,ItemVal) ");
                sbForm12B_SQL.Append(" values ('Policies','ForParents','No',0) ");
                execQuery(sbForm12B_SQL.ToString(), null);
            }
            #endregion

            #region Completed
            sbForm12B_SQL.Clear();
            // No WHERE clause, so every row in user_info gets the new version number.
            sbForm12B_SQL.Append(" UPDATE user_info SET PayNxNo = @PayNxNo ");
            // A null upgradedNo is sent as DBNull.Value, since ADO.NET does not send a parameter
            // whose Value is null; the column is then set to SQL NULL.
            execQuery(sbForm12B_SQL.ToString(), SqlParams(new SqlParameter[] { new SqlParameter("@PayNxNo", (object)upgradedNo ?? DBNull.Value) }));

            // The message uses CalriLorFilters.UpgradedNo rather than the local upgradedNo value,
            // so it shows whatever that property holds when this line runs.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);

            #endregion
        }
        #endregion
    }
}
