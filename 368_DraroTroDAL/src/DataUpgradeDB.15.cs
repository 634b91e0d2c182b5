/*
 * Upgrades a database to the Ver10_3_0_0 level by running a long, fixed sequence of SQL statements
 * through execQuery. Between batches it reports progress to the user named by userName. It first
 * seeds MacroMaster with XLBuilder macros, then adds and rewires menu, page and field metadata
 * inside blocks guarded by IsRecordExist. It then runs a series of UPDATEs that correct the macros
 * just inserted and adjust field metadata, tax sections and other settings. Order matters
 * throughout: several updates find a macro by a name that a later update renames, and the version
 * stamp on user_info is written last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BO;
using SpineCommonLib.Util;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Sends statements one per execQuery call, strictly in source order, on the calling
        /// thread. userName is used only to route progress messages through Functions.SendProgress;
        /// none of the SQL depends on it. Only the blocks wrapped in IsRecordExist checks skip work
        /// when the method runs again. Every other INSERT, UPDATE, ALTER and DELETE here runs on
        /// each call, so the unguarded inserts repeat on a second run while most updates just
        /// rewrite the same values.
        /// </summary>
        public void Ver10_3_0_0(string userName)
        {
            // Finds this upgrade's version text in
            // SpineDBHelper.SpinePayFilters.lstDataBaseVersion by matching Function against the
            // method's own name. The list must hold such an entry: FirstOrDefault returns null
            // when nothing matches, and reading Version then throws a NullReferenceException
            // before any statement runs. The value is reused for every GetProgressText call and
            // for the final stamp written into user_info.
            string version = SpineDBHelper.SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_3_0_0").FirstOrDefault().Version;
            // One builder is shared by every statement. Each block calls Clear before Append, so
            // each execQuery call receives exactly one statement. Without the Clear, the earlier
            // SQL would be sent again together with the new text.
            StringBuilder sb = new StringBuilder();


            // Reports progress as step n of 25, through GetProgressText and
            // Functions.SendProgress, addressed by userName. Each report sits between batches of
            // statements, so the number shown marks a batch about to start rather than work
            // already finished.
            Functions.SendProgress(userName, this.GetProgressText(version, 1, 25), 1, 25);



            // Header macros: each row carries ModuleName 'XLBuilder', a macro name beginning with
            // @@, an empty table name, a column name such as com_name or pin_code, a null fifth
            // value and 'Header' as the ninth value. Only the company-level macros and @@MonthYear
            // carry 'Header'. Every row from @@EMP_T_CODE onward carries 'Details' in that
            // position.
            sb.Clear();
            // The key is computed inside the statement as MAX(SrNo) + 1. Each INSERT is a separate
            // execQuery call, so the next one already sees this row: with a current maximum of 250
            // this row gets 251 and the following insert gets 252. On an empty table MAX returns
            // NULL, and NULL + 1 is NULL too. The VALUES list names no columns, so values are
            // matched to the table's columns purely by position.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@COMPANYNAME','','com_name',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyAddress','','companyAddress',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyCity','','city',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyStateName','','StateName',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyPin','','pin_code',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyPhone','','phone',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyFax','','fax',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyEmail','','email',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            // @@CompanyPAN reads pan_no with no table name. The Details macro @@PanNumber further
            // down reads the same column name from empinfo, so the two are told apart by macro
            // name and by the Header/Details value, not by column.
            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyPAN','','pan_no',null,'',null,'Header',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 2, 25), 2, 25);



            // None of these MacroMaster inserts checks for an existing row, unlike the menu blocks
            // and the @@OldESICNo block below. Each call of this method therefore adds another row
            // for every macro name, each with a fresh SrNo.
            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyBankAccount','','BankACCNo',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CompanyPFNO','','pf_no',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@MonthYear','','MonthYear',null,'',null,'Header',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // First of the 'Details' macros. From here on the third value names a source table
            // (empinfo, DesigMaster, DAYSSAL, ALLOWSAL and so on) and the fourth names a column in
            // it. The fifth value follows a fixed pattern in this method: 12 for the date macros,
            // 11 for the DAYSSAL and ALLOWSAL day, leave and pay macros, 14 for most other fields,
            // and null for the header macros, @@State, @@PFNo and @@ESICNo.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EMP_T_CODE','empinfo','emp_t_code',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EMPNAME','empinfo','emp_name',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Inserted as '@@desgination' and reading DesigName from DesigMaster. Later, the
            // UPDATE keyed on FieldName 'DesigName' renames it to '@@Designation', so that is the
            // name it ends with.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@desgination','DesigMaster','DesigName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Gender','empinfo','sex',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EmpNameTitle','empinfo','NameTitle',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Ticket','empinfo','ticket_no',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Grade','empinfo','gr_code',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Branch','empinfo','br_code',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Department','empinfo','dept',14,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 3, 25), 3, 25);



            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Division','DivisionMaster','DivisionName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@Group is renamed to @@Project further down, matched by its old macro name. That
            // rename must therefore run after this insert and before anything that looks the macro
            // up by '@@Group'.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Group','EmpGroup','GroupName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Category','EmpCategory','CategoryName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Unit','EmpUnit','UnitName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@State starts with no table, no column and a null fifth value. A later UPDATE fills
            // in empinfo, P_STATE and 14, so the empty values here last only until that statement
            // runs.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@State','','',null,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateBirth','empinfo','do_birth',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateJoined','empinfo','do_join',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateConfirmation','empinfo','date_cm',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DatePromotion','empinfo','dt_promot',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Trace of @@DateSettlement: inserted here with empty table and column. A later update
            // sets its table to empinfo and another sets its column to do_left, both matched by
            // '@@DateSettlement'. A third then renames it to @@FNFdate. The two fix-ups must stay
            // before the rename, because afterwards the old name matches nothing.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateSettlement','','',12,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 4, 25), 4, 25);


            sb.Clear();
            // @@DateProbation keeps column ProbDate. Its empty table name is replaced by empinfo
            // in the first macro fix-up below, which lists it by name.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateProbation','','ProbDate',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Trace of @@DateResignation: inserted with column do_resign and no table. It then
            // gets table empinfo, is renamed to @@DateResignOffer, and finally has its column
            // changed to do_resignOffer by an update that matches the new name. Reordering these
            // steps would leave the column update matching no row.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateResignation','','do_resign',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@LastIncrementDate starts empty. One later update sets its column to dt_promot and
            // another sets its table to empinfo, so it ends up reading the same source as
            // @@DatePromotion.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LastIncrementDate','','',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@DateLastWorking starts on empinfo.do_left. A later update switches its column to
            // do_resign, leaving @@FNFdate as the macro that reads do_left.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateLastWorking','empinfo','do_left',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // The four local address macros are renamed and re-captioned further down by updates
            // matched on FieldName (loc_add1 to loc_add4), not on macro name. Those updates
            // therefore find these rows whatever they are called here.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LocalAddress1','empinfo','loc_add1',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LocalAddress2','empinfo','loc_add2',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LocalAddress3','empinfo','loc_add3',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LocalAddress4','empinfo','loc_add4',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LocalTelNo','empinfo','tel_no',14,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 5, 25), 5, 25);



            sb.Clear();
            // The permanent address lines read from empuserlogin, while @@PermanentTelNo reads
            // from empinfo. The renames below match per_add1 to per_add4 by column name only,
            // regardless of table.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PermanentAddress1','empuserlogin','per_add1',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PermanentAddress2','empuserlogin','per_add2',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PermanentAddress3','empuserlogin','per_add3',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PermanentAddress4','empuserlogin','per_add4',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PermanentTelNo','empinfo','per_tel',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OfficeTelNo.','empinfo','off_tel',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@ExtensionTelNo','empinfo','ext_no',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@MobileNo','empinfo','mob_tel',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@FatherName','empinfo','father_name',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Age','empinfo','age',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@BankA/cNo and its numbered variants start with no table or column. Later updates
            // point them at empinfo.bank_acno, AltBankAccNo, AltBankAccNo1 and AltBankAccNo2 in
            // that order.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BankA/cNo','','',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BankA/cNo1','','',14,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 6, 25), 6, 25);


            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BankA/cNo2','','',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BankA/cNo3','','',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PanNumber','empinfo','pan_no',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@MaritalStatus','empinfo','marital_status',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@Date gets no table or column here, and no later statement in this method fills
            // them in.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Date','','',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@UANNumber','empuserlogin','UANNO',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@AadharNumber','empinfo','AdharNo',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PayMode','empinfo','mode',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // @@AccountCode is given table empinfo and column AccountCode by a later update,
            // matched by this macro name.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@AccountCode','','',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Email','empinfo','email',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@AltEmail','empinfo','AltEmailID',14,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 7, 25), 7, 25);



            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Remarks','empinfo','remarks',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DateFreeze','empinfo','FreezeDate',12,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@FreezeReason','empinfo','FreezeReason',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@NickName','empinfo','NickName',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Trace of @@PFNo: inserted with nothing but a name. It first becomes empinfo.pf_no
            // with type 14, then its column is changed to pf_empcode. The earlier pf_no mapping
            // lives on in @@OldPFNo, which the guarded block near the end inserts. @@ESICNo
            // follows the same path from esic_no to esic_empcode_t, with @@OldESICNo keeping
            // esic_no.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PFNo','','',null,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@ESICNo','','',null,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BranchAddress1','empbranch','Add1',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BranchAddress2','empbranch','Add2',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BranchAddress3','empbranch','Add3',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BranchCity','empbranch','city',14,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 8, 25), 8, 25);



            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@BranchPin','empbranch','pin_code',14,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // Trace of the basic-pay pair: @@Basic starts empty and @@EarnedBasic starts on
            // ALLOWSAL.Basic. Later, @@Basic is set to ALLOWSAL.Basic and @@EarnedBasic is moved
            // to ALLOWSAL.new_basic. The net result is that @@Basic reads Basic and @@EarnedBasic
            // reads new_basic.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@Basic','','',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@EarnedBasic','ALLOWSAL','Basic',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            // All DAYSSAL macros, from here through @@LateHours, later get ColType 'SALARY' from
            // one UPDATE keyed on TabName. That update replaces whatever value these inserts give
            // that column.
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DaysPaid','DAYSSAL','day_paid',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DaysPresent','DAYSSAL','day_present_cal',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@TotalDays','DAYSSAL','tot_day',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@DaysAbsent','DAYSSAL','day_absent',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@WeeklyOff','DAYSSAL','wkly_off',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PaidHoliday','DAYSSAL','paid_holiday',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@shift_1','DAYSSAL','shift_1',11,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 9, 25), 9, 25);



            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@shift_2','DAYSSAL','shift_2',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@shift_3','DAYSSAL','shift_3',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SL','DAYSSAL','sk_leave',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PL','DAYSSAL','priv_leave',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CL','DAYSSAL','cas_leave',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@COMinus','DAYSSAL','compen_leave_enjoy',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@COPlus','DAYSSAL','compen_leave_accrued',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OL','DAYSSAL','OthLeave',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L1','DAYSSAL','L1',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L2','DAYSSAL','L2',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L3','DAYSSAL','L3',11,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 10, 25), 10, 25);




            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L4','DAYSSAL','L4',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L5','DAYSSAL','L5',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SLEnch','DAYSSAL','skench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PLEnch','DAYSSAL','plench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CLEnch','DAYSSAL','clench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@COEnch','DAYSSAL','coench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OLEnch','DAYSSAL','otench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L1Ench','DAYSSAL','L1_ench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L2Ench','DAYSSAL','L2_ench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L3Ench','DAYSSAL','L3_ench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 11, 25), 11, 25);


            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L4Ench','DAYSSAL','L4_ench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L5Ench','DAYSSAL','L5_ench',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@SLIncrem','DAYSSAL','sk_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@PLIncrem','DAYSSAL','priv_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@CLIncrem','DAYSSAL','cas_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@COIncrem','DAYSSAL','compen_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OLIncrem','DAYSSAL','OthIncrement',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L1Increm','DAYSSAL','L1_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L2Increm','DAYSSAL','L2_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L3Increm','DAYSSAL','L3_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L4Increm','DAYSSAL','L4_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 12, 25), 12, 25);


            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@L5Increm','DAYSSAL','L5_increm',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OTHours','DAYSSAL','ot_hours',11,'',null,'Details',1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@LateHours','DAYSSAL','not_hours',11,'',null,'Details',1) ");
            execQuery(sb.ToString());





            // Guard keyed on MenuId 178 with title 'Manage Company', the row this block itself
            // inserts. After one successful pass the check finds that row and the whole block is
            // skipped. Both the id and the title must match: a row 178 with another title does not
            // count.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 178 and menu_title = 'Manage Company' "))
            {

                sb.Clear();
                // Turns menu 23 into a parent: Have_sub_Menu becomes 'Y' and its action,
                // controller and area are cleared, so it no longer routes to a page itself. Its
                // own page row is deleted next. The two child menus added below hang under
                // TopMenuId 23.
                sb.Append(" UPDATE UA_MenuInfo SET Have_sub_Menu = 'Y', menu_action = NULL,	menu_contrl = NULL,	menu_area = NULL where MenuId = 23 ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" DELETE from UA_UserPageMaster where MenuId = 23 ");
                execQuery(sb.ToString());

                sb.Clear();
                // Child menu 178 at MenuLevel 2 under menu 23, with menu_order 300110 and routing
                // to List on Company in area PayMaster. The sibling 179 below uses 300120.
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(178,	23,	NULL,	'Manage Company',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	300110,	NULL,	NULL,	1,	1,	2,	'List',	'Company',	'PayMaster',	NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Each new menu in this method gets the same three rows: a UA_MenuWiseRole entry
                // for role 1, full add, edit, delete, view and print rights for user group 1, and
                // a UA_UserPageMaster row linking a new PageId to the menu.
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (178,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (178,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (163,'Manage Company','Manage Company',178) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Moves every field registered on page 31 onto the new page 163. It runs after
                // page 163's row is inserted just above, so at no point do the moved fields
                // reference a page row that does not yet exist.
                sb.Append(" UPDATE [dbo].[UA_PageFieldMaster] SET PageID = 163 where PageID = 31 ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(179,	23,	NULL,	'Company Transfer',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	300120,	NULL,	NULL,	1,	1,	2,	'Index',	'CompanyTransfer',	'PayMaster',	NULL) ");
                execQuery(sb.ToString());

                // This progress call sits inside the guard. A database that already has menu 178
                // skips it, so the next report the user sees jumps straight to a later step.
                Functions.SendProgress(userName, this.GetProgressText(version, 13, 25), 13, 25);


                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (179,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (179,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (164,'Company Transfer','Company Transfer',179) ");
                execQuery(sb.ToString());

                sb.Clear();
                // FieldId is derived in the statement as Max(FieldId) + 1, the same way as SrNo
                // above. If the current maximum is 900, this row gets 901. The new page 164 gets a
                // single field, emp_code, with FieldTypeId 8 under TabName 'company_transfer'.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,164,'company_transfer','N.A.',1,null,null,null,0,0,null,null,null,null) ");
                execQuery(sb.ToString());
            }


            // Second guard, keyed on MenuId 180 titled 'XL Builder', which this block inserts. It
            // is independent of the first guard, so either block can run without the other.
            if (!IsRecordExist(" select 1 from UA_MenuInfo where MenuId = 180 and menu_title = 'XL Builder' "))
            {

                sb.Clear();
                // Renames menu 177 to 'Tools' and makes it a parent in the same way as menu 23
                // above. Its page row is then removed, and menus 180 and 181 are added beneath it.
                sb.Append(" UPDATE UA_MenuInfo SET menu_title = 'Tools', Have_sub_Menu = 'Y', menu_action = NULL,	menu_contrl = NULL,	menu_area = NULL where MenuId = 177 ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" DELETE from UA_UserPageMaster where MenuId = 177 ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(180,	177,	NULL,	'XL Builder',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	100060,	NULL,	NULL,	1,	1,	2,	'Index',	'XLBuilder',	'ReportWriter',	NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (180,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (180,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (165,'XL Builder','XL Builder',180) ");
                execQuery(sb.ToString());

                Functions.SendProgress(userName, this.GetProgressText(version, 14, 25), 14, 25);


                sb.Clear();
                // Page 165 gets one emp_code field in the same shape as page 164's, with TabName
                // 'xl_builder'.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'emp_code','N.A',null,8,null,165,'xl_builder','N.A.',1,null,null,null,0,0,null,null,null,null) ");
                execQuery(sb.ToString());


                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuInfo]([MenuId],[TopMenuId],[menu_id],[menu_title],[menu_short_msg],[menu_asp],[menu_ico],[adminmenu_allow],[menu_allow],[Have_sub_Menu],[menu_order],[sub_menu_id],[admin_menu],[HeaderModuleId],[ModuleID],[MenuLevel],[menu_action],[menu_contrl],[menu_area],[menu_action_para])VALUES(181,	177,	NULL,	'File Generator',	NULL,	NULL,	NULL,	'N',	'Y',	'N',	100070,	NULL,	NULL,	1,	1,	2,	'Index',	'FileGenerator',	'PaySalary',	NULL) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_MenuWiseRole] (MenuId, RoleId) VALUES (181,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_GroupMenuRights] (MenuId,UserGroupId,AllowAdd,AllowEdit,AllowDel,AllowView,AllowPrint) VALUES (181,1,1,1,1,1,1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_UserPageMaster] (PageId,PageName,PageHeader,MenuId) VALUES (166,'File Generator','File Generator',181) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Moves the fields of page 162 onto the new File Generator page 166, after page
                // 166's row has been inserted.
                sb.Append(" UPDATE [dbo].[UA_PageFieldMaster] SET PageID = 166 where PageID = 162 ");
                execQuery(sb.ToString());
            }


            // Guard keyed on the DesigAlias row in UA_PageFieldMaster, which this block inserts
            // third. ALTER TABLE ... ADD raises an error in SQL Server when the column already
            // exists, so the column additions must not run again once the marker row is present.
            if (!IsRecordExist(" select 1 from UA_PageFieldMaster where FieldName = 'DesigAlias' "))
            {
                sb.Clear();
                // Changes CompAlias to nvarchar(5). SQL Server rejects this ALTER if any existing
                // value would be truncated, so every stored alias must already be five characters
                // or shorter.
                sb.Append(" alter table dbo.user_info alter column CompAlias nvarchar(5) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" alter table dbo.DesigMaster add DesigAlias nvarchar(5) ");
                execQuery(sb.ToString());

                sb.Clear();
                // Registers DesigAlias on page 19 for table DesigMaster with FieldSize 5, matching
                // the nvarchar(5) column added just above, type 14 and ImportOrder 3.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster] ([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate],[VTabName]) VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'DesigAlias','Alias',NULL,14,null,19,'DesigMaster','Alias',1,5,null,null,NULL,NULL,3,1,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" alter table dbo.DesigMaster add MaxBudCount int ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" alter table dbo.DesigMaster add MaxBudAmt money ");
                execQuery(sb.ToString());

                sb.Clear();
                // The two budget columns are added without a default, so existing DesigMaster rows
                // hold NULL. With no WHERE clause, this UPDATE sets both to 0 on every row.
                sb.Append(" update dbo.DesigMaster set MaxBudCount=0,MaxBudAmt=0 ");
                execQuery(sb.ToString());


                Functions.SendProgress(userName, this.GetProgressText(version, 15, 25), 15, 25);


                sb.Clear();
                // Relabels the existing CompAlias field on user_info as 'Alias', to match the
                // DesigAlias caption added above.
                sb.Append(" update dbo.UA_PageFieldMaster set FieldCaption='Alias',DefaultCaption='Alias' where TabName='user_info' and FieldName='CompAlias' ");
                execQuery(sb.ToString());

                sb.Clear();
                // FieldTypeId is looked up by FieldTypeName ('System.Int32' here, 'System.Double'
                // below) instead of being written as a number. If no type row has that name, the
                // subquery yields NULL. These two inserts leave VTabName out of the column list,
                // so it takes the table's default.
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudCount','Max Budget Count',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Int32'),'',19,'DesigMaster','Max Budget Count',1,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO [dbo].[UA_PageFieldMaster]([FieldId],[FieldName],[FieldCaption],[IsMendatory],[FieldTypeId],[ControlName],[PageId],[TabName],[DefaultCaption],[IsActive],[FieldSize],[KeyInfo],[RefFieldID],[GridDisp],[GridOrder],[ImportOrder],[IsInsert],[IsUpdate])VALUES((Select Max(FieldId)+1 From UA_PageFieldMaster),'MaxBudAmt','Max Budget Amount',null,(Select FieldTypeId from UA_FieldTypeMaster where FieldTypeName='System.Double'),'',19,'DesigMaster','Max Budget Amount',1,null,null,null,null,null,null,null,null) ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // Moves menu 142 under menu 177, the 'Tools' parent set up by the second guard. It
            // runs on every call, but writing the same TopMenuID again changes nothing.
            sb.Append(" UPDATE UA_MenuInfo SET TopMenuID = 177 where MenuId = 142 ");
            execQuery(sb.ToString());

            // Adds 'Other', stored as 'O', to the EMPINFO SEX choices only if no such entry exists
            // yet, so repeated runs keep a single row.
            if (!IsRecordExist(" SELECT 1 FROM constmast where TabName = 'EMPINFO'  AND FieldName = 'SEX' AND ItemText = 'Other' "))
            {
                sb.Clear();
                sb.Append(" insert into constmast (TabName,FieldName,ItemText,ItemVal) values ('EMPINFO','SEX','Other','O') ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // Turns off the 'Masters' appsetup rows for DntAllwDupPan and, below, DntAllwDupAdhr.
            // Both run on every call.
            sb.Append(" update appsetup set IsActive=0 where DisplayValue='Masters' and SetupType='DntAllwDupPan' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update appsetup set IsActive=0 where DisplayValue='Masters' and SetupType='DntAllwDupAdhr' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Start of the fix-ups for the XLBuilder macros inserted above. Each one matches by
            // ModuleName and by a macro name as it stands at that point, so these statements must
            // keep running after the inserts and before any rename of the same macro.
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo' WHERE ModuleName = 'XLBuilder' AND MacroName IN ('@@DateProbation','@@DateResignation','@@DateSettlement','') ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET FieldName = 'dt_promot' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@LastIncrementDate' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET FieldName = 'do_left' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@DateSettlement' ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 16, 25), 16, 25);



            sb.Clear();
            // After these two updates, @@Basic reads ALLOWSAL.Basic and @@EarnedBasic reads
            // ALLOWSAL.new_basic.
            sb.Append(" UPDATE macromaster SET TabName = 'ALLOWSAL', FieldName = 'Basic' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@Basic' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'ALLOWSAL', FieldName = 'new_basic' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@EarnedBasic' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Sets ColType 'SALARY' by table rather than by macro. Because it runs after @@Basic
            // has been moved to ALLOWSAL, @@Basic is covered by the ALLOWSAL statement that
            // follows.
            sb.Append(" UPDATE MacroMaster SET ColType = 'SALARY' WHERE ModuleName = 'XLBuilder' AND TabName = 'DAYSSAL' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET ColType = 'SALARY' WHERE ModuleName = 'XLBuilder' AND TabName = 'ALLOWSAL' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'AccountCode' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@AccountCode' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'bank_acno' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@BankA/cNo' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'AltBankAccNo' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@BankA/cNo1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'AltBankAccNo1' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@BankA/cNo2' ");
            execQuery(sb.ToString());


            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'AltBankAccNo2' WHERE ModuleName = 'XLBuilder'  AND MacroName = '@@BankA/cNo3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo' WHERE ModuleName = 'XLBuilder' AND MacroName = '@@LastIncrementDate' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Gives @@PFNo and @@ESICNo their first real source and type 14. Their column names
            // are replaced again further down, after the address renames.
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'pf_no', FieldTypeId = 14 WHERE ModuleName = 'XLBuilder' AND MacroName = '@@PFNo' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'esic_no', FieldTypeId = 14 WHERE ModuleName = 'XLBuilder' AND MacroName = '@@ESICNo' ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 17, 25), 17, 25);


            sb.Clear();
            // Fills in @@State, which was inserted with no table, column or type.
            sb.Append(" UPDATE macromaster SET TabName = 'empinfo', FieldName = 'P_STATE', FieldTypeId = 14 WHERE ModuleName = 'XLBuilder' AND MacroName = '@@State' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET FieldName = 'do_resign' WHERE modulename = 'XLBuilder' AND macroName = '@@DateLastWorking' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET MacroName = '@@desgination' WHERE modulename = 'XLBuilder' AND macroName = '@@desgination' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Renames by old macro name. From here on, statements that target these macros must
            // use @@DateResignOffer, @@FNFdate and @@Project.
            sb.Append(" UPDATE macromaster SET MacroName = '@@DateResignOffer' WHERE modulename = 'XLBuilder' AND macroName = '@@DateResignation' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET MacroName = '@@FNFdate' WHERE modulename = 'XLBuilder' AND macroName = '@@DateSettlement' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE macromaster SET MacroName = '@@Project' WHERE modulename = 'XLBuilder' AND macroName = '@@Group' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Marks mob_tel for insert. ReasonOfLeave gets a metadata size of 100, while the ALTER
            // below widens the column itself to nvarchar(255), so the declared field size stays
            // within the column.
            sb.Append(" update UA_PageFieldMaster set  IsInsert=1 where TabName='empinfo' and FieldName='mob_tel' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldsize=100 where TabName='empinfo' and FieldName='ReasonOfLeave' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" ALTER TABLE empinfo ALTER COLUMN ReasonOfLeave nvarchar(255) ");
            execQuery(sb.ToString());




            sb.Clear();
            // Caption changes for two LetterWriting macros, matched by module and macro name.
            sb.Append("UPDATE MacroMaster SET FieldCaption = 'Date' WHERE ModuleName = 'LetterWriting' AND MacroName = '@@TodayDate'");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append("UPDATE MacroMaster SET FieldCaption = 'Remark' WHERE ModuleName = 'LetterWriting' AND MacroName = '@@Remarks'");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 18, 25), 18, 25);



            sb.Clear();
            // Makes pre_exp.emp_code mandatory and first in import order, with KeyInfo 'F'. Its
            // RefFieldID is read from the empinfo emp_t_code field row, and that subquery must
            // return at most one row or the UPDATE fails.
            sb.Append(" update ua_pagefieldmaster set isMendatory=1, ImportOrder=1, isinsert=1, KeyInfo='F', RefFieldID=(select fieldid from ua_pagefieldmaster where tabname='empinfo' and fieldname='emp_t_code') where tabname='pre_exp' and FieldName='emp_code' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Gives the pre_exp fields ImportOrder 2 to 9 and IsInsert 1. The sizes set here are
            // overwritten near the end: co_name goes from 120 to 60, and co_add1 to co_add3 and
            // desig go from 80 to 40. The later values are the ones that remain.
            sb.Append(" update UA_PageFieldMaster set  fieldSize=120, ImportOrder=2, isinsert=1 where tabname='pre_exp' and fieldname='co_name' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=80, ImportOrder=3, isinsert=1 where tabname='pre_exp' and fieldname='co_add1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=80, ImportOrder=4, isinsert=1 where tabname='pre_exp' and fieldname='co_add2' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=80, ImportOrder=5, isinsert=1 where tabname='pre_exp' and fieldname='co_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  ImportOrder=6 , isinsert=1 where tabname='pre_exp' and fieldname='join_dt' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  ImportOrder=7 , isinsert=1 where tabname='pre_exp' and fieldname='left_dt' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  ImportOrder=8 , isinsert=1 where tabname='pre_exp' and fieldname='sal_annual' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  FieldSize=80, ImportOrder=9, isinsert=1  where tabname='pre_exp' and fieldname='desig' ");
            execQuery(sb.ToString());


            sb.Clear();
            // Completes the @@DateResignation trace: the macro, already renamed, now reads
            // do_resignOffer.
            sb.Append(" UPDATE MacroMaster SET fieldName = 'do_resignOffer' WHERE ModuleName = 'XLbuilder' AND MacroName = '@@DateResignOffer' ");
            execQuery(sb.ToString());

            sb.Clear();
            // These renames match on FieldName across both XLbuilder and LetterWriting rows. Every
            // macro in either module that reads loc_add1 becomes @@LocalPlot, and likewise for the
            // other address columns.
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@LocalPlot' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@LocalStreet' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add2' ");
            execQuery(sb.ToString());



            Functions.SendProgress(userName, this.GetProgressText(version, 19, 25), 19, 25);


            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@LocalArea' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@LocalTown' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add4' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@PermanentPlot' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@PermanentStreet' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add2' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@PermanentArea' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@PermanentTown' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add4' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Matched by column DesigName, so it catches the '@@desgination' row inserted above
            // and renames it to @@Designation.
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@Designation' WHERE ModuleName = 'XLbuilder' AND FieldName = 'DesigName' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Repoints @@PFNo and @@ESICNo from pf_no and esic_no to pf_empcode and
            // esic_empcode_t. The old columns stay reachable through the two macros added just
            // below.
            sb.Append(" UPDATE MacroMaster SET fieldName = 'pf_empcode' WHERE ModuleName = 'XLbuilder' AND MacroName = '@@PFNo' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET fieldName = 'esic_empcode_t' WHERE ModuleName = 'XLbuilder' AND MacroName = '@@ESICNo' ");
            execQuery(sb.ToString());

            // Only @@OldESICNo is checked, but both rows are inserted together, so one marker
            // covers the pair. The seventh value is a caption, and both rows are given the same
            // caption text.
            if (!IsRecordExist(" select 1 from MacroMaster where ModuleName = 'XLBuilder' AND MacroName = '@@OldESICNo' "))
            {
                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OldESICNo','empinfo','esic_no',14,'Old ESIC No',null,'Details',1) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" INSERT INTO MacroMaster VALUES ((SELECT MAX(SrNo) + 1 FROM MacroMaster), 'XLBuilder','@@OldPFNo','empinfo','pf_no',14,'Old ESIC No',null,'Details',1) ");
                execQuery(sb.ToString());
            }


            Functions.SendProgress(userName, this.GetProgressText(version, 20, 25), 20, 25);


            sb.Clear();
            // Clears the password requirement and pattern on every LetterWriting template, on each
            // run.
            sb.Append(" UPDATE TemplateMaster SET IsPassReq = 0, PassPatt = '' WHERE ModuleName = 'LetterWriting' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Captions are matched by column name, like the renames above, so they apply to the
            // same rows whatever macro names those rows now carry.
            sb.Append(" UPDATE MacroMaster SET FieldCaption = 'Local Plot' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Local Street' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add2' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Local Area' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Local Town' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'loc_add4' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Permanent Plot' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add1' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Permanent Street' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add2' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Permanent Area' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" UPDATE MacroMaster SET FieldCaption =  'Permanent Town' WHERE ModuleName IN ('XLbuilder','LetterWriting') AND FieldName = 'per_add4' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Renames the LetterWriting macro that reads do_resignOffer and sets its caption.
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@DateResignationOffer', FieldCaption = 'Resignation Offer Date' WHERE modulename = 'LetterWriting' AND FieldName = 'do_resignOffer' ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 21, 25), 21, 25);



            // Deletes the LetterWriting @@DatePromotion macro only when it is present. A DELETE
            // with no matching rows would change nothing anyway, so the check just avoids sending
            // the statement.
            if (IsRecordExist(" select 1 from MacroMaster where ModuleName = 'LetterWriting' AND MacroName = '@@DatePromotion' "))
            {
                sb.Clear();
                sb.Append(" DELETE FROM MacroMaster WHERE ModuleName = 'LetterWriting' AND MacroName = '@@DatePromotion' ");
                execQuery(sb.ToString());
            }

            // Adds a NAMETITLE choice with empty text and value once, when no EMPINFO NAMETITLE
            // row with an empty ItemVal exists.
            if (!IsRecordExist(" select 1 from constmast where tabname = 'EMPINFO' and FieldName  = 'NAMETITLE'  and ItemVal = '' "))
            {
                sb.Clear();
                sb.Append(" insert into constmast(TabName,FieldName,ItemText,ItemVal)values('EMPINFO','NAMETITLE','','') ");
                execQuery(sb.ToString());
            }

            sb.Clear();
            // Deactivates the empinfo Password field and clears its IsUpdate. The next statement
            // makes WebPass updatable, with caption 'Web Password' and size 40.
            sb.Append(" update UA_PageFieldMaster set IsUpdate=null,IsActive=0 where TabName='empinfo' and FieldName='Password' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set IsUpdate=1,DefaultCaption='Web Password',FieldSize=40 where TabName='empinfo' and FieldName='WebPass' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Final sizes for the pre_exp fields. These overwrite the larger sizes set earlier in
            // the method because they run later.
            sb.Append(" update UA_PageFieldMaster set  fieldSize=60  where tabname='pre_exp' and fieldname='co_name' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=40  where tabname='pre_exp' and fieldname='co_add1' ");
            execQuery(sb.ToString());


            Functions.SendProgress(userName, this.GetProgressText(version, 22, 25), 22, 25);



            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=40  where tabname='pre_exp' and fieldname='co_add2' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  fieldSize=40  where tabname='pre_exp' and fieldname='co_add3' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  FieldSize=40  where tabname='pre_exp' and fieldname='desig' ");
            execQuery(sb.ToString());

            sb.Clear();
            // join_dt and left_dt on pre_exp become mandatory, in addition to the ImportOrder and
            // IsInsert set earlier.
            sb.Append(" update UA_PageFieldMaster set  IsMendatory=1 where tabname='pre_exp' and fieldname='join_dt' ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" update UA_PageFieldMaster set  IsMendatory=1 where tabname='pre_exp' and fieldname='left_dt' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Moves tax code SEC80CCF to the section whose SectionHead is 'INFRABOND'. If no such
            // section exists, the subquery yields NULL and SECTIONID becomes NULL. If more than
            // one exists, the statement fails.
            sb.Append(" UPDATE taxInvestmentMaster SET SECTIONID = (select SECTIONID from TaxSectionmaster where SectionHead = 'INFRABOND') where TaxCode = 'SEC80CCF' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Turns the INFRABOND section off in both IsActive_2018 and IsActive_2019.
            sb.Append(" UPDATE TaxSectionmaster  SET IsActive_2018 = 0, IsActive_2019 = 0 where SectionHead = 'INFRABOND' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Renames the LetterWriting macro that reads do_resign and sets its caption.
            sb.Append(" UPDATE MacroMaster SET MacroName = '@@DateResign', FieldCaption = 'Resignation Date' WHERE ModuleNAme = 'LetterWriting' AND FieldName = 'do_resign' ");
            execQuery(sb.ToString());

            sb.Clear();
            // Stores the version found at the top into PayNxNo on every user_info row, since there
            // is no WHERE clause. Single quotes are doubled so the text stays inside the SQL
            // literal: a version of 10'3 is sent as '10''3'. A null version becomes an empty
            // string. Being last, this line is reached only if no earlier call threw.
            sb.Append(" UPDATE user_info SET PayNxNo = '" + (version ?? string.Empty).Replace("'", "''") + "' ");
            execQuery(sb.ToString());

            // Builds the completion message from ProductName, ProductSuffixName and UpgradedNo on
            // SpineDBHelper.SpinePayFilters, and sends it with 20 as both the step and the total.
            Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + SpineDBHelper.SpinePayFilters.UpgradedNo + " version.", 20, 20);
        }
    }
}
