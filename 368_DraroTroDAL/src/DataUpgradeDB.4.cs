/*
 * Applies successive database upgrade steps, each a public method that sends a fixed series of SQL
 * statements through execQuery. The statements rename menu and page captions, add or adjust
 * application settings, redefine a reporting view, add a column, and remap payslip macros and page
 * fields. Every method follows the same shape: it looks up its own target version in
 * SpinePayFilters.lstDataBaseVersion by its method name, reports progress to the named user
 * through Functions.SendProgress at checkpoints out of ten, runs its statements in order with one
 * reused StringBuilder, writes the version into user_info.PayNxNo and finally sends a completion
 * message. The methods share no state with one another beyond the database and the SpinePayFilters
 * values they read.
 */
using System;
using System.Linq;
using System.Text;
using SpineDBHelper;
using System.Reflection;
using SpineCommonLib.Util;
using SpineDBCommon;
using DraroTro.BO.Helper.DataUpgrade;
using System.Data;
using DraroTro.BO;


namespace DraroTro.DAL {
    public partial class DataUpgradeDB {

        /// <summary>
        /// Upgrades to the version registered for "VerBeta6". It renames the cost center rights
        /// page and menu, adjusts several appsetup texts, drops one PF nominee macro and appends a
        /// PF join date entry to RRstruct. userName only routes progress messages and never appears
        /// in the SQL.
        /// </summary>
        public void VerBeta6(string userName) {
            // The version string comes from the entry whose Function equals this method's name. If
            // the list holds no such entry, FirstOrDefault yields null and reading Version throws
            // before any statement runs. If several entries match, the first one is used.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta6").FirstOrDefault().Version;
            // One builder is reused for every statement, and each block clears it first so that
            // exactly one statement is sent per execQuery call.
            StringBuilder strInsertQuery = new StringBuilder();

            // Progress is sent as a text built for a step plus a numeric step out of a total of
            // 10. This first checkpoint is step 0, before any change is made.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);
            strInsertQuery.Clear();
            // The page and menu rows are both matched by menuid 18, and both tables are updated so
            // the page header and the menu title show the same caption.
            strInsertQuery.Append(" update ua_userpagemaster set pagename='Cost Center Rights', pageheader='Cost Center Rights' where menuid=18 ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update ua_menuinfo set menu_title='Cost Center Rights' where menuid=18 ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 2, 10);
            strInsertQuery.Clear();
            strInsertQuery.Append(" update appsetup set displayValue='Loan' where setuptype='LoanProcessDate' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // Deleting a row that is already gone affects nothing, so a repeat run of this
            // statement raises no error.
            strInsertQuery.Append(" delete from macromaster where ModuleName='PF_Nominee' and macroname='@@AuthPerson' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);
            strInsertQuery.Clear();
            // The insert supplies values by position, so their order must follow the column order
            // of RRstruct. SrNo and OrderNo are each one past the current maximum: with a highest
            // SrNo of 40 and a highest OrderNo of 25, the new row gets 41 and 26. On an empty
            // table MAX returns NULL, and NULL + 1 is also NULL. Running the method again adds a
            // second PF Join Date row.
            strInsertQuery.Append(" INSERT INTO RRstruct VALUES ((SELECT MAX(SrNo) + 1 FROM RRstruct),'PF Join Date', 'empinfo','PF_JOINDT','','MASTER', (SELECT MAX(OrderNo) + 1 FROM RRstruct), 'Detailed',12 ) ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // Only the remark and description texts change, and the setting's value is left as it
            // is.
            strInsertQuery.Append(" update appsetup set SetupRemark='Do not allow to edit Attrition Entry after Resign Month is Processed', SetupDesc='If resign month is processed then user will not allow to edit  Attrition Entry.' where DisplayValue='Masters' and SetupType='RestrictResignEntry' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update appsetup set SetupRemark='Check Duplicate Validation while Payment File and Payment Letter' where DisplayValue='Masters' and SetupType='DuplicateValidation' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // With no WHERE clause, every row of user_info receives the new version number. This
            // is the last statement, so the version is written only after every earlier statement
            // has been sent.
            strInsertQuery.Append(" UPDATE user_info SET PayNxNo = '"); strInsertQuery.Append(UpgradedNo); strInsertQuery.Append("' ");
            execQuery(strInsertQuery.ToString(), null);

            // The completion message is built from the product name, its suffix and
            // SpinePayFilters.UpgradedNo, and is sent as step 10 of 10.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }

        /// <summary>
        /// Upgrades to the version registered for "VerBeta7". It recaptions a statutory tracking
        /// field, adds the CalTDSArrears process setting, redefines the VarSal view, deactivates
        /// several loan fields and points menus 147 and 148 at their list actions.
        /// </summary>
        public void VerBeta7(string userName) {
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta7").FirstOrDefault().Version;
            StringBuilder strInsertQuery = new StringBuilder();

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update ua_pagefieldmaster set fieldcaption='Delayed Days' where tabname='statutorytracking' and fieldname='DelayDays' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // The column list is named, so values map by name rather than by table order. The
            // setting goes into the Process group with SetupValue and DefaultValue 0, IsActive 1
            // and ValueType 1. Nothing here checks for an existing CalTDSArrears row, so a repeat
            // run inserts another one unless a constraint rejects it.
            strInsertQuery.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES('CalTDSArrears','Process',0,0,' Calculate TDS','It will calculate the TDS considering the rate calculated as per last Tax Projected in Tax Projection Module. To get effect of TDS, Tax projection should run before generating arrears.',0,1,1) ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 2, 10);

            strInsertQuery.Clear();
            // The whole view script is built as one string, with GO separators between the SET
            // options and the ALTER VIEW, and is sent in a single execQuery call.
            strInsertQuery.Append(" SET ANSI_NULLS ON ");
            strInsertQuery.Append(" GO ");
            strInsertQuery.Append(" SET QUOTED_IDENTIFIER ON ");
            strInsertQuery.Append(" GO ");
            // ALTER VIEW works only when VarSal already exists. The view puts regular rows from
            // atten and supplementary rows from Suplimen into one row set with columns v1 to v60.
            strInsertQuery.Append(" ALTER View[dbo].[VarSal] as ");
            strInsertQuery.Append(" SELECT ");
            // Rows from atten carry no adjustment or supplement columns of their own. AdjustIn
            // therefore repeats mnth_year, and SupType and SupSubType are both fixed to 'P', so an
            // atten row appears as adjusted in its own month.
            strInsertQuery.Append(" emp_code, mnth_year, mnth_year as AdjustIn, paidin, 'P' as SupType, 'P' as SupSubType, batchid, ");
            strInsertQuery.Append(" v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, ");
            strInsertQuery.Append(" v16, v17, v18, v19, v20, v21, v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35, ");
            strInsertQuery.Append(" v36, v37, v38, v39, v40, v41, v42, v43, v44, v45, v46, v47, v48, v49, v50, v51, v52, v53, v54, v55, ");
            strInsertQuery.Append(" v56, v57, v58, v59, v60 ");
            strInsertQuery.Append(" FROM  atten ");
            // UNION ALL keeps every row from both tables, including identical ones, and skips the
            // duplicate removal that UNION would perform. Both SELECT lists must keep the same
            // column count and order.
            strInsertQuery.Append(" UNION ALL ");
            strInsertQuery.Append(" SELECT ");
            strInsertQuery.Append(" emp_code, mnth_year, AdjustIn, paidin, SupType, SupSubType, batchid, ");
            strInsertQuery.Append(" v1, v2, v3, v4, v5, v6, v7, v8, v9, v10, v11, v12, v13, v14, v15, ");
            strInsertQuery.Append(" v16, v17, v18, v19, v20, v21, v22, v23, v24, v25, v26, v27, v28, v29, v30, v31, v32, v33, v34, v35, ");
            strInsertQuery.Append(" v36, v37, v38, v39, v40, v41, v42, v43, v44, v45, v46, v47, v48, v49, v50, v51, v52, v53, v54, v55, ");
            strInsertQuery.Append(" v56, v57, v58, v59, v60 ");
            strInsertQuery.Append(" FROM  Suplimen ");
            strInsertQuery.Append(" GO ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'SBI Interest Rate (%)', DefaultCaption = 'SBI Interest Rate (%)' Where TabName = 'emploan' AND FieldName IN ('TaxIntRate') ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // Setting IsActive to 0 deactivates the fields in the page metadata without deleting
            // their rows, so another update can turn them back on.
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 Where TabName = 'LoanType' AND FieldName IN ('IntMode', 'subtype') ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 Where TabName = 'emploan' AND FieldName IN ('LoanOpIntAmt') ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET IsActive = 0 Where TabName = 'LoanTrans' AND FieldName IN ('subtype') ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);

            strInsertQuery.Clear();
            // Menus 147 and 148 are addressed by fixed MenuId, and the two differ only in the
            // action name each one opens.
            strInsertQuery.Append(" UPDATE UA_MenuInfo SET menu_action = 'MakerList' WHERE MenuId = 147 ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE UA_MenuInfo SET menu_action = 'CheckerList' WHERE MenuId = 148 ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // As in the other steps, the version is stamped on every user_info row only after the
            // view and metadata statements above.
            strInsertQuery.Append(" UPDATE user_info SET PayNxNo = '"); strInsertQuery.Append(UpgradedNo); strInsertQuery.Append("' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);

        }


        /// <summary>
        /// Upgrades to the version registered for "VerBeta8". It adds the IsPrintable flag to
        /// macromaster and clears it for a set of payslip macros, widens a notes field and
        /// recaptions an arrears column. It also adds the DontDeductInterest loan setting and moves
        /// the Journal Voucher menu area.
        /// </summary>
        public void VerBeta8(string userName) {
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta8").FirstOrDefault().Version;
            StringBuilder strInsertQuery = new StringBuilder();

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);
            strInsertQuery.Clear();
            // The column must exist before any later statement refers to it, so this ALTER comes
            // first. A second run fails here, because SQL Server rejects adding a column that
            // already exists. The new column starts as NULL on every existing row.
            strInsertQuery.Append(" alter table macromaster add IsPrintable tinyint  ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // Every macro is marked printable first, and the following updates then clear the flag
            // for chosen payslip macros. Swapping the order would let this blanket update undo
            // them.
            strInsertQuery.Append(" update macromaster set IsPrintable=1 ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Allowtabwithgross' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Dedtabwithgross' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Vartabwithgross' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 2, 10);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@AllowtabwithCumu' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@DedtabwithCumu' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@VartabwithCumu' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Efreeze' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Afreeze' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" update macromaster set IsPrintable=0 where ModuleName='Payslip' and MacroName='@@Logo2' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // The match uses tab, default caption and field name together, so only the Notes field
            // of atten1 whose default caption is Note gets size 255.
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET FieldSize = 255 WHERE TabName = 'atten1' AND DefaultCaption = 'Note' AND FieldName = 'Notes' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Column Type Arrears', KeyInfo = 'C' WHERE TABNAME = 'col_mast' AND FieldName = 'f_slab_Arrears' ");
            execQuery(strInsertQuery.ToString(), null);


            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);

            strInsertQuery.Clear();
            // The doubled quote in Don''t is how SQL escapes an apostrophe inside a string
            // literal; a single quote would end the literal early. SetupDesc is left NULL.
            strInsertQuery.Append(" INSERT INTO [dbo].[AppSetUp]([SetupType],[DisplayValue],[SetupValue],[DefaultValue],[SetupRemark],[SetupDesc],[DisplayOrder],[IsActive],[ValueType]) VALUES('DontDeductInterest','Loan',0,0,'Don''t deduct interest at the time of deducting installment',null,0,1,1) ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            // This rewrites the remark of the CalTDSArrears setting inserted by VerBeta7, so that
            // row must exist or nothing is matched. The filter compares DisplayValue with
            // 'process' while that insert used 'Process', so the match relies on a
            // case-insensitive collation.
            strInsertQuery.Append(" update appsetup set setupremark='Calculate TDS in Arrear' where DisplayValue='process' and SetupType='CalTDSArrears' ");
            execQuery(strInsertQuery.ToString(), null);
          
            strInsertQuery.Clear();
            // The match is by menu title rather than MenuId, so every menu row titled Journal
            // Voucher is moved to the PaySalary area.
            strInsertQuery.Append(" update ua_menuinfo set menu_area='PaySalary' where menu_title='Journal Voucher' ");
            execQuery(strInsertQuery.ToString(), null);

            strInsertQuery.Clear();
            strInsertQuery.Append(" UPDATE user_info SET PayNxNo = '"); strInsertQuery.Append(UpgradedNo); strInsertQuery.Append("' ");
            execQuery(strInsertQuery.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

        /// <summary>
        /// Upgrades to the version registered for "VerBeta9". It reapplies two page field changes,
        /// routes menus 138 and 139 to bonus generation and sets field aliases for payslip address,
        /// pincode and PAN macros. It then links group users to user names and moves employee
        /// detail tabs under the Employee Master page.
        /// </summary>
        public void VerBeta9(string userName) {
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "VerBeta9").FirstOrDefault().Version;

            StringBuilder strSQL = new StringBuilder();

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            strSQL.Clear();
            // These two updates write the same values as VerBeta8, so running them after that step
            // leaves the rows unchanged.
            strSQL.Append(" UPDATE UA_PageFieldMaster SET FieldSize = 255 WHERE TabName = 'atten1' AND DefaultCaption = 'Note' AND FieldName = 'Notes' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" UPDATE UA_PageFieldMaster SET FieldCaption = 'Column Type Arrears', KeyInfo = 'C' WHERE TABNAME = 'col_mast' AND FieldName = 'f_slab_Arrears' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            // Menus 138 and 139 open the same controller and action and are told apart only by the
            // form query parameter, cs or cr.
            strSQL.Append(" update ua_menuinfo set menu_action='Index',menu_contrl='BonusGeneration',menu_area='PaySalary', menu_action_para='?form=cs' where MenuId=138 ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_menuinfo set menu_action='Index',menu_contrl='BonusGeneration',menu_area='PaySalary', menu_action_para='?form=cr' where MenuId=139 ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            // Each payslip macro gets the FieldAlias it is resolved through. Company macros map to
            // user_Info columns, branch macros to empbranch columns and the employee PAN macro to
            // an empinfo column. Only rows whose ModuleName is Payslip are changed.
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_add1' where ModuleName='Payslip' and MacroName='@@CompAdd1' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_add2' where ModuleName='Payslip' and MacroName='@@CompAdd2' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_add3' where ModuleName='Payslip' and MacroName='@@CompAdd3' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='empbranch_add1' where ModuleName='Payslip' and MacroName='@@BranchAdd1' ");
            execQuery(strSQL.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 2, 10);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='empbranch_add2' where ModuleName='Payslip' and MacroName='@@BranchAdd2' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='empbranch_add3' where ModuleName='Payslip' and MacroName='@@BranchAdd3' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_city' where ModuleName='Payslip' and MacroName='@@CompCity' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_pin_code' where ModuleName='Payslip' and MacroName='@@CompPincode' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='empbranch_pin_code' where ModuleName='Payslip' and MacroName='@@Pincode' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='user_Info_pan_no' where ModuleName='Payslip' and MacroName='@@CompanyPan' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update MacroMaster set FieldAlias='empinfo_pan_no' where ModuleName='Payslip' and MacroName='@@EmpPanNo' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            // The subquery must return at most one FieldId. If several UA_UserMaster UserName rows
            // exist, SQL Server raises an error, and if none exists RefFieldId becomes NULL.
            // KeyInfo 'F' is written to UserId together with that reference.
            strSQL.Append(" update ua_pagefieldmaster set keyinfo='F',reffieldid=(select FieldId from ua_pagefieldmaster where tabname='UA_UserMaster' and fieldname='UserName') where tabname='UA_GroupUsers' and fieldname='UserId' ");
            execQuery(strSQL.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);

            strSQL.Clear();
            // The nested lookups go from the menu titled Employee Master to its menu id and then
            // to its page id. Each level must yield a single row or the statement fails, and a
            // missing menu or page sets PageId to NULL for the whole tab. The same lookup repeats
            // below, one statement per tab name.
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'PersonalDetail' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Qualification' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'FamilyMem' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'PFNominee' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'VisaMaster' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'EmpLang' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Policies' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Sureties' ");
            execQuery(strSQL.ToString(), null);

            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'BankDetail' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'EmpSkill' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'Liabilities' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'RelInOrg' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            strSQL.Append(" update ua_pagefieldmaster set PageId=(select PageId from UA_UserPageMaster where MenuId=(select menuid from ua_menuinfo where menu_title='Employee Master')) where tabname = 'SocialResp' ");
            execQuery(strSQL.ToString(), null);

            strSQL.Clear();
            // Every user_info row is stamped with this step's version only after all the alias and
            // page moves above.
            strSQL.Append(" UPDATE user_info SET PayNxNo = '"); strSQL.Append(UpgradedNo); strSQL.Append("' ");
            execQuery(strSQL.ToString(), null);

            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
