using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using SpineCommonLib.Util;
using SpineDBHelper;

using DraroTro.BO.Helper.DataUpgrade;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        public void Ver10_4_0_7(string userName)
        {
            // Precondition: lstDataBaseVersion must hold an entry whose Function is exactly
            // "Ver10_4_0_7". Otherwise FirstOrDefault yields null and reading Version throws
            // before any SQL runs.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_7").FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();
            // Reports step 0 of 10. Nothing else is reported until the closing 10-of-10 message.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);

            // schema_id 1 limits the check to the dbo schema. A table of the same name in another
            // schema does not count, and creation proceeds.
            if (!IsRecordExist("  SELECT 1 FROM sys.tables WHERE Name = 'UA_DashBoardPageRestSetup' AND schema_id = 1 ", null))
            {
                // The same builder is cleared before every statement, so each execQuery call
                // receives only one statement's text.
                strBuilder.Clear();
                strBuilder.Append(" CREATE TABLE dbo.UA_DashBoardPageRestSetup( ");
                // GraphID is the primary key, so every seed row below must use a distinct GraphID
                // or its insert fails.
                strBuilder.Append(" GraphID INT PRIMARY KEY, ");
                strBuilder.Append(" ShortName NVARCHAR(100), ");
                strBuilder.Append(" DisplayName NVARCHAR(255), ");
                strBuilder.Append(" UserGroupIDs NVARCHAR(1000), ");
                strBuilder.Append(" IsActive TINYINT) ");
                // The table must exist before the inserts that follow. Running them outside this
                // branch on an existing table would collide with the GraphID primary key.
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                // Seeds run as 30 separate single-row inserts with GraphID 1 to 30. Every row
                // starts with an empty UserGroupIDs string and IsActive 1.
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(1,'Demo_AgeDemo','Age Demograph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(2,'Demo_GenderDemo','Gender Demograph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(3,'Demo_AgeCount','Age Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(4,'Demo_CostCenterCount','Cost Center Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(5,'Demo_ExpCount','Experience Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(6,'Demo_BloodGroupCount','Blood Group Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(7,'Demo_EmpStatusCount','Status Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(8,'Demo_MaritalStatusCount','Marital Status Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(9,'Demo_ReligionCount','Religion Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(10,'Demo_NationalityCount','Nationality Wise Count','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                // GraphIDs 11–16 use the HR_ prefix for ShortName, after the ten Demo_ rows.
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(11,'HR_EmployeeCount','Employee Count Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(12,'HR_SalaryRange','Salary Range Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(13,'HR_AvgSalary','Average Salary Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(14,'HR_TotalSalary','Total Salary Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(15,'HR_JoinResign','Join & Resign Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(16,'HR_Attrition','Attrition Graph','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                // GraphIDs 17–30 use the Fin_ prefix for ShortName.
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(17,'Fin_TotSalary','Total Salary in FY','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(18,'Fin_LastSalary','Last Processed Salary','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(19,'Fin_LastTDS','Last Processed TDS','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(20,'Fin_Employees','Employees As Per Last Process','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(21,'Fin_CostAnalysis','Cost Analysis','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(22,'Fin_LeavingRetiring','Leaving / Retiring','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(23,'Fin_ESI','ESI','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(24,'Fin_PTax','P Tax','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(25,'Fin_PF','PF','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(26,'Fin_SrCitizen','Sr. Citizen','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(27,'Fin_Professional','Professional','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(28,'Fin_Revenue','Revenue Per Employee','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(29,'Fin_OTExpense','Overtime Expenses','',1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                // Last seed row. Because all inserts sit inside the create branch, a table that
                // already exists before this run keeps whatever rows it has.
                strBuilder.Append(" INSERT INTO UA_DashBoardPageRestSetup (GraphID,ShortName,DisplayName,UserGroupIDs,IsActive) VALUES(30,'Fin_EmpReturn','Employee Return','',1) ");
                execQuery(strBuilder.ToString(), null);
            }

            // Runs on every call, whether or not the table was created. The UPDATE has no WHERE
            // clause, so every row of user_info gets the same PayNxNo.
            strBuilder.Clear();
            strBuilder.Append(" UPDATE user_info SET PayNxNo = '");
            // A null version becomes an empty string, and each single quote is doubled. The value
            // then stays inside the SQL string literal: for example, 10.4'0 is written as 10.4''0.
            strBuilder.Append((UpgradedNo ?? "").Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString(), null);

            // The closing message uses SpinePayFilters.UpgradedNo, not the local UpgradedNo read
            // from the version list.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }


        /// <summary>
        /// Upgrade step for 10.4.0.8. It removes duplicate report and page-field rows, adds
        /// payslip, Form16 and letter-writing macros, adds a signature image column and 2020
        /// tax-section columns, remaps three xlbuilder macros, and then stamps the version. Each
        /// dedupe check is independent, so their order does not matter.
        /// </summary>
        public void Ver10_4_0_8(string userName)
        {
            // Same lookup rule as the previous step, keyed on "Ver10_4_0_8"; a missing entry
            // throws here.
            string UpgradedNo = SpinePayFilters.lstDataBaseVersion.Where(a => a.Function == "Ver10_4_0_8").FirstOrDefault().Version;
            StringBuilder strBuilder = new StringBuilder();
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 0, 10), 0, 10);


            // HAVING without GROUP BY aggregates all matching rows as one group. A row comes back
            // only when two or more rows match, so a single entry is never deleted.
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='emploan' and FieldName='emp_name' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                // Deletes only the row with the highest FieldId among the matches. For FieldIds
                // 40, 55 and 71, only 71 goes, and two copies remain.
                strBuilder.Append(" delete UA_PageFieldMaster where FieldId in (select MAX(FieldId) from UA_PageFieldMaster where TabName='emploan' and FieldName='emp_name') ");
                execQuery(strBuilder.ToString(), null);
            }
            // RRStruct dedupe checks follow the same pattern, keyed on RRType 'Summary' plus
            // FieldName and tabname, and removing the highest SrNo each time.
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='BANKNAME' and tabname='BankMaster' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                // The subquery returns one MAX value, so at most one SrNo is deleted per check,
                // whatever the duplicate count.
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='BANKNAME' and tabname='BankMaster') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='branch' and tabname='EMPBRANCH' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='branch' and tabname='EMPBRANCH') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='CATEGORYNAME' and tabname='EmpCategory' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='CATEGORYNAME' and tabname='EmpCategory') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='COM_NAME' and tabname='user_info' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='COM_NAME' and tabname='user_info') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='dept' and tabname='EMPDEPT' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='dept' and tabname='EMPDEPT') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='DESIGNAME' and tabname='DesigMaster' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='DESIGNAME' and tabname='DesigMaster') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='DIVISIONNAME' and tabname='DivisionMaster' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='DIVISIONNAME' and tabname='DivisionMaster') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='EMP_NAME' and tabname='empinfo' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='EMP_NAME' and tabname='empinfo') ");
                execQuery(strBuilder.ToString(), null);
            }

            // Reports step 3 of 10 partway through the RRStruct checks; the position of these
            // calls only sets the progress display.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 3, 10), 3, 10);
            // The RRStruct checks continue for the empinfo, grade, group and unit fields, each
            // matched by both FieldName and tabname.
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='EMP_T_CODE' and tabname='empinfo' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='EMP_T_CODE' and tabname='empinfo') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='GRADE' and tabname='EMPGRADE' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='GRADE' and tabname='EMPGRADE') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='GROUPNAME' and tabname='EmpGroup' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='GROUPNAME' and tabname='EmpGroup') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='TICKET_NO' and tabname='empinfo' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='TICKET_NO' and tabname='empinfo') ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from RRStruct where RRType='Summary' and FieldName='UNITNAME' and tabname='EmpUnit' HAVING COUNT(*) > 1 ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" delete from RRStruct where SrNo in (select max(SrNo) from rrstruct where RRType='Summary' and FieldName='UNITNAME' and tabname='EmpUnit') ");
                execQuery(strBuilder.ToString(), null);
            }

            // From here the checks move to UA_PageFieldMaster rows for TabName 'PropSummary'. Each
            // one is matched on FieldName alone and trimmed by its highest FieldId.
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='BranchId' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='BranchId' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='CategoryID' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='CategoryID' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DayFactor' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DayFactor' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DeptId' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DeptId' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DivisionId' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='DivisionId' ) ");
                execQuery(strBuilder.ToString(), null);
            }

            // Reports step 6 of 10 before the remaining PropSummary checks.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 6, 10), 6, 10);
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='emp_code' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='emp_code' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='GradeId' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='GradeId' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='GroupID' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='GroupID' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='mnth_year' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='mnth_year' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='ReportFactor' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='ReportFactor' ) ");
                execQuery(strBuilder.ToString(), null);
            }
            if (IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='PropSummary' and FieldName='UnitID' HAVING COUNT(*) > 1 ", null))
            {   
                strBuilder.Clear();
                strBuilder.Append(" delete from UA_PageFieldMaster where FieldId in ( select max(FieldId) from UA_PageFieldMaster where TabName='PropSummary' and FieldName='UnitID' ) ");
                execQuery(strBuilder.ToString(), null);
            }

            // Only @@ReimDetailsTab is checked, yet all three payslip macros are inserted inside
            // this branch. If that one macro already exists, none of the three is added.
            if (!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@ReimDetailsTab' ", null))
            {   
                strBuilder.Clear();
                // Srno is taken from MAX(srno)+1 at the moment each insert runs. Starting from a
                // maximum of 120, the three inserts get 121, 122 and 123. On an empty table MAX is
                // NULL, so Srno would be NULL.
                strBuilder.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@ReimDetailsTab',14,'Reimbursement Details',0) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@ArticleDetailsTab',14,'Article Details',0) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" insert into macromaster (Srno,ModuleName,MacroName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from macromaster),'Payslip','@@BalanceLeaveDetailsTab',14,'Balance Leave Details',0) ");
                execQuery(strBuilder.ToString(), null);
            }

            strBuilder.Clear();
            // Runs on every call and sets menu_allow to 'Y' for MenuId 105 only.
            strBuilder.Append(" UPDATE UA_MenuInfo SET menu_allow = 'Y' where MenuId IN (105) ");
            execQuery(strBuilder.ToString(), null);

            // Reports step 9 of 10 before the signature and tax changes.
            Functions.SendProgress(userName, GetProgressText(UpgradedNo, 9, 10), 9, 10);

            strBuilder.Clear();
            // Adds the SignImage column to dbo.SignatureMaster. The page field and the Form16
            // macro below refer to this column by name.
            strBuilder.Append(" alter table dbo.SignatureMaster add SignImage nvarchar(255) ");
            execQuery(strBuilder.ToString(), null);

            // Keyed on TabName plus Fieldname, so the page field is inserted at most once per
            // database.
            if(!IsRecordExist(" SELECT 1 FROM UA_PageFieldMaster WHERE TabName = 'SignatureMaster' and Fieldname = 'SignImage' ", null))
            {
                strBuilder.Clear();
                // FieldId comes from MAX(fieldid)+1, and PageId comes from the page named
                // 'Signatories' in UA_UserPageMaster. If that page is absent, the subquery yields
                // NULL for PageId.
                strBuilder.Append(" insert into dbo.UA_PageFieldMaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive) values ((select max(fieldid)+1 from dbo.ua_pagefieldmaster),'SignImage','Signature Image',14,(select pageId from [dbo].[UA_UserPageMaster] where  pagename='Signatories'),'SignatureMaster','Signature Image',1) ");
                execQuery(strBuilder.ToString(), null);
            }
            // The Form16 macro links @@SignImage to SignatureMaster.SignImage with IsPrintable 1,
            // unlike the payslip macros above, which use 0.
            if(!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Form16' AND MacroName = '@@SignImage' ", null))
            {
                strBuilder.Clear();
                strBuilder.Append(" insert into dbo.macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,IsPrintable) values ((select max(srno)+1 from dbo.macromaster),'Form16','@@SignImage','SignatureMaster','SignImage',14,'Signature Image',1) ");
                execQuery(strBuilder.ToString(), null);
            }


            // As with the payslip macros, only @@CurrencyId is checked, and the two currency
            // unit-name macros are inserted alongside it.
            if(!IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'LetterWriting' AND MacroName = '@@CurrencyId' ", null))
            {
                strBuilder.Clear();
                // This INSERT has no column list, so its ten values must match the table's column
                // order and count exactly. A change to macromaster's columns would make these
                // three inserts fail.
                strBuilder.Append(" INSERT INTO macromaster VALUES((SELECT MAX(Srno) + 1 FROM macromaster),'LetterWriting','@@CurrencyId','emppay','CurrencyId',8,'Currency Id',null,null,1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO macromaster VALUES((SELECT MAX(Srno) + 1 FROM macromaster),'LetterWriting','@@currencyunitname',null,null,14,'Currency Unit Name',null,null,1) ");
                execQuery(strBuilder.ToString(), null);

                strBuilder.Clear();
                strBuilder.Append(" INSERT INTO macromaster VALUES((SELECT MAX(Srno) + 1 FROM macromaster),'LetterWriting','@@currencydecimalunitname',null,null,14,'Currency Decimal Unit Name',null,null,1) ");
                execQuery(strBuilder.ToString(), null);
            }

            // Only ExeptionLimit_2020 is looked up in sys.columns. Its presence is taken to mean
            // IsActive_2020 exists as well, since both are added in one ALTER.
            if(!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2020' AND Object_ID = Object_ID('dbo.TaxSectionMaster')", null))
            {
                strBuilder.Clear();
                // Both 2020 columns are added in one statement, so they either both come into
                // being or neither does.
                strBuilder.Append(" ALTER TABLE TaxSectionMaster ADD ExeptionLimit_2020 money,IsActive_2020 tinyint ");
                execQuery(strBuilder.ToString(), null);
            }

            strBuilder.Clear();
            // Runs on every call, not just when the columns are new. It copies the 2019 limit and
            // active flag into the 2020 columns for all rows, so any separate edits to the 2020
            // values are overwritten on a rerun.
            strBuilder.Append(" UPDATE TaxSectionMaster SET  ExeptionLimit_2020 = ExeptionLimit_2019, IsActive_2020 = IsActive_2019 ");
            execQuery(strBuilder.ToString(), null);

            strBuilder.Clear();
            // For the xlbuilder module, @@Branch is pointed at empbranch.branch, replacing both
            // TabName and FieldName.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = 'empbranch' , FieldName = 'branch' WHERE ModuleName = 'xlbuilder' AND MacroName = '@@Branch' ");
            execQuery(strBuilder.ToString(), null);

            strBuilder.Clear();
            // Only TabName changes here, and @@Department keeps its existing FieldName.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = 'empdept' WHERE ModuleName = 'xlbuilder' AND MacroName = '@@Department' ");
            execQuery(strBuilder.ToString(), null);

            strBuilder.Clear();
            // @@Grade is pointed at empgrade.grade, in the same way as @@Branch.
            strBuilder.Append(" UPDATE MacroMaster SET TabName = 'empgrade', FieldName = 'grade' WHERE ModuleName = 'xlbuilder' AND MacroName = '@@Grade' ");
            execQuery(strBuilder.ToString(), null);

            strBuilder.Clear();
            // Same version stamp as the previous step. It comes after every schema and data
            // change, so it is written only if all of them ran without an exception.
            strBuilder.Append(" UPDATE user_info SET PayNxNo = '");
            // Null becomes empty and single quotes are doubled, which keeps the value inside the
            // quoted literal.
            strBuilder.Append((UpgradedNo ?? "").Replace("'", "''"));
            strBuilder.Append("' ");
            execQuery(strBuilder.ToString(), null);

            // The final 10-of-10 message, built from the product name, suffix and
            // SpinePayFilters.UpgradedNo.
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }
    }
}
