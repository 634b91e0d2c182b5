/*
 * Applies four database upgrade steps, one per method, each changing payroll tables and metadata
 * through raw SQL text and then recording the version it reached. Each step finds its own version
 * string in the shared PribeFenHelper.CalriLorFilters.lstDataBaseVersion list by matching a
 * literal equal to the method name. It then reports progress 3 of 10, runs its statements one
 * after another through execQuery, writes that version into user_info.PayNxNo, and reports 10 of
 * 10. Some inserts sit behind an IsRecordExist probe and are skipped when the row already exists;
 * the rest run unconditionally. Each method reuses one StringBuilder and clears it before every
 * statement.
 */
#region NameSpace

using DraroTro.BO.Helper.DataUpgrade;
using SylaTec.Util;
using System;
using System.Data;
using System.Linq;
using System.Text;

#endregion NameSpace

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Adds Payslip, LetterWriting and XLBuilder macros for bank MICR number and branch, a
        /// Payslip tax-regime macro and two BankDetail report fields, and rewrites one setup
        /// description before recording its version.
        /// </summary>
        public void Ver10_7_0_2(string userName)
        {
            // Picks the DataBaseVersion entry whose Function text is "Ver10_7_0_2". Its Version
            // string feeds both the progress text and the value written to user_info at the end.
            string str2 = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(new Func<DataBaseVersion, bool>(delegate(DataBaseVersion a)
            {
                return a.Function == "Ver10_7_0_2";
            })).FirstOrDefault<DataBaseVersion>().Version;
            // One builder serves every statement in the method. Each block clears it first so text
            // from the previous statement does not carry into the next.
            StringBuilder s = new StringBuilder();
            // Passes 3 and 10 as the current position and the total, so progress is reported
            // before any SQL runs.
            Functions.SendProgress(userName, this.GetProgressText(str2, 3, 10), 3, 10);

            // The probe matches on ModuleName together with MacroName, so the same macro name can
            // exist once per module. The insert below runs only when that pair is absent.
            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'Payslip' and MacroName = '@@TaxRegime' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                // Srno is computed inside the statement as the current maximum plus one: with a
                // highest Srno of 41, the new macro gets 42. The field name TaxRegime_ is written
                // exactly as it stands.
                s.Append(" VALUES ((select max(srno)+1 from MacroMaster),'Payslip','@@TaxRegime','EmpUserLogin','TaxRegime_',14, 'Tax Regime',1) ");
                this.execQuery(s.ToString(), null);
            }

            // This update has no existence guard. It rewrites SetupDesc for the PrevJob/Form16 row
            // every time the step runs, so a repeat leaves the same text in place.
            s.Clear();
            s.Append(" update dbo.AppSetUp set SetupDesc = 'It will include previous job salary details in Form16 and Form24Q. Note : If Form 16 is already been generated then delete the Form16 and verify the details after regeneration of Form16.' ");
            s.Append(" where SetupType='PrevJob' and DisplayValue='Form16' ");
            this.execQuery(s.ToString(), null);

            // The form (select max(Srno) from MacroMaster)+1 used from here on gives the same
            // number as max(srno)+1 inside the subquery used for TaxRegime.
            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'Payslip' and MacroName = '@@EmpMICRNo' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'Payslip','@@EmpMICRNo','BankDetail','MICRNo',14,'Bank MICR No',1) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'Payslip' and MacroName = '@@EmpBankBranch' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'Payslip','@@EmpBankBranch','BankDetail','BranchName',14,'Bank Branch',1) ");
                this.execQuery(s.ToString(), null);
            }

            // The LetterWriting account-number macro reads BankDetail.CardNo, as the inserted
            // values state.
            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'LetterWriting' and MacroName = '@@EmpAccountNo' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'LetterWriting','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',1) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'LetterWriting' and MacroName = '@@EmpMICRNo' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'LetterWriting','@@EmpMICRNo','BankDetail','MICRNo',14,'Bank MICR No',1) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'LetterWriting' and MacroName = '@@EmpBankBranch' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'LetterWriting','@@EmpBankBranch','BankDetail','BranchName',14,'Bank Branch',1) ");
                this.execQuery(s.ToString(), null);
            }

            // For XLBuilder this step adds only the MICR macro; it inserts no branch macro for
            // that module.
            if (!this.IsRecordExist(" select 1 from MacroMaster where ModuleName = 'XLBuilder' and MacroName = '@@EmpMICRNo' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                s.Append(" VALUES ((select max(Srno) from MacroMaster)+1,'XLBuilder','@@EmpMICRNo','BankDetail','MICRNo',14,'Bank MICR No',1) ");
                this.execQuery(s.ToString(), null);
            }

            // RRStruct rows are probed by TabName and FieldName, not by caption. A field already
            // present under another caption is left untouched.
            if (!this.IsRecordExist(" select 1 from RRStruct where TabName = 'BankDetail' and FieldName = 'MICRNo' ", null))
            {
                s.Clear();
                s.Append(" Insert into rrstruct(SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                // SrNo and OrderNo are each the table maximum plus one, which places the new field
                // last in the order. With maxima of 120 and 57, the row gets SrNo 121 and OrderNo
                // 58. FieldAlias is written as an empty literal.
                s.Append(" Values((Select MAX(SrNo)+1 from RRStruct),'Bank MICR No','BankDetail','MICRNo','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" select 1 from RRStruct where TabName = 'BankDetail' and FieldName = 'BranchName' ", null))
            {
                s.Clear();
                s.Append(" Insert into rrstruct(SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) ");
                s.Append(" Values((Select MAX(SrNo)+1 from RRStruct),'Bank Branch Name','BankDetail','BranchName','','TEXT',(SELECT MAX(OrderNo) + 1 FROM RRstruct),'Detailed',14) ");
                this.execQuery(s.ToString(), null);
            }

            // The version goes inside a quoted SQL literal, so each single quote in it is doubled:
            // a'b becomes a''b. A null version becomes the empty literal ''. The update has no
            // WHERE clause, so every row of user_info receives the value.
            s.Clear();
            s.Append(" UPDATE user_info SET PayNxNo = '");
            s.Append((str2 ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            // The version is written after all other statements of the step have been issued.
            this.execQuery(s.ToString(), null);

            // The closing message takes product name, suffix and UpgradedNo from the shared filter
            // object, not from str2, and reports position 10 of 10.
            Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Registers a CreatedOn field for employee info in the page-field and report tables, moves
        /// three 2024 tax slab boundaries, adds an Old PF No letter macro, and records its version.
        /// </summary>
        public void Ver10_8_0_0(string userName)
        {
            string str2 = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(new Func<DataBaseVersion, bool>(delegate (DataBaseVersion a)
            {
                return a.Function == "Ver10_8_0_0";
            })).FirstOrDefault<DataBaseVersion>().Version;
            StringBuilder s = new StringBuilder();
            Functions.SendProgress(userName, this.GetProgressText(str2, 3, 10), 3, 10);

            // CreatedOn is registered with FieldTypeId 12 in both UA_PageFieldMaster and RRStruct.
            // The other fields in this file use 14.
            if (!this.IsRecordExist("SELECT 1 FROM UA_PageFieldMaster where TabName='Empinfo' and FieldName='CreatedOn' ", null))
            {
                s.Clear();
                s.Append(" insert into ua_pagefieldmaster ");
                s.Append(" ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])  ");
                // max(fieldid + 1) gives the same result as max(fieldid)+1: with a largest FieldId
                // of 900, the new row gets 901. PageId 30 ties the field to that page, and the
                // other optional columns are written as null.
                s.Append(" Values((select max(fieldid + 1) from UA_PageFieldMaster), 'CreatedOn', 'Created On', null, 12, null, 30, 'empinfo', 'CreatedOn', 1, null, null, null, null, null, null, null, null, null) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist("SELECT 1 FROM RRstruct where TabName='Empinfo' and FieldName='CreatedOn' ", null))
            {
                s.Clear();
                s.Append(" INSERT INTO RRstruct ");
                s.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                s.Append(" VALUES((SELECT MAX(SrNo) + 1 FROM RRstruct), 'Created On', 'empinfo', 'CreatedOn', '', 'MASTER', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',12 ) ");
                this.execQuery(s.ToString(), null);
            }

            // Each slab update matches a row by f_year and both of its old bounds, so once applied
            // it finds no matching row on a later run. Traced through: 300001–600000 becomes
            // 300001–700000, 600001–900000 becomes 700001–1000000, and 900001–1200000 becomes
            // 1000001–1200000. The ranges stay contiguous at 700000/700001 and 1000000/1000001.
            s.Clear();
            s.Append(" update taxslabnew set incomeTo=700000.00 where f_year=2024 and incomeFrom=300001.00 and IncomeTo=600000.00 ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Both bounds change here because the previous slab now ends at 700000, so this slab
            // starts at 700001.
            s.Append(" update taxslabnew set incomeFrom=700001.00, incomeTo=1000000.00 where f_year=2024 and IncomeFrom=600001.00 and IncomeTo=900000.00 ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Only the lower bound moves; IncomeTo stays 1200000.
            s.Append(" update taxslabnew set incomeFrom=1000001.00  where f_year=2024 and IncomeFrom=900001.00 and IncomeTo=1200000.00 ");
            this.execQuery(s.ToString(), null);

            // This macro insert has no IsRecordExist guard, so it runs every time the step runs.
            // Srno again comes from the current maximum plus one.
            s.Clear();
            s.Append(" Insert into macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" Values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@OldPFNo','empinfo','pf_no',14,'Old PF No',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" UPDATE user_info SET PayNxNo = '");
            s.Append((str2 ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            this.execQuery(s.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Adds a FillAtPayTimeData setup switch, an emp_code_log column on UserLog, a new menu
        /// with its rights, page and role rows, and a page field for that page.
        /// </summary>
        public void Ver10_8_0_1(string userName)
        {
            string str2 = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(new Func<DataBaseVersion, bool>(delegate (DataBaseVersion a)
            {
                return a.Function == "Ver10_8_0_1";
            })).FirstOrDefault<DataBaseVersion>().Version;
            StringBuilder s = new StringBuilder();
            Functions.SendProgress(userName, this.GetProgressText(str2, 3, 10), 3, 10);

            // The setup row is inserted with SetupValue and DefaultValue 0, DisplayOrder 0 and
            // IsActive 1, with no existence check before it.
            s.Clear();
            s.Append("  INSERT INTO AppSetup (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) ");
            s.Append(" VALUES ('FillAtPayTimeData', 'Process', 0, 0, 'Fill At Pay Time Data by default while doing salary process.','If this opted, it will fill at pay time data from salary structure while doing salary process.', 0, 1, 1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Adds a nullable int column, so existing UserLog rows hold NULL in it.
            s.Append(" Alter table UserLog Add emp_code_log int ");
            this.execQuery(s.ToString(), null);

            // The menu row uses the fixed MenuId 194 under TopMenuId 93. The rights, page and role
            // inserts that follow all refer to 194, and the page uses PageId 178, so these literal
            // numbers have to match across the statements.
            s.Clear();
            s.Append(" insert into UA_MenuInfo   ");
            s.Append("(MenuId,TopMenuId,menu_id,menu_title,adminmenu_allow,menu_allow,Have_sub_Menu,menu_order,HeaderModuleId,ModuleID,MenuLevel,menu_action,menu_contrl,menu_area) ");
            s.Append(" values(194,93,null,'Edit Supplementary','N','Y','N',80230,1,1,2,'Edit','Supplementary','PaySalary')  ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Grants user group 1 every flag listed (add, delete, edit, print and view) on menu
            // 194.
            s.Append(" insert into UA_GroupMenuRights  ");
            s.Append(" (MenuId,UserGroupId,AllowAdd,AllowDel,AllowEdit,AllowPrint,AllowView) ");
            s.Append(" values(194,1,1,1,1,1,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Links page 178 to menu 194. The page field inserted further down also names PageId
            // 178, so the two must carry the same number.
            s.Append(" insert into UA_UserPageMaster  ");
            s.Append(" (PageId,PageName,PageHeader,MenuId) values(178, 'Edit Supplementary', 'Edit Supplementary', 194)");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Binds menu 194 to role 1.
            s.Append(" insert into UA_MenuWiseRole  ");
            s.Append(" (MenuId,RoleId) values(194,1)  ");
            this.execQuery(s.ToString(), null);

            // The probe matches TabName EditSupp with FieldName emp_code. The new field takes the
            // maximum FieldId plus one and PageId 178, with GridDisp and GridOrder 0; its strings
            // are N-prefixed Unicode literals.
            if (!this.IsRecordExist("SELECT 1 FROM UA_PageFieldMaster where TabName='EditSupp' and FieldName='emp_code' ", null))
            {
                s.Clear();
                s.Append(" insert into ua_pagefieldmaster ");
                s.Append(" ([FieldId], [FieldName], [FieldCaption], [IsMendatory], [FieldTypeId], [ControlName], [PageId], [TabName], [DefaultCaption], [IsActive], [FieldSize], [KeyInfo], [RefFieldID], [GridDisp], [GridOrder], [ImportOrder], [IsInsert], [IsUpdate]) ");
                s.Append(" VALUES ((Select MAX(FieldId)+1 from [UA_PageFieldMaster]), N'emp_code', N'N.A', NULL, 8, NULL, 178, N'EditSupp', N'N.A', 1, NULL, NULL, NULL, 0, 0, NULL, NULL, NULL) ");
                this.execQuery(s.ToString(), null);
            }

            s.Clear();
            s.Append(" UPDATE user_info SET PayNxNo = '");
            s.Append((str2 ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            this.execQuery(s.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Adds first, middle and last name fields for EmpUserLogin to RRStruct and fourteen
        /// LetterWriting transfer macros in previous/current pairs. It also adds two 80D columns to
        /// TaxProjection and records its version.
        /// </summary>
        public void Ver10_8_0_2(string userName)
        {
            string str2 = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(new Func<DataBaseVersion, bool>(delegate (DataBaseVersion a)
            {
                return a.Function == "Ver10_8_0_2";
            })).FirstOrDefault<DataBaseVersion>().Version;
            StringBuilder s = new StringBuilder();
            Functions.SendProgress(userName, this.GetProgressText(str2, 3, 10), 3, 10);

            // Each name field is probed separately, so a database that already has some of them
            // receives only the missing ones. Each insert takes the next SrNo and OrderNo in turn:
            // with maxima of 120 and 57, three inserts yield 121/58, 122/59 and 123/60.
            if (!this.IsRecordExist(" SELECT 1 from RRStruct where TabName = 'EmpUserLogin' and FieldName = 'EmpFirstName' ", null))
            {
                s.Clear();
                s.Append(" insert into RRStruct ");
                s.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                s.Append(" values((select max(SrNo) + 1 from RRStruct),'First Name','EmpUserLogin','EmpFirstName','','MASTER',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" SELECT 1 from RRStruct where TabName = 'EmpUserLogin' and FieldName = 'EmpMiddleName' ", null))
            {
                s.Clear();
                s.Append(" insert into RRStruct ");
                s.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                s.Append(" values((select max(SrNo) + 1 from RRStruct),'Middle Name','EmpUserLogin','EmpMiddleName','','MASTER',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                this.execQuery(s.ToString(), null);
            }

            if (!this.IsRecordExist(" SELECT 1 from RRStruct where TabName = 'EmpUserLogin' and FieldName = 'EmpLastName' ", null))
            {
                s.Clear();
                s.Append(" insert into RRStruct ");
                s.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                s.Append(" values((select max(SrNo) + 1 from RRStruct),'Last Name','EmpUserLogin','EmpLastName','','MASTER',(select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                this.execQuery(s.ToString(), null);
            }

            // The macro inserts from here on run without an existence check. Each reads MAX(Srno)
            // afresh as it executes, so consecutive inserts get consecutive numbers: with a
            // maximum of 300, the fourteen macros receive 301 through 314 in the order written.
            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values((SELECT MAX(Srno) + 1 FROM MacroMaster), 'LetterWriting', '@@TrfPrevUnit', 'UnitTrf', 'PrevUnitID', 14, 'Previous Unit', NULL, NULL, 1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentUnit','UnitTrf','UnitID',14,'Current Unit',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            // The department pair reads DeptTrf, with PrevDept for the previous value and Dept for
            // the current one.
            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevDepartment','DeptTrf','PrevDept',14,'Previous Department',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno) + 1 FROM MacroMaster),'LetterWriting','@@TrfCurrentDepartment','DeptTrf','Dept',14,'Current Department',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevCategory','CategoryTrf','PrevCategoryID',14,'Previous Category',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentCategory','CategoryTrf','CategoryID',14,'Current Category',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevDesignation','DesigTrf','PrevDesigID',14,'Previous Designation',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentDesignation','DesigTrf','DesigID',14,'Current Designation',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevDivision','DivisionTrf','PrevDivisionID',14,'Previous Division',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentDivision','DivisionTrf','DivisionID',14,'Current Division',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevGroup','GroupTrf','PrevGroupID',14,'Previous Group',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentGroup','GroupTrf','GroupID',14,'Current Group',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            // The branch pair reads EmpTransfer, with PrevBranch and Branch as written.
            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevBranch','EmpTransfer','PrevBranch',14,'Previous Branch',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentBranch','EmpTransfer','Branch',14,'Current Branch',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            // The grade pair reads promot.old_grade and promot.new_grade, with the field names
            // exactly as written.
            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfPrevGrade','promot','old_grade',14,'Previous Grade',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            s.Append(" values ((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@TrfCurrentGrade','promot','new_grade',14,'Current Grade',NULL,NULL,1) ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            // Both columns are added in one ALTER as nullable money, so rows already in
            // TaxProjection start with NULL in them.
            s.Append("  Alter Table dbo.TaxProjection add sec80D_self [money] NULL,sec80D_parent [money] NULL ");
            this.execQuery(s.ToString(), null);

            // This update and the next replace those NULLs with 0, so existing projections read
            // zero for both 80D amounts. The is null filter leaves any value already set
            // unchanged.
            s.Clear();
            s.Append(" update dbo.TaxProjection set sec80D_self=0 where sec80D_self is null ");
            this.execQuery(s.ToString(), null);

            s.Clear();
            s.Append(" update dbo.TaxProjection set sec80D_parent = 0 where sec80D_parent is null ");
            this.execQuery(s.ToString(), null);

            // Records this step's version with the same quote doubling and the same table-wide
            // update as the earlier steps.
            s.Clear();
            s.Append(" UPDATE user_info SET PayNxNo = '");
            s.Append((str2 ?? string.Empty).Replace("'", "''"));
            s.Append("' ");
            this.execQuery(s.ToString(), null);

            // Reports completion at position 10 of 10 after the version has been written.
            Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
