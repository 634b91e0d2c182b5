/*
 * Applies four database upgrade steps, Ver10_5_0_2 through Ver10_5_0_5, to a SQL Server schema.
 * They add columns, unique constraints, settings rows, macro rows, lookup values and page-field
 * metadata, each only where a catalog or existence query says it is missing. Every step finds its
 * own target version by function name in CalriLorFilters.lstDataBaseVersion and reports progress
 * at 3 of 10. It then runs its guarded statements through IsRecordExist and execQuery, reusing one
 * StringBuilder. Last, it writes the version to PayNxNo in user_info and reports 10 of 10. The
 * checks come before each change, so a repeat run skips work already done, while the version write
 * and final progress message run every time.
 */
using System.Linq;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Adds the FlagVal, AttachVariable and Remark columns and a FlagVal page-field row for
        /// GroupMultiMast. It also adds two Form11_PFDeclaration macros, then stamps the version.
        /// </summary>
        public void Ver10_5_0_2(string userName)
        {
            // The version comes from the list entry whose Function matches this method's name. If
            // no entry matches, FirstOrDefault yields null and reading Version throws before any
            // SQL runs.
            var version = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_2").FirstOrDefault().Version;
          
            // One builder serves every statement in the method, so each use starts with Clear to
            // drop the previous SQL text.
            System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
            #region "set progressbar number"
            // The progress text is built by GetProgressText from the same version and the 3-of-10
            // pair that is passed alongside it.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(version, 3, 10), 3, 10);
            #endregion

            #region "add column to GroupMultiMast"
            // The sys.columns lookup matches the column name against the table's object id. The
            // ALTER below runs only when the column is absent, and a rerun therefore does not try
            // to add it twice.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'FlagVal' AND Object_ID = Object_ID('dbo.GroupMultiMast')", null))
            {
                strBuild.Clear();
                // The new int column is nullable and has no default, so existing GroupMultiMast
                // rows get NULL in FlagVal.
                strBuild.Append(" Alter table dbo.GroupMultiMast add FlagVal int ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "add column to MultiGroupTypeMaster"
            // Same catalog check as above, here for the 5-character AttachVariable column on
            // MultiGroupTypeMaster.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'AttachVariable' AND Object_ID = Object_ID('dbo.MultiGroupTypeMaster')", null))
            {
                strBuild.Clear();
                strBuild.Append(" Alter table dbo.MultiGroupTypeMaster add AttachVariable nvarchar(5) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "add column to MultiGroupTypeMaster"
            // Remark is a separate guard from AttachVariable, so either column can be added on its
            // own if the other already exists.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Remark' AND Object_ID = Object_ID('dbo.MultiGroupTypeMaster')", null))
            {
                strBuild.Clear();
                strBuild.Append(" Alter table dbo.MultiGroupTypeMaster add Remark nvarchar(100) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "FlagVal field for GroupMultiMast"
            // The guard is on the page-field metadata row, not on the column. It can therefore add
            // the metadata even when the column was created in an earlier run.
            if (!IsRecordExist(" SELECT 1 FROM dbo.ua_pagefieldmaster Where Tabname = 'GroupMultiMast' AND FieldName = 'FlagVal' ", null))
            {
                strBuild.Clear();
                // INSERT...SELECT copies PageId and TabName from the existing GroupMultiId field
                // row and takes FieldId as one more than the current highest. For example, a
                // maximum FieldId of 540 gives 541. If no GroupMultiId row exists, nothing is
                // inserted and this guard fires again on the next run.
                strBuild.Append(" insert into dbo.ua_pagefieldmaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,ImportOrder,IsInsert) select (select max(fieldid)+1 from ua_pagefieldmaster) as FieldId,'FlagVal' as FieldName,'Flag Value' as FieldCaption,8 as FieldTypeId,PageId,TabName,'Flag Value' as DefaultCaption,1 as IsActive,6 as ImportOrder,1 as IsInsert from dbo.ua_pagefieldmaster where tabname='GroupMultiMast' and fieldname='GroupMultiId' ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "Form11_PF for UAN NO"
            // The existence check is keyed on ModuleName plus MacroName, so '@@UANNO' and '@@UAN'
            // below are checked and inserted independently.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form11_PFDeclaration' AND MacroName = '@@UANNO' ", null))
            {
                strBuild.Clear();
                // No column list is given, so the ten values fill MacroMaster's columns in their
                // declared order. SrNo is the current maximum plus one.
                strBuild.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form11_PFDeclaration','@@UANNO','EmpUserLogin','UANNO',14,'UAN NO',NULL,NULL,1) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "Form11_PF for UAN NO2"
            // This is a second macro for the same module, with a shorter name; it has its own
            // guard.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form11_PFDeclaration' AND MacroName = '@@UAN' ", null))
            {
                strBuild.Clear();
                // Unlike the '@@UANNO' row, this one leaves the third and fourth positional values
                // NULL and sets 'Form11_PF' in the seventh.
                strBuild.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Form11_PFDeclaration','@@UAN',NULL,NULL,14,'UAN NO','Form11_PF',NULL,1) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "upgrade version number"

            // This runs after every guarded step has returned, so the stored version moves forward
            // only once the earlier statements have completed.
            strBuild.Clear();
            strBuild.Append(" UPDATE user_info SET PayNxNo = '");
            strBuild.Append(version);
            strBuild.Append("' ");
            // The UPDATE has no WHERE clause, so it writes the version string into PayNxNo on
            // every user_info row.
            execQuery(strBuild.ToString(), null);

            #endregion
            // The text built here uses the product fields and UpgradedNo from CalriLorFilters. It
            // does not use the local version value.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Adjusts employee-grid display and order for identity-number fields, adds an XLBuilder
        /// macro and two appsetup flags, and adds the hraNote column to taxprojection.
        /// </summary>
        public void Ver10_5_0_3(string userName)
        {
            var version = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_3").FirstOrDefault().Version;
            
            System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
            #region "set progressbar number"
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(version, 3, 10), 3, 10);
            #endregion

            #region "show PAN, TAN, GSTN in employee grid and order columns"

            // This guard is true if any one of the five field names exists for user_info. The
            // updates below do not require all five to be present.
            if (IsRecordExist(" Select 1 from  UA_PageFieldMaster where TabName='user_info' and fieldname in ('pan_no','tan_no','Gstn','esic_no_numeric','pf_no_numeric') ", null))
            {
                strBuild.Clear();
                // Only pan_no, tan_no and Gstn are made visible in the grid; esic_no_numeric and
                // pf_no_numeric only receive new order values below.
                strBuild.Append(" update UA_PageFieldMaster set griddisp = 1 where TabName='user_info' and fieldname in ('pan_no','tan_no','Gstn') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                // Each of these five updates sets the field's gridorder to the highest positive
                // gridorder plus one, read at the time that statement runs. Running them in
                // sequence appends the fields in this order. For example, with a current maximum
                // of 7, pan_no gets 8, tan_no 9, Gstn 10, esic_no_numeric 11 and pf_no_numeric 12.
                // A rerun appends them again after the new maximum.
                strBuild.Append(" update UA_PageFieldMaster set gridorder = (select max(gridorder)+1 from UA_PageFieldMaster where TabName='user_info' and gridorder>0)  where TabName='user_info' and fieldname in ('pan_no') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" update UA_PageFieldMaster set gridorder = (select max(gridorder)+1 from UA_PageFieldMaster where TabName='user_info' and gridorder>0)  where TabName='user_info' and fieldname in ('tan_no') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" update UA_PageFieldMaster set gridorder = (select max(gridorder)+1 from UA_PageFieldMaster where TabName='user_info' and gridorder>0)  where TabName='user_info' and fieldname in ('Gstn') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                // The esic and pf fields follow Gstn here, so their relative order in the grid
                // depends on this statement order.
                strBuild.Append(" update UA_PageFieldMaster set gridorder = (select max(gridorder)+1 from UA_PageFieldMaster where TabName='user_info' and gridorder>0)  where TabName='user_info' and fieldname in ('esic_no_numeric') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" update UA_PageFieldMaster set gridorder = (select max(gridorder)+1 from UA_PageFieldMaster where TabName='user_info' and gridorder>0)  where TabName='user_info' and fieldname in ('pf_no_numeric') ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "LWP in XL builder setting"
            // The check is keyed on module, tab and macro name together, so an '@@LWP' macro under
            // another module or tab does not block this insert.
            if (!IsRecordExist(" select 1 from macromaster where modulename='XLBuilder' and tabname='DAYSSAL' and macroname='@@LWP' ", null))
            {
                strBuild.Clear();
                // The macro points at the leave_wo_pay field of DAYSSAL. Srno is taken as the
                // current maximum plus one.
                strBuild.Append(" insert into macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,ColType,FieldAlias,IsPrintable) values ( (select max(srno)+1 from macromaster),'XLBuilder','@@LWP','DAYSSAL','leave_wo_pay',11,'SALARY','Details',1 ) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "for salary process, allow only owner user to process batch"
            // appsetup rows are identified here by the SetupType and DisplayValue pair. The new
            // flag starts with SetupValue and DefaultValue 0 and IsActive 1.
            if (!IsRecordExist(" select 1 from appsetup where displayValue='Process' and setuptype='CreatorOwnerCanProcessBatch' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('CreatorOwnerCanProcessBatch','Process',0,0,'Creator/Owner user can only Modify/Edit/Process Salary Process Batch','Creator/Owner user can only Modify/Edit/Process Salary Process Batch',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "show hra calculation note in tax projection"
            // This uses the same pattern as the process-batch flag, under the TaxProjection group.
            // It starts at 0.
            if (!IsRecordExist(" select 1 from appsetup where displayValue='TaxProjection' and setuptype='ShowHRACalNoteInTaxProjection' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('ShowHRACalNoteInTaxProjection','TaxProjection',0,0,'Show HRA Calculation Note In Tax Projection','Show HRA Calculation Note In Tax Projection',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " add new column in taxprojection table "
            // The guarded ALTER gives taxprojection an nvarchar(max) hraNote column. The column is
            // nullable, so existing rows hold NULL.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'hraNote' AND Object_ID = Object_ID('dbo.taxprojection') ", null))
            {
                strBuild.Clear();
                strBuild.Append(" alter table taxprojection add hraNote nvarchar(max) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "upgrade version number"

            // As in the other steps, this stamps every user_info row with this step's version,
            // after the guarded changes above.
            strBuild.Clear();
            strBuild.Append(" UPDATE user_info SET PayNxNo = '");
            strBuild.Append(version);
            strBuild.Append("' ");
            execQuery(strBuild.ToString(), null);
            #endregion
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Adds employee, reimbursement, Form16 and tax-projection settings, a payslip shift macro
        /// and the education-qualification lookup list, and changes that field's KeyInfo.
        /// </summary>
        public void Ver10_5_0_4(string userName)
        {
            var version = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_4").FirstOrDefault().Version;
            
            System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
            #region "set progressbar number"
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(version, 3, 10), 3, 10);
            #endregion

            #region "Do Not Allow to Resign Employee If Applications Are Pending For Approval"
            // The flag is grouped under EmpDefaultSetting and is inserted with value 0.
            if (!IsRecordExist(" Select 1 from appsetup where displayvalue='EmpDefaultSetting' and setuptype='DntAllowToResign' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('DntAllowToResign','EmpDefaultSetting',0,0,'Do Not Allow To Resign Employee If Applications Are Pending For Approval','Do Not Allow To Resign Employee If Applications Are Pending For Approval',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " add new macro for payslip "
            // The guard is keyed on module Payslip, tab DAYSSAL and macro '@@shift_1', matching
            // the values inserted below.
            if (!IsRecordExist(" select 1 from macromaster where modulename='Payslip' and tabname='DAYSSAL' and macroname='@@shift_1' ", null))
            {
                strBuild.Clear();
                // FieldCaption is supplied here and FieldAlias is left NULL. SrNo is the current
                // maximum plus one.
                strBuild.Append(" INSERT INTO MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@shift_1','DAYSSAL','shift_1',11,'SHIFT_1','SALARY',NULL,1) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " allow exceed yearly amount "
            // The row's SetupDesc differs from its SetupRemark; both are inserted as given.
            if (!IsRecordExist(" Select 1 from appsetup where displayvalue='Reim' and setuptype='AllowReimExeDecAmtExceedYrlyAmt' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into appsetup(SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType)  values('AllowReimExeDecAmtExceedYrlyAmt', 'Reim', 0, 0, 'Allow Reimbursement Exempted Declared Amount More Than Yearly Amount', 'It will allow to enter Reimbursement Exempted Declared Amount more than Yearly Amount', 0, 1, 0) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " include previous job salary hra exemption in form 16 "
            // This flag is grouped under Form16 and starts at 0.
            if (!IsRecordExist(" Select 1 from appsetup where displayvalue='Form16' and setuptype='PrevJobForHRAExempt' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('PrevJobForHRAExempt','Form16',0,0,'Include Previous Job Salary for HRA Exemption In Form 16','It will include Previous Job Salary for HRA Exemption if Previous Job Salary is not included in Form 16',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " new qualification "
            // The guard checks for any EduQualification row under PersonalDetail. So either all
            // ten values below are inserted together, or none are if even one already exists.
            if (!IsRecordExist(" select 1 from constmast where tabname='PersonalDetail' and fieldname='EduQualification' ", null))
            {
                strBuild.Clear();
                // Each qualification has a single-letter ItemVal, from 'I' through 'O'. The ten
                // inserts run one by one with no shared transaction in this code.
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Illiterate','I') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Literate','L') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Non Matric','N') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Matric','M') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Senior Secondary','S') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Graduate','G') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Post Graduate','P') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Doctorate','D') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Technical (Professional)','T') ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values('PersonalDetail','EduQualification','Others','O') ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " Calculate Loan Interest Based on Monthly in TaxProjection "
            // This check uses the lowercase column names of the insert below. Those names match
            // the appsetup columns used elsewhere.
            if (!IsRecordExist(" Select 1 from appsetup where displayvalue='TaxProjection' and setuptype='CalLoanIntOnMnthly' ", null))
            {
                strBuild.Clear();
                // This row is inserted with ValueType 1, unlike the other appsetup rows in this
                // file, which use 0.
                strBuild.Append(" insert into appsetup (setuptype,displayvalue,setupvalue,defaultvalue,setupremark,setupdesc,displayorder,isactive,valuetype) values('CalLoanIntOnMnthly','TaxProjection',0,0,'Calculate Loan Interest Based on Monthly','Calculate Loan Interest Based on Monthly',0,1,1) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " change keyinfo "
            // The update runs only when the eduqualification page-field row exists. It sets
            // KeyInfo 'C', the same value given to IsBoosterVac1, whose choices also come from
            // ConstMast.
            if (IsRecordExist(" Select 1 from ua_pagefieldmaster where TabName='PersonalDetail' and fieldname ='eduqualification' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" update ua_pagefieldmaster set keyinfo='C' where TabName='PersonalDetail' and fieldname ='eduqualification' ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region "upgrade version number"

            // The version is written last, after the lookup and settings inserts have run.
            strBuild.Clear();
            strBuild.Append(" UPDATE user_info SET PayNxNo = '");
            strBuild.Append(version);
            strBuild.Append("' ");
            execQuery(strBuild.ToString(), null);

            #endregion
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Adds unique (emp_code, mnth_year) constraints to three attendance and pay tables, adds
        /// booster-dose columns with their lookups and field metadata, and inserts leave-adjustment
        /// variable settings.
        /// </summary>
        public void Ver10_5_0_5(string userName)
        {
            var version = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_5_0_5").FirstOrDefault().Version;
            
            System.Text.StringBuilder strBuild = new System.Text.StringBuilder();
            #region "set progressbar number"
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(version, 3, 10), 3, 10);
            #endregion

            #region " for duplicate issue "
            // The constraint is looked up by table name and constraint name in INFORMATION_SCHEMA.
            // The ALTER is skipped once the named constraint exists.
            if (!IsRecordExist(" Select 1 from INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc  inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE cu on cu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME  where  tc.TABLE_NAME= 'atten' and cu.constraint_name='UK_Atten_Emp_MnthYr'  ", null))
            {
                strBuild.Clear();
                // SQL Server rejects this ALTER if atten already holds two rows with the same
                // emp_code and mnth_year. Such rows would have to be resolved before the step can
                // finish.
                strBuild.Append(" ALTER TABLE [dbo].[atten]  ADD  CONSTRAINT  UK_Atten_Emp_MnthYr  unique (emp_code, mnth_year) ");
                execQuery(strBuild.ToString(), null);
            }

            // The same constraint check is repeated for EmpPayHis, under its own constraint name.
            if (!IsRecordExist(" select 1 from INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc  inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE cu on cu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME  where  tc.TABLE_NAME= 'EmpPayHis' and cu.constraint_name='UK_EmpPayHis_Emp_MnthYr'   ", null))
            {
                strBuild.Clear();
                strBuild.Append(" ALTER TABLE [dbo].[EmpPayHis]  ADD  CONSTRAINT  UK_EmpPayHis_Emp_MnthYr  unique (emp_code, mnth_year) ");
                execQuery(strBuild.ToString(), null);
            }

            // This is the third table to get the per-employee, per-month uniqueness rule, checked
            // independently of the other two.
            if (!IsRecordExist(" Select 1 from INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc  inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE cu on cu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME  where  tc.TABLE_NAME= 'atten_basket' and cu.constraint_name='UK_atten_basket_Emp_MnthYr'  ", null))
            {
                strBuild.Clear();
                strBuild.Append(" ALTER TABLE [dbo].[atten_basket]  ADD  CONSTRAINT  UK_atten_basket_Emp_MnthYr  unique (emp_code, mnth_year) ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " EmpUserLogin "

            // The three booster columns each have their own catalog check. So a database that
            // already has some of them only gets the missing ones.
            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'IsBoosterVac1' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                strBuild.Clear();
                strBuild.Append(" ALTER TABLE [dbo].[EmpUserLogin] Add IsBoosterVac1 tinyint ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'BoosterVac1Certi' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                strBuild.Clear();
                strBuild.Append(" ALTER TABLE [dbo].[EmpUserLogin] Add BoosterVac1Certi nvarchar(100) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist("SELECT * FROM sys.columns WHERE Name = 'BoosterVacDate1' AND Object_ID = Object_ID('dbo.EmpUserLogin') ", null))
            {
                strBuild.Clear();
                strBuild.Append(" ALTER TABLE [dbo].[EmpUserLogin] Add BoosterVacDate1 datetime ");
                execQuery(strBuild.ToString(), null);
            }

            // The guard checks for any IsBoosterVac1 lookup row. So Yes/1 and No/0 are added
            // together, or not at all.
            if (!IsRecordExist(" SELECT 1 from dbo.constmast where tabname='EMPUSERLOGIN' and fieldname='IsBoosterVac1' ", null))
            {
                strBuild.Clear();
                // ItemVal is given as a number here, while the qualification values use quoted
                // letters.
                strBuild.Append(" insert into dbo.ConstMast (TabName,FieldName,ItemText,ItemVal) values('EMPUSERLOGIN','IsBoosterVac1','Yes',1) ");
                execQuery(strBuild.ToString(), null);

                strBuild.Clear();
                strBuild.Append(" insert into dbo.ConstMast (TabName,FieldName,ItemText,ItemVal) values('EMPUSERLOGIN','IsBoosterVac1','No',0) ");
                execQuery(strBuild.ToString(), null);
            }

            // Each booster page-field row is guarded separately and takes FieldId as the current
            // maximum plus one. The three inserts therefore get consecutive ids in the order they
            // run.
            if (!IsRecordExist(" SELECT 1 from dbo.UA_PageFieldMaster where tabname='EMPUSERLOGIN' and fieldname='IsBoosterVac1' ", null))
            {
                strBuild.Clear();
                // Page 30 and ImportOrder 110 place this field first among the three ordered
                // fields: 110, then the booster date at 111, then Old_Emp_Code moved to 112.
                strBuild.Append(" INSERT INTO dbo.UA_PageFieldMaster (FieldId,Fieldname,FieldCaption,FieldTypeID,PageID,Tabname,DefaultCaption,IsActive,KeyInfo,ImportOrder,IsUpdate) values((select max(FieldId)+1 from dbo.ua_pagefieldmaster),'IsBoosterVac1','Booster Dose',2,30,'EMPUSERLOGIN','Booster Dose',1,'C',110,1) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.UA_PageFieldMaster where tabname='EMPUSERLOGIN' and fieldname='BoosterVac1Certi' ", null))
            {
                strBuild.Clear();
                // The certificate row sets no KeyInfo, ImportOrder or IsUpdate. Those columns get
                // whatever the table supplies when they are omitted.
                strBuild.Append(" INSERT INTO dbo.UA_PageFieldMaster (FieldId,Fieldname,FieldCaption,FieldTypeID,PageID,Tabname,DefaultCaption,IsActive) values((select max(FieldId)+1 from dbo.ua_pagefieldmaster),\t'BoosterVac1Certi',\t'Booster Dose Certificate',\t14,\t30,\t'EMPUSERLOGIN',\t'Booster Dose Certificate',1) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" SELECT 1 from dbo.UA_PageFieldMaster where tabname='EMPUSERLOGIN' and fieldname='BoosterVacDate1' ", null))
            {
                strBuild.Clear();
                // The date field gets ImportOrder 111, right after the booster flag.
                strBuild.Append(" INSERT INTO dbo.UA_PageFieldMaster (FieldId,Fieldname,FieldCaption,FieldTypeID,PageID,Tabname,DefaultCaption,IsActive,KeyInfo,ImportOrder,IsUpdate) values((select max(FieldId)+1 from dbo.ua_pagefieldmaster),'BoosterVacDate1',\t'Date of Booster Dose',\t12, 30, 'EMPUSERLOGIN',\t'Date of Booster Dose',\t1,\tNULL,111,1) ");
                execQuery(strBuild.ToString(), null);
            }

            // If Old_Emp_Code exists, it moves to ImportOrder 112, after the two new booster
            // fields at 110 and 111.
            if (IsRecordExist(" SELECT 1 FROM dbo.UA_PageFieldMaster where tabname='EMPUSERLOGIN' and fieldname='Old_Emp_Code' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" UPDATE dbo.UA_PageFieldMaster set ImportOrder=112 where tabname='empuserlogin' and FieldName='Old_Emp_Code' ");
                execQuery(strBuild.ToString(), null);
            }
            #endregion

            #region " Leave adj build-in function "

            // This rewrites the existing LeaveAdjVariableCode remark before the new per-leave rows
            // below are added.
            if (IsRecordExist(" SELECT 1 from dbo.appsetup where setuptype= 'LeaveAdjVariableCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                // Any 'Leave Adjustment' in the remark becomes 'For', in the same style as the
                // 'For PL' and similar remarks inserted below.
                strBuild.Append(" UPDATE dbo.AppSetUp set setupremark=replace(setupremark,'Leave Adjustment','For') where setuptype= 'LeaveAdjVariableCode' and displayvalue='Process' ");
                execQuery(strBuild.ToString(), null);
            }

            // This and the following eight guards each add one leave-type variable row: PL, SL,
            // CL, OL, CO, then L1 to L5. Each starts with NULL SetupValue and DefaultValue.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where setuptype= 'LeaveAdjPLVarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" INSERT INTO dbo.Appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjPLVarCode','Process',null,null,'For PL','Leave Adjustment PL Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjSLVarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjSLVarCode','Process',null,null,'For SL','Leave Adjustment SL Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjCLVarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjCLVarCode','Process',null,null,'For CL','Leave Adjustment CL Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjOLVarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjOLVarCode','Process',null,null,'For OL','Leave Adjustment OL Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjCOVarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjCOVarCode','Process',null,null,'For CO','Leave Adjustment CO Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjL1VarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjL1VarCode','Process',null,null,'For L1','Leave Adjustment L1 Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjL2VarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjL2VarCode','Process',null,null,'For L2','Leave Adjustment L2 Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjL3VarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjL3VarCode','Process',null,null,'For L3','Leave Adjustment L3 Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjL4VarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjL4VarCode','Process',null,null,'For L4','Leave Adjustment L4 Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            // This is the last of the nine leave-adjustment rows. Each is checked on its own, so a
            // partly completed earlier run only adds the missing ones.
            if (!IsRecordExist(" select 1 from dbo.appsetup where setuptype= 'LeaveAdjL5VarCode' and displayvalue='Process' ", null))
            {
                strBuild.Clear();
                strBuild.Append(" insert into dbo.appsetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('LeaveAdjL5VarCode','Process',null,null,'For L5','Leave Adjustment L5 Variable Name',0,1,0) ");
                execQuery(strBuild.ToString(), null);
            }

            #endregion
            #region "upgrade version number"

            // The version stamp comes after the constraint, booster and leave-adjustment steps
            // have all returned.
            strBuild.Clear();
            strBuild.Append(" UPDATE user_info SET PayNxNo = '");
            strBuild.Append(version);
            strBuild.Append("' ");
            execQuery(strBuild.ToString(), null);

            #endregion
            // The final progress report of 10 of 10 uses the same message as the other steps.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName + " upgraded to " + PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
