/*
 * Applies database upgrade steps for international and GCC country setups by running fixed SQL
 * statements through execQuery. Most statements switch off page fields, setup entries, dashboard
 * items and macros by setting IsActive or IsPrintable to 0. One statement deletes rows, and
 * GCC_Scripts_3 adds a column. Each versioned method finds its version in
 * AllaTor.lstCountryWiseDataBaseVersion by its own name and the current country code. It writes
 * that version to every user_info row after its other statements, then sends a final progress
 * message at 10 of 10. CommonScriptsForUAE_International writes no version and runs only while its
 * guard query finds a row.
 */
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlClient;
using System;
using System.Linq;
using System.Text;
using SylaTec;
using SylaTec.Util;
using LanteVo;
using PelriZa;

// DAL CODE START 

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {

        /// <summary>
        /// Runs its whole block only while the Caste or SubCaste fields on PersonalDetail are still
        /// active. The block deactivates exactly those fields, so a later call finds no row, skips
        /// every statement and sends no progress. It returns true in both cases.
        /// </summary>
        public bool CommonScriptsForUAE_International(string userName, string scriptFor)
        {
            // The caller's scriptFor text is used as the country name in the progress messages
            // built by GetProgressText.
            string countryName = scriptFor;
            StringBuilder strBuilder = new StringBuilder();

            if (IsRecordExist(" SELECT * from UA_PageFieldMaster where TabName = 'PersonalDetail' AND FieldName IN  ('Caste', 'SubCaste') AND IsActive = 1 "))
            {
                // Progress is reported only when scriptFor equals INTERNATIONAL, ignoring case.
                // Any other value runs the same statements silently. This first report is at step
                // 0 of 10.
                if (scriptFor.ToUpper() == "INTERNATIONAL")
                {
                    SylaTec.Util.Functions.SendProgress(userName, GetProgressText(countryName, 0, 10), 0, 10);
                }
                #region General Scripts

                // The builder is cleared before each statement so every execQuery call sends
                // exactly one statement rather than an accumulation.
                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Alias Name' where TabName = 'PersonalDetail' AND FieldName = 'KneeName' ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                // This deactivation turns the guard query false on later runs. If it moved out of
                // the guarded block, or the guard's field list changed, the block would repeat.
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where TabName = 'PersonalDetail' AND FieldName IN  ('Caste', 'SubCaste') ");
                execQuery(strBuilder.ToString());

                // Showing All Type Post Masters
                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where TabName = 'col_mast' AND FieldName IN  ('taxable', 'ex_limit', 'ActualBasis') ");
                execQuery(strBuilder.ToString());

                //TDSAmountBased, TDSRateBased, RestrictPF, CalTDSArrears
                strBuilder.Clear();
                // SetupValue is reset to DefaultValue before the entries are hidden, so the four
                // process settings keep their defaults rather than any value set earlier.
                strBuilder.Append(" UPDATE AppSetUp SET SetupValue = DefaultValue, IsActive = 0 where DisplayValue = 'Process' AND SetupType IN ('TDSAmountBased', 'TDSRateBased', 'RestrictPF', 'CalTDSArrears') ");
                execQuery(strBuilder.ToString());

                //PersonalDetail
                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PAgeFieldMaster SET IsActive = 0 where Tabname = 'PersonalDetail' and FieldName IN ('NPRId', 'ElecCardId', 'RationCardId', 'EduQualification', 'PrevMemberId', 'PF_Nationality', 'PF_OriginCountry', 'EmpName_Bank', 'EmpName_Pan', 'EmpName_Aadhaar', 'IsInternational') ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                // Deactivates branch-level fields whose names carry esic and pf prefixes and
                // codes.
                strBuilder.Append(" UPDATE UA_PAgeFieldMaster SET IsActive = 0 where Tabname = 'empbranch' and FieldName IN ('esic_no', 'esic_prefix', 'esic_compcode', 'esic_subcode', 'esic_genevacode', 'ESIClocaloff', 'esic_flag', 'PFAccCode', 'pf_no', 'pf_prefix', 'pf_compcode', 'PFlocaloff', 'PFBranchExtn') ");
                execQuery(strBuilder.ToString());

                if (scriptFor.ToUpper() == "INTERNATIONAL")
                {
                    // Progress step 3 of 10, again only for the INTERNATIONAL case.
                    SylaTec.Util.Functions.SendProgress(userName, GetProgressText(countryName, 3, 10), 3, 10);
                }

                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PAgeFieldMaster SET IsActive = 0 where Tabname = 'EmpUserLogin' and FieldName IN ('UANNO') ");
                execQuery(strBuilder.ToString());

                //empinfo
                strBuilder.Clear();
                // Deactivates a long list of empinfo fields, including bank account, PAN, Aadhaar,
                // PF and ESIC entries.
                strBuilder.Append(" UPDATE UA_PAgeFieldMaster SET IsActive = 0 where Tabname = 'empinfo' and FieldName IN ('BankId','AltBankAccNo','AltBankAccNo2','bank_acno','AltBankAccNo1','AccountCode','pan_no','groupjoindt','SurchargeApp','GratuityCode','pranno','AdharNo','Emp_Type','Remarks','lab_flag','pt_no','pf_flag','pf_no','pf_empcode','PfRemarks','PF_joindt','fpf_no','vpf_percent','esic_flag','esic_no','esic_empcode_t','ESICIMPNo','ESICIMPName','EsicRemarks') ");
                execQuery(strBuilder.ToString());

                //Prevsal
                strBuilder.Clear();
                // There is no FieldName filter, so every field on the Prevsal tab is deactivated.
                strBuilder.Append(" UPDATE UA_PAgeFieldMaster SET IsActive = 0 where Tabname = 'Prevsal' ");
                execQuery(strBuilder.ToString());

                //user_info
                strBuilder.Clear();
                // Deactivates user_info fields for statutory registration numbers and the T_
                // address parts.
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where TabName = 'user_info' AND Fieldname IN ('esic_prefix', 'esic_no', 'esic_subcode', 'esic_compcode', 'Esic_genevacode', 'pf_no', 'pf_prefix', 'PFGroupNo', 'PFCompExtn', 'pf_compcode', 'SoSecuNo', 'PTRegNo', 'T_Address', 'T_FlatNo', 'T_Building', 'T_Road', 'T_Area', 'T_City', 'T_State', 'T_Pin', 'PAOCode', 'DDOCode', 'Gstn') ");
                execQuery(strBuilder.ToString());

                //empbranch
                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where TabName = 'empbranch' AND Fieldname IN ('PTRegNo', 'PTlocaloff') ");
                execQuery(strBuilder.ToString());


                strBuilder.Clear();
                // Only the macro's printable flag changes; the macro row itself stays.
                strBuilder.Append(" UPDATE macromaster SET IsPrintable = 0 where MacroName  = '@@disp_pf_no' ");
                execQuery(strBuilder.ToString());


                if (scriptFor.ToUpper() == "INTERNATIONAL")
                {
                    // Progress step 6 of 10.
                    SylaTec.Util.Functions.SendProgress(userName, GetProgressText(countryName, 6, 10), 6, 10);
                }

                //Other Scripts
                strBuilder.Clear();
                // There is no TabName filter, so these four field names are deactivated on every
                // tab where they appear.
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE FieldName IN ('TDSRate','IsLwfManager','IsProfessional','IsSupervisor') ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                // Unlike the other statements, this one deletes rows. All statutory column setups
                // except AGE are removed, and resetting a flag will not bring them back.
                strBuilder.Append(" DELETE FROM ColumnSetup where IsStatutory = 1 AND SetupName != 'AGE' ");
                execQuery(strBuilder.ToString());

                //Masters ? DuplicatValidate ?
                strBuilder.Clear();
                // Only IsActive is cleared here. Unlike the Process entries above, SetupValue is
                // not reset to its default.
                strBuilder.Append(" UPDATE AppSetUp SET IsActive = 0 where DisplayValue = 'Masters' and SetupType = 'DuplicateValidation' ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Other Interest Rate (%)' where Tabname = 'emploan' AND FieldName = 'TaxIntRate' ");
                execQuery(strBuilder.ToString());
                #endregion

                #region Disabling New PAN and Aadhar Fields : 06-Oct-18
                strBuilder.Clear();
                // The field list and tab name match the MacroMaster statement that follows, so the
                // pan_no_new and AadharNo_new fields are hidden on the page and their macros stop
                // printing.
                strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE FieldName IN('pan_no_new', 'AadharNo_new') AND Tabname = 'EmpUserLogin' ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                strBuilder.Append(" UPDATE MacroMaster SET IsPrintable = 0 WHERE FieldName IN('pan_no_new', 'AadharNo_new') AND Tabname = 'EmpUserLogin' ");
                execQuery(strBuilder.ToString());

                if (scriptFor.ToUpper() == "INTERNATIONAL")
                {
                    // Final progress step 10 of 10, sent only when scriptFor is INTERNATIONAL.
                    SylaTec.Util.Functions.SendProgress(userName, GetProgressText(countryName, 10, 10), 10, 10);
                }
                #endregion
            }
            // Returns true whether the guarded block ran or was skipped.
            return true;
        }

        /// <summary>
        /// Hides six financial-year dashboard items, stores this step's version in user_info and
        /// reports completion.
        /// </summary>
        public void CommonScriptsForInternational_2(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            // The list must hold an entry whose Function equals this method's name and whose
            // CountryCode equals the current code. The first such entry supplies the version
            // written below.
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "CommonScriptsForInternational_2" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            //DashBoard - Showing Financial Year TDS ?
            strBuilder.Clear();
            // The same dashboard statement also appears in GCC_Scripts_2.
            strBuilder.Append(" UPDATE UA_DashBoardPageRestSetup SET IsActive = 0 WHERE ShortName IN ('Fin_LastTDS','Fin_ESI','Fin_PTax','Fin_PF','Fin_SrCitizen','Fin_Professional') ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            // The UPDATE has no WHERE clause, so every user_info row receives the version.
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            // Single quotes are doubled so the version stays inside the SQL string literal; for
            // example, 5'1 becomes 5''1. If Version is null, nothing is appended and the column is
            // set to an empty string.
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            // The completion message combines product name, suffix, country name and version, and
            // reports step 10 of 10.
            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Deactivates the msme_no field on user_info, then records this step's version and reports
        /// completion.
        /// </summary>
        public void CommonScriptsForInternational_GCC_1(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            // The lookup key is this method's name written as a literal, so renaming the method
            // needs a matching entry in the version list.
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "CommonScriptsForInternational_GCC_1" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Clear();
            strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE tabname = 'user_info' and fieldName = 'msme_no' ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Turns off three PF-related setup entries and the PTax-on-arrears setting, stops printing
        /// the PRAN macro on payslips, then records the version.
        /// </summary>
        public void CommonScriptsForInternational_GCC_2(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "CommonScriptsForInternational_GCC_2" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Clear();
            // The setuptype filter has no DisplayValue condition, so matching entries are
            // deactivated in every display group.
            strBuilder.Append(" update appsetup set IsActive=0 where setuptype in ('DoNotRestrictPF','ShwSuppAsArrearInEPF','restrictPFStatBasedOn') ");
            execQuery(strBuilder.ToString());

            strBuilder.Clear();
            strBuilder.Append(" UPDATE AppSetUp SET IsActive = 0 WHERE DisplayValue = 'PROCESS' AND SetupType = 'CalculatePTaxWhileArrear' ");
            execQuery(strBuilder.ToString());

            strBuilder.Clear();
            // Only the Payslip module's @@PRANNo macro is affected; the same macro name in other
            // modules keeps its flag.
            strBuilder.Append(" UPDATE macromaster SET IsPrintable = 0 WHERE ModuleName = 'Payslip' AND macroname = '@@PRANNo' ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Deactivates the Aadarno field on FamilyMem, then records this step's version and reports
        /// completion.
        /// </summary>
        public void CommonScriptsForInternational_GCC_3(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "CommonScriptsForInternational_GCC_3" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Clear();
            // The field name is matched exactly as written, Aadarno.
            strBuilder.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 WHERE tabname = 'FamilyMem' and fieldName = 'Aadarno'  ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Deactivates the PAN, TAN and TDS circle fields on user_info, then records the version.
        /// </summary>
        public void CommonScriptsForInternational_GCC_4(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "CommonScriptsForInternational_GCC_4" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            strBuilder.Clear();
            // The parentheses group the three FieldName tests, so the TabName condition applies to
            // all of them. Without them, AND would bind only to TdsCircle.
            strBuilder.Append(" update  UA_PageFieldMaster set IsActive=0 where (FieldName='pan_no' Or FieldName='tan_no' Or FieldName='TdsCircle')and TabName='user_info' ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Hides the financial-year dashboard items and reassigns xlbuilder macros to their source
        /// tables before recording the version.
        /// </summary>
        public void GCC_Scripts_2(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "GCC_Scripts_2" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();

            //DashBoard - Showing Financial Year TDS ?
            strBuilder.Clear();
            strBuilder.Append(" UPDATE UA_DashBoardPageRestSetup SET IsActive = 0 WHERE ShortName IN ('Fin_LastTDS','Fin_ESI','Fin_PTax','Fin_PF','Fin_SrCitizen','Fin_Professional') ");
            execQuery(strBuilder.ToString());

            //TabName Updation
            strBuilder.Clear();
            // Points the sponsor and payer macros of the xlbuilder module at the sponsormaster
            // table.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = 'sponsormaster' WHERE ModuleName = 'xlbuilder' AND MacroName IN ('@@SponsorName','@@UnifiedNo','@@SponsorTypeCode','@@PayerEID','@@PayerQID','@@PayerBankShortName','@@PayerIBAN','@@SponsorID','@@SponsorIDExpiry','@@CRNExpiry','@@PayerBankName','@@PayerAccountNo','@@PayerBankEmailID','@@PayerBankAddress','@@PayerSwiftCode','@@CRN') ");
            execQuery(strBuilder.ToString());

            strBuilder.Clear();
            // Points the company detail macros of the xlbuilder module at user_info.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = 'user_info' WHERE ModuleName = 'xlbuilder' AND MacroName IN ('@@COMPANYNAME','@@CompanyAddress','@@CompanyCity','@@CompanyStateName','@@CompanyPin','@@CompanyPhone','@@CompanyFax','@@CompanyEmail','@@CompanyPAN','@@CompanyBankAccount','@@CompanyPFNO') ");
            execQuery(strBuilder.ToString());

            strBuilder.Clear();
            // Sets TabName to an empty string for these four month, date and time macros. The two
            // statements above point their macros at a named table instead.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = '' WHERE ModuleName = 'xlbuilder' AND MacroName IN('@@MonthYear','@@WPS_DateYYYYMMDD','@@WPS_MnthYearYYYYMM','@@WPS_TimeHHMM') ");
            execQuery(strBuilder.ToString());

            //Updating Payroll Version
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Adds the Sponsor_Doc column and its page field definition once, then records the
        /// version.
        /// </summary>
        public void GCC_Scripts_3(string userName)
        {
            string countryName = SylaTec.MelnoTec.GetCountryName(AllaTor.CountryCode);
            string dbVersion = AllaTor.lstCountryWiseDataBaseVersion.Where(a => a.Function == "GCC_Scripts_3" && a.CountryCode == AllaTor.CountryCode).FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();


            #region Column Alteration
            // sys.columns is checked for the column on dbo.sponsormaster. Without this guard, a
            // second run would fail on the ALTER because the column already exists, and the field
            // row would be inserted twice.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Sponsor_Doc' AND Object_ID = Object_ID('dbo.sponsormaster')"))
            {
                strBuilder.Clear();
                // The nvarchar(100) size matches the FieldSize of 100 given in the page field row
                // below.
                strBuilder.Append(" alter table dbo.sponsormaster add Sponsor_Doc nvarchar(100) ");
                execQuery(strBuilder.ToString());

                strBuilder.Clear();
                // FieldId is computed inside the insert as the current maximum plus one.
                // FieldTypeId is looked up by the name System.String. The row is inserted with
                // IsActive 0, so the field starts hidden.
                strBuilder.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'Sponsor_Doc','CRN Attachment',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.String'),'',159,'SponsorMaster','CRN Attachment',0,100,null,null,null,null,null,null,null,null) ");
                execQuery(strBuilder.ToString());
            }
            #endregion


            //Updating Payroll Version
            strBuilder.Clear();
            // The version is written only after the guarded column work, whether or not that work
            // ran.
            strBuilder.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strBuilder.Append(dbVersion?.Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString());

            // Reports completion at step 10 of 10 with the country name and the version stored
            // above.
            Functions.SendProgress(userName, "Congratulations, " + AllaTor.ProductName + "-" + AllaTor.ProductSuffixName + " upgraded to " + countryName + " " + dbVersion + " version.", 10, 10);
        }
    }

}
// DAL CODE END
