/*
 * Applies two database upgrade steps, Ver10_0 and Ver10_0_0. Each method looks up its own target
 * version in CalriLorFilters.lstDataBaseVersion by matching its method name, then runs a fixed
 * sequence of SQL statements through execQuery, one at a time and in the order written. The
 * statements rename captions, hide or move page fields and menus, add email macros and
 * report-structure rows, and create a new menu together with its role, rights, page and field
 * rows. Progress goes to Functions.SendProgress at steps 0, 2, 4, 6 and 8 of 10. Each method ends
 * by writing its version into user_info.PayNxNo and sending a completion message at 10 of 10.
 */
using SpineCommonLib.Util;
using SpineDBHelper;
using System;
using System.Data;
using System.Linq;
using System.Text;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Version 10.0
        /// <summary>
        /// The order of statements matters here because later rows refer to earlier ones by number:
        /// menu 155 is created before page 143 that names it, and page 143 before the field row
        /// that names the page. userName reaches only the progress calls, never the SQL.
        /// </summary>
        public void Ver10_0(string userName)
        {
            // Takes the first lstDataBaseVersion entry whose Function is "Ver10_0" and reads its
            // Version. If no entry matches, FirstOrDefault returns null and reading .Version
            // throws before any SQL runs. The value labels the progress messages and is stored in
            // PayNxNo at the end.
            string NewVersionNo = CalriLorFilters.lstDataBaseVersion.Where(dbVersion => dbVersion.Function == "Ver10_0").FirstOrDefault().Version;
            // One builder is reused for every statement, and each Clear before Append stops the
            // previous query text from being prefixed to the next.
            StringBuilder sbSql = new StringBuilder();
            // Progress is reported as a step out of 10; 0 of 10 is sent before anything has
            // changed.
            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 0, 10), 0, 10);
            sbSql.Clear();
            // Sets menu_allow to 'N' for menus 105 and 116. Menu 116 is the parent that Ver10_0_0
            // gives its new Form 7 menu.
            sbSql.Append(" update UA_MenuInfo  set menu_allow = 'N' where menuid = 105 ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update UA_MenuInfo  set menu_allow = 'N' where menuid = 116 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Deactivates the three name fields on the empuserlogin tab, then the password field
            // on empinfo, matching rows on both TabName and FieldName.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where tabname = 'empuserlogin' and FieldName IN ('EmpFirstName', 'EmpMiddleName', 'EmpLastName') ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set IsActive=0 where TabName='empinfo' and FieldName='password' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Each macro insert takes its Srno from the current table. For example, if Max(srno)
            // is 40, @@Empname gets 41; @@EmpTCode then reads 41 and gets 42. This works only
            // because the inserts run one after another. On an empty macromaster, Max returns NULL
            // and so does Srno. FieldTypeId comes from the UA_FieldTypeMaster row named
            // 'System.String'. A second run adds another copy of each macro with new numbers.
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@Empname','empinfo','emp_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Employee Name',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@EmpTCode','empinfo','emp_t_code',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Employee Code',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@CompName','user_info','com_name',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Name',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@Logo1','user_info','Logo1',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Company Logo',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // @@Month, @@Year and the date macros that follow have NULL TabName and FieldName, so
            // unlike the four macros above they are tied to no table column.
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@Month',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Month',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@Year',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Year',null,null,1) ");
            execQuery(sbSql.ToString());

            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 2, 10), 2, 10);

            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@ForMonth',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'For Month',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@Mnth_Year',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Month Year',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@FromDate',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'From Month Year',null,null,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Email','@@ToDate',null,null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'To Month Year',null,null,1) ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // Only the AppSetup row with DisplayValue 'Loan' and SetupType 'DontDeductInterest'
            // gets the new remark.
            sbSql.Append(" update appsetup set SetupRemark='Do Not deduct interest at the time of deducting installment' where DisplayValue='Loan' and SetupType='DontDeductInterest' ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // Renames both PageName and PageHeader of the page that belongs to menu 123.
            sbSql.Append(" update UA_UserPageMaster set PageName='Reconciliation Report',PageHeader='Reconciliation Report' where MenuId=123 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // The caption 'City' applies to co_add3 on the pre_exp tab only, not to co_add3 on
            // other tabs.
            sbSql.Append(" update ua_pagefieldmaster set FieldCaption='City' where FieldName='co_add3' and TabName='pre_exp' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Moves every field row of the PersonalDetail tab onto the Employee Master page. The
            // innermost query finds the menuid titled 'Employee Master', and the middle one finds
            // that menu's PageId. If either lookup matches several rows, SQL Server raises a
            // subquery error. If either matches none, PageId becomes NULL. The same statement
            // repeats for each tab that follows.
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'PersonalDetail' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Qualification' ");
            execQuery(sbSql.ToString());


            // 4 of 10 is sent partway through the tab reassignments; the remaining tabs continue
            // to the 6 of 10 report.
            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 4, 10), 4, 10);
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'FamilyMem' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'PFNominee' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'VisaMaster' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'EmpLang' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Policies' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Sureties' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'BankDetail' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'EmpSkill' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Liabilities' ");
            execQuery(sbSql.ToString());

            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 6, 10), 6, 10);
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'RelInOrg' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'SocialResp' ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // Clears keyinfo for Lang_Name on Lang_Mast here and for SkillName on SkillMast below.
            sbSql.Append(" update ua_pagefieldmaster set keyinfo=null where  tabname='Lang_Mast' and fieldname='Lang_Name' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set keyinfo=null where  tabname='SkillMast' and fieldname='SkillName' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Adds menu 155 under TopMenuId 68, routed to action Index of controller
            // EmpCountAnalysis in area PaySalary. The MenuId is a fixed number rather than a
            // computed one, so the role, rights and page rows can name it directly.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(155,	68,	NULL,	'Emp Count Analysis',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	83160,	NULL,	NULL,	1,	1,	2,	'Index', 'EmpCountAnalysis', 'PaySalary', NULL) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Grants menu 155 to role 1, and the next statement gives user group 1 all five rights
            // flags set to 1.
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (155,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
           
            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (155,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());
            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 8, 10), 8, 10);
            sbSql.Clear();
            // Page 143 belongs to menu 155. The field row after it points at PageId 143 and
            // computes its FieldId as Max(FieldId)+1, the same pattern the macros use.
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (143,'Employee Count Analysis','Employee Count Analysis',155) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,143,'emp_count_analysis','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Each caption correction matches the whole old caption on every tab. A caption that
            // differs by any character is left as it is.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Attendance From' where FieldCaption = 'Attendence From' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Attendance To' where FieldCaption = 'Attendence To' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Driving License Number' where FieldCaption = 'Driving Licence Number' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Do Not Include Early Coming in Total Working Hrs' where FieldCaption = 'Do Not Include Early Comming in Total Working Hrs' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Is Mandatory' where FieldCaption = 'Is Mendatory' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Removes every rrstruct row for GU_BatchId. Ver10_0_0 inserts GU_BatchId rows for
            // Detailed and Summary, so which rows remain depends on which of the two methods runs
            // later.
            sbSql.Append(" DELETE FROM rrstruct WHERE fieldName = 'GU_BatchId' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // With no WHERE clause, this writes the version into PayNxNo on every user_info row.
            // Single quotes are doubled so the value stays inside the SQL literal; for example,
            // 10'0 becomes 10''0. A null version appends nothing, which leaves the literal ''.
            sbSql.Append(" UPDATE user_info SET PayNxNo = '");
            sbSql.Append(NewVersionNo?.Replace("'", "''"));
            sbSql.Append("' ");
            execQuery(sbSql.ToString());
            // The closing message shows CalriLorFilters.UpgradedNo, not NewVersionNo, so it reports
            // whatever that property holds when this runs.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion

        #region Version 10.0.0
        /// <summary>
        /// Follows the same pattern as Ver10_0, with its own "Ver10_0_0" entry and progress steps.
        /// userName again reaches only the progress messages.
        /// </summary>
        public void Ver10_0_0(string userName)
        {
            // A missing "Ver10_0_0" entry makes .Version throw before any statement runs.
            string NewVersionNo = CalriLorFilters.lstDataBaseVersion.Where(dbVersion => dbVersion.Function == "Ver10_0_0").FirstOrDefault().Version;
            StringBuilder sbSql = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 0, 10), 0, 10);
            sbSql.Clear();
            // This insert has no column list, so its values map to RRStruct's columns by position
            // and depend on the table's column order. SrNo is one past the maximum over the whole
            // table. OrderNo is one past the maximum among rows of the same RRType: if Detailed
            // rows top out at 30, this row gets 31. The Summary row below is numbered from Summary
            // rows only.
            sbSql.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Batch','BatchMast','GU_BatchId','','Master',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Detailed'), 'Detailed',14) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO RRStruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRStruct), 'Batch','BatchMast','GU_BatchId','','Master',(SELECT MAX(OrderNo) + 1 FROM RRStruct WHERE RRType = 'Summary'), 'Summary',14) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Relabels InvDetails separately for typecodes V1, V2 and V3, one statement each.
            sbSql.Append(" update TaxInvestmentMaster SET InvDetails = 'Vehicle Provided (First)' where Typecode = 'V1' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update TaxInvestmentMaster SET InvDetails = 'Vehicle Provided (Second)' where Typecode = 'V2' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" update TaxInvestmentMaster SET InvDetails = 'Vehicle Provided (Third)' where Typecode = 'V3' ");
            execQuery(sbSql.ToString());


            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 2, 10), 2, 10);

           
            sbSql.Clear();
            // Makes Remark mandatory on batchmast, and in the next statement five fields on
            // form16b, by setting IsMendatory to 1.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 where tabname = 'batchmast' and FieldName = 'Remark' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 where tabname = 'form16b' and FieldName IN('BSRCode', 'bank', 'ChallanNo', 'DepDate', 'dt') ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Sets both GridDisp and GridOrder of AuthoSign to NULL, not to the 0 used in the
            // inserted field rows.
            sbSql.Append(" UPDATE UA_PageFieldMaster SET GridDisp = NULL, GridOrder = NULL where TabName = 'SignatureMaster' AND FieldName = 'AuthoSign' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Deactivates both maker-checker setup types. The MakerCheckerSettings row inserted
            // below is also added with IsActive 0.
            sbSql.Append(" UPDATE AppSetup SET IsActive = 0 where SetupType In ('EmployeeMakerChecker', 'SalaryMakerChecker') ");
            execQuery(sbSql.ToString());
            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 4, 10), 4, 10);
            sbSql.Clear();
            // Renames menu 84. Menus 15 and 17 then get new menu_order values, with menu 17
            // receiving the lower of the two.
            sbSql.Append(" UPDATE UA_MenuInfo SET menu_title = 'Challan Entry' where MenuId = 84 ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" UPDATE UA_MenuInfo SET menu_order = 20150 WHERE MenuId = 15 ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" UPDATE UA_MenuInfo SET menu_order = 20130 WHERE MenuId = 17 ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Inserts the setting with SetupValue and DefaultValue both 0. There is no existence
            // check, so a second run adds a second row.
            sbSql.Append(" INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) VALUES ('MakerCheckerSettings', 'Masters', 0, 0, 'Implement Authorization Rule for Payroll Users', NULL, 0,	0,1) ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Makes @@disp_esic_no in the Payslip module no longer printable.
            sbSql.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@disp_esic_no' ");
            execQuery(sbSql.ToString());

            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 6, 10), 6, 10);
            sbSql.Clear();
            // Sets the captions of pf_flag here and lab_flag below, both on the empinfo tab.
            sbSql.Append(" update ua_pagefieldmaster set fieldcaption='PF Flag' where tabname='empinfo' and fieldname='pf_flag' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            sbSql.Append(" update ua_pagefieldmaster set fieldcaption='PT Flag' where tabname='empinfo' and fieldname='lab_flag' ");
            execQuery(sbSql.ToString());

            sbSql.Clear();
            // Sets keyinfo to 'F' on slab_mast.gr_code and points RefFieldID at the FieldId of
            // empgrade.grade. The next statement does the same for State_ID, pointing at
            // StateMast.State_name. If a lookup finds no row, RefFieldID becomes NULL.
            sbSql.Append(" update UA_PageFieldMaster set keyinfo='F' ,RefFieldID=(select FieldId From ua_pagefieldmaster where tabname='empgrade' and fieldname='grade')  where tabname='slab_mast' and fieldname='gr_code' ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            sbSql.Append(" update UA_PageFieldMaster set keyinfo='F' ,RefFieldID=(select FieldId From ua_pagefieldmaster where tabname='StateMast' and fieldname='State_name')  where tabname='slab_mast' and fieldname='State_ID' ");
            execQuery(sbSql.ToString());


            sbSql.Clear();
            // Binds every @@Remarks macro row, in whatever module it appears, to empinfo.Remarks
            // with the System.String field type.
            sbSql.Append(" update macromaster set tabname='empinfo' ,fieldname='Remarks' ,fieldtypeid=(select FieldTypeId from ua_fieldtypemaster where fieldTypeName='System.String') where  macroname='@@Remarks' ");
            execQuery(sbSql.ToString());

            Functions.SendProgress(userName, GetProgressText(NewVersionNo, 8, 10), 8, 10);
            sbSql.Clear();
            // Matches on the title rather than an id, so every menu titled 'ESI' is allowed.
            sbSql.Append(" UPDATE UA_MenuInfo SET menu_allow = 'Y' where menu_title = 'ESI' ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Menu 156 sits under TopMenuId 116, the menu Ver10_0 sets to 'N', and routes to
            // action Index of controller ESI in area TaxManager. Its role, rights, page and field
            // rows follow in the same chain as menu 155.
            sbSql.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(156,	116,	NULL,	'Form 7',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	132100,	NULL,	NULL,	1,	1,	2,	'Index', 'ESI', 'TaxManager', NULL) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO UA_MenuWiseRole (MenuId, RoleId) VALUES (156,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();

            sbSql.Append(" INSERT INTO UA_GroupMenuRights (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (156,1,1,1,1,1,1) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Page 144 belongs to menu 156. The field row below points at PageId 144 on the
            // esi_form7_report tab, with FieldId computed as Max+1.
            sbSql.Append(" INSERT INTO UA_UserPageMaster (PageId,PageName,PageHeader,MenuId) VALUES (144,'Form 7 (Online Format)','Form 7 (Online Format)',156) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            sbSql.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,144,'esi_form7_report','N.A.',1,null,null,null,0,0,null,null,null,null) ");
            execQuery(sbSql.ToString());
            sbSql.Clear();
            // Performs the same PayNxNo write as Ver10_0, using this method's version: quotes are
            // doubled and every row is updated.
            sbSql.Append(" UPDATE user_info SET PayNxNo = '");
            sbSql.Append(NewVersionNo?.Replace("'", "''"));
            sbSql.Append("' ");
            execQuery(sbSql.ToString());            
            // As in Ver10_0, the completion message reports CalriLorFilters.UpgradedNo at step 10
            // of 10.
            Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
        #endregion
    }
}
