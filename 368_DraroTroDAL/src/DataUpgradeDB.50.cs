/*
 * Applies country-specific metadata and schema upgrades for Saudi Arabia, Bahrain and Oman
 * databases, removes certain scheduled loan transaction rows and recalculates loan balances, and
 * checks whether a database already carries each expected upgrade. Each country method looks up
 * its version string by function name and reports progress to the user through SendProgress, with
 * texts built by GetProgressText. It then runs a fixed sequence of SQL statements through
 * execQuery and finally writes the version into user_info. ValidateUpgradeNo chains IsRecordExist
 * probes against system catalogs and metadata tables, returning false at the first missing piece.
 * The methods share the partial class's objDB, mCmd1, mCompanyCode and UpgradedNo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using SpineCommonLib.Util;
using SpineDBHelper;
using System.Collections.Concurrent;
using DraroTro.DAL.Loan;
using DraroTro.BO;
using DraroTro.BO.Loan;
using DraroTro.BO.Helper.DataUpgrade;
using SoldaFen.DAL;
using SoldaFen.BO;
using Microsoft.VisualBasic;

namespace DraroTro.DAL
{
    public partial class DataUpgradeDB
    {
        #region Saudi Arabia Functions
        /// <summary>
        /// Write All Code of Saudi Phase 2 in this function
        /// </summary>
        /// <param name="userName"></param>
        public void Saudi_Arabia_Phase_2(string userName)
        {
            // The country name is used only in the progress and completion messages.
            string countryName = SpineCommonLib.SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
             // versionNo is the Version of the lstCountryWiseDataBaseVersion entry whose Function
             // equals this method's name, so that key must match exactly. It appears in every
             // message and is the value stamped into user_info at the end.
             string versionNo = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Saudi_Arabia_Phase_2").FirstOrDefault().Version;

            StringBuilder strQry = new StringBuilder();

            // Progress goes out at 0, 3, 6 and 10 of 10. At 0 of 10 the percentage is 0, which
            // falls in GetProgressText's initializing band.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(countryName + " " + versionNo, 0, 10), 0, 10);

            strQry.Clear();
            // Activates fifteen employee fields on the empinfo_int page, five in each of three
            // document groups of number, issue date, expiry date, issue place and status.
            strQry.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1 WHERE tabName = 'empinfo_int' AND FieldName IN ('Iqama_No','Iqama_IssueDate','Iqama_ExpDate','Iqama_IssuePlace','Iqama_Status','AramcoId_No','AramcoId_IssueDate','AramcoId_ExpDate','AramcoId_IssuePlace','AramcoId_Status','AramcoCar_No','AramcoCar_IssueDate','AramcoCar_ExpDate','AramcoCar_IssuePlace','AramcoCar_Status') ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // The family member page receives only the five Iqama fields, not the other two
            // groups.
            strQry.Append(" UPDATE UA_PageFieldMaster SET IsActive = 1 WHERE TabName = 'FamilyMem' AND FieldName IN ('Iqama_No','Iqama_IssueDate','Iqama_ExpDate','Iqama_IssuePlace','Iqama_Status') ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Each insert computes SrNo and ORDERNO inside the statement as the current maximum
            // plus one, so the rows must go in one statement at a time. If MAX(SrNo) is 40, the
            // five Iqama rows get 41 to 45. The positional VALUES list depends on rrstruct's
            // column order. Nothing checks for existing rows, so running the method again inserts
            // them again.
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Iqama No.','EmpInfo_Int','Iqama_No','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229)  ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Iqama Issue Date','EmpInfo_Int','Iqama_IssueDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Iqama Exp. Date','EmpInfo_Int','Iqama_ExpDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Iqama Issue Place','EmpInfo_Int','Iqama_IssuePlace','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Iqama Status','EmpInfo_Int','Iqama_Status','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());

            // 3 of 10 gives 30 percent, which lands in the 11 to 80 band of GetProgressText.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(countryName + " " + versionNo, 3, 10), 3, 10);

            strQry.Clear();
            // The second group of five rows follows the same pattern, and its numbering continues
            // after the Iqama rows.
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Id No.','EmpInfo_Int','AramcoId_No','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229)  ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Id Issue Date','EmpInfo_Int','AramcoId_IssueDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Id Exp. Date','EmpInfo_Int','AramcoId_ExpDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Id Issue Place','EmpInfo_Int','AramcoId_IssuePlace','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Id Status','EmpInfo_Int','AramcoId_Status','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());

            // 6 of 10 gives 60 percent, the same band as 3 of 10, so only the numeric progress
            // changes and the text stays the same.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(countryName + " " + versionNo, 6, 10), 6, 10);

            strQry.Clear();
            // The third group of five rows continues the numbering after the second group.
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Car No.','EmpInfo_Int','AramcoCar_No','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229)  ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Car Issue Date','EmpInfo_Int','AramcoCar_IssueDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Car Exp. Date','EmpInfo_Int','AramcoCar_ExpDate','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',12,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Car Issue Place','EmpInfo_Int','AramcoCar_IssuePlace','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" INSERT INTO rrstruct VALUES ((SELECT MAX(SrNo) + 1 FROM rrstruct), 'Aramco Car Status','EmpInfo_Int','AramcoCar_Status','','MASTER',(SELECT MAX(ORDERNO)+ 1 FROM rrstruct), 'Detailed',14,229) ");
            execQuery(strQry.ToString());


            strQry.Clear();
            // Makes the same fifteen fields printable as macros in the Payslip, LetterWriting and
            // XLBuilder modules.
            strQry.Append(" update macromaster set IsPrintable=1 where modulename in ('Payslip','LetterWriting','XLBuilder') and fieldname in ('Iqama_No','Iqama_IssueDate','Iqama_ExpDate','Iqama_IssuePlace','Iqama_Status','AramcoId_No','AramcoId_IssueDate','AramcoId_ExpDate','AramcoId_IssuePlace','AramcoId_Status','AramcoCar_No','AramcoCar_IssueDate','AramcoCar_ExpDate','AramcoCar_IssuePlace','AramcoCar_Status') ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Hides the @@taxproj macro from payslips.
            strQry.Append(" update  macromaster  set IsPrintable=0 where modulename='payslip' and macroname='@@taxproj' ");
            execQuery(strQry.ToString());


            strQry.Clear();
            // Stamps every row of user_info, since there is no WHERE clause, with versionNo placed
            // between single quotes in the SQL text. execQuery's results are not checked, so this
            // stamp and the final message still happen after a failed statement.
            strQry.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strQry.Append(versionNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());


            // The final message is built directly with 10 of 10 rather than through
            // GetProgressText, whose bands stop at 99.
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + countryName + " " + versionNo + " version.", 10, 10);

        }

        #endregion

        #region Bahrain Function
        /// <summary>
        /// Write All Code of Bahrain Phase 1 in this function
        /// </summary>
        /// <param name="userName"></param>
        public void Bahrain_Phase_1(string userName)
        {
            string countryName = SpineCommonLib.SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
             // The same lookup pattern, keyed by this method's name.
             string versionNo = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Bahrain_Phase_1").FirstOrDefault().Version;

            StringBuilder strQry = new StringBuilder();

            // Only the starting and the completion messages are sent here.
            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(countryName + " " + versionNo, 0, 10), 0, 10);
            strQry.Clear();
            // Relabels the existing MotherName_UAE field as Visa Designation and EmiratesId_UAE as
            // CPR/Emirates ID. The next four statements repeat the relabel in rrstruct and
            // macromaster, so the page, report-structure and macro captions agree.
            strQry.Append(" update ua_pagefieldmaster set fieldcaption='Visa Designation',defaultcaption='Visa Designation' where tabname='EmpInfo_Int' and fieldname='MotherName_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update ua_pagefieldmaster set fieldcaption='CPR/Emirates ID',defaultcaption='CPR/Emirates ID' where tabname='EmpInfo_Int' and fieldname='EmiratesId_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update rrstruct set fieldcaption='Visa Designation' where tabname='EmpInfo_Int' and fieldname='MotherName_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update rrstruct set fieldcaption='CPR/Emirates ID' where tabname='EmpInfo_Int' and fieldname='EmiratesId_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // The macro name changes as well, so templates must refer to the new @@ name.
            strQry.Append(" update macromaster set IsPrintable=1, macroname='@@VisaDesignation', fieldcaption='Visa Designation' where tabname='EmpInfo_Int' and fieldname='MotherName_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update macromaster set IsPrintable=1, macroname='@@CPR/EmiratesID', fieldcaption='CPR/Emirates ID' where tabname='EmpInfo_Int' and fieldname='EmiratesId_UAE' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Hides UnifiedNo on the sponsor page; its macro is made non-printable further down.
            strQry.Append(" update ua_pagefieldmaster set IsActive=0 where tabname='SponsorMaster' and fieldname='UnifiedNo' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Re-captions three sponsor columns: PayerBankAddress as Address, PayerBankName as CRN
            // Remark and SponsorIDExpiry as CRN Issue Date. It activates them for insert with
            // ImportOrder values 4, 5 and 6.
            strQry.Append(" update ua_pagefieldmaster set IsActive=1,FieldSize=150,IsInsert=1,ImportOrder=4, fieldcaption='Address',defaultcaption='Address' where tabname='SponsorMaster' and fieldname='PayerBankAddress' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update ua_pagefieldmaster set IsActive=1,FieldSize=20,IsInsert=1,ImportOrder=5, fieldcaption='CRN Remark',defaultcaption='CRN Remark' where tabname='SponsorMaster' and fieldname='PayerBankName' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update ua_pagefieldmaster set IsActive=1,IsInsert=1,ImportOrder=6, fieldcaption='CRN Issue Date',defaultcaption='CRN Issue Date' where tabname='SponsorMaster' and fieldname='SponsorIDExpiry' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // The matching macros get new names and captions and become printable, mirroring the
            // page captions set just above.
            strQry.Append(" update macromaster set macroname='@@Address', IsPrintable=1,fieldcaption='Address' where tabname='sponsormaster' and fieldname='PayerBankAddress' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update macromaster set macroname='@@CRNRemark', IsPrintable=1,fieldcaption='CRN Remark' where tabname='sponsormaster' and fieldname='PayerBankName' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update macromaster set macroname='@@CRNIssueDate', IsPrintable=1,fieldcaption='CRN Issue Date' where tabname='sponsormaster' and fieldname='SponsorIDExpiry' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Widens the column to nvarchar(150) to match the FieldSize of 150 given to Address
            // above. It is a schema change sent through the same execQuery path as the data
            // updates.
            strQry.Append(" alter table dbo.sponsormaster alter column PayerBankAddress nvarchar(150) ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update ua_pagefieldmaster set IsActive=1 where tabname='SponsorMaster' and fieldname='Sponsor_Doc' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Makes the card number mandatory on the bank detail page; the column name IsMendatory
            // is used as it stands in the table.
            strQry.Append(" update dbo.ua_pagefieldmaster set IsMendatory=1 where tabname='BankDetail' and FieldName='CardNo' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Activates the four BBCI fields on the user_info page.
            strQry.Append(" update dbo.ua_pagefieldmaster set isActive=1 where tabname='user_info' and fieldname in ('BBCI_MemNo','BBCI_IssDate','BBCI_ExpDate','BBCI_Doc') ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update macromaster set IsPrintable=0 where tabname='sponsormaster' and fieldname='UnifiedNo' ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Makes the issue and expiry date macros of empinfo_int printable.
            strQry.Append(" update macromaster set IsPrintable=1 where tabname='empinfo_int' and fieldname in ('IssueDate_UAE','ExpiryDate_UAE') ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Hides two EmpUserLogin fields here and their macros in the next statement.
            strQry.Append(" update ua_pagefieldmaster set IsActive=0 where TabName='EmpUserLogin' and fieldname in ('AadharNo_new','Pan_no_new') ");
            execQuery(strQry.ToString());
            strQry.Clear();
            strQry.Append(" update macromaster set IsPrintable=0  where TabName='EmpUserLogin' and fieldname in ('Pan_no_new','AadharNo_new') ");
            execQuery(strQry.ToString());
            strQry.Clear();
            // Version stamp on every user_info row, as in the Saudi method.
            strQry.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strQry.Append(versionNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());
            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + countryName + " " + versionNo + " version.", 10, 10);

        }

        #endregion

        #region Oman Function
        /// <summary>
        /// Write All Code of Oman Phase 1 in this function
        /// </summary>
        /// <param name="userName"></param>
        public void Oman_Phase_1(string userName)
        {
            string countryName = SpineCommonLib.SpineCountryCode.GetCountryName(SpineDBHelper.SpinePayFilters.CountryCode);
             // Version lookup keyed by this method's name, as in the other country methods.
             string versionNo = SpineDBHelper.SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.Function == "Oman_Phase_1").FirstOrDefault().Version;

            StringBuilder strQry = new StringBuilder();

            SpineCommonLib.Util.Functions.SendProgress(userName, GetProgressText(countryName + " " + versionNo, 0, 10), 0, 10);

            strQry.Clear();
            // The only metadata change for this phase is activating the Aadarno field on the
            // family member page.
            strQry.Append(" update dbo.ua_pagefieldmaster set isactive=1 where TabName='FamilyMem' and  FieldName='Aadarno' ");
            execQuery(strQry.ToString());

            strQry.Clear();
            // Stamps the version on every user_info row before the completion message.
            strQry.Append(" UPDATE user_info SET PayNxCCVersion = '");
            strQry.Append(versionNo);
            strQry.Append("' ");
            execQuery(strQry.ToString());


            SpineCommonLib.Util.Functions.SendProgress(userName, "Congratulations, " + SpineDBHelper.SpinePayFilters.ProductName + "-" + SpineDBHelper.SpinePayFilters.ProductSuffixName + " upgraded to " + countryName + " " + versionNo + " version.", 10, 10);

        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns true only when objDB.ExecNonQuery returns without throwing. Any exception yields
        /// false and is neither rethrown nor logged. The affected-row count is discarded, so a
        /// callable UPDATE that matches no rows also reports true.
        /// </summary>
        public bool execQuery(string query, DbParameterCollection paraList = null)
        {
            bool isSuccess = false;
            int iRetRow = 0;
            try
            {
                iRetRow = objDB.ExecNonQuery(query, paraList);
                isSuccess = true;
            }
            catch (Exception)
            {
            }
            return isSuccess;
        }

        /// <summary>SQL Server parameters as the parameter collection execQuery takes.</summary>
        private static DbParameterCollection SqlParams(System.Collections.Generic.IEnumerable<System.Data.SqlClient.SqlParameter> paraList)
        {
            // The SqlCommand only serves as owner of a SqlParameterCollection, which derives from
            // DbParameterCollection. Adding a parameter that already belongs to another collection
            // throws ArgumentException.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            foreach (System.Data.SqlClient.SqlParameter p in paraList)
                cmd.Parameters.Add(p);
            return cmd.Parameters;
        }

        /// <summary>
        /// The versionNo parameter receives the combined country-and-version label. The percentage
        /// is computed in integer arithmetic before becoming a double, so 1 of 3 gives 33, not
        /// 33.33, and the gaps between bands such as 5 to 6 are never hit. 100 or more, or a
        /// negative value, matches no band and leaves the text ending in a comma and space. A
        /// totalItems of zero throws DivideByZeroException.
        /// </summary>
        private string GetProgressText(string versionNo, int progressCount, int totalItems)
        {
            string progressMessage = "Upgrading for " + versionNo + ", ";
            double progressPercentage = (progressCount * 100) / totalItems;
            if (progressPercentage >= 0 && progressPercentage <= 5)
            {
                progressMessage += "Intializing upgrade...";
            }
            else if (progressPercentage >= 6 && progressPercentage <= 10)
            {
                progressMessage += "Gathering data...";
            }
            else if (progressPercentage >= 11 && progressPercentage <= 80)
            {
                progressMessage += "Relax on your seat...";
            }
            else if (progressPercentage >= 81 && progressPercentage <= 90)
            {
                progressMessage += "We are almost ready...";
            }
            else if (progressPercentage >= 91 && progressPercentage <= 99)
            {
                progressMessage += "We are about to complete...";
            }

            return progressMessage;
        }

        /// <summary>
        /// Returns true when the first result table has at least one row. A null DataSet, no
        /// tables, no rows or any exception all give false, so a failing query looks the same as an
        /// empty result.
        /// </summary>
        public bool IsRecordExist(string query, DbParameterCollection paraList = null)
        {
            try
            {
                bool isRecExist = false;

                DataSet ds = null;
                // The shared mCmd1 field is replaced with a fresh command and passed to
                // objDB.GetCommand on every call, before the query runs.
                mCmd1 = new OleDbCommand();
                objDB.GetCommand(ref mCmd1);

                ds = objDB.ExecDataSet(query, paraList);

                if (ds != null)
                {

                    if (ds.Tables.Count > 0)
                    {
                        DataTable dt = ds.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            isRecExist = true;
                        }
                    }
                }

                return isRecExist;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Finds scheduled loan transactions in loan/month groups holding at least two 'S' rows,
        /// collects their loan numbers, deletes those rows and recalculates balances for the
        /// collected loans. Any exception ends the method without a report.
        /// </summary>
        public void RepairLoan()
        {
            try
            {
                DbParameterCollection paraList = null;
                LoanMasterDB objLoanMasterDB = new LoanMasterDB(mCompanyCode);
                DataSet ds = null;
                DataTable dt = null;
                Boolean IsScheduled = true;
                mCmd1 = new OleDbCommand();
                objDB.GetCommand(ref mCmd1);

                StringBuilder sb = new StringBuilder();

                // The CTE groups 'S' rows between the two fixed loan_mnth_year bounds and keeps
                // the loan/month pairs with two or more rows, whatever their subtype. For example,
                // a loan with one subtype 'Y' and one subtype 'N' row in a month counts 2, and
                // only its 'Y' row is returned.
                sb.Append(" ;with EntryType_S(Loan_No,loan_mnth_year,EntryType) As ");
                sb.Append(" ( ");
                sb.Append(" Select Loan_No,loan_mnth_year,EntryType ");
                sb.Append(" from LoanTrans  ");
                sb.Append(" Where loan_mnth_year >= 202404  and loan_mnth_year <= 202408 and EntryType ='S'  ");
                sb.Append(" group by Loan_No,loan_mnth_year,EntryType ");
                sb.Append(" having (Count(Loan_No) >= 2) ");
                sb.Append(" ) ");
                sb.Append(" select LoanTrans.Loan_No ");
                sb.Append(" from LoanTrans ");
                sb.Append(" inner join EntryType_S on EntryType_S.Loan_No=LoanTrans.Loan_No ");
                sb.Append(" and EntryType_S.loan_mnth_year= LoanTrans.loan_mnth_year and LoanTrans.subtype='Y' ");
                sb.Append(" where LoanTrans.EntryType in ('S') ");
                // paraList is null because the query has no parameters.
                ds = objDB.ExecDataSet(sb.ToString(), paraList);

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {

                        dt = ds.Tables[0];
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            List<LoanMaster> LoanMasterList = new List<LoanMaster>();
                            int loanTransId = 0;
                            int Id = 0;
                            // Conversion.Val reads the leading numeric part of the value, and
                            // Convert.ToInt32 rounds the resulting double. Each returned row adds
                            // one entry, so a loan with two matching rows appears twice in the
                            // list.
                            dt.AsEnumerable().Select(x => Convert.ToInt32(Conversion.Val(x["Loan_No"]))).ToList().ForEach(x =>
                            {
                                LoanMasterList.Add(new LoanMaster() { loan_no = x });
                            });

                            // The delete repeats the selection's CTE and join, so it removes the
                            // same rows whose loan numbers were just collected. The collection
                            // must happen first, because after the delete those rows are gone.
                            sb.Clear();
                            sb.Append(" ;with EntryType_S(Loan_No,loan_mnth_year,EntryType) As ");
                            sb.Append(" ( ");
                            sb.Append(" Select Loan_No,loan_mnth_year,EntryType ");
                            sb.Append(" from LoanTrans  ");
                            sb.Append(" Where loan_mnth_year >= 202404  and loan_mnth_year <= 202408 and EntryType ='S'  ");
                            sb.Append(" group by Loan_No,loan_mnth_year,EntryType ");
                            sb.Append(" having (Count(Loan_No) >= 2) ");
                            sb.Append(" ) ");
                            sb.Append(" Delete L");
                            sb.Append(" from LoanTrans L ");
                            sb.Append(" inner join EntryType_S on EntryType_S.Loan_No=L.Loan_No ");
                            sb.Append(" and EntryType_S.loan_mnth_year= L.loan_mnth_year and L.subtype='Y' ");
                            sb.Append(" where L.EntryType in ('S') ");
                            execQuery(sb.ToString());

                            // Balances are recalculated after the delete, so they reflect only the
                            // remaining transactions. loanTransId and Id start at 0, are passed by
                            // reference, and IsScheduled is true.
                            if (LoanMasterList != null && LoanMasterList.Count() > 0)
                            {
                                objLoanMasterDB.UpdateLoanBalance(LoanMasterList, ref loanTransId, ref Id, IsScheduled);
                            }
                        }

                    }
                }

            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Global Function

        /// <summary>
        /// Returns true only when a default company exists and its PayNxNo equals UpgradedNo. On
        /// UAE databases every schema and metadata probe below must also pass. On international
        /// databases no Caste or SubCaste field may be active. Each country version entry must also
        /// pass CheckUpgradedData. Each check either leaves isSuccess true or returns false at
        /// once.
        /// </summary>
        public bool ValidateUpgradeNo(SoldaFen.BO.DalriTra objDalriTra)
        {
            bool isSuccess = false;

            CompanyDB objCompanyDB = new CompanyDB(mCompanyCode, objDalriTra);
            // A null company list or no company with IsDefault equal to 1 leaves objCompany null,
            // and the method then returns the initial false.
            var objCompany = objCompanyDB.GetCompanyAllDataList()?.Where(x => x.IsDefault == 1).FirstOrDefault();

            if (objCompany != null)
            {
                if (objCompany.PayNxNo == UpgradedNo)
                {
                    isSuccess = true;
                }
                else
                {
                    return false;
                }

                // UAE probes check in order for the SponsorMaster table, its PayerEID and
                // SponsorIDExpiry columns, a CountryId constant row, payslip macros, and the
                // columns and macros added by the Saudi and Bahrain phases.
                if (SpinePayFilters.UAE_Version && isSuccess)
                {
                    if (IsRecordExist(" Select 1 from sys.tables where name =  'SponsorMaster' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    // This check is negated: it passes only when no PayMode_UAE row still carries
                    // the caption 'PayMode'. Because IsRecordExist also returns false on a query
                    // error, an error passes this check too.
                    if (!IsRecordExist(" select 1 from UA_PageFieldMaster where TabName='EmpInfo_Int' and FieldName='PayMode_UAE' and FieldCaption = 'PayMode' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'PayerEID' AND Object_ID = Object_ID('dbo.SponsorMaster') "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    // Requires a row for CountryId in the ConstMasterColumnToCommaSeparated table.
                    if (IsRecordExist(" SELECT 1 FROM [dbo].[ConstMasterColumnToCommaSeparated] where FieldName='CountryId' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'SponsorIDExpiry' AND Object_ID = Object_ID('dbo.SponsorMaster') "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    // These two probes require the @@TodayDate and @@EmpBank_Primary payslip
                    // macros.
                    if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@TodayDate' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@EmpBank_Primary' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    //Saudi Phase 1 Migration

                    if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Iqama_No' AND Object_ID = Object_ID('dbo.empinfo_int') "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    // Requires the @@Iqama_No payslip macro to be present.
                    if (IsRecordExist(" SELECT 1 FROM MacroMaster Where ModuleName = 'Payslip' AND MacroName = '@@Iqama_No' "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                    //Bahrain Phase 1 Migration

                    if (IsRecordExist(" SELECT 1 FROM sys.columns WHERE Name = 'Sponsor_Doc' AND Object_ID = Object_ID('dbo.sponsormaster')"))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                }

                if (SpinePayFilters.International_version && isSuccess)
                {
                    // This check is negated: it passes when neither Caste nor SubCaste is active
                    // on the PersonalDetail page.
                    if (!IsRecordExist(" SELECT * from UA_PageFieldMaster where TabName = 'PersonalDetail' AND FieldName IN  ('Caste', 'SubCaste') AND IsActive = 1 "))
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        return false;
                    }
                }

                var objCompanyDataUpgradeDB = new CompanyDataUpgradeDB(objDalriTra);
                // Takes the version entries for the current country code only. An empty list makes
                // Any false, so this check passes.
                var lstCountryWiseVersion = SpinePayFilters.lstCountryWiseDataBaseVersion.Where(a => a.CountryCode == SpinePayFilters.CountryCode).ToList();
                if (lstCountryWiseVersion != null && isSuccess)
                {
                    // Any stops at the first version entry for which CheckUpgradedData returns
                    // false.
                    if (lstCountryWiseVersion.Any(a => objCompanyDataUpgradeDB.CheckUpgradedData(a) == false))
                    {
                        return false;
                    }
                    else
                    {
                        isSuccess = true;
                    }
                }
            }


            // Reaching here with false happens only when no default company was found.
            return isSuccess;
        } 

        #endregion

    }
}
