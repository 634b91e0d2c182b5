/*
 * Runs database upgrade steps for Qatar, in two phases, and for Saudi Arabia as part of the
 * DataUpgradeDB class. Each method reads its own version from the configured country-wise version
 * list. It then sends a fixed sequence of SQL statements through execQuery that relabel and
 * activate page fields, adjust menus, widen columns and add macro rows, and it reports progress
 * between groups of statements. Every INSERT sits behind an IsRecordExist check, so a rerun skips
 * it, while the updates assign fixed values. Each method ends by writing its version into
 * user_info and sending a final message at step 10 of 10.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SpineCommonLib;
using SpineCommonLib.Util;
using SpineDBCommon.Factory;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Applies the first Qatar upgrade. It moves the UAE gratuity report to a Qatar action,
        /// adds Iran as a country, recaptions employee, sponsor and bank fields, and widens two
        /// BankDetail columns. It also seeds letter-writing and XLBuilder macros and pay modes,
        /// then stamps the version. Progress goes out at steps 0, 2, 4, 6, 8 and 10 of 10; userName
        /// is used only in those progress calls.
        /// </summary>
        public void Qatar_Phase_1(string userName)
        {
            // The label is built from the configured country code, not from the method name, so
            // the progress text names whatever country the installation is set to.
            string strCountryName = SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
            // Precondition: the version list must hold an entry whose Function is exactly
            // "Qatar_Phase_1". Otherwise FirstOrDefault returns null and reading Version throws
            // NullReferenceException before any SQL runs.
            string strVersion = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Qatar_Phase_1").FirstOrDefault().Version;
            // One builder is cleared and refilled for each statement, and each statement goes to
            // execQuery on its own rather than in a batch.
            StringBuilder query = new StringBuilder();
            // Reports step 0 of 10; the label is the country name, a space and the version, and
            // the same label is reused for every intermediate step.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 0, 10), 0, 10);
            query.Clear();
            // Points the UAE-area Gratuity report menu entry at the 'Report_QATAR' action. The
            // WHERE clause only matches rows still set to 'Report', so a second run changes
            // nothing.
            query.Append(" update [dbo].[UA_MenuInfo] set menu_action='Report_QATAR' where menu_area='UAE'and menu_action='Report' and menu_contrl='Gratuity' ");
            execQuery(query.ToString());

            // The existence check keeps Iran from being added twice when the upgrade is run again.
            if (!IsRecordExist(" select 1 from CountryMaster where CountryName = 'Iran' "))
            {
                query.Clear();
                // The new CountryId is one more than the current largest, e.g. 97 when the maximum
                // is 96. The positional VALUES list depends on CountryMaster's column order and
                // fills the last two columns with NULL.
                query.Append(" INSERT INTO CountryMaster VALUES((SELECT MAX(CountryId) + 1 FROM CountryMaster), 'Iran',NULL,NULL) ");
                execQuery(query.ToString());
            }

            query.Clear();
            // The MotherName_UAE field is shown as 'Position Id'. The same field gets a 'Position
            // Id' caption in rrstruct and a @@PositionId macro further down, so the three stay in
            // step.
            query.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Position Id', DefaultCaption = 'Position Id' WHERE TabName = 'EmpInfo_Int' AND FieldName = 'MotherName_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            // SponsorTypeCode is shown as 'CRN' with a field size of 10; an XLBuilder macro named
            // @@CRN is later mapped to this same field.
            query.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'CRN', DefaultCaption = 'CRN', FieldSize = 10 WHERE TabName = 'SponsorMaster' AND FieldName = 'SponsorTypeCode' ");
            execQuery(query.ToString());

            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 2, 10), 2, 10);
            // Only the @@QatarId letter-writing macro is checked. If it exists, none of the seven
            // inserts below run, even when some of the others are missing.
            if (!IsRecordExist(" select 1 from MacroMaster where MacroName = '@@QatarId' and TabName = 'EmpInfo_Int' and ModuleName = 'LetterWriting'  "))
            {
                query.Clear();
                // Each INSERT takes the next SrNo as the current maximum plus one, so the seven
                // rows must go in one after another. With a maximum of 120 they get 121 through
                // 127 in the order written.
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@QatarId','EmpInfo_Int','EmiratesId_UAE',14,'Qatar Id',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@IssueDate','EmpInfo_Int','IssueDate_UAE',12,'Issue Date',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@ExpiryDate','EmpInfo_Int','ExpiryDate_UAE',12,'Expiry Date',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@SponsorName','SponsorMaster','SponsorName',14,'Sponsor Id',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PositionId','EmpInfo_Int','MotherName_UAE',14,'Position Id',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@PassportNo','PersonalDetail','PassportNo',14,'Passport No',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@Photo','empinfo','photo',14,'Employee Photo',NULL,NULL,1) ");
                execQuery(query.ToString());
            }


            query.Clear();
            // This delete runs before the pay-mode existence check. If 'C3' was the only
            // PayMode_UAE entry, the check then finds nothing and the three standard options are
            // inserted.
            query.Append(" DELETE FROM constmast WHERE TabName = 'EmpInfo_Int' AND FieldName = 'PayMode_UAE' AND ItemText = 'C3' ");
            execQuery(query.ToString());

            query.Clear();
            // rrstruct keeps its own caption for MotherName_UAE, so it is set separately from
            // UA_PageFieldMaster.
            query.Append(" UPDATE rrstruct SET FieldCaption = 'Position Id' WHERE TabName = 'EmpInfo_Int' AND FieldName = 'MotherName_UAE' ");
            execQuery(query.ToString());

            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 4, 10), 4, 10);
            query.Clear();
            // The Qatar Id caption is written in rrstruct here and again in UA_PageFieldMaster
            // below, with different letter case.
            query.Append(" UPDATE rrstruct SET FieldCaption = 'Qatar Id' WHERE TabName = 'EmpInfo_Int' AND FieldName = 'EmiratesId_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" UPDATE rrstruct SET FieldCaption = 'IBAN Number' WHERE TabName = 'BankMaster' AND FieldName = 'IFSCCODE' ");
            execQuery(query.ToString());

            query.Clear();
            // Widens the stored card number to 30 characters; the matching page field size is
            // raised to 30 just after, so input and storage agree.
            query.Append(" alter table dbo.BankDetail alter column CardNo nvarchar(30) ");
            execQuery(query.ToString());

            query.Clear();
            // IFSCCode is widened to 40 characters to hold an IBAN. The page field for it is given
            // FieldSize 40 and the caption 'IBAN Number' in a later statement.
            query.Append(" alter table dbo.BankDetail alter column IFSCCode nvarchar(40) ");
            execQuery(query.ToString());

            query.Clear();
            // FieldSize 30 mirrors the nvarchar(30) width set on BankDetail.CardNo above.
            query.Append(" update ua_pagefieldmaster set FieldSize = 30 where tabname='bankdetail' and fieldname='CardNo' ");
            execQuery(query.ToString());

            query.Clear();
            // Recaptions one menu entry that is selected by its fixed MenuId rather than by area
            // or controller.
            query.Append(" update ua_menuinfo set menu_title='For GCC' where MenuId=172 ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set FieldCaption='QATAR ID' where tabname='empinfo_int' and fieldname='EmiratesId_UAE' ");
            execQuery(query.ToString());

            // The three pay modes are inserted only when no PayMode_UAE row is left for
            // EmpInfo_Int. ItemVal is set explicitly to 3, 4 and 5 instead of being derived from a
            // maximum.
            if (!IsRecordExist(" select 1 from constmast where TabName = 'EmpInfo_Int' and FieldName = 'PayMode_UAE' "))
            {
                query.Clear();
                query.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal)values('EmpInfo_Int','PayMode_UAE','Bank Transfer',3) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal)values('EmpInfo_Int','PayMode_UAE','Pay Card',4) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal)values('EmpInfo_Int','PayMode_UAE','Cash',5) ");
                execQuery(query.ToString());
            }

            // Reports step 6 of 10.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 6, 10), 6, 10);
            query.Clear();
            // Size 40 matches the nvarchar(40) column width set earlier, and the caption matches
            // the BankMaster IFSCCODE caption set in rrstruct.
            query.Append(" update ua_pagefieldmaster set FieldCaption='IBAN Number', FieldSize = 40 where tabname='BankDetail' and fieldname='IFSCCode' ");
            execQuery(query.ToString());

            query.Clear();
            // MICRNo is reused to hold the Swift code; only its caption changes, not its size.
            query.Append(" update ua_pagefieldmaster set FieldCaption='Swift Code' where tabname='BankDetail' and fieldname='MICRNo' ");
            execQuery(query.ToString());

            query.Clear();
            // Hides two EmpUserLogin fields by clearing IsActive; the rows stay in place.
            query.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 where TabName = 'EmpUserLogin' AND FieldName IN ('Pan_no_new', 'AadharNo_new') ");
            execQuery(query.ToString());

            query.Clear();
            // Disallows the UAE Gratuity list menu, while the report entry was repointed at the
            // start of this method.
            query.Append(" UPDATE UA_MenuInfo SET menu_allow = 'N' WHERE menu_contrl = 'Gratuity' AND menu_area = 'UAE' AND menu_action = 'List' ");
            execQuery(query.ToString());

            query.Clear();
            // The four payer fields get ImportOrder 4, 5, 6 and 7. Qatar_Phase_2 continues the
            // same SponsorMaster tab at 8 through 14, so the import columns follow without gaps.
            query.Append(" update UA_PageFieldMaster set IsActive=1,ImportOrder=4,IsInsert=1 where tabname='SponsorMaster' and fieldname='PayerEID' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set IsActive=1,ImportOrder=5,IsInsert=1 where tabname='SponsorMaster' and fieldname='PayerQID' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set IsActive=1,ImportOrder=6,IsInsert=1 where tabname='SponsorMaster' and fieldname='PayerBankShortName' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set IsActive=1,ImportOrder=7,IsInsert=1 where tabname='SponsorMaster' and fieldname='PayerIBAN' ");
            execQuery(query.ToString());

            query.Clear();
            // AltBankAccNo and AltBankAccNo1 take Qatar captions here; their macros are renamed to
            // match near the end of this method.
            query.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Employee Account No', IsActive = 1 WHERE TabName = 'empinfo' AND FieldName = 'AltBankAccNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Visa ID', IsActive = 1 WHERE TabName = 'empinfo' AND FieldName = 'AltBankAccNo1' ");
            execQuery(query.ToString());

            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 8, 10), 8, 10);
            // Only @@PayerEID in XLBuilder is checked, so the seven XLBuilder inserts are added
            // together or not at all.
            if (!IsRecordExist(" select 1 from MacroMaster where MacroName = '@@PayerEID'  and ModuleName = 'XLBuilder' "))
            {
                query.Clear();
                // These rows start with an empty TabName and the marker 'HeaderSponsor'. The
                // updates after this block use that marker to set their table and then fold them
                // into the 'Header' group.
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerEID','','PayerEID',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerQID','','PayerQID',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerBankShortName','','PayerBankShortName',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayerIBAN','','PayerIBAN',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SponsorName','','SponsorName',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@UnifiedNo','','UnifiedNo',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CRN','','SponsorTypeCode',null,'',NULL,'HeaderSponsor',1) ");
                execQuery(query.ToString());
            }

            query.Clear();
            // The order of these three updates matters. Existing 'Header' rows are pointed at
            // user_info first, then 'HeaderSponsor' rows at sponsormaster, and only then are they
            // relabelled 'Header'. If the relabel ran first, the sponsor rows would be pointed at
            // user_info.
            query.Append(" UPDATE MACROMASTER SET TabName = 'user_info' WHERE FieldAlias = 'Header' AND ModuleName = 'XLBuilder' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" UPDATE MACROMASTER SET TabName = 'sponsormaster' WHERE FieldAlias = 'HeaderSponsor' AND ModuleName = 'XLBuilder' ");
            execQuery(query.ToString());

            query.Clear();
            // Runs on every pass, not only after the guarded inserts, but once no 'HeaderSponsor'
            // rows remain it matches nothing.
            query.Append(" UPDATE MACROMASTER SET FieldAlias = 'Header' WHERE FieldAlias = 'HeaderSponsor' AND ModuleName = 'XLBuilder' ");
            execQuery(query.ToString());

            query.Clear();
            // Matches on FieldName alone, so every module's macro for this field is renamed, in
            // line with the 'Employee Account No' caption.
            query.Append(" UPDATE MacroMaster SET MacroName = '@@EmployeeAccountNo' WHERE FieldName = 'AltBankAccNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" UPDATE MacroMaster SET MacroName = '@@VisaId' WHERE FieldName = 'AltBankAccNo1' ");
            execQuery(query.ToString());

            query.Clear();
            // The statement has no WHERE clause, so every user_info row gets the version looked up
            // at the start. It runs after all other statements of the phase.
            query.Append(" UPDATE user_info SET PayNxCCVersion = '");
            query.Append(Convert.ToString(strVersion));
            query.Append("' ");
            execQuery(query.ToString());
            // Final progress at 10 of 10, naming the product, its suffix, the country and the new
            // version.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + strCountryName + " " + strVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Applies the second Qatar upgrade. It activates more sponsor import fields and renames
        /// and recaptions macros for sponsor, bank and identity fields. It marks many macros
        /// printable, adds bank-name and WPS header macros, and gives the primary bank macros a
        /// '_Primary' suffix. Progress goes out at steps 0, 2, 4, 6, 8 and 10 of 10.
        /// </summary>
        public void Qatar_Phase_2(string userName)
        {
            string strCountryName = SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
            // Same precondition as the first phase: a version entry whose Function is
            // "Qatar_Phase_2" must exist, or reading Version throws.
            string strVersion = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Qatar_Phase_2").FirstOrDefault().Version;
            StringBuilder query = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 0, 10), 0, 10);
            query.Clear();
            // ImportOrder 8 through 14 continues after the 4 through 7 assigned to the payer
            // fields in Qatar_Phase_1.
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=8,IsInsert=1 where TabName='SponsorMaster' and FieldName='SponsorIDExpiry' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=9,IsInsert=1 where TabName='SponsorMaster' and FieldName='CRNExpiry' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=10,IsInsert=1 where TabName='SponsorMaster' and FieldName='PayerBankName' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=11,IsInsert=1 where TabName='SponsorMaster' and FieldName='PayerAccountNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=12,IsInsert=1 where TabName='SponsorMaster' and FieldName='PayerBankEmailID' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=13,IsInsert=1 where TabName='SponsorMaster' and FieldName='PayerBankAddress' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update ua_pagefieldmaster set IsActive=1,ImportOrder=14,IsInsert=1 where TabName='SponsorMaster' and FieldName='PayerSwiftCode' ");
            execQuery(query.ToString());

            query.Clear();
            // UnifiedNo is shown as 'Sponsor ID'; the macro update just below gives it the
            // matching @@SponsorID name and caption.
            query.Append(" update ua_pagefieldmaster set FieldCaption='Sponsor ID',DefaultCaption='Sponsor ID' where TabName='SponsorMaster' and FieldName='UnifiedNo' ");
            execQuery(query.ToString());

            query.Clear();
            // These macro updates select rows by table and field rather than by module, so every
            // module's macro for the field is renamed and made printable.
            query.Append(" update macromaster set MacroName='@@SponsorID',FieldCaption='Sponsor ID',IsPrintable=1 where TabName='SponsorMaster' and FieldName='UnifiedNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set MacroName='@@CRN',FieldCaption='CR Number',IsPrintable=1 where TabName='SponsorMaster' and FieldName='SponsorTypeCode' ");
            execQuery(query.ToString());

            query.Clear();
            // Sets the name to '@@IBANNumber'. The rename near the end of this method then turns
            // it into '@@IBANNumber_Primary', and because both run on every pass, the final name
            // after each run is the '_Primary' one.
            query.Append(" update macromaster set MacroName='@@IBANNumber',FieldCaption='Employee IBAN Number',IsPrintable=1 where TabName='BankDetail' and FieldName='IFSCCode' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set MacroName='@@QatarId',FieldCaption='Qatar Id',IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='EmiratesId_UAE' ");
            execQuery(query.ToString());

            // Reports step 2 of 10.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 2, 10), 2, 10);
            query.Clear();
            query.Append(" update macromaster set MacroName='@@PositionId',FieldCaption='Position Id',IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='MotherName_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            // These updates only raise IsPrintable; they do not change names or captions, and a
            // row that does not exist is simply not matched.
            query.Append(" update macromaster set IsPrintable=1 where TabName='PersonalDetail' and FieldName='Nationality' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='PersonalDetail' and FieldName='PassportNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='PersonalDetail' and FieldName='ExpiryDate' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='empinfo' and FieldName='photo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='BankDetail' and FieldName='CardNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='BankDetail' and FieldName='IFSCCode' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='UnifiedNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='SponsorName' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerIBAN' ");
            execQuery(query.ToString());

            // Reports step 4 of 10.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 4, 10), 4, 10);
            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='SponsorTypeCode' ");
            execQuery(query.ToString());

            query.Clear();
            // Makes the net salary macro printable, alongside the sponsor and employee fields.
            query.Append(" update macromaster set IsPrintable=1 where TabName='ALLOWSAL' and FieldName='net_sal' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='SponsorIDExpiry' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='CRNExpiry' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerBankName' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerAccountNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerBankEmailID' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerBankAddress' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerSwiftCode' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='SponsorMaster' and FieldName='PayerSwiftCode' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='empinfo' and FieldName='EmpStatus' ");
            execQuery(query.ToString());

            // Reports step 6 of 10.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 6, 10), 6, 10);
            query.Clear();
            // Sets the Qatar identity fields, the position field and the two bank fields
            // printable.
            query.Append(" update macromaster set IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='EmiratesId_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='IssueDate_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='ExpiryDate_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='EmpInfo_Int' and FieldName='MotherName_UAE' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='BankDetail' and FieldName='CardNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set IsPrintable=1 where TabName='BankDetail' and FieldName='IFSCCode' ");
            execQuery(query.ToString());

            // Only the Payslip @@EmpBank_Primary macro is checked. When it exists, all six inserts
            // in this block are skipped, including the WPS header macros.
            if (!IsRecordExist(" select 1 from MacroMaster where MacroName = '@@EmpBank_Primary'  and ModuleName = 'Payslip' "))
            {
                query.Clear();
                // The same bank-name macro is added for the Payslip, LetterWriting and XLBuilder
                // modules. Each takes the next SrNo in turn, so three consecutive numbers are
                // used.
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'Payslip','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'LetterWriting','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,NULL,1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpBank_Primary','BankDetail','BankId',8,'Employee Bank Name',NULL,'Details',1) ");
                execQuery(query.ToString());

                query.Clear();
                // The WPS date and time macros carry NULL table and field names and go into the
                // XLBuilder 'Header' group.
                query.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_MnthYearYYYYMM',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_TimeHHMM',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(query.ToString());

                query.Clear();
                query.Append(" INSERT INTO macromaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster),'XLBuilder','@@WPS_DateYYYYMMDD',NULL, NULL, 14, NULL,NULL,'Header',1) ");
                execQuery(query.ToString());

            }

            // Reports step 8 of 10.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 8, 10), 8, 10);
            query.Clear();
            // The extra MacroName condition limits the rename to rows still called
            // '@@EmpAccountNo', so a rerun finds nothing to change.
            query.Append(" update macromaster set MacroName='@@EmpAccountNo_Primary' where TabName='BankDetail' and FieldName='CardNo' and MacroName='@@EmpAccountNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update macromaster set MacroName='@@IBANNumber_Primary' where TabName='BankDetail' and FieldName='IFSCCode' and MacroName='@@IBANNumber' ");
            execQuery(query.ToString());

            query.Clear();
            // Hides the BankMaster bank-name macro, while the new @@EmpBank_Primary macros read
            // the bank through BankDetail.BankId.
            query.Append(" update macromaster set IsPrintable=0 where TabName='BankMaster' and FieldName='BankName' and MacroName='@@BankName' ");
            execQuery(query.ToString());

            query.Clear();
            // Applies to the three WPS macros by name, so it also covers rows that already existed
            // when the guarded insert was skipped.
            query.Append(" update macromaster set IsPrintable=1 where MacroName in ('@@WPS_MnthYearYYYYMM','@@WPS_TimeHHMM','@@WPS_DateYYYYMMDD') ");
            execQuery(query.ToString());

            query.Clear();
            // Hides the @@taxproj macro, and only in the payslip module.
            query.Append(" update  macromaster  set IsPrintable=0 where modulename='payslip' and macroname='@@taxproj' ");
            execQuery(query.ToString());

            query.Clear();
            // Activates the groupjoindt field on the empinfo page.
            query.Append(" update ua_pagefieldmaster set IsActive=1 where tabname='empinfo' and fieldname='groupjoindt' ");
            execQuery(query.ToString());

            query.Clear();
            // Writes this phase's version into every user_info row; this step is reached only
            // after all earlier statements of the phase.
            query.Append(" UPDATE user_info SET PayNxCCVersion = '");
            query.Append(Convert.ToString(strVersion));
            query.Append("' ");
            execQuery(query.ToString());
            // Final progress at 10 of 10 with the upgrade message.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + strCountryName + " " + strVersion + " version.", 10, 10);
        }

        /// <summary>
        /// Applies the Saudi Arabia upgrade. It recaptions and activates five empinfo fields,
        /// activates BankId, and stamps the version. Progress goes out at steps 0, 5 and 10 of 10,
        /// and there are no inserts and no existence checks.
        /// </summary>
        public void Saudi_Arabia_Phase_1(string userName)
        {
            string strCountryName = SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
            // Needs a version entry whose Function is "Saudi_Arabia_Phase_1", or reading Version
            // throws.
            string strVersion = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Saudi_Arabia_Phase_1").FirstOrDefault().Version;
            StringBuilder query = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 0, 10), 0, 10);
            query.Clear();
            // This is the same empinfo field that Qatar_Phase_1 captions 'Employee Account No'.
            // Each country method sets it to its own label, so the caption reflects whichever ran
            // last.
            query.Append(" update UA_PageFieldMaster set  FieldCaption='IBAN',IsActive=1 where  TabName='empinfo' and FieldName='AltBankAccNo' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set  FieldCaption='Swift Code',IsActive=1 where  TabName='empinfo' and FieldName='AltBankAccNo1' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set  FieldCaption='Govt ID Number',IsActive=1 where  TabName='empinfo' and FieldName='esic_empcode_t' ");
            execQuery(query.ToString());

            // Reports step 5 of 10, halfway through the six field updates.
            Functions.SendProgress(userName, GetProgressText(strCountryName + " " + strVersion, 5, 10), 5, 10);
            query.Clear();
            // The pan_no and pf_empcode fields are reused for the Border Number and Gosi Number
            // captions and are switched on.
            query.Append(" update UA_PageFieldMaster set  FieldCaption='Border Number',IsActive=1 where TabName='empinfo' and fieldname ='pan_no' ");
            execQuery(query.ToString());

            query.Clear();
            query.Append(" update UA_PageFieldMaster set  FieldCaption='Gosi Number',IsActive=1 where TabName='empinfo' and fieldname = 'pf_empcode' ");
            execQuery(query.ToString());

            query.Clear();
            // Only activates BankId; its caption is left as it is.
            query.Append(" update UA_PageFieldMaster set  IsActive=1 where  TabName='empinfo' and FieldName='BankId' ");
            execQuery(query.ToString());

            query.Clear();
            // Writes the Saudi version into every user_info row as the last database step.
            query.Append(" UPDATE user_info SET PayNxCCVersion = '");
            query.Append(Convert.ToString(strVersion));
            query.Append("' ");
            execQuery(query.ToString());
            // Final progress at 10 of 10 with the upgrade message.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + strCountryName + " " + strVersion + " version.", 10, 10);
        }
    }
}
