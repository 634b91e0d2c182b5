/*
 * Brings an existing SQL Server database up to the columns, views, a function and the setup rows
 * the application reads, using one long method that sends a fixed sequence of statements through
 * execQuery. Most steps first ask IsRecordExist whether a column, view, function or row is already
 * present and only then run the ALTER, CREATE or INSERT, so later calls skip that work; other
 * steps have no such check. A single StringBuilder is reused for every statement and is usually
 * cleared before the next one is built. Two inputs steer optional parts: a comma-separated list of
 * menu ids that turns menus off, and a dynamically typed object whose MakerChecker value switches
 * three approval setups. The method ends by calling RepairLoan.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        /// <summary>
        /// Steps run strictly in the order written, each as its own execQuery call, and no
        /// transaction is opened here around them. AvoidMenuList drives only the menu block, and
        /// objEssData drives only the maker-checker block; both may be null and are then skipped.
        /// </summary>
        public void InitialScripts(string AvoidMenuList, dynamic objEssData)
        {
            StringBuilder sb = new StringBuilder();

            // Only IsOTPAuth is checked. Its absence is taken to mean Email and Mobile are missing
            // as well, so the three columns are added together on the first run.
            if (!IsRecordExist(@"SELECT * FROM sys.columns WHERE Name = 'IsOTPAuth' AND Object_ID = Object_ID('dbo.UA_UserMaster')"))
            {
                sb.Append(" ALTER TABLE UA_UserMaster ADD IsOTPAuth TINYINT ");
                execQuery(sb.ToString());
                // The builder only appends, so each statement must be cleared out before the next
                // is built or the two would run as one batch.
                sb.Clear();

                sb.Append(" ALTER TABLE UA_UserMaster ADD Email NVARCHAR(80) ");
                execQuery(sb.ToString());
                sb.Clear();

                sb.Append(" ALTER TABLE UA_UserMaster ADD Mobile NVARCHAR(20) ");
                execQuery(sb.ToString());
            }

            #region Org Category For PayNxt

            // One column stands in for all three that the ALTER below adds together.
            if (!IsRecordExist(@"SELECT * FROM sys.columns WHERE Name = 'BusinessCategory' AND Object_ID = Object_ID('dbo.User_Info')"))
            {
                // This Clear is needed because the OTP block may have left its last ALTER in the
                // builder.
                sb.Clear();
                sb.Append(" alter table dbo.user_info add BusinessCategory tinyint,Website nvarchar(100),OrgType tinyint ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@"SELECT * FROM sys.columns WHERE Name = 'PayNxCCVersion' AND Object_ID = Object_ID('dbo.User_Info')"))
            {
                sb.Clear();
                sb.Append(@" alter table dbo.user_info add PayNxCCVersion NVARCHAR(20) ");
                execQuery(sb.ToString());
            }

            // The BBCI membership number, issue date, expiry date and document columns are added
            // together on the first run, with BBCI_MemNo checked for all four.
            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'BBCI_MemNo' AND Object_ID = Object_ID('dbo.User_Info')"))
            {
                sb.Clear();
                sb.Append(@" alter table dbo.user_info add BBCI_MemNo nvarchar(50),BBCI_IssDate datetime,BBCI_ExpDate datetime,BBCI_Doc nvarchar(100) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region MSME For 2021-22

            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'msme_no' AND Object_ID = Object_ID('dbo.user_info')"))
            {
                sb.Clear();
                sb.Append(@" alter table dbo.user_info add msme_no nvarchar(30) ");
                execQuery(sb.ToString());
                sb.Clear();
                // The new column also gets a field definition row. FieldId is computed as max+1
                // inside the same statement, and PageId is looked up by page name, so it comes out
                // NULL if no page named 'Manage Company' exists.
                sb.Append(@" insert into ua_pagefieldmaster(FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName, DefaultCaption,IsActive,FieldSize) values ((select max(fieldid)+1 from ua_pagefieldmaster),'msme_no','MSME No.',14,(select PageId from [dbo].[UA_UserPageMaster] where Pagename='Manage Company'),'user_info','MSME No.',	1,30) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Apps Menus Setup For Avoid Menus which is not to be used.

            // A null or empty list skips the whole menu block, including the fixed disables below,
            // so menu_allow keeps whatever values it already had.
            if (!string.IsNullOrEmpty(AvoidMenuList))
            {
                int menuId;
                // Entries are trimmed and kept only if int.TryParse accepts them, so " 3, x,12 "
                // becomes "3,12" and only integer text reaches the concatenated IN list. menuId is
                // used only as the out target and its value is discarded.
                string safeMenuList = string.Join(",", AvoidMenuList.Split(',').Select(m => m.Trim()).Where(m => int.TryParse(m, out menuId)));

                // Together with the next update this splits every menu into two groups: ids in the
                // list become N and all others become Y, so the final flags depend on the list
                // alone.
                sb.Clear(); sb.Append(" UPDATE UA_MenuInfo SET menu_allow = 'N' where MenuId IN (" + safeMenuList + ") ");
                execQuery(sb.ToString());

                sb.Clear(); sb.Append(" UPDATE UA_MenuInfo SET menu_allow = 'Y' where MenuId NOT IN (" + safeMenuList + ") ");
                execQuery(sb.ToString());

                ///// Fixed UnwantedMenus FOR(ESS)
                sb.Clear(); sb.Append(" UPDATE UA_MenuInfo SET menu_allow = 'N' where MenuId IN (7, 11, 16, 19, 45) ");
                // This runs after the Y update so these five ids stay disabled even when they are
                // not in AvoidMenuList. Swapping the order would enable them again.
                execQuery(sb.ToString());
            }

            #endregion

            // objEssData is dynamic, so MakerChecker is resolved at run time and must yield a
            // value the ternary can use as a bool. True writes 1 and false writes 0 to IsActive
            // for all three maker-checker setup types.
            if (objEssData != null)  /// Only For Ess Update Batch
            {
                sb.Clear();
                sb.Append(string.Format(" UPDATE appsetup SET IsActive = {0} WHERE SetupType IN ('EmployeeMakerChecker','MakerCheckerSettings','SalaryMakerChecker') ", objEssData.MakerChecker ? 1 : 0));
                execQuery(sb.ToString());
            }

            #region Daily Batch Update One Time

            // Acts as a once-a-day gate. The recalculations below run only while UserLog has no
            // row whose EntryTime falls on today's date, judged by the server clock.
            if (!IsRecordExist(" SELECT TOP 1 1 FROM userlog WHERE CONVERT(DATE,EntryTime) = CONVERT(DATE,GETDATE()) "))
            {
                sb.Clear();
                // Service length in months. The end point is tomorrow when do_resign is today or
                // later, and otherwise the day after do_resign. DATEDIFF(mm) counts calendar-month
                // changes, not full months, so a join on the last day of a month with an end point
                // on the first of the next gives 1.
                sb.Append(" UPDATE empinfo SET no_years = DATEDIFF(mm,do_join,iif(do_resign >= GETDATE(),DATEADD(DAY,1,GETDATE()),DATEADD(DAY,1,do_resign))) ");
                execQuery(sb.ToString());

                /// for Age Update
                sb.Clear();
                // Age in whole years is the month count divided by 12 with integer division. For
                // example, 479 months gives 39, and the extra day lets a birthday falling
                // tomorrow's month boundary count.
                sb.Append(" UPDATE empinfo SET age = DATEDIFF(mm, do_birth, DATEADD(DAY, 1, GETDATE())) / 12 ");
                execQuery(sb.ToString());

                sb.Append(" UPDATE FamilyMem SET age = DATEDIFF(mm, dob, DATEADD(DAY, 1, GETDATE())) / 12 ");
                execQuery(sb.ToString());

                /// For Resigned Or not 
                sb.Clear();
                // Moves employees whose resign date is before today from WebFlag 1 to 2. Rows with
                // another WebFlag, or with a null do_resign (the comparison is not true), are left
                // unchanged.
                sb.Append(" Update empinfo set webflag = 2 where do_resign < CONVERT(DATE,GETDATE()) and WebFlag = 1 ");
                execQuery(sb.ToString());
            }

            #endregion

            #region PC Upgrade

            // The setup is inserted with SetupValue 0, so monthly interest calculation starts
            // switched off.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and setuptype='CalLoanPerkIntBasedOnMonthly' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('CalLoanPerkIntBasedOnMonthly','TaxProjection',0,0,'Calculate Loan Perk Interest On Monthly Basis','Calculate Loan Perk Interest On Monthly Basis',0,1,0) ");
                execQuery(sb.ToString());
            }

            // This is checked again after the insert, so the description is rewritten on every
            // run, both for a row just added and for one that existed with older wording.
            if (IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and setuptype='CalLoanPerkIntBasedOnMonthly' "))
            {
                sb.Clear();
                sb.Append(" update dbo.AppSetUp set SetupDesc='Calculate the I.T interest on Monthly basis For eg. Loan Balance = 165606, interest Rate=8, Days of Month=30 then Interest =(165606*8/100)/12 otherwise by default it will calculate Interest =(165606*8/100)/365*30' where  SetupType='CalLoanPerkIntBasedOnMonthly' and DisplayValue='TaxProjection' ");
                execQuery(sb.ToString());
            }

            // Like the next block, this adds the setup only when no row with the same SetupType
            // and DisplayValue exists, and starts it with SetupValue and DefaultValue 0.
            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='Form16' and SetupType='RemovePensionContr' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('RemovePensionContr','Form16',0,0,'Remove Pension Contribution From Calculations Of Additional Contribution','Remove Pension Contribution From Calculations Of Additional Contribution',0,1,1) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and SetupType='ExemptMoreAllow' "))
            {
                sb.Clear();
                sb.Append(" insert into dbo.AppSetUp (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) values('ExemptMoreAllow','TaxProjection',0,0,'Allow Exemption > Allowance For Tax Projection','Allow Exemption > Allowance For Tax Projection',0,1,1) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region Updates For 2023

            #region Existing Updates

            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'SpouseSrCitizen' AND Object_ID = Object_ID('dbo.EmpUserLogin') "))
            {
                sb.Clear(); sb.Append(@" alter table dbo.EmpUserLogin add SpouseSrCitizen tinyint ");
                execQuery(sb.ToString());
                // Adding a nullable column and then a separate default constraint does not fill
                // rows that already exist. The UPDATE sets them to 0, while rows inserted later
                // without a value take the default.
                sb.Clear(); sb.Append(@" alter table dbo.EmpUserLogin  add constraint DF_EmpUserLogin_SpouseSrCitizen  default 0 for [SpouseSrCitizen] ");
                execQuery(sb.ToString());
                sb.Clear(); sb.Append(@" update dbo.EmpUserLogin set SpouseSrCitizen=0 where SpouseSrCitizen is null ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Checker_Email_Id' AND Object_ID = Object_ID('dbo.ua_usermaster') "))
            {
                sb.Clear();
                sb.Append(@" alter table dbo.ua_usermaster add Checker_Email_Id nvarchar(200) ");
                execQuery(sb.ToString());
            }

            // Per-loan totals by entry type. E rows are split by sign: E amounts of -500 and +200
            // give EmpRequestAdjustment_given 500 (through abs) and EmpRequestAdjustment_repay
            // 200. Only loans with at least one LoanTrans row appear.
            if (!IsRecordExist(@" select 1 FROM sys.views where name = 'LoanSummary' "))
            {
                sb.Clear(); sb.Append(" CREATE VIEW dbo.LoanSummary AS ");
                sb.Append(" (select sum(iif(entrytype='G',amt,0)) as LoanGiven,  ");
                sb.Append(" sum(abs(iif(entrytype='E' and amt < 0,amt,0)))  as EmpRequestAdjustment_given, ");
                sb.Append(" sum(iif(entrytype='R',amt,0)) as RepayAmt, ");
                sb.Append(" sum(iif(entrytype='E' and amt > 0,amt,0)) as EmpRequestAdjustment_repay,  ");
                sb.Append(" sum(iif(entrytype='S',amt,0)) as Salary_Deduction, ");
                sb.Append(" sum(iif(entrytype='C',amt,0)) as Int_Charged, ");
                sb.Append(" sum(iif(entrytype='P',amt,0)) as Int_Provision, ");
                sb.Append(" sum(iif(entrytype='I',amt,0)) as Repaid_INT, ");
                sb.Append(" sum(iif(entrytype='E'  and SalInt <> 0,SalInt,0)) as Adjustment_INT_process, ");
                sb.Append(" Loan_No ");
                sb.Append(" FROM  LoanTrans  GROUP BY Loan_No ) ");
                execQuery(sb.ToString());
            }

            // Runs only if ExeptionLimit_2023 already exists, since nothing in this method adds
            // it. The three section heads are set to fixed values, which is harmless to repeat.
            if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'ExeptionLimit_2023' AND Object_ID = Object_ID('dbo.TaxSectionMaster') "))
            {
                sb.Clear();
                sb.Append(" update TaxSectionMaster set ExeptionLimit_2023=10  where SectionHead='ACCOM' ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update TaxSectionMaster set ExeptionLimit_2023=7.5  where SectionHead='ACCOS' ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" update TaxSectionMaster set ExeptionLimit_2023=5  where SectionHead='ACCON' ");
                execQuery(sb.ToString());
            }

            #region For Loan Proc 10

            #region Loan Summary For 2023

            /// Added Function and views filterted by date as well
            if (!IsRecordExist(@" SELECT 1 FROM   sys.objects WHERE  object_id = OBJECT_ID(N'[dbo].[GetLoanSummaryData]') "))
            {
                // The first creation uses the shorter column list. The else branch redefines the
                // function with bank account columns and LoanTypeId, so the wider definition takes
                // effect from the next call and is reapplied on every call after that.
                sb.Clear();
                sb.Append(@" CREATE FUNCTION dbo.GetLoanSummaryData ");
                sb.Append(" (  ");
                sb.Append(" @FromDt DATE, ");
                sb.Append(" @ToDate DATE  ");
                sb.Append(" )    ");
                sb.Append(" RETURNS TABLE   ");
                sb.Append(" AS    ");
                sb.Append(" return ( ");
                sb.Append(" select DISTINCT empinfo.emp_code, empinfo.Emp_T_code, empinfo.emp_Name, col_mast.col_name LoanName, ");
                sb.Append(" col_mast.col_code, ");
                sb.Append(" LoanTrans.Loan_No, ");
                sb.Append(" loantype.LoanDesc, ");
                sb.Append(" emploan.ins_loan, ");
                sb.Append(" emploan.TaxIntRate, ");
                sb.Append(" emploan.Narration, ");
                sb.Append(" LoanDist.Name as DistName, ");
                sb.Append(" LoanDist.Code as DistCode, ");
                sb.Append(" emploan.date_taken, ");
                sb.Append(" sum(iif(entrytype='G',amt,0)) as LoanGiven, ");
                // Each amount column sums only the LoanTrans rows of one entry type inside the
                // date window, using the same split by sign for E rows as the LoanSummary view.
                sb.Append(" sum(abs(iif(entrytype='E' and amt < 0,amt,0)))  as EmpRequestAdjustment_given,  sum(iif(entrytype='R',amt,0)) as RepayAmt,  sum(iif(entrytype='E' and amt > 0,amt,0)) as EmpRequestAdjustment_repay,   sum(iif(entrytype='S',amt,0)) as Salary_Deduction,  sum(iif(entrytype='C',amt,0)) as Int_Charged,  sum(iif(entrytype='P',amt,0)) as Int_Provision,  sum(iif(entrytype='I',amt,0)) as Repaid_INT,  sum(iif(entrytype='E'  and SalInt <> 0,SalInt,0)) as Adjustment_INT_process ");
                sb.Append(" FROM  ");
                sb.Append(" LoanTrans  ");
                sb.Append(" LEFT JOIN emploan ON emploan.Loan_No = loantrans.Loan_No  ");
                sb.Append(" LEFT JOIN LoanType on LoanType.loanTypeId=emploan.LoanTypeId ");
                sb.Append(" LEFT JOIN LoanDist on LoanDist.Code = emploan.Code ");
                sb.Append(" LEFT JOIN empinfo ON emploan.Emp_code = empinfo.Emp_code ");
                // The loan name is matched on both loan code and the employee's grade, so a grade
                // with no matching col_mast row leaves LoanName and col_code null without dropping
                // the loan.
                sb.Append(" LEFT JOIN col_mast ON col_mast.Col_code = emploan.loan_code AND empinfo.GradeId = col_mast.GradeId ");
                // When @FromDt is NULL the lower bound compares Dt with itself, which means no
                // start limit. @ToDate is inclusive, and a NULL there makes every comparison
                // unknown, so no rows are returned.
                sb.Append(" where Dt>= isnull(@FromDt,Dt) AND Dt < = @ToDate ");
                sb.Append(" GROUP BY empinfo.emp_code, empinfo.Emp_T_code,  empinfo.emp_Name,col_mast.col_name,col_mast.col_code,LoanTrans.Loan_No,loantype.LoanDesc, ");
                sb.Append(" emploan.ins_loan, ");
                sb.Append(" emploan.TaxIntRate, ");
                sb.Append(" emploan.Narration, ");
                sb.Append(" LoanDist.Name , ");
                sb.Append(" LoanDist.Code, ");
                sb.Append(" emploan.date_taken ");
                sb.Append(" ) ");
                execQuery(sb.ToString());
            }
            else
            {
                sb.Clear();
                sb.Append(@" ALTER FUNCTION dbo.GetLoanSummaryData ");
                sb.Append(" (  ");
                sb.Append(" @FromDt DATE, ");
                sb.Append(" @ToDate DATE  ");
                sb.Append(" )    ");
                sb.Append(" RETURNS TABLE   ");
                sb.Append(" AS    ");
                sb.Append(" return ( ");
                sb.Append(" select DISTINCT empinfo.emp_code, empinfo.Emp_T_code, empinfo.emp_Name,empinfo.bank_acno,empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2, col_mast.col_name LoanName, ");
                sb.Append(" col_mast.col_code, ");
                sb.Append(" LoanTrans.Loan_No, ");
                sb.Append(" loantype.LoanTypeId,loantype.LoanDesc, ");
                sb.Append(" emploan.ins_loan, ");
                sb.Append(" emploan.TaxIntRate, ");
                sb.Append(" emploan.Narration, ");
                sb.Append(" LoanDist.Name as DistName, ");
                sb.Append(" LoanDist.Code as DistCode, ");
                sb.Append(" emploan.date_taken, ");
                sb.Append(" sum(iif(entrytype='G',amt,0)) as LoanGiven, ");
                sb.Append(" sum(abs(iif(entrytype='E' and amt < 0,amt,0)))  as EmpRequestAdjustment_given,  sum(iif(entrytype='R',amt,0)) as RepayAmt,  sum(iif(entrytype='E' and amt > 0,amt,0)) as EmpRequestAdjustment_repay,   sum(iif(entrytype='S',amt,0)) as Salary_Deduction,  sum(iif(entrytype='C',amt,0)) as Int_Charged,  sum(iif(entrytype='P',amt,0)) as Int_Provision,  sum(iif(entrytype='I',amt,0)) as Repaid_INT,  sum(iif(entrytype='E'  and SalInt <> 0,SalInt,0)) as Adjustment_INT_process ");
                sb.Append(" FROM  ");
                sb.Append(" LoanTrans  ");
                sb.Append(" LEFT JOIN emploan ON emploan.Loan_No = loantrans.Loan_No  ");
                sb.Append(" LEFT JOIN LoanType on LoanType.loanTypeId=emploan.LoanTypeId ");
                sb.Append(" LEFT JOIN LoanDist on LoanDist.Code = emploan.Code ");
                sb.Append(" LEFT JOIN empinfo ON emploan.Emp_code = empinfo.Emp_code ");
                sb.Append(" LEFT JOIN col_mast ON col_mast.Col_code = emploan.loan_code AND empinfo.GradeId = col_mast.GradeId ");
                sb.Append(" where Dt>= isnull(@FromDt,Dt) AND Dt < = @ToDate ");
                // Every added select column must also appear here, because all non-aggregated
                // columns have to be grouped. Leaving one out would make the ALTER fail.
                sb.Append(" GROUP BY empinfo.emp_code, empinfo.Emp_T_code,  empinfo.emp_Name,empinfo.bank_acno,empinfo.AltBankAccNo,empinfo.AltBankAccNo1,empinfo.AltBankAccNo2,col_mast.col_name,col_mast.col_code,LoanTrans.Loan_No,loantype.LoanTypeId,loantype.LoanDesc, ");
                sb.Append(" emploan.ins_loan, ");
                sb.Append(" emploan.TaxIntRate, ");
                sb.Append(" emploan.Narration, ");
                sb.Append(" LoanDist.Name , ");
                sb.Append(" LoanDist.Code, ");
                sb.Append(" emploan.date_taken ");
                sb.Append(" ) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" select 1 from RRStruct where TabName = 'PersonalDetail' and FieldName = 'EmpName_Bank' "))
            {
                sb.Clear();
                sb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) ");
                // SrNo is max+1 computed within the insert, and OrderNo is fixed at 1 for all
                // three name-as-per-document fields.
                sb.Append(" VALUES ((select Max(Srno)+1 from rrstruct),'Name as per Bank Passbook','PersonalDetail','EmpName_Bank', '', N'MASTER', 1, N'Detailed', 14) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" select 1 from RRStruct where TabName = 'PersonalDetail' and FieldName = 'EmpName_Pan' "))
            {
                sb.Clear();
                sb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) ");
                sb.Append(" VALUES ((select Max(Srno)+1 from rrstruct),'Name as per PAN Card','PersonalDetail','EmpName_Pan', '', N'MASTER', 1, N'Detailed', 14) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" select 1 from RRStruct where TabName = 'PersonalDetail' and FieldName = 'EmpName_Aadhaar' "))
            {
                sb.Clear();
                sb.Append(" INSERT [dbo].[RRStruct] ([SrNo], [FieldCaption], [TabName], [FieldName], [FieldAlias], [ColType], [OrderNo], [RRTYpe], [FieldTypeId]) ");
                sb.Append(" VALUES ((select Max(Srno)+1 from rrstruct),'Name as per Aadhar Card','PersonalDetail','EmpName_Aadhaar', '', N'MASTER', 1, N'Detailed', 14) ");
                execQuery(sb.ToString());
            }

            if (IsRecordExist(@" Select 1 from dbo.AppSetUp Where SetupType = 'ShowAdharPanWithMasking' "))
            {
                sb.Clear();
                sb.Append(@" UPDATE AppSetUp");
                sb.Append(" SET ");
                sb.Append(" SetupRemark =  'Show PAN and AADHAR with masking', ");
                sb.Append(" SetupDesc = 'For Payslips , Tax Projection And Final Settlement , If this is opted  then AADHAR and PAN only last 4 characters should be visible in system like XXXXXXAVBL and   XXXXXXXX1215' ");
                sb.Append(@" Where SetupType = 'ShowAdharPanWithMasking' ");
                execQuery(sb.ToString());
            }

            // The isnull(IsUpdate,0) = 0 filter, together with setting IsUpdate = 1, makes this a
            // one-time change. ImportOrder max+1 moves the field to the end of the import order.
            if (IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName='empinfo' and FieldName='SysUserName' and isnull(IsUpdate,0) = 0 "))
            {
                sb.Clear();
                sb.Append(@" update UA_PageFieldMaster ");
                sb.Append(@" set FieldCaption='System User Name',DefaultCaption='System User Name', FieldSize=60, ");
                sb.Append(@" ImportOrder = (select max(ImportOrder)+1 from UA_PageFieldMaster) , IsUpdate = 1 ");
                sb.Append(@" where TabName = 'empinfo' and FieldName = 'SysUserName' ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 from RRStruct where TabName = 'empinfo' and FieldName = 'sysusername' "))
            {
                sb.Clear(); sb.Append(@" insert into RRStruct ");
                sb.Append(@" (SrNo, FieldCaption, TabName, FieldName, ColType, OrderNo, RRTYpe, FieldTypeId) ");
                // Both SrNo and OrderNo are taken as the current maximum plus one, so the field is
                // placed last.
                sb.Append(@" values((select max(SrNo) + 1 from RRStruct),'System User Name','empinfo','sysusername','MASTER', ");
                sb.Append(@" (select max(OrderNo) + 1 from RRStruct),'Detailed',14) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'IsAdharPanLink' AND Object_ID = Object_ID('dbo.EmpUserLogin') "))
            {
                sb.Clear(); sb.Append(@" alter table dbo.EmpUserLogin add IsAdharPanLink tinyint ");
                execQuery(sb.ToString());

                // This follows the same pattern as SpouseSrCitizen, but the default and the
                // backfill value here are 1.
                sb.Clear(); sb.Append(@" alter table dbo.EmpUserLogin add constraint DF_EmpUserLogin_IsAdharPanLink  default 1 for [IsAdharPanLink]  ");
                execQuery(sb.ToString());

                sb.Clear(); sb.Append(@" update dbo.EmpUserLogin set IsAdharPanLink=1 where IsAdharPanLink is null ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'IPAddress' AND Object_ID = Object_ID('dbo.UserLog') "))
            {
                sb.Clear(); sb.Append(@" alter table dbo.UserLog add IPAddress varchar(50) ");
                execQuery(sb.ToString());

                sb.Clear(); sb.Append(@" insert into UA_PageFieldMaster (FieldId,FieldName,FieldCaption,FieldTypeId,PageId,TabName,DefaultCaption,IsActive) ");
                // The column and its field definition are added in the same guarded block, so the
                // definition row exists only if the column was added here.
                sb.Append(@" values((select max(FieldId) + 1 from UA_PageFieldMaster), 'IPAddress', 'IP Address', 14, 14, 'UserLog', 'IP Address', 1) ");
                execQuery(sb.ToString());
            }

            /// For Dispatch Register Job Function
            if (!IsRecordExist(@" select 1 from MacroMaster where ModuleName = 'Form_F' and MacroName = '@@DesigName' "))
            {
                sb.Clear(); sb.Append(@" insert into MacroMaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
                // Adds the @@DesigName macro for Form_F, which reads DesigName from DesigMaster.
                // Its Srno is computed as max+1 in the same statement.
                sb.Append(@" values ((select max(srno)+1 from MacroMaster),'Form_F','@@DesigName', 'DesigMaster', 'DesigName', 14, 'Designation', 1) ");
                execQuery(sb.ToString());
            }

            #region For Form12C Bulk PDF With Multiple Printout Per Page
            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'fileNamePrefix' AND Object_ID = Object_ID('dbo.user_info')"))
            {
                sb.Clear();
                sb.Append(@" Alter table user_info  Add fileNamePrefix nvarchar(100) ");
                execQuery(sb.ToString());

                sb.Clear();
                sb.Append(" insert into ua_pagefieldmaster ");
                sb.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize) ");
                // The field definition is tied to the hard-coded PageId 163 and has the same size,
                // 100, as the new column.
                sb.Append(@" Values((select  max(fieldid)+1 from ua_pagefieldMaster),'fileNamePrefix','File Name Prefix',0,14,'',163,'user_info','File Name Prefix',1,100) ");
                execQuery(sb.ToString());
            }
            #endregion

            #region For Payslip Ticket No
            sb.Clear();
            sb.Append(" Insert into macromaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias	,IsPrintable) ");
            sb.Append(" Values((select max(Srno) + 1 from MacroMaster),'Payslip','@@Ticket','empinfo','ticket_no',14,'Ticket No',NULL,NULL,1) ");
            execQuery(sb.ToString());
            #endregion

            sb.Clear();
            // This update sets a fixed value, so running it again changes nothing.
            sb.Append(" update UA_MenuInfo set menu_contrl='Form12B' where MenuId=193 ");
            execQuery(sb.ToString());

            sb.Clear();
            // Makes NomineeRelName insertable at import position 4 with caption 'Relation Name'.
            // The values are fixed, so repeat runs leave the row the same.
            sb.Append(" update UA_PageFieldMaster Set IsInsert = 1 , ImportOrder = 4 , FieldCaption = 'Relation Name' Where FieldName = 'NomineeRelName'  and TabName = 'PFNominee' ");
            execQuery(sb.ToString());

            #region For Letter Writing For Previous Experience with EmpUserLogin
            sb.Clear();

            sb.Clear();
            sb.Append(" Insert into macromaster (Srno, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable) ");
            sb.Append(" Values((select max(Srno) + 1 from MacroMaster),'LetterWriting','@@TotalPrevExpYrs','empUserLogin','TotalPrevExp',14,'Total Previous Experience',NULL,NULL,1) ");
            execQuery(sb.ToString());

            #endregion

            // Both columns are added together, with LatestMonthYear checked for the pair.
            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'LatestMonthYear' AND Object_ID = Object_ID('dbo.TaxProjection')"))
            {
                sb.Clear();
                sb.Append(@" Alter table dbo.TaxProjection add LatestMonthYear int,TdsAsPerSalaryStructure money");
                execQuery(sb.ToString());
            }

            // These backfills sit outside the column check and after it, so nulls written by later
            // inserts are also zeroed. They must follow the ALTER, because on a first run the
            // columns exist only after it.
            sb.Clear();
            sb.Append(@" update dbo.TaxProjection set LatestMonthYear = 0 where LatestMonthYear is null ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(@" update dbo.TaxProjection set TdsAsPerSalaryStructure = 0 where TdsAsPerSalaryStructure is null ");
            execQuery(sb.ToString());

           if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'GrossUp' AND Object_ID = Object_ID('dbo.TaxProjection') "))
            {
                sb.Clear(); sb.Append(@" ALTER TABLE TaxProjection ADD GrossUp money ");
                execQuery(sb.ToString());
            }


            #endregion

            #endregion

            #region State Macro In Form F

            sb.Clear();
            sb.Append(" insert into appsetup (setuptype, displayValue, setupValue, DefaultValue, SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType)  " );
            sb.Append(" values ('ShowGrossUp', 'TaxProjection', '0', '0', 'Show Gross Up Fig.', 'Gross up : Is alternate TAX Column to view the amount of tax can be born by the employer to reimburse tax of employee.', 0, 1, 1) ");
            execQuery(sb.ToString());

            sb.Clear();
            sb.Append(" insert into macromaster (Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            // Adds the @@Per_State macro for Form_F, which reads P_STATE from empinfo.
            sb.Append(" values ((select max(srno) + 1 from macromaster),'Form_F','@@Per_State','empinfo','P_STATE',14,'Permanent State',null,null,1) ");
            execQuery(sb.ToString());
            #endregion

            #region For Latest Current Structure For Arear

            sb.Clear();
            sb.Append(" insert into dbo.AppSetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc, DisplayOrder, IsActive, ValueType) ");
            sb.Append(" values('ConsiderStructureForArrear','Process',0,0,'Consider Latest Salary Structure While Calculating Arrear(s)','If this is opted then it will consider latest salary structure while calculating arrear(s)',0,1,1) ");
            execQuery(sb.ToString());

            #endregion

            #region Reason Of Leave For XLBuilder
            sb.Clear();
            sb.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId, FieldCaption, IsPrintable) ");
            sb.Append(" values((select max(srno)+1 from MacroMaster),'XLBuilder','@@ReasonforLeaving', 'empinfo', 'ReasonOfLeave', 14, 'Reason Of Leave', 1) ");
            execQuery(sb.ToString());

            #endregion

            #region IFSCCode For LetterWriting
            sb.Clear();
            sb.Append(" insert into MacroMaster(Srno,ModuleName,MacroName,TabName,FieldName,FieldTypeId,FieldCaption,ColType,FieldAlias,IsPrintable) ");
            sb.Append(" values((SELECT MAX(Srno)+1 FROM MacroMaster),'LetterWriting','@@EmpIFSCCode','BankDetail','IFSCCode',14,'Employee IFSC Code',NULL,NULL,1) ");
            execQuery(sb.ToString());
            #endregion

            #region For Remarks To Tax Projection
            sb.Clear();
            sb.Append("  ALTER TABLE [dbo].[taxprojection] ADD taxProjNotes NVARCHAR(MAX) "); /// Added For 2023
            execQuery(sb.ToString());
            #endregion

            #region Employee Bank Name For Primary + All When Two Accounts are Maintained

            // The bank name field is registered in two places, a report structure row here and a
            // page field row below, each with its own existence check so either can be filled in
            // independently.
            if (!IsRecordExist(@" SELECT 1 from RRStruct where TabName = 'BankDetail' and FieldName = 'Empbank_Primary' "))
            {
                sb.Clear(); sb.Append(" insert into RRStruct ");
                sb.Append(" (SrNo,FieldCaption,TabName,FieldName,FieldAlias,ColType,OrderNo,RRTYpe,FieldTypeId)  ");
                sb.Append(" values ((select Max(Srno)+1 from rrstruct),'Employee Bank Name Primary','BankDetail','Empbank_Primary','','MASTER',(select Max(OrderNo)+1 from rrstruct),'Detailed',14) ");
                execQuery(sb.ToString());
            }

            if (!IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName = 'BankDetail' and FieldName = 'Empbank_Primary' "))
            {
                sb.Clear();
                sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder,IsInsert,IsUpdate,VTabName) ");
                // KeyInfo is 'C' and FieldTypeId is 8 here, unlike the type 14 used by most field
                // rows in this method.
                sb.Append(" values((select Max(FieldId)+1 from UA_PageFieldMaster),'Empbank_Primary','Employee Bank Name Primary',1,8,NULL,30,'BankDetail','Employee Bank Name Primary',1,NULL,'C',NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(sb.ToString());
            }

            #endregion

            if (!IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName = 'UA_UserMaster' and FieldName = 'PassLock' "))
            {
                sb.Clear();
                sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId, FieldName, FieldCaption, FieldTypeId, PageId, TabName, DefaultCaption, IsActive, FieldSize, GridDisp, GridOrder) ");
                // GridDisp 1 and GridOrder 4 make the lock field show in the grid of page 5.
                sb.Append(" Values((select max(FieldId) + 1 from UA_PageFieldMaster), 'PassLock', 'Lock', 14, 5, 'UA_UserMaster', 'Lock', 1,3,1,4) ");
                execQuery(sb.ToString());
            }

            #region For Masking Gender
            sb.Clear();
            sb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            sb.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM Macromaster), 'Payslip', '@@Gender', 'empinfo', 'sex', 14, 'Gender', null, null, 1) ");
            execQuery(sb.ToString());
            #endregion

            #region Gratuity Code
            sb.Clear();
            sb.Append(" INSERT INTO macromaster (SrNo, ModuleName, MacroName, TabName, FieldName, FieldTypeId, FieldCaption, ColType, FieldAlias, IsPrintable)  ");
            sb.Append(" VALUES ((SELECT MAX(SrNo) + 1 FROM Macromaster), 'XLBuilder', '@@GratuityCode', 'empinfo', 'GratuityCode', 14, 'Gratuity Code', null, null, 1) ");
            execQuery(sb.ToString());
            #endregion

            #region NPS Adjustment
            // Added with SetupValue 0, so the 14% NPS treatment is off until the setup is changed.
            if (!IsRecordExist(@" SELECT 1 from dbo.appsetup where DisplayValue='TaxProjection' and setuptype='Consider14PerForNPSContribution' "))
            {
                sb.Clear();
                sb.Append(" INSERT INTO dbo.AppSetup (SetupType,DisplayValue,SetupValue,DefaultValue,SetupRemark,SetupDesc,DisplayOrder,IsActive,ValueType) ");
                sb.Append(" VALUES('Consider14PerForNPSContribution','TaxProjection',0,0,'Consider 14% On NPS Contribution For Government Employee(s)','Consider 14% On NPS Contribution For Government Employee(s)',0,1,1) ");
                execQuery(sb.ToString());
            }
            #endregion

            #endregion

            #endregion

            #region Exclude Templates

            // A single nvarchar(255) column is added to TemplateMaster. Its contents are not
            // interpreted anywhere in this method.
            if (!IsRecordExist(@"SELECT 1 FROM sys.columns WHERE Name = 'ExcludeTemplates' AND Object_ID = Object_ID('dbo.TemplateMaster') "))
            {
                sb.Clear(); sb.Append(@" ALTER TABLE TemplateMaster ADD ExcludeTemplates nvarchar(255) ");
                execQuery(sb.ToString());
            }

            #endregion

            #region For Reviewer Email ID

            if (!IsRecordExist(@" SELECT 1 FROM sys.columns WHERE Name = 'Reviewer_Email_Id' AND Object_ID = Object_ID('dbo.ua_usermaster') "))
            {
                sb.Clear(); sb.Append(@" alter table dbo.ua_usermaster add Reviewer_Email_Id nvarchar(200) ");
                execQuery(sb.ToString());
            }

            // The column is added to ua_usermaster above, and here its page field is registered
            // with caption 'Reviewer Emails' and a size of 200 that matches the column.
            if (!IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName = 'UA_UserMaster' and FieldName = 'Reviewer_Email_Id' "))
            {
                sb.Clear();
                sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,	TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder	,IsInsert,IsUpdate,VTabName) ");
                sb.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'Reviewer_Email_Id','Reviewer Emails',NULL,14,NULL,5,'UA_UserMaster',	'Reviewer Emails',1,200,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(sb.ToString());
            }
            #endregion

            #region For Reviewer

            if (!IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'Reviewer' "))
            {
                sb.Clear(); sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,	TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder	,IsInsert,IsUpdate,VTabName) ");
                // Reviewer and ReviewerCode are registered on page 30 with empty captions. They
                // differ only in FieldTypeId, 14 versus 8.
                sb.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'Reviewer','',NULL,14,NULL,30,'empinfo','',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(sb.ToString());
            }


            if (!IsRecordExist(@" SELECT 1 from UA_PageFieldMaster where TabName = 'empinfo' and FieldName = 'ReviewerCode' "))
            {
                sb.Clear(); sb.Append(" Insert into UA_PageFieldMaster ");
                sb.Append(" (FieldId,FieldName,FieldCaption,IsMendatory,FieldTypeId,ControlName,PageId,	TabName,DefaultCaption,IsActive,FieldSize,KeyInfo,RefFieldID,GridDisp,GridOrder,ImportOrder	,IsInsert,IsUpdate,VTabName) ");
                sb.Append(" Values((SELECT MAX(FieldId) + 1 FROM UA_PageFieldMaster),'ReviewerCode','',NULL,8,NULL,30,'empinfo','',1,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL) ");
                execQuery(sb.ToString());
            }

            #endregion

            // RepairLoan runs last, after every statement above has been issued, including the
            // GetLoanSummaryData create or alter.
            RepairLoan();
        }
    }
}
