/*
 * Upgrades a SQL Server database's schema and reference data to the version tied to the
 * "Ver10_4_0_1" entry of the version list, then stamps that version into user_info. Helpers from
 * the partial DataUpgradeDB class do the work: IsRecordExist runs a probe query whose result
 * decides whether a block is skipped, execQuery sends each SQL batch, and GetProgressText with
 * Functions.SendProgress reports progress to one user. Most blocks first look for an existing row,
 * column, table or view and run only when it is absent, while several updates and ALTERs run on
 * every call. Steps that depend on each other are ordered so columns and constraints exist before
 * the statements that use them.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using DraroTro.BO;
using DraroTro.BO.Helper;
using SoldaFen.BO;
using SoldaFen.DAL;
using PribeFenCommon;
using DraroTro.BO.Helper.DataUpgrade;
using SylaTec.Util;


namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {

        /// <summary>
        /// Runs the upgrade steps in a fixed order and reports progress at 0, 2, 4, 6, 8 and 10 out
        /// of 10 to the user named by userName. Each guarded block has an empty then-branch and
        /// does its work in the else-branch, so it runs only when its probe query finds nothing.
        /// The version number read at the start feeds both the progress text and the final stamp on
        /// user_info.
        /// </summary>
        public void Ver10_4_0_1(string userName)
        {
            // The version list must hold an entry whose Function is "Ver10_4_0_1". If it does not,
            // FirstOrDefault returns null and reading Version throws before any SQL runs.
            string pCurVerNo = PribeFenHelper.CalriLorFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_1").FirstOrDefault().Version;
            // One builder is reused for every statement. Each step clears it before appending, so
            // no text from an earlier statement carries into the next one.
            StringBuilder sb = new StringBuilder();
            // Step 0 of 10 is reported before any database work begins.
            Functions.SendProgress(userName, GetProgressText(pCurVerNo, 0, 10), 0, 10);

            // One probe on the Nationality macro gates the whole block below. If that row exists,
            // none of the other macros in the block are inserted either, even when some of them
            // are missing.
            if (IsRecordExist(" SELECT 1 FROM MacroMaster WHERE tabname='PersonalDetail' and fieldname='Nationality' "))
            {

            }
            else
            {
                // Each MacroMaster insert has no column list, so its ten values must match the
                // table's column count and order. SrNo is computed per statement as MAX(SrNo) + 1.
                // Because every insert is a separate call, each one sees the row added before it.
                // For example, a highest SrNo of 500 yields 501, then 502 for the next insert. On
                // an empty MacroMaster, MAX returns NULL, and so does the new SrNo.
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // XLBuilder rows carry 'Details' as their ninth value, while the Payslip and
                // LetterWriting rows in this block leave it NULL.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Nationality','PersonalDetail','Nationality',14,'Nationality',NULL,'Details',1) ");
                execQuery(sb.ToString());


                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@PassportNo','PersonalDetail','PassportNo',14,'Passport Number',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PassportNo','PersonalDetail','PassportNo',14,'Passport Number',NULL,'Details',1) ");
                execQuery(sb.ToString());


                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@ExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // This LetterWriting row uses the macro name @@PassportExpiryDate. The Payslip and
                // XLBuilder rows for the same ExpiryDate field use @@ExpiryDate.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PassportExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@ExpiryDate','PersonalDetail','ExpiryDate',12,'Passport Expiry Date',NULL,'Details',1) ");
                execQuery(sb.ToString());



                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@Photo','empinfo','photo',14,'Employee Photo',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Photo','empinfo','photo',14,'Employee Photo',NULL,'Details',1) ");
                execQuery(sb.ToString());




                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpAccountNo','BankDetail','CardNo',14,'Employee Account Number',NULL,'Details',1) ");
                execQuery(sb.ToString());


                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@IFSCCode','BankDetail','IFSCCode',14,'IFSC Code',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@IFSCCode','BankDetail','IFSCCode',14,'IFSC Code',NULL,'Details',1) ");
                execQuery(sb.ToString());


                sb.Clear();
                // Net salary is registered for the Payslip module only, reading net_sal from
                // ALLOWSAL.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@NetSalary','ALLOWSAL','net_sal',11,'Net Salary',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Unlike the XLBuilder row below it, this LetterWriting row fills its eighth and
                // ninth values with 'Constant' and 'EmpStatus' instead of NULL and 'Details'.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Status','empinfo','EmpStatus',14,'Type Of Settlement','Constant','EmpStatus',1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Status','empinfo','EmpStatus',14,'Type Of Settlement',NULL,'Details',1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,'Details',1) ");
                execQuery(sb.ToString());
            }

            // Step 2 of 10 is reported here whether or not the block above ran.
            Functions.SendProgress(userName, GetProgressText(pCurVerNo, 2, 10), 2, 10);
            // ESIC Declaration Macros
            if (IsRecordExist(" SELECT 1 FROM MacroMaster WHERE ModuleName = 'ESIC_Declaration' "))
            {
            }
            else
            {
                // This block is gated by any row whose ModuleName is ESIC_Declaration. A partial
                // set left by an earlier run therefore counts as present, and nothing below is
                // added.
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@EmpName','empinfo','emp_name',14,'Employee Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@FatherName','empinfo','father_name',14,'Father/Husband Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@HusbandName','empinfo','Husband_name',14,'Father/Husband Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@do_birth','empinfo','do_birth',12,'Birth Date',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@MaritalStatus','empinfo','marital_status',14,'Marital Status',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Sex','empinfo','sex',14,'SEX',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@EmpPanNo','EmpUserLogin','Pan_no_new',14,'Employee Pan No',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Emptcode','empinfo','emp_t_code',14,'Employee Code',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Loc_Address1','empinfo','loc_add1',14,'Local Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Loc_Address2','empinfo','loc_add2',14,'Local Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Loc_Address3','empinfo','loc_add3',14,'Local Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Loc_Address4','empinfo','loc_add4',14,'Local Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Per_Address1','EmpUserLogin','per_add1',14,'Permanent Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Per_Address2','EmpUserLogin','per_add2',14,'Permanent Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Per_Address3','EmpUserLogin','per_add3',14,'Permanent Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Per_Address4','EmpUserLogin','per_add4',14,'Permanent Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompName','user_info','com_name',14,'Company Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompAdd1','user_info','add1',14,'Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompAdd2','user_info','add2',14,'Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompAdd3','user_info','add3',14,'Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@PrevCompName','pre_exp','co_name',14,'Prev Company Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@PrevCompAdd1','pre_exp','co_add1',14,'Prev Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@PrevCompAdd2','pre_exp','co_add2',14,'Prev Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@PrevCompAdd3','pre_exp','co_add3',14,'Prev Company Address',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@emp_code','empinfo','emp_code',8,'Employee Code',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                // @@TabNominee, @@TabFamily, @@TabDOB, @@TabDOJ, @@InsuranceNo and @@FatherHusband
                // carry NULL for every source column and type value. They are registered by macro
                // name only.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@TabNominee',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@TabFamily',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Loc_PinCode','EmpUserLogin','PinCode',14,'Pin Code',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Per_PinCode','empinfo','P_PIN',14,'Pin Code',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@TabDOB',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@TabDOJ',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@InsuranceNo',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@CompEmail','user_info','email',14,'Company Email',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@ESIC_No','user_info','esic_no',14,'Esic No',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@Esic_Empcode_T','empinfo','esic_empcode_t',14,'ESI New Version',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@do_join','empinfo','do_join',14,'Joining Date',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@BankA/cNo','empinfo','bank_acno',14,'Bank Account No',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@BankName','BankMaster','BankName',14,'Bank Name',NULL,NULL,1) ");
                execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'ESIC_Declaration','@@FatherHusband',NULL,NULL,NULL,NULL,NULL,NULL,1) ");
                execQuery(sb.ToString());
            }

            Functions.SendProgress(userName, GetProgressText(pCurVerNo, 4, 10), 4, 10);
            // The probe checks the exact module and macro pair, so a @@TodayDate row under another
            // module does not stop this insert.
            if (IsRecordExist(" SELECT 1 FROM MacroMaster WHERE ModuleName = 'Payslip' AND MacroName = '@@TodayDate' "))
            {
            }
            else
            {
                sb.Clear();
                // The doubled apostrophe is the SQL escape for a single quote, so the stored
                // caption reads Today's Date. Table and field are NULL because the value has no
                // source column.
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@TodayDate',null,null,12,'Today''s Date',NULL,null,1) ");
                execQuery(sb.ToString());
            }


            sb.Clear();
            // This runs on every call, without a probe. Setting the same value again leaves the
            // row as it was.
            sb.Append(" UPDATE UA_MenuInfo SET menu_action_para = '?form=bg' WHERE MenuId = 107 AND TopMenuId = 57 ");
            execQuery(sb.ToString());

            // This call comes before the loop below, which names columns v61 through v200 of
            // SUPLIMEN_FLAG. Each of those columns must exist once this call returns, or the
            // matching UPDATE fails.
            RepairSuplimen_FlagTablesSchema();

            // The loop issues 140 separate statements, one per column from v61 to v200 inclusive.
            // Both format slots take i, so for i = 61 the text is "UPDATE DBO.SUPLIMEN_FLAG SET
            // v61 = 0 where v61 IS NULL". Rows that already hold a value in that column are left
            // unchanged.
            for (int i = 61; i <= 200;i++ )
            {

                sb.Clear();
                sb.Append(string.Format(" UPDATE DBO.SUPLIMEN_FLAG SET v{0} = 0 where v{1} IS NULL ",i,i));
                execQuery(sb.ToString());
            }

            Functions.SendProgress(userName, GetProgressText(pCurVerNo, 6, 10), 6, 10);

            // Status FIXES
            if (IsRecordExist(" SELECT 1 FROM MacroMaster WHERE tabname = 'empinfo' AND FieldName = 'EmpStatus' "))
            {
            }
            else
            {
                // The probe matches any empinfo/EmpStatus macro in any module. The first block of
                // this method inserts rows with the same table and field values, so these two rows
                // are added only when no such macro exists yet.
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Status','empinfo','EmpStatus',14,'Employee Status',NULL,'Details',1) ");
                execQuery(sb.ToString());


                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Status','empinfo','EmpStatus',14,'Employee Status','Constant','EmpStatus',1) ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // This runs on every call. It renames every empinfo/EmpStatus macro, whatever its
            // module, to @@EmpStatus and marks it printable, so the @@Status names inserted
            // earlier do not survive this step.
            sb.Append(" UPDATE macromaster SET MacroName = '@@EmpStatus', IsPrintable = 1 WHERE TabName = 'empinfo' AND FieldName = 'EmpStatus' ");
            execQuery(sb.ToString());
            


            sb.Clear();
            // Both column widths are changed on every call. The two UA_PageFieldMaster updates
            // that follow set FieldSize to the same lengths, 40 for IFSCCode and 30 for CardNo, so
            // the field metadata matches the new column sizes.
            sb.Append(" ALTER TABLE dbo.BankDetail ALTER COLUMN IFSCCode NVARCHAR(40) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" ALTER TABLE dbo.BankDetail ALTER COLUMN CardNo NVARCHAR(30) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update ua_pagefieldmaster set FieldSize = 30 where tabname = 'bankdetail' and fieldname = 'CardNo' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update ua_pagefieldmaster set FieldSize = 40 where tabname='BankDetail' and fieldname='IFSCCode' ");
            execQuery(sb.ToString());


            // 80GGC
            if (IsRecordExist(" SELECT 1 FROM TaxSectionMaster WHERE SectionHead = '80GGC' "))
            {
            }
            else
            {
                sb.Clear();
                // The new SectionId is one above the current highest SectionId in
                // TaxSectionMaster.
                sb.Append(" INSERT INTO TaxSectionMaster (SectionId,SectionHead,SectionDetails,ExeptionLimit_2019,IsActive_2019)values((select max(SectionId) + 1 from TaxSectionMaster),'80GGC','Donations/contribution made to a political party or an electoral trust.',0,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // SectionId here is derived from TaxInvestmentMaster's own maximum, separately
                // from the TaxSectionMaster insert above.
                sb.Append(" INSERT INTO TaxInvestmentMaster (SectionId, TypeCode, Type_Of_Payment, Type, InvDetails, InvDesc, TaxCode) VALUES ((SELECT MAX(SectionId) + 1 FROM TaxInvestmentMaster), 'DP', 'D', 'P', 'Donations/contribution made to a political party or an electoral trust.', '', 'SEC80GGC') ");
                execQuery(sb.ToString());

                sb.Clear();
                // Adding the column and filling it are separate calls. SQL Server compiles a whole
                // batch before running it, so an UPDATE naming sec80GGC in the same batch that
                // adds the column would fail to compile.
                sb.Append(" ALTER TABLE TaxProjection ADD sec80GGC MONEY DEFAULT(0) ");
                execQuery(sb.ToString());

                sb.Clear();
                // A DEFAULT on a newly added nullable column does not fill existing rows unless
                // WITH VALUES is given. Existing TaxProjection rows therefore hold NULL until this
                // update sets them to 0.
                sb.Append(" UPDATE TaxProjection SET sec80GGC = 0 where sec80GGC IS NULL ");
                execQuery(sb.ToString());
            }

            //Gratuity Milestone
            MileStoneDB objMil = new MileStoneDB(mCompanyCode);
            // This runs on every call, outside any probe, with mCompanyCode passed to MileStoneDB.
            objMil.CreateMileStonesListView();


            // VISA MASTER Upgrade
            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Passport_Nationality' AND Object_ID = Object_ID('dbo.personaldetail')"))
            {
            }
            else
            {
                sb.Clear();
                // The probe above looks up the column in sys.columns by name and by the object id
                // of dbo.personaldetail, so the column is added only when it is absent.
                sb.Append(" alter table dbo.personaldetail add Passport_Nationality nvarchar(50) ");
                execQuery(sb.ToString());
            }

            if (IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='PersonalDetail' and fieldname='Passport_Nationality' "))
            {
            }
            else
            {
                sb.Clear();
                // Both UA_PageFieldMaster inserts sit behind the Passport_Nationality probe, so
                // the VisaNo field row below is added only when the Passport_Nationality field row
                // is missing. FieldId is MAX + 1 per statement. FieldTypeId is looked up by the
                // name 'System.String', so that subquery must return at most one row.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'Passport_Nationality','Nationality',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'PersonalDetail','Passport Nationality',1,50,null,null,NULL,NULL,32,null,1,'PersonalDetail_Passport') ");
                execQuery(sb.ToString());


                sb.Clear();
                // This VisaNo field row is registered for the VisaMaster tab, while the
                // VisaMaster.VisaNo column itself is added by the block that follows.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'VisaNo','Visa No',NULL,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'VisaMaster','Visa No',1,50,null,null,NULL,NULL,8,1,null,null) ");
                execQuery(sb.ToString());
            }




            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'VisaNo' AND Object_ID = Object_ID('dbo.VisaMaster')"))
            {
            }
            else
            {
                sb.Clear();
                // This column must exist before the VisaMaster_Self_FamDetails view is created
                // further down, because that view selects VisaMaster.VisaNo.
                sb.Append(" alter table dbo.VisaMaster add VisaNo nvarchar(50) ");
                execQuery(sb.ToString());
            }

            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Mem_Id' AND Object_ID = Object_ID('dbo.FamilyMem')"))
            {
            }
            else
            {
                sb.Clear();
                // The column is added empty. The next batch fills it, and only then is the unique
                // constraint added. A SQL Server UNIQUE constraint allows a single NULL, so adding
                // it while every existing row is NULL would fail.
                sb.Append(" ALTER TABLE dbo.FamilyMem add  Mem_Id  int ");
                execQuery(sb.ToString());

                sb.Clear();
                // RANK over emp_code then Srno numbers every existing row from 1 upward. For
                // example, rows (5,1), (5,2) and (9,1) get Mem_Id 1, 2 and 3. Rows that tie on
                // both emp_code and Srno receive the same rank, so the UNIQUE constraint below
                // needs those pairs to be distinct. Updating through the CTE writes the ranks back
                // into FamilyMem.
                sb.Append(" WITH CTE AS ");
                sb.Append(" ( ");
                sb.Append("     SELECT  emp_code, Srno, MEM_ID, RANK() OVER (ORDER BY emp_code, Srno) AS MEM_ID_RANK ");
                sb.Append("     FROM FamilyMem ");
                sb.Append(" ) ");
                sb.Append(" UPDATE CTE ");
                sb.Append(" SET MEM_ID = MEM_ID_RANK; ");
                execQuery(sb.ToString());

                sb.Clear();
                // The constraint must be in place before VisaMaster_Family is created. Its foreign
                // key on Mem_Id can reference only a column covered by a primary key or unique
                // constraint.
                sb.Append(" ALTER TABLE dbo.FamilyMem ADD CONSTRAINT UNIQUE_Mem_Id UNIQUE (Mem_Id)    ");
                execQuery(sb.ToString());
            }



            // Step 8 of 10 is reported before the visa table, view and menu blocks.
            Functions.SendProgress(userName, GetProgressText(pCurVerNo, 8, 10), 8, 10);


            // schema_id 1 is the dbo schema, which matches the dbo-qualified CREATE TABLE below.
            if (IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'VisaMaster_Family' AND schema_id = 1 "))
            {
            }
            else
            {
                sb.Clear();
                sb.Append(" Create Table dbo.VisaMaster_Family  ");
                sb.Append(" (  ");
                sb.Append(" SrNo int not null,  ");
                sb.Append(" emp_code int,  ");
                sb.Append(" Mem_Id int,  ");
                sb.Append(" VisaName nvarchar(50),  ");
                sb.Append(" citizenship nvarchar(50),  ");
                sb.Append(" IssueDate smalldatetime,  ");
                sb.Append(" ExpDate smalldatetime,  ");
                sb.Append(" Remark nvarchar(100),  ");
                sb.Append(" UploadID int,  ");
                sb.Append(" WorkPermit nvarchar(50),  ");
                sb.Append(" VisaNo nvarchar(50) ");
                sb.Append(" )  ");
                execQuery(sb.ToString());

                sb.Clear();
                // The primary key is added after the table is created. SrNo is declared not null,
                // which a primary key column requires.
                sb.Append(" Alter Table dbo.VisaMaster_Family add Constraint pk_VisaMaster_Family Primary Key (SrNo) ");
                execQuery(sb.ToString());

                sb.Clear();
                // After this, each VisaMaster_Family.Mem_Id must either match a FamilyMem.Mem_Id
                // or be NULL.
                sb.Append(" Alter Table dbo.VisaMaster_Family add Constraint fk_VisaMaster_Family foreign key (Mem_Id) references FamilyMem(Mem_Id) ");
                execQuery(sb.ToString());
            }



            if (IsRecordExist("  SELECT 1 FROM sys.views WHERE Name = 'VisaMaster_Self_FamDetails' AND schema_id = 1 "))
            {
            }
            else
            {
                sb.Clear();
                // CREATE VIEW must be the only statement in its batch, so it is sent in a call of
                // its own. The first branch returns the employee's own visa with SrNo 0, MemName
                // 'Self' and sort order 0. The second returns family members' visas with sort
                // order 1, joined to FamilyMem on both emp_code and Mem_Id. UNION drops rows that
                // are identical in every column, and the view's column names come from the first
                // branch.
                sb.Append(" Create View dbo.VisaMaster_Self_FamDetails ");
                sb.Append(" As ");
                sb.Append(" SELECT 0 SrNo,'Self' MemName,VisaMaster.VisaName, VisaMaster.citizenship,VisaMaster.IssueDate, VisaMaster.ExpDate, VisaMaster.Remark, ");
                sb.Append(" VisaMaster.VisaNo,VisaMaster.WorkPermit,emp_code, ");
                sb.Append(" 0 SortOrder  ");
                sb.Append(" FROM VisaMaster  ");
                sb.Append(" Union ");
                sb.Append(" Select VisaMaster_Family.SrNo,MemName,VisaMaster_Family.VisaName, VisaMaster_Family.citizenship,VisaMaster_Family.IssueDate, VisaMaster_Family.ExpDate, VisaMaster_Family.Remark,VisaMaster_Family.VisaNo, ");
                sb.Append(" VisaMaster_Family.WorkPermit,VisaMaster_Family.emp_code,1 SortOder ");
                sb.Append(" FROM VisaMaster_Family ");
                sb.Append(" Inner Join FamilyMem on VisaMaster_Family.emp_code =  FamilyMem.emp_code and VisaMaster_Family.Mem_Id= FamilyMem.Mem_Id ");
                execQuery(sb.ToString());
            }

            if (IsRecordExist(" select 1 from ua_pagefieldmaster where tabname='VisaMaster' and fieldname='MemName' "))
            {
            }
            else
            {
                sb.Clear();
                // This row registers MemName on the VisaMaster tab with caption 'Visa For', and it
                // is the only field row in this method with IsMendatory set to 1.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(fieldid)+1 from UA_PageFieldMaster),'MemName','Visa For',1,(select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),null,30,'VisaMaster','Visa For',1,50,null,null,NULL,NULL,NULL,1,null,null) ");
                execQuery(sb.ToString());
            }
            // VISA MASTER Upgrade



            // ESIC_Declaration
            if (IsRecordExist(" SELECT 1 FROM UA_MenuInfo WHERE MenuId = 182 AND TopMenuId = 116 "))
            {
            }
            else
            {
                sb.Clear();
                // The \t escapes put tab characters into the SQL text, which SQL Server treats as
                // whitespace between values. The block is keyed on MenuId 182 under TopMenuId 116.
                // The rows that follow reuse those ids: role and group rights for menu 182, page
                // 167 linked to menu 182, and a field on page 167.
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(182,\t116,\tNULL,\t'Declaration Form',\tNULL,\tNULL,\tNULL,\t'N',\t'Y',\t'N',\t132200,\tNULL,\tNULL,\t1,\t1,\t2,\t'Index',\t'ESIC_Declaration',\t'TaxManager',\tNULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (182,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Group 1 receives add, edit, delete, view and print rights on the new menu, and
                // role 1 is linked to it just above.
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (182,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (167,'Declaration Form','Declaration Form',182) ");
                execQuery(sb.ToString());

                sb.Clear();
                // FieldId is again MAX + 1, and this field row points at page 167, the page
                // inserted just above.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,167,'esic_declaration','N.A.',1,null,null,null,0,0,null,null,null,null) ");
                execQuery(sb.ToString());
            }

            //Bottom
            sb.Clear();
            
            // The version stamp is written last, after every earlier step has been issued. The
            // UPDATE has no WHERE clause, so every row of user_info receives pCurVerNo as its
            // PayNxNo.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(pCurVerNo);
            sb.Append("' ");
            execQuery(sb.ToString());

            // The final progress message reports 10 of 10. It is built from the product name, the
            // suffix and UpgradedNo rather than from pCurVerNo.
            Functions.SendProgress(userName, "Congratulations, " + PribeFenHelper.CalriLorFilters.ProductName + "-" + PribeFenHelper.CalriLorFilters.ProductSuffixName +  " upgraded to " +  PribeFenHelper.CalriLorFilters.UpgradedNo + " version.", 10, 10);
        }

    }

}
