/*
 * Two consecutive database upgrade steps, each run for a signed-in user whose name is only used to
 * address progress messages. Each method looks up its target version string in
 * AllaTor.lstDataBaseVersion by its own method name. It then runs a series of SQL statements
 * through execQuery, most of them guarded by an IsRecordExist probe so a repeated run skips rows
 * that already exist. Last, it writes that version into user_info.PayNxNo and reports completion.
 * One StringBuilder per method is cleared and refilled before every statement, so each execQuery
 * call receives exactly one statement. The version stamp is the last statement, so if an earlier
 * statement throws, PayNxNo is not updated.
 */
using SylaTec.Util;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;
using LanteVo;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using UFn = SylaTec.Util.Functions;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Functions

        #region Ver10.2.0.7 to Ver10.2.0.8

        /// <summary>
        /// Seeds tax section heads 24 to 34 and rewrites the help text of two PF restriction
        /// settings, then stamps the version.
        /// </summary>
        public void Ver10_2_0_7(string userName)
        {
            // The entry is matched on the exact string "Ver10_2_0_7". If no entry matches,
            // FirstOrDefault yields null and reading Version throws, so the method stops before
            // any SQL or progress message is sent.
            string invoiceNo = AllaTor.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_7").FirstOrDefault().Version;
            StringBuilder sbQuery = new StringBuilder();

            // Progress is reported on a fixed scale of 10, starting at 0.
            UFn.SendProgress(userName, GetProgressText(invoiceNo, 0, 10), 0, 10);

            #region Create SectionMaster Table

            // The whole block is keyed on one head, 'HRA and Accommodation'. Once that row exists,
            // a rerun skips all the deletes and inserts below.
            if (!IsRecordExist(" select 1 from TaxSectionMaster where SectionHead = 'HRA and Accommodation' ", null))
            {
                sbQuery.Clear();
                // The inserts below use fixed SectionId values 24 to 34. Clearing every id above
                // 23 first keeps those inserts from colliding with rows left behind by an earlier
                // partial run.
                sbQuery.Append(@" DELETE FROM TaxSectionMaster WHERE SectionId > 23 ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // Each insert is its own execQuery call, so a failure part way through leaves the
                // earlier rows in place. The next run deletes them again at the step above.
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (24, N'HRA and Accommodation', N'HRA and Accommodation', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (25, N'Car Perks', N'Car Perks', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (26, N'Perks', N'Other Perks', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (27, N'Deductions', N'Deductions', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (28, N'Additional Income', N'Additional Income', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (29, N'Additional Tax', N'Additional Tax', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);
                // The midpoint report is sent only when the section block runs. Otherwise progress
                // jumps from 0 straight to the final 10.
                UFn.SendProgress(userName, GetProgressText(invoiceNo, 5, 10), 5, 10);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (30, N'Other Sections', N'Other Sections', NULL, 0.0000, 1, 0.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (31, N'80TTA', N'Interest on deposits in saving account', NULL, 10000.0000, 1, 10000.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // 80EEA and 80EEB store a NULL 2018 limit with IsActive_2018 = 0, so they carry a
                // 150000 limit only in the 2019 columns.
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (32, N'80EEA', N'Tax Incentive for Affordable Housing', NULL, NULL, 0, 150000.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (33, N'80EEB', N'Tax incentive for electric vehicles', NULL, NULL, 0, 150000.0000, 1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSectionMaster] ([SectionId], [SectionHead], [SectionDetails], [SectionDesc], [ExeptionLimit_2018], [IsActive_2018], [ExeptionLimit_2019], [IsActive_2019]) VALUES (34, N'80TTB', N'Interest on deposits in saving account for Ded U/S 80TTB', NULL, 50000.0000, 1, 50000.0000, 1) ");
                execQuery(sbQuery.ToString(), null);
            }

            #endregion

            #region Update AppSetUp

            sbQuery.Clear();
            // This update is not guarded. It sets a fixed text, so running it again leaves the
            // same result. It only touches the row whose SetupType is RestrictPFStatBasedOn under
            // DisplayValue 'process'.
            sbQuery.Append(@" update appsetup set SetupDesc='Part A - PF components (Pension, Admin Charges and EDLI) will be restricted for Paid In month. For e.g.  Pension Contr. calculated in paid in month is 1000 and Pension contr. in Supplementary/Arrears is 300, as per limit 1250 it is crossing the limit i.e. 1000+300=1300. If this opted then Pension contr Salary will be 950 and supplementary/Arrears as 300. Part B - PF components (Pension, Admin Charges and EDLI) will be restricted for Adjust In month.  For e.g.  Pension Contr. calculated in Adjust in month is 1000 and Pension contr. in Supplementary/Arrears is 300, as per limit 1250 it is crossing the limit i.e. 1000+300=1300. If this opted then Pension contr Salary in paid in month will be 1000 and supplementary as 250.' where DisplayValue='process' and SetupType='RestrictPFStatBasedOn' ");
            execQuery(sbQuery.ToString(), null);

            sbQuery.Clear();
            // Same pattern for the RestrictPF setting. Only SetupDesc changes; no setting value is
            // altered.
            sbQuery.Append(@" update appsetup set SetupDesc='If this is opted then two option will be available to restrict PF (PF Salary,PF, PF Contr.) mentioned as below, Part A - If this is opted then PF will be restricted as per standard rate PF Salary 15000 & Employee PF contr. as 1800.  It will be based on Paid In/Adjust In option selected. Part B - If this is opted then PF & all PF components will be restricted as per Salary structure based on Paid In/Adjust In option selected. For e.g. Paid in option is selected and Employee PF contribution is 2000 in Paid in month Salary Structure . In Supplementary/Arrears PF contribution calc as 300 then in Paid in month Salary amount will be 1700 and Supplementary/arrears as 300. i.e 1700+300=2000 as per paid in salary structure.' where DisplayValue='process' and SetupType='RestrictPF' ");
            execQuery(sbQuery.ToString(), null);

            #endregion

            #region Update UpgradeDBNo

            sbQuery.Clear();
            // The version string is concatenated straight into the SQL literal. The statement has
            // no WHERE, so every user_info row gets the new PayNxNo.
            sbQuery.Append(@" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(invoiceNo);
            sbQuery.Append(@"' ");
            execQuery(sbQuery.ToString(), null);

            #endregion

            // The completion text uses AllaTor.UpgradedNo rather than the version read at the
            // start. It is reported as 10 of 10.
            UFn.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + AllaTor.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #region Ver10.2.0.8 to Ver10.2.0.9

        /// <summary>
        /// Splits the open-ended 2019 tax slab, adds duplicate PAN and Aadhar settings, adds
        /// payslip macros, and adjusts import fields. It then rebuilds the comma-list view and
        /// stamps the version.
        /// </summary>
        public void Ver10_2_0_8(string userName)
        {
            // Same lookup as the previous step, keyed on "Ver10_2_0_8". A missing entry throws
            // here before any work.
            string invoiceNo = AllaTor.lstDataBaseVersion.Where(a => a.Function == "Ver10_2_0_8").FirstOrDefault().Version;
            StringBuilder sbQuery = new StringBuilder();

            UFn.SendProgress(userName, GetProgressText(invoiceNo, 0, 10), 0, 10);

            #region Update Tax Slabs

            // This runs only while the top 2019 slab still ends at 999999999. After the update
            // below narrows it, the probe no longer matches, so a rerun leaves the slabs alone.
            if (IsRecordExist(" select 1 from TaxSLab where f_year = 2019 and IncomeFrom = 10000001 and IncomeTo = 999999999 ", null))
            {
                sbQuery.Clear();
                // Worked result of the block: 10000001–20000000 keeps its rate, 20000001–50000000
                // gets surcharge 25, and 50000001–999999999 gets surcharge 37, all at rate 30 and
                // cess 4.
                sbQuery.Append(@" UPDATE TaxSLab SET IncomeTo = 20000000.00 where f_year = 2019 and IncomeFrom = 10000001 and IncomeTo = 999999999 ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                // srno is computed as MAX+1 inside the statement. The guard above proves at least
                // one row exists, so MAX is not NULL. Because the two inserts run separately, the
                // second sees the first and takes the next number.
                sbQuery.Append(@" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 20000001.00, 50000000.00, 30.0000, 25.0000, 2019, 2020, 4.0000, 0) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT [dbo].[TaxSlab] ([srno], [IncomeFrom], [IncomeTo], [Rate], [Surcharge], [f_year], [t_year], [Cess], [HCess]) VALUES ((SELECT MAX(srno) + 1 FROM TaxSlab), 50000001.00, 999999999.0000, 30.0000, 37.0000, 2019, 2020, 4.0000, 0) ");
                execQuery(sbQuery.ToString(), null);
            }

            #endregion

            #region Update AppSetup

            // Only the PAN row is probed, yet both the PAN and the Aadhar rows are inserted under
            // it.
            if (!IsRecordExist(" select 1 from AppSetUp where DisplayValue = 'Masters' AND SetupType = 'DntAllwDupPan' ", null))
            {
                sbQuery.Clear();
                // The insert has no column list, so its nine values map by position onto
                // AppSetUp's column order.
                sbQuery.Append(@" insert into [dbo].[AppSetUp] values('DntAllwDupPan','Masters',1,1,'Do not allow duplicate PAN  in employee master','Do not allow duplicate PAN  in employee master  (dont consider left employee)',0,1,1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" insert into [dbo].[AppSetUp] values('DntAllwDupAdhr','Masters',1,1,'Do not allow duplicate Aadhar in employee master','Do not allow duplicate Aadhar in employee master (dont consider left employee)',0,1,1) ");
                execQuery(sbQuery.ToString(), null);
            }

            #endregion

            #region MacroMaster

            // The probe checks only @@BankAccountNo1 under module 'Payslip'. The three macros are
            // inserted together when it is absent.
            if (!IsRecordExist(" select 1 from MacroMaster Where MacroName = '@@BankAccountNo1' and ModuleName = 'Payslip' ", null))
            {
                sbQuery.Clear();
                // Srno uses the same MAX+1 pattern as the tax slabs, evaluated per statement, so
                // the three rows get consecutive numbers.
                sbQuery.Append(@" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@BankAccountNo1','empinfo','AltBankAccNo',14,'Bank A/C No. 1',null,null,1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@BankAccountNo2','empinfo','AltBankAccNo1',14,'Bank A/C No. 2',null,null,1) ");
                execQuery(sbQuery.ToString(), null);

                sbQuery.Clear();
                sbQuery.Append(@" INSERT INTO [dbo].[MacroMaster] ([Srno]  ,[ModuleName]  ,[MacroName]  ,[TabName]  ,[FieldName]  ,[FieldTypeId]  ,[FieldCaption]  ,[ColType],[FieldAlias],[IsPrintable]) VALUES ((Select Max(srno)+1 From macromaster),'Payslip','@@GroupJoinDate','empinfo','groupjoindt',12,'Group Joining Date',null,null,1) ");
                execQuery(sbQuery.ToString(), null);
            }

            #endregion

            #region Multi Group Master

            sbQuery.Clear();
            // Marks GroupMultiType as the first imported and insertable field of GroupMultiMast.
            sbQuery.Append(@" update UA_PageFieldMaster set KeyInfo='C',ImportOrder=1,IsInsert=1 where tabname='GroupMultiMast' and fieldname='GroupMultiType' ");
            execQuery(sbQuery.ToString(), null);

            sbQuery.Clear();
            // This literal is not verbatim, so \t becomes a tab character in the SQL, which the
            // server reads as whitespace.
            sbQuery.Append(" update UA_PageFieldMaster set ImportOrder=2,IsInsert=1,\tfieldsize='40' where tabname='GroupMultiMast' and fieldname='GroupMultiName' ");
            execQuery(sbQuery.ToString(), null);

            sbQuery.Clear();
            // This update is unguarded and affects every empinfo field whose KeyInfo is 'G'.
            sbQuery.Append(@" UPDATE UA_PageFieldMaster SET IsUpdate = 1 WHERE tabName = 'empinfo' AND KeyInfo = 'G' ");
            execQuery(sbQuery.ToString(), null);

            #endregion

            #region View

            sbQuery.Clear();
            // ALTER replaces the whole view definition on every run, so the view must already
            // exist. Each branch yields TabName, FieldName and one '| '-joined list of item texts.
            sbQuery.Append(@" ALTER View[dbo].[ConstMasterColumnToCommaSeparated] ");
            sbQuery.Append(@" AS ");
            sbQuery.Append(@" select  distinct t.TabName, t.FieldName, ");
            // FOR XML PATH('') with TYPE and .value concatenates the rows into one string.
            // STUFF(...,1,2,'') drops the leading '| '. For example, items A and B become '| A| B'
            // and then 'A| B'.
            sbQuery.Append(@" STUFF ((Select distinct '| ' + t1.ItemText ");
            sbQuery.Append(@" from ConstMast t1 ");
            sbQuery.Append(@" where t.FieldName = t1.FieldName and t.Tabname = t1.Tabname  ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText from ConstMast t ");
            // UNION, not UNION ALL, so identical rows from different branches collapse into one.
            sbQuery.Append(@" UNION ");
            // The inner subquery repeats the same full list for every EmpDegree row. Distinct
            // reduces this to a single row, and an empty table gives no row at all.
            sbQuery.Append(@" select Distinct* from(select 'Qualification' as TabName, 'Degree' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + empDeg1.DegreeName from EmpDegree empDeg1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from EmpDegree empDeg)  EMPDEGREE ");
            sbQuery.Append(@" UNION ");
            sbQuery.Append(@" select Distinct * from(select 'Qualification' as TabName, 'University' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + empUni1.UniversityName from EmpUniversity empUni1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'')  ItemText ");
            sbQuery.Append(@" from EmpUniversity empUni)  EMPUniv ");
            sbQuery.Append(@" UNION ");
            sbQuery.Append(@" select Distinct * from(select 'BankDetail' as TabName, 'Bank_Id' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + bankMast1.BankName from BankMaster bankMast1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from BankMaster bankMast)  BankMaster ");
            sbQuery.Append(@" UNION ");
            sbQuery.Append(@" select Distinct * from(select 'EmpLang' as TabName, 'LangId' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + langMast1.Lang_Name from Lang_Mast langMast1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from Lang_Mast langMast)  langMast ");
            sbQuery.Append(@" UNION ");
            sbQuery.Append(@" select Distinct * from(select 'EmpSkill' as TabName, 'Skill_Id' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + skillMast1.SkillName from SkillMast skillMast1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from SkillMast skillMast)  skillMast ");
            sbQuery.Append(@" UNION ");
            sbQuery.Append(@" select Distinct * from(select 'Policies' as TabName, 'PolicyTypeId' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + policyTypeMast1.PolicyTypeName from PolicyTypeMast policyTypeMast1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from PolicyTypeMast policyTypeMast)  policyTypeMast ");
            sbQuery.Append(@" UNION ");
            // This branch lists MultiGroupTypeMaster names for GroupMultiMast.GroupMultiType, the
            // same field made importable earlier in this method.
            sbQuery.Append(@" select Distinct * from(select 'GroupMultiMast' as TabName, 'GroupMultiType' as Fieldname, ");
            sbQuery.Append(@" STUFF ((Select '| ' + multiGroupTypeMaster1.GroupName from MultiGroupTypeMaster multiGroupTypeMaster1 ");
            sbQuery.Append(@" FOR XML PATH(''),TYPE).value('.','NVARCHAR(MAX)'),1,2,'') ItemText ");
            sbQuery.Append(@" from MultiGroupTypeMaster multiGroupTypeMaster)  multiGroupTypeMaster ");
            // The view is sent as one statement built from all the appended fragments. Each
            // fragment begins with a space, so adjacent keywords stay separated.
            execQuery(sbQuery.ToString(), null);

            #endregion

            #region Update UpgradeDBNo

            sbQuery.Clear();
            // The stamp is written only after the view change, with the same unfiltered update as
            // the previous step.
            sbQuery.Append(@" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(invoiceNo);
            sbQuery.Append(@"' ");
            execQuery(sbQuery.ToString(), null);

            #endregion

            // Completion is reported at 10 of 10. Unlike the previous step, this method sends no
            // midpoint report.
            UFn.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + AllaTor.UpgradedNo + " version.", 10, 10);
        }

        #endregion

        #endregion
    }
}
