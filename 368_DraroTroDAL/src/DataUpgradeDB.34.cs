/*
 * Upgrades a SQL Server payroll database to the version registered for Ver10_6_0_1 by running a
 * fixed series of DDL and DML statements in one pass. The method first looks up the target version
 * string and reports progress step 3 of 10. It then replaces one AppSetUp setting and adds thirty
 * MultiGroup macros for each of three modules. Next it adds a Remark column and its field
 * metadata, loan-balance constants, report-structure rows and twelve monthly money columns on
 * slab_mast, and patches a macro caption and an emploan field row. Every statement except the
 * final version stamp sits behind an IsRecordExist check, so a rerun skips work already done; the
 * stamp on user_info and the 10 of 10 progress message come last.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BO;
using LanteVo;
using PelriZa;
using SoldaFen.BO;
using SoldaFen.DAL;

using SylaTec.Util;
using DraroTro.BO.Helper;
using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Applies upgrade step Ver10_6_0_1. userName is used only to route the two SendProgress
        /// messages and is never written to any table.
        /// </summary>
        public void Ver10_6_0_1(string userName)
        {
            #region "Variable Declaration"

            // Finds the version whose Function entry equals this method's name. FirstOrDefault
            // yields null when nothing matches, and reading Version then throws, so
            // lstDataBaseVersion must hold a 'Ver10_6_0_1' entry before this runs. The string is
            // reused for the progress text and for the final user_info stamp.
            string UpgradeTo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_6_0_1").FirstOrDefault().Version;

            // One builder is shared by every query in the method. Each block clears it before
            // appending; without the Clear the new SQL would be added to the previous statement,
            // and both would run again together.
            StringBuilder sb = new StringBuilder();

            // Reports step 3 on a 10-step scale before any database change. The only other report
            // is the closing 10 of 10, so no intermediate steps are sent while the statements
            // below run.
            SylaTec.Util.Functions.SendProgress(userName, GetProgressText(UpgradeTo, 3, 10), 3, 10);

            #region Net Salary Retention

            // The old Keep25PercentAmtOfNetSal row is removed only when present, and the
            // KeepMinPercentAmtOfNetSal row below takes its place. The delete runs before the
            // insert, so after this region only the new setting remains.
            if (IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Process' and SetupType='Keep25PercentAmtOfNetSal' "))
            {
                sb.Clear();
                // Deletes every Process row with that SetupType, so duplicates of the old setting
                // are removed in the same statement.
                sb.Append(" delete from dbo.AppSetUp where DisplayValue='Process' and SetupType='Keep25PercentAmtOfNetSal' ");
                // The built text is handed to execQuery; nothing is read back from it.
                this.execQuery(sb.ToString());
            }

            // This check is separate from the delete. A rerun after a partial upgrade, where the
            // old row is already gone but the new one was never written, still inserts the new
            // setting.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Process' and SetupType='KeepMinPercentAmtOfNetSal' "))
            {
                sb.Clear();
                // SetupValue and DefaultValue both start at 0, IsActive is 1, and DisplayOrder and
                // ValueType are 0. SetupRemark and SetupDesc carry the same text.
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values ('KeepMinPercentAmtOfNetSal','Process',0,0,'Keep minimum amount of Total Earning in Net Salary with Priority Deduction','Keep minimum amount of Total Earning in Net Salary with Priority Deduction',0,1,0) ");
                this.execQuery(sb.ToString());
            }

            #endregion

            #region "Multi Group"

            // Each of the ninety blocks in this region tests one ModuleName and MacroName pair and
            // inserts that row only when the pair is absent. Any groups already present are left
            // untouched, and only the missing ones are added.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group1' "))
            {
                sb.Clear();
                // Srno is computed inside the statement as MAX(Srno)+1 over the whole table, not
                // per module. Example: if the largest Srno is 400 and all ninety macros are
                // missing, Payslip @@Group1 gets 401, Payslip @@Group30 gets 430, XLBuilder
                // @@Group1 gets 431, and LetterWriting @@Group30 gets 490. On an empty table MAX
                // returns NULL, and NULL+1 is also NULL.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group1','MultiGroup','GroupName1',14,'Group1',null,null,1) ");
                // Each insert runs as its own statement before the next check, so the next
                // MAX(Srno) already sees this row.
                this.execQuery(sb.ToString());
            }

            // Runs after the @@Group1 statement. When both groups are new, this macro's Srno is
            // exactly one above the one given to @@Group1.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group2' "))
            {
                sb.Clear();
                // Every group row follows one pattern: MacroName @@GroupN, FieldName GroupNameN,
                // FieldCaption GroupN, TabName MultiGroup, FieldTypeId 14, ColType and FieldAlias
                // null, and IsPrintable 1. Only N and ModuleName change from block to block.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group2','MultiGroup','GroupName2',14,'Group2',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Srno follows insertion order, not the group number. Example: if @@Group2 already
            // exists with Srno 50 while @@Group1 and @@Group3 are new and the maximum is 400,
            // @@Group1 gets 401 and @@Group3 gets 402.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group3' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group3','MultiGroup','GroupName3',14,'Group3',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // The ModuleName filter keeps the modules apart. An '@@Group4' row under XLBuilder or
            // LetterWriting does not stop the Payslip row from being inserted.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group4' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group4','MultiGroup','GroupName4',14,'Group4',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group5' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group5','MultiGroup','GroupName5',14,'Group5',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // With a starting maximum of 400 and every earlier Payslip group new, @@Group6
            // receives Srno 406.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group6' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group6','MultiGroup','GroupName6',14,'Group6',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group7' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group7','MultiGroup','GroupName7',14,'Group7',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group8' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group8','MultiGroup','GroupName8',14,'Group8',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group9' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group9','MultiGroup','GroupName9',14,'Group9',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // The test uses equality, not LIKE, so '@@Group10' and '@@Group1' are separate checks
            // and neither one's presence affects the other.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group10' "))
            {
                sb.Clear();
                // Two-digit groups keep the same shape: FieldName GroupName10 and caption Group10.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group10','MultiGroup','GroupName10',14,'Group10',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group11' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group11','MultiGroup','GroupName11',14,'Group11',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group12' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group12','MultiGroup','GroupName12',14,'Group12',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group13' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group13','MultiGroup','GroupName13',14,'Group13',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Worked Srno for this block: from a maximum of 400 with all prior Payslip groups new,
            // @@Group14 gets 414.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group14' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group14','MultiGroup','GroupName14',14,'Group14',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group15' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group15','MultiGroup','GroupName15',14,'Group15',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group16' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group16','MultiGroup','GroupName16',14,'Group16',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group17' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group17','MultiGroup','GroupName17',14,'Group17',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group18' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group18','MultiGroup','GroupName18',14,'Group18',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group19' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group19','MultiGroup','GroupName19',14,'Group19',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Payslip @@Group20 is tested on its own row only. Gaps such as a missing @@Group19
            // are filled by that group's own block, not by this one.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group20' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group20','MultiGroup','GroupName20',14,'Group20',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group21' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group21','MultiGroup','GroupName21',14,'Group21',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group22' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group22','MultiGroup','GroupName22',14,'Group22',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group23' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group23','MultiGroup','GroupName23',14,'Group23',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group24' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group24','MultiGroup','GroupName24',14,'Group24',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group25' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group25','MultiGroup','GroupName25',14,'Group25',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group26' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group26','MultiGroup','GroupName26',14,'Group26',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group27' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group27','MultiGroup','GroupName27',14,'Group27',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group28' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group28','MultiGroup','GroupName28',14,'Group28',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group29' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group29','MultiGroup','GroupName29',14,'Group29',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Last Payslip group. When this block finishes, each of @@Group1 to @@Group30 exists
            // once for Payslip, unless a row was already present before the upgrade, in which case
            // it was left as it was.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Group30' "))
            {
                sb.Clear();
                // From a maximum of 400 with all thirty Payslip groups new, this row gets Srno
                // 430. The next module then continues from there.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'Payslip','@@Group30','MultiGroup','GroupName30',14,'Group30',null,null,1) ");
                this.execQuery(sb.ToString());
            }


            // The XLBuilder set repeats the thirty group macros with the same column values. Its
            // Srno values continue from whatever the Payslip inserts left as the table maximum.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group1' "))
            {
                sb.Clear();
                // Example: if the Payslip region ended with a maximum of 430, XLBuilder @@Group1
                // gets 431.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group1','MultiGroup','GroupName1',14,'Group1',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group2' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group2','MultiGroup','GroupName2',14,'Group2',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group3' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group3','MultiGroup','GroupName3',14,'Group3',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group4' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group4','MultiGroup','GroupName4',14,'Group4',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group5' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group5','MultiGroup','GroupName5',14,'Group5',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group6' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group6','MultiGroup','GroupName6',14,'Group6',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group7' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group7','MultiGroup','GroupName7',14,'Group7',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group8' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group8','MultiGroup','GroupName8',14,'Group8',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group9' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group9','MultiGroup','GroupName9',14,'Group9',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // With the Srno run continuing unbroken, XLBuilder @@Group10 gets 440 from the 400
            // starting maximum used above.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group10' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group10','MultiGroup','GroupName10',14,'Group10',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group11' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group11','MultiGroup','GroupName11',14,'Group11',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group12' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group12','MultiGroup','GroupName12',14,'Group12',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group13' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group13','MultiGroup','GroupName13',14,'Group13',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group14' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group14','MultiGroup','GroupName14',14,'Group14',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group15' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group15','MultiGroup','GroupName15',14,'Group15',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group16' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group16','MultiGroup','GroupName16',14,'Group16',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group17' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group17','MultiGroup','GroupName17',14,'Group17',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group18' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group18','MultiGroup','GroupName18',14,'Group18',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group19' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group19','MultiGroup','GroupName19',14,'Group19',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // XLBuilder @@Group20 follows the same rule; an existing row under Payslip with this
            // MacroName does not satisfy this check.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group20' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group20','MultiGroup','GroupName20',14,'Group20',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group21' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group21','MultiGroup','GroupName21',14,'Group21',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group22' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group22','MultiGroup','GroupName22',14,'Group22',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group23' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group23','MultiGroup','GroupName23',14,'Group23',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group24' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group24','MultiGroup','GroupName24',14,'Group24',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group25' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group25','MultiGroup','GroupName25',14,'Group25',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group26' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group26','MultiGroup','GroupName26',14,'Group26',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group27' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group27','MultiGroup','GroupName27',14,'Group27',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group28' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group28','MultiGroup','GroupName28',14,'Group28',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group29' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group29','MultiGroup','GroupName29',14,'Group29',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Last XLBuilder group. A Srno of 460 results when all sixty rows so far were new from
            // a 400 maximum.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'XLBuilder' AND MacroName = '@@Group30' "))
            {
                sb.Clear();
                // The extra space before Values does not change the statement; the row has the
                // same shape as the other group inserts.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable)  Values ((select MAX(Srno)+1 from dbo.MacroMaster),'XLBuilder','@@Group30','MultiGroup','GroupName30',14,'Group30',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // The LetterWriting set is the third run of thirty group macros, again numbered from
            // the current table-wide maximum.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group1' "))
            {
                sb.Clear();
                // From the running example, LetterWriting @@Group1 gets Srno 461 when all earlier
                // group rows in this method were new.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group1','MultiGroup','GroupName1',14,'Group1',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group2' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group2','MultiGroup','GroupName2',14,'Group2',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group3' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group3','MultiGroup','GroupName3',14,'Group3',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group4' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group4','MultiGroup','GroupName4',14,'Group4',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group5' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group5','MultiGroup','GroupName5',14,'Group5',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group6' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group6','MultiGroup','GroupName6',14,'Group6',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group7' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group7','MultiGroup','GroupName7',14,'Group7',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group8' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group8','MultiGroup','GroupName8',14,'Group8',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group9' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group9','MultiGroup','GroupName9',14,'Group9',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // LetterWriting @@Group10 checks only its own module and macro name, the same as the
            // other two modules.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group10' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group10','MultiGroup','GroupName10',14,'Group10',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group11' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group11','MultiGroup','GroupName11',14,'Group11',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group12' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group12','MultiGroup','GroupName12',14,'Group12',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group13' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group13','MultiGroup','GroupName13',14,'Group13',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group14' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group14','MultiGroup','GroupName14',14,'Group14',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group15' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group15','MultiGroup','GroupName15',14,'Group15',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group16' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group16','MultiGroup','GroupName16',14,'Group16',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group17' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group17','MultiGroup','GroupName17',14,'Group17',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group18' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group18','MultiGroup','GroupName18',14,'Group18',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group19' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group19','MultiGroup','GroupName19',14,'Group19',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // From the running example, LetterWriting @@Group20 gets Srno 480.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group20' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group20','MultiGroup','GroupName20',14,'Group20',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group21' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group21','MultiGroup','GroupName21',14,'Group21',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group22' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group22','MultiGroup','GroupName22',14,'Group22',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group23' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group23','MultiGroup','GroupName23',14,'Group23',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group24' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group24','MultiGroup','GroupName24',14,'Group24',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group25' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group25','MultiGroup','GroupName25',14,'Group25',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group26' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group26','MultiGroup','GroupName26',14,'Group26',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group27' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group27','MultiGroup','GroupName27',14,'Group27',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group28' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group28','MultiGroup','GroupName28',14,'Group28',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group29' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group29','MultiGroup','GroupName29',14,'Group29',null,null,1) ");
                this.execQuery(sb.ToString());
            }

            // Final group macro of this region. After it, all ninety module and group pairs exist,
            // with new rows numbered 401 to 490 in the running example.
            if (!IsRecordExist(" Select 1 from dbo.MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@Group30' "))
            {
                sb.Clear();
                // This is the last statement using the MacroMaster MAX(Srno)+1 numbering in this
                // method.
                sb.Append(" insert into dbo.MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) Values ((select MAX(Srno)+1 from dbo.MacroMaster),'LetterWriting','@@Group30','MultiGroup','GroupName30',14,'Group30',null,null,1) ");
                this.execQuery(sb.ToString());
            }
            #endregion

            #endregion

            #region Statutory Tracking Remarks

            // sys.columns holds SQL Server column metadata, and Object_ID resolves the table name.
            // The column is added only when dbo.StatutoryTracking has no column named Remark, so a
            // rerun does not try to add it twice.
            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Remark' AND Object_ID = Object_ID('dbo.StatutoryTracking') "))
            {
                sb.Clear();
                // Adds the column as nullable nvarchar(200) with no default, so existing rows have
                // NULL in Remark until written.
                sb.Append(" Alter table dbo.StatutoryTracking ADD Remark nvarchar(200) ");
                this.execQuery(sb.ToString());
            }

            // Registers the column in UA_PageFieldMaster. This check does not depend on the column
            // check above, so a rerun still adds the metadata row if the column exists but the row
            // does not.
            if (!IsRecordExist(" Select 1 from dbo.UA_PageFieldMaster Where FieldName = 'Remark' AND TabName = 'StatutoryTracking' "))
            {
                sb.Clear();
                sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                // FieldId is the table-wide MAX(FieldId)+1; for example, a maximum of 2000 gives
                // 2001. PageId 139, FieldSize 100, GridDisp 1 and GridOrder 14 are literal values,
                // and FieldTypeId is 14, as for the macros above.
                sb.Append(" Values((Select MAX(FieldId) + 1 from UA_PageFieldMaster),'Remark','Remark',null,14,null,139,'StatutoryTracking','Remark',1,100,null,null,1,14,null,null,null,null) ");
                this.execQuery(sb.ToString());
            }
            #endregion

            #region Constants

            #region ConstMast

            // The loan-balance options share TabName EMPLOAN and FieldName EmpLoanBal. ItemVal
            // gives them the codes 0 to 3 in the order Greater Than Zero, Equals To Zero, All,
            // Less Than Zero.
            if (!IsRecordExist(" Select 1 from dbo.ConstMast Where TabName = 'EMPLOAN' AND FieldName = 'EmpLoanBal' AND ItemText = 'Loan Balance Greater Than Zero' "))
            {
                sb.Clear();
                // Stores code 0 for the greater-than-zero option.
                sb.Append(" Insert into dbo.ConstMast(TabName,FieldName,ItemText,ItemVal)values('EMPLOAN','EmpLoanBal','Loan Balance Greater Than Zero',0) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.ConstMast Where TabName = 'EMPLOAN' AND FieldName = 'EmpLoanBal' AND ItemText = 'Loan Balance Equals To Zero' "))
            {
                sb.Clear();
                // Stores code 1 for the equals-zero option.
                sb.Append(" Insert into dbo.ConstMast(TabName,FieldName,ItemText,ItemVal)values('EMPLOAN','EmpLoanBal','Loan Balance Equals To Zero',1) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist(" Select 1 from dbo.ConstMast Where TabName = 'EMPLOAN' AND FieldName = 'EmpLoanBal' AND ItemText = 'ALL' "))
            {
                sb.Clear();
                // Stores ItemText 'All' with code 2.
                sb.Append(" Insert into dbo.ConstMast(TabName,FieldName,ItemText,ItemVal)values('EMPLOAN','EmpLoanBal','All',2) ");
                this.execQuery(sb.ToString());
            }

            // This check filters on FieldName and ItemText only. A 'Loan Balance Less Than Zero'
            // row under any TabName with FieldName EmpLoanBal prevents the insert.
            if (!IsRecordExist(" Select 1 from dbo.ConstMast Where FieldName = 'EmpLoanBal' and ItemText = 'Loan Balance Less Than Zero' "))
            {
                sb.Clear();
                // The two Append calls join into a single INSERT statement; the leading space on
                // the second part keeps the column list and the values clause apart.
                sb.Append(" Insert into dbo.ConstMast(TabName,FieldName,ItemText,ItemVal) ");
                // Stores code 3, completing the run of codes 0 to 3.
                sb.Append(" values('EMPLOAN','EmpLoanBal','Loan Balance Less Than Zero',3) ");
                this.execQuery(sb.ToString());
            }

            #endregion

            #region RRStruct

            // Each report-structure row for empinfo is added only when no RRStruct row with that
            // TabName and FieldName exists.
            if (!IsRecordExist(" Select 1 from dbo.RRStruct Where TabName = 'empinfo' And FieldName = 'groupjoindt' "))
            {
                sb.Clear();
                // SrNo and OrderNo come from two subqueries over the same table within one
                // statement, so both read the same maximum. Example: if MAX(SrNo) is 87,
                // groupjoindt gets SrNo 88 and OrderNo 88. ColType is 'MASTER' and FieldTypeId 12
                // here, against 'rwconst' and 14 for EmpStatus.
                sb.Append(" Insert into dbo.rrstruct (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  values((Select MAX(SrNo)+1 from RRStruct),'Group Join Date','empinfo','groupjoindt',null,'MASTER',(Select MAX(SrNo)+1 from RRStruct),'Detailed',12) ");
                this.execQuery(sb.ToString());
            }

            // Runs after the groupjoindt insert, so its maximum includes that row.
            if (!IsRecordExist(" Select 1 from dbo.RRStruct Where TabName = 'empinfo' And FieldName = 'EmpStatus' "))
            {
                sb.Clear();
                // Continuing the example, EmpStatus gets 89 for both SrNo and OrderNo when
                // groupjoindt was new, or 88 when groupjoindt already existed.
                sb.Append(" Insert into dbo.RRStruct (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId) values((select MAX(SrNo)+1 from RRStruct),'Status','empinfo','EmpStatus',null,'rwconst',(select MAX(SrNo)+1 from RRStruct),'Detailed',14) ");
                this.execQuery(sb.ToString());
            }



            #endregion

            #endregion

            #region  "Bank Wise Slab"

            // Each of the twelve slab_mast blocks is keyed on the column's presence in
            // sys.columns. The column, its zero fill and its UA_PageFieldMaster row are all
            // created inside that one guard. A column that already exists therefore gets no
            // metadata row here, even if that row is missing.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_01' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                // Adding a NOT NULL column with a DEFAULT makes SQL Server fill existing rows with
                // 0. The constraint name def_frmla_W_01 must not already be in use, since
                // constraint names are unique per schema.
                sb.Append(" alter table dbo.slab_mast add frmla_W_01 money CONSTRAINT def_frmla_W_01 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_01 = 0 where frmla_W_01 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                // FieldId is table-wide MAX+1, PageId comes from the UA_UserPageMaster row named
                // 'Slab', and GridOrder is one above the highest GridOrder among slab_mast fields.
                // Example: if that highest GridOrder is 20 and all twelve columns are new, Jan
                // gets 21 and Dec gets 32. With no slab_mast field rows yet, MAX yields NULL and
                // so does GridOrder.
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_01','Jan',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Jan',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                // The metadata insert runs after the ALTER, within the same guard, so the field
                // row exists only for columns added by this step.
                this.execQuery(sb.ToString());
            }

            // February repeats the same three steps. It runs after January's block, so its FieldId
            // and GridOrder are each one above January's when both are new.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_02' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                // Suffixes 01 to 12 pair with FieldCaption Jan to Dec. FieldTypeId is 11 for every
                // month.
                sb.Append(" alter table dbo.slab_mast add frmla_W_02 money CONSTRAINT def_frmla_W_02 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());
                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_02=0 where frmla_W_02 is null ");
                this.execQuery(sb.ToString());
                sb.Clear();
                // FieldCaption and DefaultCaption are both the month's short name, here 'Feb'.
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_02','Feb',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Feb',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_03' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                // March follows the same pattern. In the running example it takes GridOrder 22
                // when January and February were also new.
                sb.Append(" alter table dbo.slab_mast add frmla_W_03 money CONSTRAINT def_frmla_W_03 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_03 = 0 where frmla_W_03 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_03','Mar',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Mar',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // Each month's guard is independent. If frmla_W_04 exists but frmla_W_05 does not,
            // only May is added, and its GridOrder is one above the current highest slab_mast
            // entry, not tied to April's position.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_04' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                // The default constraint def_frmla_W_04 is created with the column and stays
                // attached to it.
                sb.Append(" alter table dbo.slab_mast add frmla_W_04 money CONSTRAINT def_frmla_W_04 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_04=0 where frmla_W_04 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_04','Apr',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Apr',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // From a highest GridOrder of 20 with all twelve months new, May gets 25.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_05' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_05 money CONSTRAINT def_frmla_W_05 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_05=0 where frmla_W_05 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_05','May',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','May',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // June's block is the sixth in sequence; its column, zero fill and field row are
            // created together.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_06' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_06 money CONSTRAINT def_frmla_W_06 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_06=0 where frmla_W_06 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_06','Jun',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Jun',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // July follows the same three steps; a column that is already present skips all three.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_07' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_07 money CONSTRAINT def_frmla_W_07 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_07=0 where frmla_W_07 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_07','Jul',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Jul',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // With all months new from a GridOrder of 20, August gets 28.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_08' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                // Existing slab_mast rows receive 0 in frmla_W_08 through the column default.
                sb.Append(" alter table dbo.slab_mast add frmla_W_08 money CONSTRAINT def_frmla_W_08 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_08 = 0 where frmla_W_08 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_08','Aug',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Aug',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // September follows the same three steps and takes GridOrder 29 in the running
            // example.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_09' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_09 money CONSTRAINT def_frmla_W_09 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_09 = 0 where frmla_W_09 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_09','Sep',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Sep',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // October is a two-digit suffix, matched exactly by the Name test.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_10' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_10 money CONSTRAINT def_frmla_W_10 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_10 = 0 where frmla_W_10 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_10','Oct',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Oct',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // November takes GridOrder 31 in the running example.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_11' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_11 money CONSTRAINT def_frmla_W_11 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_11 = 0 where frmla_W_11 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_11','Nov',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Nov',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }

            // December closes the set of twelve monthly columns. In the running example it takes
            // GridOrder 32, and its FieldId is eleven above January's when all twelve were new.
            if (!IsRecordExist("SELECT 1 FROM sys.columns WHERE Name = 'frmla_W_12' AND Object_ID = Object_ID('dbo.slab_mast') "))
            {
                sb.Clear();
                sb.Append(" alter table dbo.slab_mast add frmla_W_12 money CONSTRAINT def_frmla_W_12 DEFAULT 0 Not Null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update dbo.slab_mast set frmla_W_12 = 0 where frmla_W_12 is null ");
                this.execQuery(sb.ToString());

                sb.Clear();
                // PageId is read again for each month, so all twelve field rows point to the same
                // 'Slab' page as long as that row does not change between statements.
                sb.Append(" insert into dbo.UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive,GridDisp,GridOrder) values((select max(fieldid)+1 from dbo.UA_PageFieldMaster),'frmla_W_12','Dec',11,(select PageId from UA_UserPageMaster where PageName='Slab'),'slab_mast','Dec',1,1,(select max(GridOrder)+1 from UA_PageFieldMaster where TabName='slab_mast')) ");
                this.execQuery(sb.ToString());
            }
            #endregion

            #region "Group Joining Date & Emp Status"

            // Only renames the caption of an existing Payslip @@GroupJoinDate macro and never
            // creates it. It runs on every pass where the macro exists, writing the same caption
            // each time.
            if (IsRecordExist(" Select 1 from dbo.MacroMaster  Where MacroName = '@@GroupJoinDate' and ModuleName = 'Payslip' "))
            {
                sb.Clear();
                // Rows with this MacroName under other modules keep their captions.
                sb.Append("update dbo.MacroMaster SET FieldCaption = 'Group Join Date' Where MacroName = '@@GroupJoinDate' and ModuleName = 'Payslip'");
                this.execQuery(sb.ToString());
            }
            #endregion

            #region "EmpLoan - Emp Name When Refresh Emploan"

            // Registers emp_name for the emploan table when absent. KeyInfo 'F', RefFieldID 33,
            // PageId 90 and GridOrder 2 are literal values taken as given.
            if (!IsRecordExist(" Select 1 from dbo.UA_PageFieldMaster Where FieldName = 'emp_name' and TabName = 'emploan' "))
            {
                sb.Clear();
                sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId, FieldName, FieldCaption, IsMendatory, FieldTypeId, ControlName, PageId, TabName, DefaultCaption, IsActive, FieldSize, KeyInfo, RefFieldID, GridDisp, GridOrder, ImportOrder, IsInsert, IsUpdate, VTabName) ");
                // FieldName, FieldCaption and DefaultCaption are all 'emp_name'. FieldSize is null
                // here, where the Remark row used 100, and FieldId again comes from the table-wide
                // MAX(FieldId)+1.
                sb.Append(" Values((Select MAX(FieldId)+1 from UA_PageFieldMaster),'emp_name','emp_name',null,14,null,90,'emploan','emp_name',1,null,'F',33,1,2,null,null,null,null) ");
                this.execQuery(sb.ToString());
            }
            #endregion

            #region Update Paynext Version No in USer_Info table

            // Runs on every call, with no guard and no WHERE clause, so every user_info row gets
            // PayNxNo set to UpgradeTo. It comes after all schema and data steps, so the stamp is
            // written only once each earlier statement has returned without throwing.
            sb.Clear();
            // The version is wrapped in single quotes by concatenation, so UpgradeTo is sent to
            // the database as an SQL string literal.
            sb.Append(" UPDATE user_info SET PayNxNo = '");
            sb.Append(UpgradeTo);
            sb.Append("' ");
            this.execQuery(sb.ToString());
            #endregion

            // The final progress report is step 10 of 10. Its message names
            // SpinePayFilters.UpgradedNo, which is read separately from the UpgradeTo value
            // stamped above.
            SylaTec.Util.Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
