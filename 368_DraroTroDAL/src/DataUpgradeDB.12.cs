/*
 * Runs four database upgrade steps. Each is a public method that takes the user name used for
 * progress messages. Each method finds its target version string in
 * CalriLorFilters.lstDataBaseVersion by its own method name and reports progress through
 * SylaTec.Util.Functions.SendProgress on a 0 to 10 scale. It then sends a fixed sequence of SQL
 * statements one at a time through execQuery, reusing one StringBuilder that is cleared before
 * each statement. Most seed-row inserts sit behind IsRecordExist checks, while ALTER and UPDATE
 * statements run every time. Each method ends by writing its version string into user_info.PayNxNo
 * and sending a completion message.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using SylaTec.Util;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Data.Common;
using LanteVo;

namespace DraroTro.DAL
{
    /// <summary>
    /// Update DataBase Scripts from below
    /// </summary>
    public partial class DataUpgradeDB
    {



        #region Database Upgrade commands
        /// <summary>
        /// Applies the upgrade registered under "Ver10_2_0_1". It adds payslip and EmpCTC macros,
        /// rebuilds the ConstMasterColumnToCommaSeparated view, and adjusts page-field metadata for
        /// the bank, PF nominee, payment and leave screens. It also adds PayableAmt to
        /// paymentdetail and then stamps user_info with the version. Only the opening and closing
        /// progress messages are sent, so the indicator moves from 0 straight to 10.
        /// </summary>
        public void Ver10_2_0_1(string userName)
        {

            #region Get Next No
            // The version comes from the entry whose Function equals this method's name, and the
            // first match is used. The same string appears in the progress text and is written to
            // user_info.PayNxNo at the end, so the name in the lambda must match the version list.
            string UpgradedNo = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_1").FirstOrDefault().Version;

            // Total number of progress steps; each SendProgress call reports a position between 0
            // and this value.
            int srNoEnd = 10;
            // One builder serves every statement. Each statement starts with Clear so that text
            // from the previous statement never carries into the next.
            StringBuilder strQry = new StringBuilder();
            #endregion

            #region Progress and UserInfo table update command
            // Initial progress at position 0; GetProgressText receives the version with the same
            // position and total that SendProgress gets.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, srNoEnd);

            // Only @@OldPFNo is tested, yet both inserts below sit inside the guard. If @@OldPFNo
            // already exists, @@OldEsicNo is not added even when it is absent.
            if (!IsRecordExist(" select 1 from MacroMaster Where MacroName = '@@OldPFNo' "))
            {
                strQry.Clear();
                // Srno is computed inside the statement as the current maximum plus one, so the
                // two inserts must run as separate statements for the second to see the first row.
                // If MacroMaster is empty, MAX returns NULL and so does NULL + 1. FieldTypeId is
                // looked up by type name and becomes NULL when no 'System.String' row exists.
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@OldPFNo','empinfo','pf_no',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Old PF No',null,null,1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                // Same pattern as above, bound to the esic_no column of empinfo; its Srno is one
                // higher than the row just inserted.
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@OldEsicNo','empinfo','esic_no',(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'Old Esic No',null,null,1) ");
                execQuery(strQry.ToString());
            }

            #endregion
            #region View ConstMastColumnToCommaSeperated



            // ALTER VIEW replaces the whole definition, so every branch that should remain in the
            // view is rebuilt here. The view must already exist, because ALTER does not create
            // one.
            strQry.Clear();
            strQry.Append(" ALTER View [dbo].[ConstMasterColumnToCommaSeparated] ");
            strQry.Append(" AS ");
            strQry.Append(" select  distinct t.TabName, t.FieldName, ");
            // Each branch joins item texts with '| ' through FOR XML PATH. It reads the result
            // back with TYPE and value() so characters such as & are not returned as XML entities.
            // STUFF(…,1,2,'') then removes the leading two characters: for items A and B the built
            // text '| A| B' becomes 'A| B'.
            strQry.Append(" STUFF ((Select distinct '| ' + t1.ItemText  ");
            strQry.Append(" from ConstMast t1  ");
            strQry.Append(" where t.FieldName = t1.FieldName and t.Tabname = t1.Tabname ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText from ConstMast t ");
            // UNION removes duplicate rows across all branches.
            strQry.Append(" UNION ");
            // The inner select yields one identical row per EmpDegree row, and DISTINCT reduces
            // that to a single row. An empty EmpDegree produces no Qualification/Degree row at all
            // rather than an empty list. The same holds for each similar branch below.
            strQry.Append(" select Distinct * from (select 'Qualification' as TabName, 'Degree' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + empDeg1.DegreeName from EmpDegree empDeg1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
            strQry.Append(" from EmpDegree empDeg)  EMPDEGREE ");
            strQry.Append(" UNION ");
            strQry.Append(" select Distinct * from (select 'Qualification' as TabName, 'University' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + empUni1.UniversityName from EmpUniversity empUni1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'')  ItemText  ");
            strQry.Append(" from EmpUniversity empUni)  EMPUniv ");
            strQry.Append(" UNION ");
            strQry.Append(" select Distinct * from (select 'BankDetail' as TabName, 'Bank_Id' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + bankMast1.BankName from BankMaster bankMast1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
            strQry.Append(" from BankMaster bankMast)  BankMaster ");
            strQry.Append(" UNION ");
            strQry.Append(" select Distinct * from (select 'EmpLang' as TabName, 'LangId' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + langMast1.Lang_Name from Lang_Mast langMast1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
            strQry.Append(" from Lang_Mast langMast)  langMast ");
            strQry.Append(" UNION ");
            strQry.Append(" select Distinct * from (select 'EmpSkill' as TabName, 'Skill_Id' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + skillMast1.SkillName from SkillMast skillMast1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
            strQry.Append(" from SkillMast skillMast)  skillMast ");
            strQry.Append(" UNION ");
            strQry.Append(" select Distinct * from (select 'Policies' as TabName, 'PolicyTypeId' as Fieldname,  ");
            strQry.Append(" STUFF ((Select '| ' + policyTypeMast1.PolicyTypeName from PolicyTypeMast policyTypeMast1  ");
            strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
            strQry.Append(" from PolicyTypeMast policyTypeMast)  policyTypeMast ");


            // The CountryMaster branch is appended only when a table named EmpInfo_Int exists at
            // upgrade time, so the view's rows depend on that check. It has to be appended before
            // the execQuery below, because the whole view is one statement.
            if (IsRecordExist(" Select 1 from sys.tables where name =  'EmpInfo_Int' "))
            {
                strQry.Append(" UNION ");
                strQry.Append(" select Distinct * from (select 'EmpInfo_Int' as TabName, 'CountryId' as Fieldname,  ");
                strQry.Append(" STUFF ((Select '| ' + countrymaster1.CountryName from CountryMaster countrymaster1  ");
                strQry.Append(" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText  ");
                strQry.Append(" from CountryMaster countrymaster)  countrymaster ");

            }


            // The full ALTER VIEW text, including the optional branch, is sent as a single
            // statement.
            execQuery(strQry.ToString());

            #endregion

            #region CurrencyMast
            strQry.Clear();
            // Only the row with CurrencyId 1 changes; ConvRate is given as text and left to the
            // database to convert.
            strQry.Append(" UPDATE CurrencyMast SET CurrencyName = 'Indian Rupees', ConvRate = '0.00' where CurrencyId = 1 ");
            execQuery(strQry.ToString());
            #endregion

            #region FNF PfNominee
            // Tab, field and item text are checked together, so a rerun does not add a second FNF
            // nominee type.
            if (!IsRecordExist("select 1 from ConstMast where TabName = 'PFNOMINEE' AND FieldName = 'NOMINEETYPE' AND ItemText = 'FNF'"))
            {
                strQry.Clear();
                // The new list entry stores 'F' as its value and shows 'FNF' as its text.
                strQry.Append(" INSERT [dbo].[ConstMast] ([TabName], [FieldName], [ItemText], [ItemVal]) VALUES (N'PFNOMINEE', N'NOMINEETYPE', N'FNF', N'F') ");
                execQuery(strQry.ToString());
            }

            #endregion

            strQry.Clear();
            // Runs with no guard; on a rerun it sets the same flags again and leaves the data as
            // it was.
            strQry.Append(" UPDATE ua_pagefieldmaster SET IsMendatory = 1 WHERE tabName = 'bankdetail' AND FieldName IN ('transType','AccBaseType','Type') ");
            execQuery(strQry.ToString());

            strQry.Clear();
            strQry.Append(" UPDATE ua_pagefieldmaster SET FieldTypeId = 14 WHERE tabName = 'bankdetail' AND FieldName IN ('AccBaseType') ");
            execQuery(strQry.ToString());


            #region Pf Nominee data updation

            strQry.Clear();
            // LIKE without a wildcard matches the same rows as an equality test would.
            strQry.Append(" UPDATE UA_PageFieldMaster SET IsMendatory = 1 where TabName like 'PFNominee' and FieldName IN('NomineeDate', 'NomineeType', 'NomSubType') ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Here the field type is found by name instead of a literal number. If no
            // 'System.String' row exists, these four fields get a NULL FieldTypeId.
            strQry.Append(" update UA_PageFieldMaster set FieldTypeId = (select fieldtypeid from ua_fieldtypemaster where fieldtypename = 'System.String') where TabName = 'pfnominee'  and fieldname in ('NomSubType','isminor','NomineeType','NomineeStayingWith') ");
            execQuery(strQry.ToString());
            #endregion

            #region Macro Master for PF_Nominee
            // Unlike the other MacroMaster inserts, this one omits FieldAlias and IsPrintable from
            // its column list, so those columns take their defaults or NULL.
            if (!IsRecordExist(" select 1 from macromaster where macroname = '@@CertifiedEmpName' "))
            {
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType]) VALUES ((SELECT MAX(Srno) + 1 from MacroMaster), N'PF_Nominee', N'@@CertifiedEmpName', NULL, NULL, NULL, NULL, NULL) ");
                execQuery(strQry.ToString());
            }
            #endregion

            #region PayMast - GridOrder
            strQry.Clear();
            // Together with the next update, puts PayDate first and BatchName second in the
            // PaymentMast grid; both run every time and give the same result on a rerun.
            strQry.Append(" update ua_pagefieldmaster set GridOrder=2 where TabName='PaymentMast' and FieldName='BatchName' ");
            execQuery(strQry.ToString());

            strQry.Clear();
            strQry.Append(" update ua_pagefieldmaster set GridOrder=1 where TabName='PaymentMast' and FieldName='PayDate' ");
            execQuery(strQry.ToString());
            #endregion

            #region Macros
            if (!IsRecordExist(" select 1 from macromaster where macroname = '@@LoanDetailsTab' "))
            {
                strQry.Clear();
                // With no column list, the ten values are matched to MacroMaster's columns by
                // position. This relies on the table having exactly the ten columns, Srno through
                // IsPrintable, in the order named by the explicit inserts above.
                strQry.Append(" INSERT INTO MacroMaster VALUES((SELECT MAX(Srno)+1 FROM MacroMaster),'Payslip','@@LoanDetailsTab',null,null,null,'Loan Details',null,null,1) ");
                execQuery(strQry.ToString());
            }
            #endregion

            #region Leave Master

            strQry.Clear();
            // Marks emp_code on leave_mast as updatable; unconditional, and a rerun leaves the
            // same value.
            strQry.Append(" update UA_PageFieldMaster set IsUpdate=1 where TabName='leave_mast' and FieldName='emp_code' ");
            execQuery(strQry.ToString());
            #endregion
            #region Macros
            // The guard looks for any EmpCTC row, not a particular macro. The fourteen inserts
            // below therefore run together on the first upgrade and are all skipped afterwards,
            // even if only some of them exist.
            if (!IsRecordExist(" select 1 from MacroMaster Where ModuleName = 'EmpCTC' "))
            {
                strQry.Clear();
                // Each insert takes MAX(SrNo)+1 at the moment it runs, so the fourteen macros
                // receive consecutive Srno values in the order written here.
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@emp_details', NULL, NULL, NULL, N'Employee Details', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                // The only macro in this group bound to a table column (empinfo.emp_t_code); the
                // others leave table, field and type NULL.
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@emp_t_code', N'empinfo', N'emp_t_code', 14, N'Employee Code', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@allowance', NULL, NULL, NULL, N'Allowances List', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@total_gross', NULL, NULL, NULL, N'Total Gross Salary', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@deduction', NULL, NULL, NULL, N'Deduction List', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@total_deduction', NULL, NULL, NULL, N'Total Deduction', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@monthly_take_home', NULL, NULL, NULL, N'Monthly Take Home', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@yearly_gross', NULL, NULL, NULL, N'Yearly Gross Salary', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@variable', NULL, NULL, NULL, N'Variable List', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@reimbursement', NULL, NULL, NULL, N'Reimbursement List', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@outside_payroll_benefits', NULL, NULL, NULL, N'Outside Payroll Benefits', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@cost_to_company_pa', NULL, NULL, NULL, N'Cost to Company per Year', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@cost_to_company_pm', NULL, NULL, NULL, N'Cost to Company per Month', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
                strQry.Clear();
                strQry.Append(" INSERT [dbo].[MacroMaster] ([Srno], [ModuleName], [MacroName], [TabName], [FieldName], [FieldTypeId], [FieldCaption], [ColType], [FieldAlias], [IsPrintable]) VALUES ((select MAX(SrNo) + 1 from MacroMaster), N'EmpCTC', N'@@notes', NULL, NULL, NULL, N'Notes', NULL, NULL, 1) ");
                execQuery(strQry.ToString());
            }
            #endregion

            #region Payable Amount new column added in paymentdetail
            strQry.Clear();
            // The new money column is nullable, so existing rows start as NULL. It is sent as its
            // own statement because SQL Server compiles a batch before running it, and an UPDATE
            // naming the new column in the same batch would not compile.
            strQry.Append(" alter table paymentdetail add PayableAmt money  ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Has no WHERE clause, so every paymentdetail row gets 0 in place of NULL.
            strQry.Append(" update paymentdetail set PayableAmt=0 ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Registers the new column in the PaymentDetail page metadata with FieldId set to the
            // current maximum plus one and PageId 0. No IsRecordExist check surrounds this insert.
            strQry.Append(" INSERT INTO[dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'PayableAmt','Payable Amount',null,11,null,0,'PaymentDetail','Payable Amount',1,null,null,null,null,null,null,null,null,null) ");
            execQuery(strQry.ToString());

            #endregion
            #region Update user_info Version No  
            strQry.Clear();
            // The version text is placed between quotes inside the statement, and with no WHERE
            // clause every user_info row receives it. The step comes after all other changes in
            // the method, so PayNxNo is updated only once the earlier statements have been sent.
            strQry.Append(" UPDATE user_info SET PayNxNo = '");
            strQry.Append(UpgradedNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());

            #endregion
            // The final message uses CalriLorFilters.UpgradedNo rather than the local UpgradedNo
            // looked up at the start.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);

        }

        /// <summary>
        /// Applies the "Ver10_2_0_2" upgrade. It adds six payslip macros that combine gross and
        /// cumulative columns, marks six existing payslip macros as printable, and stamps the
        /// version.
        /// </summary>
        public void Ver10_2_0_2(string userName)
        {
            #region Get Next No
            string UpgradedNo = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_2").FirstOrDefault().Version;

            // Same progress total as the other methods; this one also sends a midpoint message at
            // 5.
            int srNoEnd = 10;
            StringBuilder strQry = new StringBuilder();
            #endregion

            #region Progress and UserInfo table update command
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, srNoEnd);
            #endregion

            #region Macro Masters

            // One guard covers all six inserts, keyed only on the first macro name.
            if (!IsRecordExist(" select 1 from MacroMaster Where MacroName = '@@AllowtabwithGross_Cumu' "))
            {
                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@AllowtabwithGross_Cumu',null,null,null,'Allowance With Gross and Cumulative',null,null,1) ");
                execQuery(strQry.ToString());

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@DedtabwithGross_Cumu',null,null,null,'Deduction With Gross and Cumulative',null,null,1) ");
                execQuery(strQry.ToString());

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@VartabwithGross_Cumu',null,null,null,'Variable With Gross and Cumulative',null,null,1) ");
                execQuery(strQry.ToString());

                // The midpoint message is sent only inside the guard. When the macros already
                // exist, progress jumps from 0 to 10.
                SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 5, 10), 5, srNoEnd);

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@AllEarningsWithGross',null,null,null,'AllEarnings With Gross',null,null,1) ");
                execQuery(strQry.ToString());

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@AllEarningsWithCumu',null,null,null,'AllEarnings With Cumulative',null,null,1) ");
                execQuery(strQry.ToString());

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@AllEarningsWithGross_Cumu',null,null,null,'AllEarnings With Gross and Cumulative',null,null,1) ");
                execQuery(strQry.ToString());
            }
            #endregion

            #region Update PrintableMacroList
            strQry.Clear();
            // Targets existing macros by name with no guard, so a rerun sets the same value again.
            // The six _Cumu and AllEarnings macros above already get IsPrintable 1 in their
            // inserts.
            strQry.Append(" update macromaster set IsPrintable=1 where ModuleName='PaySlip' and MacroName IN ('@@Allowtabwithgross','@@Dedtabwithgross','@@Vartabwithgross','@@AllowtabwithCumu','@@DedtabwithCumu','@@VartabwithCumu') ");
            execQuery(strQry.ToString());
            #endregion

            #region Update user_info Version No  
            strQry.Clear();
            strQry.Append(" UPDATE user_info SET PayNxNo = '");
            strQry.Append(UpgradedNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());

            #endregion
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);

        }


        /// <summary>
        /// Applies "Ver10_2_0_3". It recreates the Arrears_Basket unique key over three columns,
        /// repairs stored values in ConstMast, emplang and user_info, then stamps the version.
        /// </summary>
        public void Ver10_2_0_3(string userName)
        {
            #region Get Next No
            string UpgradedNo = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_3").FirstOrDefault().Version;

            int srNoEnd = 10;
            StringBuilder strQry = new StringBuilder();
            #endregion

            #region Progress and UserInfo table update command
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, srNoEnd);
            #endregion
            
            #region Check the Unique Constraint in Arrears_Basket: CHE-6:EF-17-41
            strQry.Clear();
            // The old constraint is dropped first because the new one reuses the name
            // uk_Arrears_Basket; the drop needs that constraint to exist.
            strQry.Append(" ALTER TABLE [dbo].[Arrears_Basket] DROP CONSTRAINT [uk_Arrears_Basket] ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Rebuilds the key on emp_code, mnth_year and batchid. Adding it fails if existing
            // rows already repeat any such combination.
            strQry.Append(" ALTER TABLE [dbo].[Arrears_Basket] ADD  CONSTRAINT [uk_Arrears_Basket] UNIQUE (emp_code,mnth_year,batchid) ");
            execQuery(strQry.ToString());
            #endregion

            #region Correct the wrong data in EmpLang (EF-17-61)
            strQry.Clear();
            // The list code in ConstMast and the stored values in emplang are both changed from
            // 'O' to 'S', so employee rows still match a list entry afterwards.
            strQry.Append(" update ConstMast set ItemVal = 'S' where TabName='EMPLANG' and FieldName='FLUENCY' and ItemVal='O' ");
            execQuery(strQry.ToString());

            strQry.Clear();
            strQry.Append(" update emplang set Fluency='S' where Fluency ='O' ");
            execQuery(strQry.ToString());
            #endregion

            #region Correct the wrong value of PFCompExtn (EF-17-34)
            strQry.Clear();
            // Matches the literal text ' Null' with a leading space, not a SQL NULL. Those rows
            // become an empty string, and real NULLs are left as they are.
            strQry.Append(" update user_info set PFCompExtn='' where PFCompExtn=' Null' ");
            execQuery(strQry.ToString());
            #endregion

            #region Update user_info Version No  
            strQry.Clear();
            strQry.Append(" UPDATE user_info SET PayNxNo = '");
            strQry.Append(UpgradedNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());
            #endregion

            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }


         /// <summary>
         /// Applies "Ver10_2_0_4". It adds RupeeUnitName and PaisaUnitName to CurrencyMast and to
         /// the page metadata, adds the RestrictPFMnthYear setup option, rewrites the wording of
         /// both PF restriction options, and stamps the version. Progress is reported at 0, 2, 4,
         /// 6, 8 and 10.
         /// </summary>
         public void Ver10_2_0_4(string userName)
        {
            #region Get Next No
            string UpgradedNo = LanteVo.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_4").FirstOrDefault().Version;

            int srNoEnd = 10;
            StringBuilder strQry = new StringBuilder();
            #endregion

            #region Progress and UserInfo table update command
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, srNoEnd);
            #endregion


            #region  In the Currency Master, New Column Added  JCHR-F5-BUG-01
            //RupeeUnitName,PaisaUnitName
            strQry.Clear();
            
            // Each column is added in its own statement, and the UPDATE that fills them follows
            // separately, since a batch naming a column that does not yet exist fails to compile.
            strQry.Append(" ALTER TABLE [dbo].[CurrencyMast]  ADD RupeeUnitName nvarchar(25); ");
            execQuery(strQry.ToString());


            strQry.Clear();
            strQry.Append(" ALTER TABLE [dbo].[CurrencyMast]  ADD PaisaUnitName nvarchar(25); ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Only CurrencyId 1 gets unit names; other currencies keep NULL in both new columns.
            strQry.Append(" UPDATE CurrencyMast SET RupeeUnitName = 'Rupees', PaisaUnitName = 'Paisa' where CurrencyId = 1 ");
            execQuery(strQry.ToString());
            #endregion

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 2, 10), 2, srNoEnd);

            #region Currency Master webpage TabInfo (First DB Update)
            // to updated the webpage Cuurency with tab info
            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName = 'CurrencyMast' AND FieldName = 'RupeeUnitName' "))
            {
                strQry.Clear();
                // Only RupeeUnitName is checked, but both fields are inserted under the guard.
                // FieldSize 25 matches the nvarchar(25) width of the new columns, and each FieldId
                // is the maximum plus one at the time of its own insert.
                strQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) VALUES ((select MAX(FieldId) + 1 FROM [dbo].[UA_PageFieldMaster]), 'RupeeUnitName','Rupee Unit Name',14,152,'CurrencyMast','Rupee Unit Name',1,25) ");
                execQuery(strQry.ToString());

                strQry.Clear();
                strQry.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,FieldSize) VALUES ((select MAX(FieldId) + 1 FROM [dbo].[UA_PageFieldMaster]), 'PaisaUnitName','Paisa Unit Name',14,152,'CurrencyMast','Paisa Unit Name',1,25) ");
                execQuery(strQry.ToString());
            }
            #endregion

            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 4, 10), 4, srNoEnd);

            #region PF : Restrict Employer Contribution for Adjustin Month (EF-17-66)
            // add the new option to the App-SetUp
            if (!IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Process' AND SetupType = 'RestrictPFMnthYear' "))
            {
                strQry.Clear();
                // The new option starts with SetupValue and DefaultValue 0. Its SetupRemark and
                // SetupDesc are replaced by an update a few lines below, so the text given here
                // does not remain after the upgrade.
                strQry.Append(" INSERT INTO [dbo].[AppSetUp] (SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) values('RestrictPFMnthYear','Process',0,0,'Consider Adjustin method to restrict for ( PF, Pension, EDLI and Admin Charges )','If user want to restrict the PF & PF Components amount based on AdjustIn as per limit with regular salary when given through Supplementary & Arrears. For e.g. Salary PF : 1700 and Supplementary  PF : 250, as per limit of PF i.e 1800 it is crossing the limit 1700+250=1950. If this option is selected then  Supplementary PF will be calculated as 250 and Salary PF will be calculated as 1550 to restrict the PF as 1800. Note : Before processing select this option and verify the amounts.',0,1,1) ");
                execQuery(strQry.ToString());
            } 
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, srNoEnd); 
             strQry.Clear();
             // Rewrites the text of the existing RestrictPF option, and changes nothing if that
             // row is absent. In its example, salary PF 1700 plus supplementary 250 gives 1950
             // against a limit of 1800. The excess of 150 comes off salary PF, leaving 1550.
             strQry.Append(" update appsetup set SetupRemark='Restrict PF amounts in Paidin Month',SetupDesc='If user want to restrict the PF & PF Components amount in Paidin Month as per limit (Provided in Salary Head) with regular salary when given through Supplementary & Arrears then need to opt this option. For e.g. Salary PF Calculated in Paidin Month : 1700 and Supplementary PF : 250, as per limit of PF i.e 1800 it is crossing the limit 1700+250=1950. If this option is selected then Supplementary PF will be calculated as 250 and Salary PF of Paidin Month will be calculated as 1550 to restrict the PF as 1800. Note : Before processing select this option and verify the amounts.' where DisplayValue='Process' and SetupType='RestrictPF' ");
             execQuery(strQry.ToString());
 
            strQry.Clear();
            // Runs after the insert above, so on a first upgrade it replaces the new row's text
            // and on a rerun it writes the same text again. Under this option the excess comes off
            // the supplementary amount instead: 1800 minus 1700 leaves 100 of supplementary PF.
            strQry.Append(" update appsetup set SetupRemark='Restrict PF amounts based on Adjustin Month',SetupDesc='If user want to restrict the PF & PF Components amount based on Adjustin Month as per limit (Provided in Salary Head) with regular salary when given through Supplementary & Arrears then need to opt this option. For e.g. Salary PF Calculated in Adjustin Month : 1700 and Supplementary PF : 250, as per limit of PF i.e 1800 it is crossing the limit 1700+250=1950. If this option is selected then Supplementary PF will be calculated as 100 to restrict the PF as 1800. Note : Before processing select this option and verify the amounts.' where DisplayValue='Process' and SetupType='RestrictPFMnthYear' ");
            execQuery(strQry.ToString());
             #endregion
             SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradedNo, 8, 10), 8, srNoEnd);

            #region Update user_info Version No  
            // Same version stamp as in the other methods, run after every CurrencyMast, page-field
            // and AppSetUp change above.
            strQry.Clear();
            strQry.Append(" UPDATE user_info SET PayNxNo = '");
            strQry.Append(UpgradedNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());
            #endregion

            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + CalriLorFilters.ProductName + "-" + CalriLorFilters.ProductSuffixName + " upgraded to " + CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }


        #endregion








    }
}
