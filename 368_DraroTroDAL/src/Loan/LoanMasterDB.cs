/*
 * Reads, saves, recalculates and deletes employee loan records in the emploan table. List and
 * single-loan reads join each loan to empinfo and the grade, branch, department and salary-column
 * tables. Save writes the loan row and, when a LoanTransaction is supplied, records the
 * transaction through LoanTransactionDB and re-posts the loan totals with UpdateLoanMast, all
 * inside one database transaction that it commits or rolls back itself. UpdateEmpLoanAmount,
 * UpdateLoanMast and CheckLoanCalculation accept an IDatabase so that they can run inside a
 * caller's open transaction. UpdateLoanBalance rebuilds repay, balance and loan amounts from
 * LoanSummary. Every method reuses the shared command, builder and reader fields, so one instance
 * should run only one method at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Net;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon.Interface;
using DraroTro.BO;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Configuration;
using DraroTro.BO.Loan;
using System.Text.RegularExpressions;
using SpineDBHelper;
using StringValueAttribute = DraroTro.BO.StrEnum.StringValueAttribute;

namespace DraroTro.DAL.Loan
{
    using UserLog = SoldaFen.BO.UserLog;
/// <summary>
/// Each public method catches its own exceptions, logs them through SpineException and signals
/// failure by returning null, -1 or a message string instead of rethrowing.
/// </summary>
public class LoanMasterDB
    {
        /// <summary>
        /// Passed to Type.GetType in every catch block to get the type that is handed to
        /// SpineException.ExceptionLog.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LoanMasterDB";
        /// <summary>
        /// Shared SQL builder; each method replaces or clears it before building its statement, so
        /// no text carries over between calls.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Database wrapper created by the constructors; Save opens, commits and rolls back its
        /// transaction on this object.
        /// </summary>
        IDatabase objDB = null;
        /// <summary>
        /// Shared command whose text and parameters are rebuilt by GetCommand and Parameters.Clear
        /// at the start of every method, so two methods running at once on one instance would
        /// overwrite each other's SQL.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Shared reader field; the read methods close it in their finally blocks so a failed read
        /// does not leave it open.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Holds the encoded connection string; besides building objDB it is passed to GetMaxID
        /// when Save allocates a new loan number.
        /// </summary>
        string mProvider = "";
        DalriTra objDalriTra = null;
        int mGDatabaseType = 0;
        /// <summary>
        /// Company code used as the key into the configured connection strings; it is also handed
        /// to the LoanTransactionDB that CheckLoanCalculation creates.
        /// </summary>
        string mCompanyCode = "";
        UserLog objUserLog = null;
        UserLogDB objUserLogDB = null;
        /// <summary>
        /// Helper that Save uses to write the LoanTransaction row inside the same transaction as
        /// the loan row.
        /// </summary>
        LoanTransactionDB objLoanTransDb = null;

        /// <summary>
        /// Looks up the connection string and provider name configured under mCompanyCode, so a
        /// missing entry makes the indexer return null and the property access throw here rather
        /// than at query time.
        /// </summary>
        public LoanMasterDB(string mCompanyCode, DalriTra objDalriTra)
        {

            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name is turned into the numeric database type that the factory needs to
            // choose its implementation.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string is encoded before it reaches the factory and GetMaxID, so
            // mProvider holds the encoded form after this line.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            // The transaction helper and the user-log writer are only created by this constructor
            // and the company-code-only one.
            objLoanTransDb = new LoanTransactionDB(mCompanyCode, objDalriTra);

            objUserLogDB = new UserLogDB(mCompanyCode);
        }
        /// <summary>
        /// Builds the database directly from a provider string and type; mCompanyCode,
        /// objLoanTransDb and objUserLogDB stay unset, so Save with a transaction and the logging
        /// in UpdateLoanBalance have no helper object to call through an instance made this way.
        /// </summary>
        public LoanMasterDB(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
        /// <summary>
        /// Same setup as the first constructor, but objDalriTra is never assigned, so it is still
        /// null when passed to LoanTransactionDB and when read by GetList's filters or by
        /// UpdateLoanBalance's logging.
        /// </summary>
        public LoanMasterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            objLoanTransDb = new LoanTransactionDB(mCompanyCode, objDalriTra);
            objUserLogDB = new UserLogDB(mCompanyCode);
        }

        #region "Fetch"

        /// <summary>
        /// Returns every loan matching the employee code and standard filters, with employee,
        /// grade, branch, department and HugLoan data joined in; returns null when no row matches
        /// or when the query fails, so callers must check for null rather than an empty list.
        /// </summary>
        public List<LoanMaster> GetList(DalriTra objDalriTra , StandardFilters objStandardFilters, int emp_code, int mnth_year = 0 , bool notLoanProcessing=false)
        {
            try
            {
                List<LoanMaster> collLoanMaster = null;
                LoanMaster ObjGrade = null;
                
                // GetCommand may replace mCmd1 through the ref argument, and the parameters are
                // cleared because the previous method's values would otherwise shift the ?
                // positions.
                SpineDBCommon.DBCommon.GetCommand(ref  mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" empgrade.grade, emploan.loan_amt, emploan.bal_loan, ");
                sb.Append(" emploan.ins_loan, emploan.int_amount, emploan.date_taken, emploan.loan_no, "); 
                sb.Append(" emploan.loan_code, emploan.repay_amt, emploan.int_amt, emploan.IntCode, ");
                sb.Append(" emploan.Code, emploan.Emi_Loan, emploan.Emi_Loan_Amt, emploan.Emi_Months, ");
                sb.Append(" emploan.Emi_Paid, emploan.loan_ac_code, emploan.loan_int_code, emploan.CommIntRate, ");
                sb.Append(" emploan.CommIntDate, emploan.LoanTypeId, emploan.Int_Provision, emploan.ActualDate, ");
                sb.Append(" emploan.IntCalcMode, emploan.TlyLoanAcName, emploan.sac_amt, emploan.MakerCode, ");
                sb.Append(" emploan.Checker, emploan.CheckerCode, emploan.Narration, emploan.LoanTaxCategory, ");
                sb.Append(" emploan.IntFormula, emploan.adj_against_col, emploan.LoanOpIntAmt, emploan.PrnRepayMnth, ");
                sb.Append(" emploan.IntRepayMnth, emploan.TotIntAmt, emploan.IntAmtEMI, emploan.StopInterestFlag, ");
                sb.Append(" emploan.StopInterestDt, emploan.InstMnths, emploan.Loan_SanctionDate, empgrade.GradeId, ");
                sb.Append(" emploan.TaxIntRate, empinfo.emp_name, empinfo.emp_code, empinfo.emp_t_code, empinfo.ticket_no, ");
                sb.Append(" empbranch.branch, empdept.dept, col_mast.HugLoan "); 
                sb.Append(" FROM emploan ");
                sb.Append(" inner join empinfo on emploan.emp_code=empinfo.emp_code ");
                // The salary-column join matches on both loan code and the employee's grade, so a
                // loan whose code has no column for that grade still appears, with HugLoan empty.
                sb.Append(" left join col_mast on emploan.loan_code = col_mast.col_code AND empinfo.gradeid = col_mast.gradeid ");
                sb.Append(" left join empgrade on emploan.GradeId=empgrade.GradeId ");
                sb.Append(" left join empbranch on empinfo.BranchId=empbranch.BranchId ");
                sb.Append(" left join empdept on empinfo.DeptId=empdept.DeptId ");
                // The always-true condition lets every optional filter below start with AND.
                sb.Append(" where 1=1 ");

                // An emp_code of zero or less adds no filter, so all employees' loans are
                // returned.
                if (emp_code > 0)
                {
                    // Its parameter is added before the filter helpers run, which keeps it first,
                    // matching the position of this ? in the SQL.
                    sb.Append(" and emploan.emp_code= ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }

                // The standard condition is appended even when objStandardFilters is null; only
                // the current-employee condition, which may add its own parameters to mCmd1, is
                // skipped in that case.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, ""));
                }
                mCmd1.CommandText = sb.ToString();

                // The reader receives the text and parameters separately; the ? placeholders are
                // filled in the order the parameters were added.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once a row exists, which is why an empty result
                        // comes back as null.
                        collLoanMaster = new List<LoanMaster>();
                        while (dr.Read())
                        {
                            ObjGrade = new LoanMaster();
                            ObjGrade.emp_code =Convert.ToInt32(dr["emp_code"]);
                            ObjGrade.emp_name = Convert.ToString(dr["emp_name"]);
                            ObjGrade.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            ObjGrade.ticket_no = Convert.ToInt32(dr["ticket_no"]);
                            ObjGrade.grade = Convert.ToString(dr["grade"]);
                            ObjGrade.branch = Convert.ToString(dr["branch"]);
                            ObjGrade.dept = Convert.ToString(dr["dept"]);
                            // Appending an empty string turns DBNull into "", and Conversion.Val
                            // of "" yields 0, so NULL amounts read as 0 instead of throwing.
                            ObjGrade.loan_amt = Conversion.Val(dr["loan_amt"] + "");
                            ObjGrade.bal_loan = Conversion.Val(dr["bal_loan"] + "");
                            ObjGrade.ins_loan = Conversion.Val(dr["ins_loan"] + "");
                            ObjGrade.int_amount = Conversion.Val(dr["int_amount"] + "");
                            // Convert.ToDateTime(null) returns DateTime.MinValue, so a NULL date
                            // becomes DateTime.MinValue here and in the other date columns mapped
                            // the same way.
                            ObjGrade.date_taken = Convert.ToDateTime(dr["date_taken"] == DBNull.Value ? null : dr["date_taken"]);
                            // Numeric columns go through Val before Convert.ToInt32 so a NULL or
                            // text value becomes 0; a value such as 12.6 would be rounded to 13 by
                            // Convert.ToInt32.
                            ObjGrade.loan_no = Convert.ToInt32(Conversion.Val(dr["loan_no"] + ""));
                            ObjGrade.loan_code = Convert.ToString(dr["loan_code"]);
                            ObjGrade.repay_amt = Conversion.Val(dr["repay_amt"] + "");
                            ObjGrade.int_amt = Conversion.Val(dr["int_amt"] + "");
                            ObjGrade.IntCode = Convert.ToString(dr["IntCode"]);
                            ObjGrade.Code = Convert.ToInt32(Conversion.Val(dr["Code"] + ""));
                            ObjGrade.Emi_Loan = Convert.ToString(dr["Emi_Loan"]);
                            ObjGrade.Emi_Loan_Amt = Conversion.Val(dr["Emi_Loan_Amt"] + "");
                            ObjGrade.Emi_Months = Convert.ToInt32(Conversion.Val(dr["Emi_Months"] + ""));
                            ObjGrade.Emi_Paid = Convert.ToInt32(Conversion.Val(dr["Emi_Paid"] + ""));
                            ObjGrade.loan_ac_code = Convert.ToString(dr["loan_ac_code"]);
                            ObjGrade.loan_int_code = Convert.ToString(dr["loan_int_code"]);
                            ObjGrade.CommIntRate = Conversion.Val(dr["CommIntRate"] + "");
                            ObjGrade.CommIntDate = Convert.ToDateTime(dr["CommIntDate"] == DBNull.Value ? null : dr["CommIntDate"]);
                            ObjGrade.LoanTypeId = Convert.ToInt32(Conversion.Val(dr["LoanTypeId"] + ""));
                            ObjGrade.Int_Provision = Conversion.Val(dr["Int_Provision"] + "");
                            ObjGrade.ActualDate = Convert.ToDateTime(dr["ActualDate"] == DBNull.Value ? null : dr["ActualDate"]);
                            ObjGrade.IntCalcMode = Convert.ToString(dr["IntCalcMode"]);
                            ObjGrade.TlyLoanAcName = Convert.ToString(dr["TlyLoanAcName"]);
                            ObjGrade.sac_amt = Conversion.Val(dr["sac_amt"] + "");
                            ObjGrade.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            ObjGrade.Checker = Convert.ToString(dr["Checker"]);
                            ObjGrade.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            ObjGrade.Narration = Convert.ToString(dr["Narration"]);
                            ObjGrade.LoanTaxCategory = Convert.ToInt32(Conversion.Val(dr["LoanTaxCategory"] + ""));
                            ObjGrade.IntFormula = Convert.ToString(dr["IntFormula"]);
                            ObjGrade.adj_against_col = Convert.ToString(dr["adj_against_col"]);
                            ObjGrade.LoanOpIntAmt = Conversion.Val(dr["LoanOpIntAmt"] + "");
                            ObjGrade.PrnRepayMnth = Convert.ToInt32(Conversion.Val(dr["PrnRepayMnth"] + ""));
                            ObjGrade.IntRepayMnth = Convert.ToInt32(Conversion.Val(dr["IntRepayMnth"] + ""));
                            ObjGrade.TotIntAmt = Conversion.Val(dr["TotIntAmt"] + "");
                            ObjGrade.IntAmtEMI = Conversion.Val(dr["IntAmtEMI"] + "");
                            ObjGrade.StopInterestFlag = Convert.ToByte(Conversion.Val(dr["StopInterestFlag"] + ""));
                            ObjGrade.StopInterestDt = Convert.ToDateTime(dr["StopInterestDt"] == DBNull.Value ? null : dr["StopInterestDt"]);
                            ObjGrade.InstMnths = Convert.ToInt32(Conversion.Val(dr["InstMnths"] + ""));
                            ObjGrade.Loan_SanctionDate = Convert.ToDateTime(dr["Loan_SanctionDate"] == DBNull.Value ? null : dr["Loan_SanctionDate"]);
                            ObjGrade.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + ""));
                            ObjGrade.TaxIntRate = Conversion.Val(dr["TaxIntRate"] + "");
                            // HugLoan comes from the left-joined col_mast row and lands on the
                            // nested salary-column object rather than on the loan itself.
                            ObjGrade.objSalaryColumn.HugLoan = Convert.ToString(dr["HugLoan"]);
                            collLoanMaster.Add(ObjGrade);
                        }
                    }
                    dr.Close();
                }
                // Non-null only when at least one row was read.
                return collLoanMaster;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                // The message is logged and null returned, so a database error looks the same to
                // the caller as no matching loans.
                SpineException.ExceptionLog("Cannot fech Loan Master list.", ex, thisType, SpineException.SpineExceptionType.UIException);
                return null;
            }
            finally
            {
                // Closes the reader if an exception left it open between ExecReader and the normal
                // Close call.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        #endregion "Fetch"

        #region "Save"
        /// <summary>
        /// Inserts the loan when loan_no is 0 and otherwise updates it, then, when objLoanTrans is
        /// given, saves that transaction and re-posts the loan totals; everything runs in one
        /// transaction that is committed only when the final step returns a positive count, giving
        /// the affected-row count, 0 or -1 on an exception.
        /// </summary>
        public int Save(LoanMaster objLoanMaster, LoanTransaction objLoanTrans)
        {
            //Begin Db Transaction
            objDB.BeginTrans();
            // The transaction is begun before the try, so a failure in BeginTrans itself reaches
            // the caller instead of being logged.
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref  mCmd1);
                sb = new StringBuilder();
                // Records which branch was taken so the parameter list below can include the three
                // insert-only columns.
                bool firstTime = false;

                int result = 0;
                // A loan_no of 0 marks a new loan; any other value is treated as the key of an
                // existing row.
                if (objLoanMaster.loan_no == 0)
                {
                    sb.Append(" Insert into emploan( ");
                    sb.Append(" loan_amt, bal_loan, ins_loan");
                    sb.Append(", int_amount, date_taken, loan_code");
                    sb.Append(", repay_amt, int_amt, IntCode, Code");
                    sb.Append(", Emi_Loan, Emi_Loan_Amt, Emi_Months, Emi_Paid");
                    sb.Append(", loan_ac_code, loan_int_code");
                    sb.Append(", LoanTypeId, Int_Provision, ActualDate, IntCalcMode");
                    sb.Append(", TlyLoanAcName, sac_amt");
                    sb.Append(", Narration, LoanTaxCategory, IntFormula");
                    sb.Append(", adj_against_col, LoanOpIntAmt, PrnRepayMnth, IntRepayMnth");
                    sb.Append(", TotIntAmt, IntAmtEMI, StopInterestFlag, StopInterestDt");
                    sb.Append(", InstMnths, Loan_SanctionDate, GradeId, gr_code, TaxIntRate, emp_code, loan_no ) ");
                    sb.Append(" values ( ");
                    // The insert has 39 placeholders, one for each listed column, in the same
                    // order as the parameters added below.
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? ");
                    sb.Append(", ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ?, ?, ?, ? ,? ,? ,?  ) ");

                    // The new loan number comes from GetMaxID on emploan.loan_no and is written
                    // back to objLoanMaster, so the caller sees the assigned number even if the
                    // save then fails.
                    objLoanMaster.loan_no = SpineDBCommon.DBCommon.GetMaxID("emploan", "loan_no", mProvider);

                    firstTime = true;
                }
                else
                {
                    // An update leaves loan_amt, bal_loan and repay_amt untouched; those totals
                    // change only through UpdateLoanMast or the other recalculation methods.
                    sb.Append(" Update emploan Set  ");
                    sb.Append(" ins_loan = ? ");
                    sb.Append(", int_amount = ?, date_taken = ?, loan_code = ?");
                    sb.Append(", int_amt = ?, IntCode = ?, Code = ?");
                    sb.Append(", Emi_Loan = ?, Emi_Loan_Amt = ?, Emi_Months = ?, Emi_Paid = ?");
                    sb.Append(", loan_ac_code = ?, loan_int_code = ?");
                    sb.Append(", LoanTypeId = ?, Int_Provision = ?, ActualDate = ?, IntCalcMode = ?");
                    sb.Append(", TlyLoanAcName = ?, sac_amt = ?");
                    sb.Append(", Narration = ?, LoanTaxCategory = ?, IntFormula = ?");
                    sb.Append(", adj_against_col = ?, LoanOpIntAmt = ?, PrnRepayMnth = ?, IntRepayMnth = ?");
                    sb.Append(", TotIntAmt = ?, IntAmtEMI = ?, StopInterestFlag = ?, StopInterestDt = ?");
                    sb.Append(", InstMnths = ?, Loan_SanctionDate = ?, GradeId = ?, gr_code = ?, TaxIntRate = ?, emp_code = ? ");
                    // loan_no is the last placeholder in the update and the last column in the
                    // insert, so the same final parameter serves both statements.
                    sb.Append("  Where loan_no = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Skipping these two parameters on update keeps the remaining parameters aligned
                // with the shorter SET list.
                if (firstTime)
                {
                    mCmd1.Parameters.Add("@loan_amt", OleDbType.Double).Value = objLoanMaster.loan_amt;
                    mCmd1.Parameters.Add("@bal_loan", OleDbType.Double).Value = objLoanMaster.bal_loan;
                }
                mCmd1.Parameters.Add("@ins_loan", OleDbType.Double).Value = objLoanMaster.ins_loan;
                mCmd1.Parameters.Add("@int_amount", OleDbType.Double).Value = objLoanMaster.int_amount;
                // The null test lets an unset date be stored as a database NULL instead of a
                // value.
                if (objLoanMaster.date_taken != null)
                {
                    mCmd1.Parameters.Add("@date_taken", OleDbType.DBDate).Value = objLoanMaster.date_taken;
                }
                else
                {
                    mCmd1.Parameters.Add("@date_taken", OleDbType.DBDate).Value = DBNull.Value;
                }
                // Null strings are stored as empty text rather than NULL; the same pattern applies
                // to every VarChar parameter below.
                mCmd1.Parameters.Add("@loan_code", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.loan_code ?? "");
                // repay_amt sits between loan_code and int_amt in the insert column list, so it
                // must be added exactly here for the positions to line up.
                if (firstTime)
                {
                    mCmd1.Parameters.Add("@repay_amt", OleDbType.Double).Value = objLoanMaster.repay_amt;
                }

                mCmd1.Parameters.Add("@int_amt", OleDbType.Double).Value = objLoanMaster.int_amt;
                mCmd1.Parameters.Add("@IntCode", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.IntCode ?? "");
                mCmd1.Parameters.Add("@Code", OleDbType.Integer).Value = objLoanMaster.Code;
                mCmd1.Parameters.Add("@Emi_Loan", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.Emi_Loan ?? "");
                mCmd1.Parameters.Add("@Emi_Loan_Amt", OleDbType.Double).Value = objLoanMaster.Emi_Loan_Amt;
                mCmd1.Parameters.Add("@Emi_Months", OleDbType.Integer).Value = objLoanMaster.Emi_Months;
                mCmd1.Parameters.Add("@Emi_Paid", OleDbType.Integer).Value = objLoanMaster.Emi_Paid;
                mCmd1.Parameters.Add("@loan_ac_code", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.loan_ac_code ?? "");
                mCmd1.Parameters.Add("@loan_int_code", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.loan_int_code ?? "");
                if (!string.IsNullOrEmpty(Convert.ToString(objLoanMaster.LoanTypeId)))
                {
                    mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = objLoanMaster.LoanTypeId;
                }
                else
                {
                    mCmd1.Parameters.Add("@LoanTypeId", OleDbType.Integer).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@Int_Provision", OleDbType.Double).Value = objLoanMaster.Int_Provision;
                if (objLoanMaster.ActualDate != null)
                {
                    mCmd1.Parameters.Add("@ActualDate", OleDbType.DBDate).Value = objLoanMaster.ActualDate;
                }
                else
                {
                    mCmd1.Parameters.Add("@ActualDate", OleDbType.DBDate).Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@IntCalcMode", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.IntCalcMode ?? "");
                mCmd1.Parameters.Add("@TlyLoanAcName", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.TlyLoanAcName ?? "");
                mCmd1.Parameters.Add("@sac_amt", OleDbType.Double).Value = objLoanMaster.sac_amt;
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.Narration ?? "");
                mCmd1.Parameters.Add("@LoanTaxCategory", OleDbType.Integer).Value = objLoanMaster.LoanTaxCategory;
                mCmd1.Parameters.Add("@IntFormula", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.IntFormula ?? "");
                mCmd1.Parameters.Add("@adj_against_col", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.adj_against_col ?? "");
                mCmd1.Parameters.Add("@LoanOpIntAmt", OleDbType.Double).Value = objLoanMaster.LoanOpIntAmt;
                mCmd1.Parameters.Add("@PrnRepayMnth", OleDbType.Integer).Value = objLoanMaster.PrnRepayMnth;
                mCmd1.Parameters.Add("@IntRepayMnth", OleDbType.Integer).Value = objLoanMaster.IntRepayMnth;
                mCmd1.Parameters.Add("@TotIntAmt", OleDbType.Double).Value = objLoanMaster.TotIntAmt;
                mCmd1.Parameters.Add("@IntAmtEMI", OleDbType.Double).Value = objLoanMaster.IntAmtEMI;
                // The flag is bound as TinyInt to match the byte that GetList and GetItem read
                // back.
                mCmd1.Parameters.Add("@StopInterestFlag", OleDbType.TinyInt).Value = objLoanMaster.StopInterestFlag;
                if (objLoanMaster.StopInterestDt != null)
                {
                    mCmd1.Parameters.Add("@StopInterestDt", OleDbType.DBDate).Value = objLoanMaster.StopInterestDt;
                }
                else
                {
                    mCmd1.Parameters.Add("@StopInterestDt", OleDbType.DBDate).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@InstMnths", OleDbType.Integer).Value = objLoanMaster.InstMnths;
                if (objLoanMaster.Loan_SanctionDate != null)
                {
                    mCmd1.Parameters.Add("@Loan_SanctionDate", OleDbType.DBDate).Value = objLoanMaster.Loan_SanctionDate;
                }
                else
                {
                    mCmd1.Parameters.Add("@Loan_SanctionDate", OleDbType.DBDate).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = objLoanMaster.GradeId;
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = Convert.ToString(objLoanMaster.gr_code ?? "");
                mCmd1.Parameters.Add("@TaxIntRate", OleDbType.Double).Value = objLoanMaster.TaxIntRate;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objLoanMaster.emp_code;


                // Bound last for both statements: it fills the insert's final column or the
                // update's WHERE clause.
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = objLoanMaster.loan_no;

                //Execute Query
                if (objLoanMaster.loan_no > 0)
                {
                    // The statement runs through ExecTrans so it joins the transaction begun at
                    // the top of Save.
                    result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    // The transaction entry is written only when the loan row was actually saved.
                    if (objLoanTrans != null && result > 0)
                    {
                        // The loan number is copied onto the transaction first so that a newly
                        // inserted loan's number links the two rows.
                        objLoanTrans.Loan_No = objLoanMaster.loan_no;
                        // objDB is passed so that SaveTrans writes inside this same open
                        // transaction.
                        result = objLoanTransDb.SaveTrans(objLoanTrans, objDB, false);

                        if(result > 0)
                        {
                            // Re-posts the loan totals with an add ("A") of the transaction amount
                            // for its entry type, through the same open transaction; the emp_code
                            // is taken from the transaction's own LoanMaster, so that object must
                            // be set.
                            result = UpdateLoanMast(objLoanTrans.Loan_No, objLoanTrans.objLoanMaster.emp_code, objLoanTrans.Amt, "A", objLoanTrans.EntryType, objDB);
                        }
                        else
                        {
                            objDB.RollbackTrans(true);
                        }
                    }

                }

                // A zero or negative result from any step rolls the whole save back, including the
                // insert or update already executed.
                if (result > 0)
                {
                    
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                // After a full save this is the row count from UpdateLoanMast, not from the
                // emploan insert or update.
                return result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Loan Master.", ex, thisType, SpineException.SpineExceptionType.UIException);
                // Rolls back whatever was written before the exception, then reports -1.
                objDB.RollbackTrans(true);
                return -1;
            }
        }


        /// <summary>
        /// Applies the dictionary's values to emploan rows filtered by emp_code and loan_no; with
        /// calculate set, bal_loan, loan_amt and repay_amt are adjusted relative to their stored
        /// values instead of overwritten. It returns the affected-row count, or -1 on an exception.
        /// </summary>
        public int UpdateEmpLoanAmount(Dictionary<string, object> dicFieldAndValue, int loan_no, int emp_code, string AddorSub, IDatabase objDBTrans, bool calculate = true)
        {
            sb = new StringBuilder();
            SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
            // Stays 0 if neither execution path runs, and becomes -1 when the catch block handles
            // an exception.
            int result = 0;
            try
            {
                // For example {bal_loan: 500.0, repay_amt: 500.0} with AddorSub "A", emp_code 7
                // and loan_no 12 yields "bal_loan = bal_loan + ?, repay_amt = repay_amt - ? WHERE
                // 1=1 AND emp_code = ? AND loan_no = ?", bound as 500, 500, 7, 12.
                sb.Append(" UPDATE EMPLOAN SET ");
                mCmd1.Parameters.Clear();
                int count = 0;

                // Entries are written in the dictionary's enumeration order, and each one adds its
                // parameter in that same order, keeping values aligned with the ? placeholders.
                foreach (var item in dicFieldAndValue)
                {
                    // In calculate mode only the keys bal_loan, loan_amt and repay_amt produce a
                    // SET clause; an AddorSub other than "A" or "S" produces none.
                    if (calculate)
                    {
                        if (AddorSub.ToUpper() == "A")
                        {
                            if (item.Key == "bal_loan")
                            {
                                // Adding raises bal_loan and loan_amt by the value and lowers
                                // repay_amt; subtracting does the opposite, so the two modes
                                // reverse each other.
                                sb.Append(item.Key + " = " + item.Key + " + ?");
                            }
                            else if (item.Key == "loan_amt")
                            {
                                sb.Append(item.Key + " = " + item.Key + " + ?");
                            }
                            else if (item.Key == "repay_amt")
                            {
                                sb.Append(item.Key + " = " + item.Key + " - ?");
                            }
                        }
                        else if (AddorSub.ToUpper() == "S")
                        {
                            if (item.Key == "bal_loan")
                            {
                                sb.Append(item.Key + " = " + item.Key + " - ?");
                            }
                            else if (item.Key == "loan_amt")
                            {
                                sb.Append(item.Key + " = " + item.Key + " - ?");
                            }
                            else if (item.Key == "repay_amt")
                            {
                                sb.Append(item.Key + " = " + item.Key + " + ?");
                            }
                        }
                    }
                    else
                    {
                        // Without calculate, every key is set directly to its value.
                        sb.Append(item.Key + " = ?");
                    }

                    // The separator is added after every entry except the last, counting entries
                    // whether or not they wrote a clause.
                    if (count < dicFieldAndValue.Count - 1)
                    {
                        sb.Append(", ");
                    }
                    // Only string, double and int values get a parameter; a null value makes
                    // GetType throw, which the catch turns into -1.
                    if (item.Value.GetType() == typeof(string))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.VarChar).Value = item.Value;
                    }
                    else if (item.Value.GetType() == typeof(double))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.Double).Value = item.Value;
                    }
                    else if (item.Value.GetType() == typeof(int))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.Integer).Value = item.Value;
                    }

                    count++;
                }

                sb.Append(" WHERE 1=1 ");

                // Each filter is optional; with both emp_code and loan_no zero or negative, the
                // WHERE clause is only 1=1 and every emploan row is updated.
                if (emp_code > 0)
                {
                    sb.Append(" AND emp_code = ?");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }
                if (loan_no > 0)
                {
                    sb.Append(" AND loan_no = ?");
                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                }
                mCmd1.CommandText = sb.ToString();
                // A supplied IDatabase runs the statement inside the caller's transaction;
                // otherwise it runs on its own through objDB.
                if (objDBTrans != null)
                {
                    result = objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

                
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save record in Emploan.", ex, thisType, SpineException.SpineExceptionType.UIException);
                result = -1;
            }
            return result;
        }
        #endregion "Save"

        #region "Fetch"

        /// <summary>
        /// Loads one loan by loan_no with its employee, grade, branch and department details;
        /// returns null when the loan does not exist or the query fails.
        /// </summary>
        public LoanMaster GetItem(int loan_no)
        {
            try
            {
                LoanMaster objLoanMaster = null;
                SpineDBCommon.DBCommon.GetCommand(ref  mCmd1);
                sb = new StringBuilder();
                sb.Append(" select emploan.emp_code,empinfo.emp_name,empinfo.emp_t_code, empinfo.ticket_no, ");
                sb.Append(" empgrade.grade,empbranch.branch, empdept.dept, ");
                sb.Append(" emploan.gr_code,emploan.loan_amt,emploan.bal_loan, ");
                sb.Append(" emploan.ins_loan,emploan.int_amount,emploan.date_taken,emploan.loan_no, ");
                sb.Append(" emploan.loan_code,emploan.repay_amt,emploan.int_amt,emploan.IntCode, ");
                sb.Append(" emploan.Code,emploan.Emi_Loan,emploan.Emi_Loan_Amt,emploan.Emi_Months, ");
                sb.Append(" emploan.Emi_Paid,emploan.loan_ac_code,emploan.loan_int_code,emploan.CommIntRate,");
                sb.Append(" emploan.CommIntDate,emploan.LoanTypeId,emploan.Int_Provision,emploan.ActualDate, ");
                sb.Append(" emploan.IntCalcMode,emploan.TlyLoanAcName,emploan.sac_amt, ");
                sb.Append(" emploan.Narration,emploan.LoanTaxCategory, ");
                sb.Append(" emploan.IntFormula,emploan.adj_against_col,emploan.LoanOpIntAmt,emploan.PrnRepayMnth, ");
                sb.Append(" emploan.IntRepayMnth,emploan.TotIntAmt,emploan.IntAmtEMI,emploan.StopInterestFlag, ");
                sb.Append(" emploan.StopInterestDt,emploan.InstMnths,emploan.Loan_SanctionDate,emploan.GradeId,emploan.TaxIntRate ");
                sb.Append(" from emploan inner join empinfo on emploan.emp_code=empinfo.emp_code ");
                sb.Append(" left join empgrade on emploan.GradeId=empgrade.GradeId ");
                sb.Append(" left join empbranch on empinfo.BranchId=empbranch.BranchId ");
                sb.Append(" left join empdept on empinfo.DeptId=empdept.DeptId ");
                // loan_no is the key, so at most the first row is read.
                sb.Append(" where emploan.loan_no = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                // Only one parameter is bound, for the single ? in the WHERE clause.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objLoanMaster = new LoanMaster();
                        objLoanMaster.emp_code = Convert.ToInt32(dr["emp_code"]);
                        objLoanMaster.emp_name = Convert.ToString(dr["emp_name"]);
                        objLoanMaster.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                        objLoanMaster.ticket_no = Convert.ToInt32(dr["ticket_no"]);
                        objLoanMaster.grade = Convert.ToString(dr["grade"]);
                        objLoanMaster.branch = Convert.ToString(dr["branch"]);
                        objLoanMaster.dept = Convert.ToString(dr["dept"]);
                        objLoanMaster.loan_amt = Conversion.Val(dr["loan_amt"] + "");
                        objLoanMaster.bal_loan = Conversion.Val(dr["bal_loan"] + "");
                        objLoanMaster.ins_loan = Conversion.Val(dr["ins_loan"] + "");
                        objLoanMaster.int_amount = Conversion.Val(dr["int_amount"] + "");
                        // A NULL date_taken becomes DateTime.MinValue, because
                        // Convert.ToDateTime(null) returns that value.
                        objLoanMaster.date_taken = Convert.ToDateTime(dr["date_taken"] == DBNull.Value ? null : dr["date_taken"]);
                        objLoanMaster.loan_no = Convert.ToInt32(Conversion.Val(dr["loan_no"] + ""));
                        objLoanMaster.loan_code = Convert.ToString(dr["loan_code"]);
                        objLoanMaster.repay_amt = Conversion.Val(dr["repay_amt"] + "");
                        objLoanMaster.int_amt = Conversion.Val(dr["int_amt"] + "");
                        objLoanMaster.IntCode = Convert.ToString(dr["IntCode"]);
                        objLoanMaster.Code = Convert.ToInt32(Conversion.Val(dr["Code"] + ""));
                        objLoanMaster.Emi_Loan = Convert.ToString(dr["Emi_Loan"]);
                        objLoanMaster.Emi_Loan_Amt = Conversion.Val(dr["Emi_Loan_Amt"] + "");
                        objLoanMaster.Emi_Months = Convert.ToInt32(Conversion.Val(dr["Emi_Months"] + ""));
                        objLoanMaster.Emi_Paid = Convert.ToInt32(Conversion.Val(dr["Emi_Paid"] + ""));
                        objLoanMaster.loan_ac_code = Convert.ToString(dr["loan_ac_code"]);
                        objLoanMaster.loan_int_code = Convert.ToString(dr["loan_int_code"]);
                        objLoanMaster.CommIntRate = Conversion.Val(dr["CommIntRate"] + "");
                        // CommIntDate and Loan_SanctionDate are set to null when the column is
                        // NULL, unlike the other dates here, which become DateTime.MinValue.
                        if (dr["CommIntDate"] == DBNull.Value)
                        {
                            objLoanMaster.CommIntDate = null;
                        }
                        else
                        {
                            objLoanMaster.CommIntDate = Convert.ToDateTime(dr["CommIntDate"]);
                        }
                        objLoanMaster.LoanTypeId = Convert.ToInt32(Conversion.Val(dr["LoanTypeId"] + ""));
                        objLoanMaster.Int_Provision = Conversion.Val(dr["Int_Provision"] + "");
                        objLoanMaster.ActualDate = Convert.ToDateTime(dr["ActualDate"] == DBNull.Value ? null : dr["ActualDate"]);
                        objLoanMaster.IntCalcMode = Convert.ToString(dr["IntCalcMode"]);
                        objLoanMaster.TlyLoanAcName = Convert.ToString(dr["TlyLoanAcName"]);
                        objLoanMaster.sac_amt = Conversion.Val(dr["sac_amt"] + "");
                        objLoanMaster.Narration = Convert.ToString(dr["Narration"]);
                        objLoanMaster.LoanTaxCategory = Convert.ToInt32(Conversion.Val(dr["LoanTaxCategory"] + ""));
                        objLoanMaster.IntFormula = Convert.ToString(dr["IntFormula"]);
                        objLoanMaster.adj_against_col = Convert.ToString(dr["adj_against_col"]);
                        objLoanMaster.LoanOpIntAmt = Conversion.Val(dr["LoanOpIntAmt"] + "");
                        objLoanMaster.PrnRepayMnth = Convert.ToInt32(Conversion.Val(dr["PrnRepayMnth"] + ""));
                        objLoanMaster.IntRepayMnth = Convert.ToInt32(Conversion.Val(dr["IntRepayMnth"] + ""));
                        objLoanMaster.TotIntAmt = Conversion.Val(dr["TotIntAmt"] + "");
                        objLoanMaster.IntAmtEMI = Conversion.Val(dr["IntAmtEMI"] + "");
                        objLoanMaster.StopInterestFlag = Convert.ToByte(Conversion.Val(dr["StopInterestFlag"] + ""));
                        objLoanMaster.StopInterestDt = Convert.ToDateTime(dr["StopInterestDt"] == DBNull.Value ? null : dr["StopInterestDt"]);
                        objLoanMaster.InstMnths = Convert.ToInt32(Conversion.Val(dr["InstMnths"] + ""));
                        if (dr["Loan_SanctionDate"] == DBNull.Value)
                        {
                            objLoanMaster.Loan_SanctionDate = null;
                        }
                        else
                        {
                            objLoanMaster.Loan_SanctionDate = Convert.ToDateTime(dr["Loan_SanctionDate"]);
                        }
                        objLoanMaster.GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + ""));
                        // This reads gr_code into the query's select list but does not copy it
                        // onto the returned object.
                        objLoanMaster.TaxIntRate = Convert.ToDouble(Conversion.Val(dr["TaxIntRate"] + ""));
                    }
                    dr.Close();
                }
                // Null when no row matched.
                return objLoanMaster;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Loan Master details.", ex, thisType, SpineException.SpineExceptionType.UIException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }
        #endregion "Fetch"

        #region "Delete"
        /// <summary>
        /// Deletes the emploan row with the given loan number and returns the number of rows
        /// removed, so 0 means no such loan and -1 means the delete threw. It works outside any
        /// transaction.
        /// </summary>
        public int Delete(LoanMaster objLoanMaster)
        {
            try
            {
                int result = 0;
                SpineDBCommon.DBCommon.GetCommand(ref  mCmd1);
                sb = new StringBuilder();
                // Only the emploan row is removed; rows in LoanTrans for the same loan are not
                // touched by this statement.
                sb.Append(" Delete from  emploan Where loan_no = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = objLoanMaster.loan_no;
                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Loan Master.", ex, thisType, SpineException.SpineExceptionType.UIException);
                return -1;
            }
        }
        #endregion "Delete"

        #region "Fetch"

        /// <summary>
        /// Totals a loan's transactions: sums of 'G' entries become loan_amt, all other entries
        /// become repay_amt, and their difference becomes bal_loan on a new LoanMaster holding only
        /// those three values.
        /// </summary>
        public LoanMaster GetLoanTransData(int loan_no)
        {
            try
            {
                LoanMaster objLoanMaster = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Each subquery returns one value independent of the outer row, so DISTINCT over
                // LoanTrans collapses the output to one row; if LoanTrans is empty there is no row
                // and null is returned.
                sb.Append(" select distinct (select sum(Amt) from LoanTrans where EntryType ='G' and Loan_No = ");
                sb.Append(loan_no);
                sb.Append(") as Loan_Taken, ");
                // Every entry type other than 'G' counts as repaid, whatever its kind.
                sb.Append(" (select sum(Amt) from LoanTrans where EntryType <> 'G' and Loan_No = ");
                sb.Append(loan_no);
                sb.Append(") as Repaid ");
                sb.Append(" from LoanTrans ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        objLoanMaster = new LoanMaster();
                        objLoanMaster.loan_amt = Convert.ToDouble(dr["Loan_Taken"]);
                        objLoanMaster.repay_amt = Convert.ToDouble(dr["Repaid"]);
                        // For example 10000 of 'G' entries and 3000 of other entries give a
                        // balance of 7000.
                        objLoanMaster.bal_loan = Convert.ToDouble(objLoanMaster.loan_amt - objLoanMaster.repay_amt);
                    }
                    dr.Close();
                }
                return objLoanMaster;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fech Loan Trans Data.", ex, thisType, SpineException.SpineExceptionType.UIException);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }

        #endregion "Fetch"

        #region New Function 

        /// <summary>
        /// Reads the loan's current totals through objDBTrans, adds or subtracts amount from the
        /// total that matches sEntryType, and rewrites bal_loan as loan_amt minus repay_amt. Save
        /// calls this after writing a transaction, and the return value is the affected-row count
        /// or -1.
        /// </summary>
        public int UpdateLoanMast(int loan_no, int emp_code, double amount, string AddorSub, string sEntryType, IDatabase objDBTrans)
        {
            sb = new StringBuilder();
            SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

            int result = 0;
            try
            {
                // Entry types are compared in upper case against the enum string values, so
                // callers may pass any case.
                sEntryType = sEntryType.ToUpper();
                // StopInterestFlag is selected but not used in the calculation below.
                sb.Append(" SELECT loan_amt, repay_amt, Int_Provision, StopInterestFlag ");
                sb.Append(" from emploan ");
                sb.Append(" where  Loan_No = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                mCmd1.CommandText = sb.ToString();
                
                // The read always goes through objDBTrans, so it sees rows written earlier in the
                // caller's transaction; a missing loan leaves no Rows[0] and the resulting
                // exception returns -1.
                DataTable dt = objDBTrans.TransDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                if (dt != null )
                {
                    sb.Clear();
                    sb.Append(" UPDATE EMPLOAN SET ");

                    // NULL totals read as 0 through Val.
                    double loanamt = Conversion.Val(dt.Rows[0]["loan_amt"] + "");
                    double repayamt = Conversion.Val(dt.Rows[0]["repay_amt"] + "");
                    double intprovision = Conversion.Val(dt.Rows[0]["Int_Provision"] + "");
                    // AddorSub "A" adds and "S" subtracts; any other value leaves all three totals
                    // unchanged and only rewrites bal_loan.
                    if (AddorSub.ToUpper() == "A")
                    {
                        // Loan and OP entries both change loan_amt.
                        if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Loan) || sEntryType == StringValueAttribute.GetStringValue(EntryType.OP))
                        {
                            loanamt = loanamt + amount;

                            // The new totals are written into the SQL as literal numbers instead
                            // of parameters, so only emp_code and loan_no are bound.
                            sb.Append(" loan_amt = " + loanamt + ", ");
                        }
                        else if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Repay))
                        {
                            repayamt = repayamt + amount;
                            sb.Append(" repay_amt = " + repayamt + ", ");
                        }
                        else if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Int))
                        {
                            // Interest entries change Int_Provision only; they do not affect the
                            // balance written below.
                            sb.Append(" Int_Provision = " + (intprovision + amount) + ", ");
                        }
                    }
                    else if (AddorSub.ToUpper() == "S")
                    {
                        // Subtraction mirrors the add branch so that removing a transaction undoes
                        // its effect.
                        if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Loan) || sEntryType == StringValueAttribute.GetStringValue(EntryType.OP))
                        {
                            loanamt = loanamt - amount;
                            sb.Append(" loan_amt = " + loanamt + ", ");
                        }
                        else if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Repay))
                        {
                            repayamt = repayamt - amount;
                            sb.Append(" repay_amt = " + repayamt + ", ");
                        }
                        else if (sEntryType == StringValueAttribute.GetStringValue(EntryType.Int))
                        {
                            sb.Append(" Int_Provision = " + (intprovision - amount) + ", ");
                        }
                    }

                    // The balance is recomputed from the possibly updated totals, e.g. loan_amt
                    // 10000 and repay_amt 4000 plus a 1000 "A" Repay entry give repay_amt 5000 and
                    // bal_loan 5000.
                    sb.Append(" bal_loan = " + (loanamt - repayamt) + " ");
                    // As in UpdateEmpLoanAmount, with no positive emp_code or loan_no the update
                    // has no real filter.
                    sb.Append(" WHERE 1=1 ");
                    mCmd1.Parameters.Clear();
                    // Parameters are cleared because the select's loan_no parameter is still in
                    // the collection.
                    if (emp_code > 0)
                    {
                        sb.Append(" AND emp_code = ?");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                    }
                    if (loan_no > 0)
                    {
                        sb.Append(" AND loan_no = ?");
                        mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                    }
                    mCmd1.CommandText = sb.ToString();
                    // The update follows the same path as the read when objDBTrans is supplied.
                    if (objDBTrans != null)
                    {
                        result = objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }


                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save record in Emploan.", ex, thisType, SpineException.SpineExceptionType.UIException);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// For a loan whose type uses interest mode 3 or 4 and still has a positive balance, stops
        /// further interest from the day after the last LoanTrans date, folds the summed salint
        /// interest into the loan totals and spreads it over IntRepayMnth instalments, then records
        /// it as an OP transaction. Every step runs through the caller's transaction and nothing is
        /// committed here.
        /// </summary>
        public int CheckLoanCalculation(IDatabase objDBTrans, int emp_code, int loan_no)
        {
            
            try
            {
                double totalIntAmount = 0;
                double intAmtPerMonth = 0;
                // Stays at the default DateTime until the last transaction date is found.
                DateTime lastDate = new DateTime();
                sb = new StringBuilder();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);

                // The comma join with the WHERE condition acts as an inner join, so loans with no
                // matching LoanType row are skipped.
                sb.Append(" SELECT Loan_No,bal_loan,IntRepayMnth, ");
                sb.Append(" sac_amt,repay_amt,loan_amt ");
                sb.Append(" from emploan,LoanType ");
                sb.Append(" where emploan.LoanTypeId=LoanType.LoanTypeId ");
                // Only loans whose type uses interest mode 3 or 4 and has a positive interest
                // repayment month count qualify; otherwise no row comes back and the method
                // returns 1 without changing anything.
                sb.Append(" and ( LoanType.IntMode=3 or LoanType.IntMode=4 ) ");
                sb.Append(" and emp_code = ? and Loan_No = ?  and IntRePayMnth > 0 ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                mCmd1.CommandText = sb.ToString();


                // This runs through the caller's transaction, so it reads that transaction's
                // uncommitted writes.
                DataTable dtLoan = objDBTrans.TransDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                if (dtLoan != null)
                {
                    // The loop variable dr is a DataRow and hides the reader field of the same
                    // name inside this loop.
                    foreach (DataRow dr in dtLoan.Rows)
                    {
                        // A loan already cleared to a zero or negative balance gets no interest
                        // recalculation.
                        if (Conversion.Val(dr["bal_loan"] + "") > 0)
                        {

                            sb.Clear();
                            // The latest LoanTrans date decides when interest stops; with no
                            // transactions max(dt) is NULL, Convert.ToDateTime throws, and the
                            // method returns -1.
                            sb.Append(" SELECT max(dt) as LoanDt from LoanTrans where Loan_no= ? ");
                            mCmd1.Parameters.Clear();
                            mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                            mCmd1.CommandText = sb.ToString();


                            DataTable dt = objDBTrans.TransDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                            if (dt != null)
                            {
                                // Interest stops from the day after the last transaction, e.g. a
                                // last date of 31 March gives a StopInterestDt of 1 April.
                                lastDate = Convert.ToDateTime(dt.Rows[0]["LoanDt"]).AddDays(1);
                                sb.Clear();
                                // The flag is set to 1 along with the date; the row count of this
                                // update is not checked.
                                sb.Append(" Update emploan set StopInterestFlag = 1, StopInterestDt = ? ");
                                sb.Append(" WHERE emp_code = ? and Loan_No = ? ");

                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@StopInterestDt", OleDbType.DBDate).Value = lastDate.Date;
                                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;

                                mCmd1.CommandText = sb.ToString();
                                objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                                sb.Clear();
                                sb.Append(" select sum(salint) as TotalInt from LoanTrans where Loan_No= ? ");

                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;

                                mCmd1.CommandText = sb.ToString();
                                DataTable dtInt = objDBTrans.TransDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];

                                if (dtInt != null)
                                {
                                    totalIntAmount = Convert.ToDouble(dtInt.Rows[0]["TotalInt"]);
                                    // Spreads the interest evenly, e.g. 1200 over 12 months gives
                                    // 100; the query already requires a positive month count, and
                                    // the zero check falls back to dividing by 1.
                                    intAmtPerMonth = SpineStdFunctions.RoundOff(totalIntAmount / (Conversion.Val(dr["IntRePayMnth"] + "") == 0 ? 1 : Conversion.Val(dr["IntRePayMnth"] + "")));

                                    sb.Clear();
                                    // The per-month interest goes into both IntAmtEMI and
                                    // ins_Loan, so the instalment becomes the interest share.
                                    sb.Append(" Update emploan set TotIntAmt = ?, IntAmtEMI = ?, ");
                                    sb.Append(" ins_Loan = ?, loan_amt = ?, bal_loan = ? ");
                                    sb.Append(" WHERE emp_code = ? and Loan_No = ? ");

                                    mCmd1.Parameters.Clear();
                                    mCmd1.Parameters.Add("@TotIntAmt", OleDbType.Double).Value = totalIntAmount;
                                    mCmd1.Parameters.Add("@IntAmtEMI", OleDbType.Double).Value = intAmtPerMonth;
                                    mCmd1.Parameters.Add("@ins_Loan", OleDbType.Double).Value = intAmtPerMonth;

                                    // The new loan amount is the sanctioned amount plus the total
                                    // interest, e.g. 50000 + 1200 = 51200.
                                    mCmd1.Parameters.Add("@loan_amt", OleDbType.Double).Value = (Conversion.Val(dr["sac_amt"] + "") + totalIntAmount);
                                    // The balance is computed from the stored loan_amt plus
                                    // interest minus repaid amount, using the values read before
                                    // this update.
                                    mCmd1.Parameters.Add("@bal_loan", OleDbType.Double).Value = ((Conversion.Val(dr["loan_amt"] + "") + totalIntAmount) - Conversion.Val(dr["repay_amt"] + ""));
                                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;

                                    mCmd1.CommandText = sb.ToString();
                                    objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);


                                    // A separate LoanTransactionDB is built here with this
                                    // instance's company code and objDalriTra, but it writes
                                    // through objDBTrans like the other steps.
                                    LoanTransactionDB loanTransDb = new LoanTransactionDB(mCompanyCode, objDalriTra);
                                    LoanTransaction objLoanTrans = new LoanTransaction();
                                    // The interest is recorded as an OP entry dated to the
                                    // stop-interest date, with subtype "Y".
                                    objLoanTrans.EntryType = StringValueAttribute.GetStringValue(EntryType.OP);
                                    objLoanTrans.Dt = lastDate;
                                    objLoanTrans.Amt = totalIntAmount;
                                    objLoanTrans.Loan_No = loan_no;
                                    objLoanTrans.subtype = "Y";
                                    // Passing objDBTrans keeps the new entry inside the caller's
                                    // transaction so it can be rolled back together with the
                                    // updates above.
                                    int tranRes = loanTransDb.SaveTrans(objLoanTrans, objDBTrans, false);

                                    // The result of SaveTrans is returned in both cases, and only
                                    // the first qualifying loan row is processed.
                                    if (tranRes < 0)
                                    {
                                        return tranRes;
                                    }

                                    return tranRes;
                                }

                            }
                        }

                    }
                }
                // Reached when no row qualified, so 1 means there was nothing to recalculate.
                return 1;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed in CheckLoanCalculation.", ex, thisType, SpineException.SpineExceptionType.UIException);
                return -1;
            }
        }


        /// <summary>
        /// Sets each dictionary column to its value on the one emploan row identified by emp_code,
        /// gradeId and loan_no; returns the affected-row count, or -1 if any of the three keys is
        /// not positive or the update throws. It runs outside any transaction.
        /// </summary>
        public int Save(Dictionary<string, object> colDictionary, int loan_no, int emp_code, int gradeId)
        {
            SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            int result = 0;
            try
            {

                // Column names come straight from the dictionary keys, so callers must pass real
                // emploan column names.
                sb.Append(" UPDATE emploan SET ");
                mCmd1.Parameters.Clear();
                int count = 0;

                // Each entry writes "key = ?" and adds its parameter in the same pass, keeping
                // placeholders and values in the same order.
                foreach (var item in colDictionary)
                {
                    sb.Append(item.Key);

                    sb.Append(" = ? ");

                    // The separator goes after every entry except the last, as in
                    // UpdateEmpLoanAmount.
                    if (count < colDictionary.Count - 1)
                    {
                        sb.Append(", ");
                    }
                    // Unlike UpdateEmpLoanAmount this version also accepts byte values; other
                    // types, including DateTime, get no parameter.
                    if (item.Value.GetType() == typeof(string))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.VarChar).Value = item.Value;
                    }
                    else if (item.Value.GetType() == typeof(double))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.Double).Value = item.Value;
                    }
                    else if (item.Value.GetType() == typeof(int))
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.Integer).Value = item.Value;
                    }
                    else if (item.Value.GetType() == typeof(byte))
                    {
                        // byte values are bound as OleDb Boolean, so they suit flag columns such
                        // as StopInterestFlag.
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.Boolean).Value = item.Value;
                    }

                    count++;
                }

                sb.Append(" WHERE 1=1 ");

                // All three keys must be positive, which keeps the statement from ever running
                // with a partial filter.
                if (!(loan_no > 0 && gradeId > 0 && emp_code > 0))
                {
                    return -1;
                }
                // These three conditions are always appended together, matching the three key
                // parameters added next.
                sb.Append(" AND emp_code = ? ");

                sb.Append(" AND gradeId = ?");

                sb.Append(" AND loan_no = ? ");
                // The parameter name does not affect binding; what matters is that this value is
                // added first among the three, matching the emp_code condition.
                mCmd1.Parameters.Add("@col_code", OleDbType.Integer).Value = emp_code;
                mCmd1.Parameters.Add("@gradeId", OleDbType.Integer).Value = gradeId;
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;

                mCmd1.CommandText = sb.ToString();
                // Runs directly on objDB, not in a transaction.
                result = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return result;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save loan master data.", ex, thisType, SpineException.SpineExceptionType.BusinessLogicException);
                return -1;
            }
        }

        /// <summary>
        /// Returns one page of loans as anonymous objects ready for a grid, including HTML for the
        /// checkbox, edit, details and transaction-list links; totalRecords receives the number of
        /// matches before paging. The SQL uses SQL Server syntax (CONVERT, OFFSET/FETCH and COUNT
        /// OVER).
        /// </summary>
        public List<object> GetListWithPagination(StandardFilters objStandardFilter, ref int totalRecords, bool forStandardFilter, string filterQuery = "")
        {
            try
            {
                // Created up front, so an empty page comes back as an empty list, while null means
                // the query failed.
                List<object> collLoanMaster = new List<object>();
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" empgrade.grade, emploan.loan_amt, emploan.bal_loan, ");
                sb.Append(" emploan.ins_loan, emploan.int_amount, emploan.date_taken, emploan.loan_no,col_mast.col_name as LoanName, ");
                sb.Append(" emploan.loan_code, emploan.repay_amt, emploan.int_amt, emploan.IntCode, ");
                sb.Append(" emploan.Code, emploan.Emi_Loan, emploan.Emi_Loan_Amt, emploan.Emi_Months, ");
                sb.Append(" emploan.Emi_Paid, emploan.loan_ac_code, emploan.loan_int_code, emploan.CommIntRate, ");
                sb.Append(" emploan.CommIntDate, emploan.LoanTypeId, emploan.Int_Provision, emploan.ActualDate, ");
                sb.Append(" emploan.IntCalcMode, emploan.TlyLoanAcName, emploan.sac_amt, emploan.MakerCode, ");
                sb.Append(" emploan.Checker, emploan.CheckerCode, emploan.Narration, emploan.LoanTaxCategory, ");
                sb.Append(" emploan.IntFormula, emploan.adj_against_col, emploan.LoanOpIntAmt, emploan.PrnRepayMnth, ");
                sb.Append(" emploan.IntRepayMnth, emploan.TotIntAmt, emploan.IntAmtEMI, emploan.StopInterestFlag, ");
                sb.Append(" emploan.StopInterestDt, emploan.InstMnths, emploan.Loan_SanctionDate, empgrade.GradeId, ");
                sb.Append(" emploan.TaxIntRate, empinfo.emp_name, empinfo.emp_code, empinfo.emp_t_code, empinfo.ticket_no, ");
                // COUNT(1) OVER() repeats the total number of filtered rows on every row, counted
                // before OFFSET and FETCH are applied.
                sb.Append(" empbranch.branch, empdept.dept, col_mast.HugLoan, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM emploan ");
                sb.Append(" inner join empinfo on emploan.emp_code=empinfo.emp_code ");
                // Joins col_mast on code and grade to supply the loan's display name and HugLoan
                // flag; unmatched loans still appear with those values empty.
                sb.Append(" left join col_mast on emploan.loan_code = col_mast.col_code AND empinfo.gradeid = col_mast.gradeid ");
                sb.Append(" left join empgrade on emploan.GradeId=empgrade.GradeId ");
                sb.Append(" left join empbranch on empinfo.BranchId=empbranch.BranchId ");
                sb.Append(" left join empdept on empinfo.DeptId=empdept.DeptId ");
                sb.Append(" where 1=1 ");
                // Unlike GetList, this uses the objDalriTra field set by the constructor rather
                // than a parameter.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilter, objDalriTra, "empinfo"));
                // Search text is matched against the employee code, name and several amounts
                // joined into one string, so a term can hit any of them; a NULL in any joined part
                // can make the whole string NULL and drop the row from the match.
                sb.Append(" AND empinfo.emp_t_code+emp_name+CONVERT(VARCHAR(20),emploan.bal_loan)+CONVERT(VARCHAR(20),emploan.ins_loan)+ CONVERT(VARCHAR(20), emploan.int_amount) + CONVERT(VARCHAR(10), emploan.loan_no) + CONVERT(VARCHAR(20), emploan.sac_amt) like ?");
                // The search term is wrapped in % on both sides; an empty SearchText gives "%%",
                // which matches every non-NULL combined string.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + objStandardFilter.SearchText + "%";

                // EmpLoanBal picks the balance filter: 0 keeps loans with money outstanding, 1
                // keeps cleared loans, 3 keeps negative balances, and any other value applies no
                // balance filter.
                if (objStandardFilter.EmpLoanBal == 0)
                {
                    sb.Append(" AND  emploan.bal_loan > 0 ");
                }
                else if (objStandardFilter.EmpLoanBal == 1)
                {
                    sb.Append(" AND  emploan.bal_loan = 0 ");
                }
                else if (objStandardFilter.EmpLoanBal == 3)
                {
                    sb.Append(" AND  emploan.bal_loan < 0 ");
                }

                sb.Append(" order by ");

                // The sort column cannot be bound as a parameter, so it is inserted as text only
                // if it consists of letters, digits, underscores, dots and brackets; otherwise the
                // loan number is used.
                string orderColumn = Convert.ToString(objStandardFilter.orderByColumn);
                if (string.IsNullOrEmpty(orderColumn) || !Regex.IsMatch(orderColumn, @"^[A-Za-z0-9_\.\[\]]+$"))
                {
                    orderColumn = "emploan.loan_no";
                }
                // Any direction other than "DESC" (case-insensitive, trimmed) falls back to
                // ascending.
                string orderDirection = string.Equals((Convert.ToString(objStandardFilter.orderByDirection) ?? "").Trim(), "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                sb.Append(orderColumn + " " + orderDirection);

                // The offset is PageIndex times PageSize, so PageIndex is zero-based: PageIndex 2
                // with PageSize 10 skips 20 rows.
                sb.Append(" OFFSET ? * ? ROWS ");

                // PageIndex and PageSize are bound in the order of the two ? in the OFFSET clause,
                // followed by the FETCH count when there is one.
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;

                // With a PageSize of 0 the offset is 0 and no FETCH clause is added, so every
                // matching row is returned.
                if (objStandardFilter.PageSize > 0)
                {
                    sb.Append(" FETCH NEXT ? ROWS ONLY ");
                    mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilter.PageSize;
                }

                mCmd1.CommandText = sb.ToString();
                // The ? placeholders are filled in the order the parameters were added: the search
                // text, the two OFFSET values, then the optional fetch count.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The running count gives each row's checkbox its own numeric id.
                        int n = 0;

                        int mLoanNo = 0;
                        string empName = "";
                        int mEmpCode = 0;

                        string encLoanNo = "";
                        string encEmpCode = "";
                        string encEmpName = "";
                        while (dr.Read())
                        {
                            n++;

                            mLoanNo = Convert.ToInt32(Conversion.Val(dr["loan_no"] + ""));
                            empName = Convert.ToString(dr["emp_name"]);
                            mEmpCode = Convert.ToInt32(dr["emp_code"]);

                            // The loan number, employee code and employee name are encrypted with
                            // SpineEncryptURL before they go into the link query strings.
                            encLoanNo = GlobalFunctions.SpineEncryptURL(mLoanNo.ToString());

                            encEmpCode = GlobalFunctions.SpineEncryptURL(mEmpCode.ToString());

                            encEmpName = GlobalFunctions.SpineEncryptURL(empName.ToString());

                            // Each anonymous object holds the grid's HTML columns plus the raw
                            // loan fields; loan_code shows the col_mast name followed by the code,
                            // and when forStandardFilter is true the checkbox column is empty.
                            collLoanMaster.Add(new
                            {
                                chkbox = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='" + n + "' type='checkbox' data-loan_no='" + mLoanNo + "' data-emp_name='" + WebUtility.HtmlEncode(empName) + "' data-emp_code='" + mEmpCode + "'><label for='chkChild" + n + "'></label></div>",
                                edit = "<a href='../LoanMaster/Edit?loan_no=" + encLoanNo + "&emp_code=" + encEmpCode + "' >Edit</a>",
                                details = "<a href='../LoanMaster/Details?loan_no=" + encLoanNo + "&emp_code=" + encEmpCode + "' >Details</a>",
                                emp_code = Convert.ToInt32(dr["emp_code"]),
                                emp_name = Convert.ToString(dr["emp_name"]),
                                emp_t_code = Convert.ToString(dr["emp_t_code"]),
                                ticket_no = Convert.ToInt32(dr["ticket_no"]),
                                grade = Convert.ToString(dr["grade"]),
                                branch = Convert.ToString(dr["branch"]),
                                dept = Convert.ToString(dr["dept"]),
                                loan_amt = Conversion.Val(dr["loan_amt"] + ""),
                                bal_loan = Conversion.Val(dr["bal_loan"] + ""),
                                ins_loan = Conversion.Val(dr["ins_loan"] + ""),
                                int_amount = Conversion.Val(dr["int_amount"] + ""),
                                date_taken = Convert.ToDateTime(dr["date_taken"] == DBNull.Value ? null : dr["date_taken"]),
                                loan_no = Convert.ToInt32(Conversion.Val(dr["loan_no"] + "")),
                                loan_code = Convert.ToString(dr["LoanName"]) + " - " + Convert.ToString(dr["loan_code"]),
                                repay_amt = Conversion.Val(dr["repay_amt"] + ""),
                                int_amt = Conversion.Val(dr["int_amt"] + ""),
                                IntCode = Convert.ToString(dr["IntCode"]),
                                Code = Convert.ToInt32(Conversion.Val(dr["Code"] + "")),
                                Emi_Loan = Convert.ToString(dr["Emi_Loan"]),
                                Emi_Loan_Amt = Conversion.Val(dr["Emi_Loan_Amt"] + ""),
                                Emi_Months = Convert.ToInt32(Conversion.Val(dr["Emi_Months"] + "")),
                                Emi_Paid = Convert.ToInt32(Conversion.Val(dr["Emi_Paid"] + "")),
                                loan_ac_code = Convert.ToString(dr["loan_ac_code"]),
                                loan_int_code = Convert.ToString(dr["loan_int_code"]),
                                CommIntRate = Conversion.Val(dr["CommIntRate"] + ""),
                                CommIntDate = Convert.ToDateTime(dr["CommIntDate"] == DBNull.Value ? null : dr["CommIntDate"]),
                                LoanTypeId = Convert.ToInt32(Conversion.Val(dr["LoanTypeId"] + "")),
                                Int_Provision = Conversion.Val(dr["Int_Provision"] + ""),
                                ActualDate = Convert.ToDateTime(dr["ActualDate"] == DBNull.Value ? null : dr["ActualDate"]),
                                IntCalcMode = Convert.ToString(dr["IntCalcMode"]),
                                TlyLoanAcName = Convert.ToString(dr["TlyLoanAcName"]),
                                sac_amt = Conversion.Val(dr["sac_amt"] + ""),
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"]),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                Narration = Convert.ToString(dr["Narration"]),
                                LoanTaxCategory = Convert.ToInt32(Conversion.Val(dr["LoanTaxCategory"] + "")),
                                IntFormula = Convert.ToString(dr["IntFormula"]),
                                adj_against_col = Convert.ToString(dr["adj_against_col"]),
                                LoanOpIntAmt = Conversion.Val(dr["LoanOpIntAmt"] + ""),
                                PrnRepayMnth = Convert.ToInt32(Conversion.Val(dr["PrnRepayMnth"] + "")),
                                IntRepayMnth = Convert.ToInt32(Conversion.Val(dr["IntRepayMnth"] + "")),
                                TotIntAmt = Conversion.Val(dr["TotIntAmt"] + ""),
                                IntAmtEMI = Conversion.Val(dr["IntAmtEMI"] + ""),
                                StopInterestFlag = Convert.ToByte(Conversion.Val(dr["StopInterestFlag"] + "")),
                                StopInterestDt = Convert.ToDateTime(dr["StopInterestDt"] == DBNull.Value ? null : dr["StopInterestDt"]),
                                InstMnths = Convert.ToInt32(Conversion.Val(dr["InstMnths"] + "")),
                                Loan_SanctionDate = Convert.ToDateTime(dr["Loan_SanctionDate"] == DBNull.Value ? null : dr["Loan_SanctionDate"]),
                                GradeId = Convert.ToInt32(Conversion.Val(dr["GradeId"] + "")),
                                TaxIntRate = Conversion.Val(dr["TaxIntRate"] + ""),
                                TotalRows = dr["TotalRows"],
                                list = "<a class='btn btn-xs btn-default lazur-bg' href='../LoanTransaction/TransList?loan_no=" + encLoanNo + "&emp_name=" + encEmpName + "&emp_code=" + encEmpCode + "'><i class='fa fa-list'></i> List</a>"
                            });
                        }
                    }
                    dr.Close();
                }

                // totalRecords is left unchanged when the page is empty.
                if (collLoanMaster.Count > 0)
                {
                    // TotalRows is the same on every row, so the first row's value gives the
                    // total; it is read through dynamic because the list holds anonymous objects.
                    totalRecords = ((dynamic)collLoanMaster[0]).TotalRows;
                }

                

                return collLoanMaster;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fech Loan Master list.", ex, thisType, SpineException.SpineExceptionType.UIException);
                // Failure returns null, which callers can tell apart from an empty page.
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }


        /// <summary>
        /// Recomputes repay_amt, bal_loan, Int_Provision and loan_amt for the given loans from
        /// their LoanSummary rows, updating each loan separately and adding one to successCount or
        /// failureCount per update. It returns an empty string when it finishes and a fixed message
        /// when anything throws.
        /// </summary>
        public string UpdateLoanBalance(List<LoanMaster> LoanMasterList, ref int successCount, ref int failureCount , bool excludeLog = false)
        {
            // Stays empty on success; only the catch block returns text.
            string result = "";
            List<LoanSummary> LoanSummaryList = null;
            LoanSummary objLoanSummary = null;
            try
            {
                LoanSummaryList = null;
                objLoanSummary = null;
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                // The loan numbers are joined into a comma-separated list for the IN clause below.
                string loanNos = CsharpHelper.ConvertToCommaSeperatedString(LoanMasterList.Select(x => x.loan_no).ToList());

                // The loans' totals are read from LoanSummary.
                sb.Append(" SELECT  ");
                sb.Append(" LoanGiven,EmpRequestAdjustment_given,RepayAmt,EmpRequestAdjustment_repay,Salary_Deduction, ");
                sb.Append(" Int_Charged,Int_Provision, Repaid_INT, Adjustment_INT_process, Loan_No ");
                sb.Append(" from LoanSummary ");
                sb.Append(" where 1=1 ");
                // An empty list of loans adds no filter, so every LoanSummary row is read and
                // updated.
                if (!string.IsNullOrWhiteSpace(loanNos))
                {
                    // The numbers are written directly into the IN list, which holds only the
                    // integers taken from loan_no.
                    sb.Append(" and Loan_No In (" + loanNos + ") ");
                }

                mCmd1.CommandText = sb.ToString();
                // Only loans that have a LoanSummary row are updated; loans in the input without
                // one are not counted as success or failure.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Stays null when no summary row is found, which skips the whole update
                        // phase.
                        LoanSummaryList = new List<LoanSummary>();
                        while (dr.Read())
                        {
                            objLoanSummary = new LoanSummary();
                            // Val turns each summary figure into a double, giving 0 for NULL.
                            objLoanSummary.LoanGiven = Conversion.Val(dr["LoanGiven"] + "");
                            objLoanSummary.Adjustment_given = Conversion.Val(dr["EmpRequestAdjustment_given"]);
                            objLoanSummary.RepayAmt = Conversion.Val(dr["RepayAmt"]);
                            objLoanSummary.Adjustment_repay = Conversion.Val(dr["EmpRequestAdjustment_repay"]);
                            objLoanSummary.Salary_Deduction = Conversion.Val(dr["Salary_Deduction"]);
                            objLoanSummary.Int_Charged = Conversion.Val(dr["Int_Charged"]);
                            objLoanSummary.Int_Provision = Conversion.Val(dr["Int_Provision"]);
                            objLoanSummary.Repaid_INT = Conversion.Val(dr["Repaid_INT"]);
                            objLoanSummary.Adjustment_INT_process = Conversion.Val(dr["Adjustment_INT_process"]);
                            objLoanSummary.loan_no = Convert.ToInt32(dr["Loan_No"]);
                            LoanSummaryList.Add(objLoanSummary);
                        }

                    }
                    dr.Close();
                }

                // The update statement and its five parameters are built once and reused for every
                // loan, with only the values changing.
                if (LoanSummaryList != null)
                {
                    mCmd1.Parameters.Clear();
                    sb = new StringBuilder();
                    sb.Append("Update Emploan SET ");
                    sb.Append(" repay_amt = ? ,");
                    sb.Append(" bal_loan = ? ,");
                    sb.Append(" Int_Provision = ? ,");

                    sb.Append(" loan_amt = ? ");

                    sb.Append(" WHERE loan_no = ? ");
                    // Parameters are added in the order of the SET list and WHERE clause, and
                    // their values are assigned by name inside the loop.
                    mCmd1.Parameters.Add("@repay_amt", OleDbType.Double);
                    mCmd1.Parameters.Add("@bal_loan", OleDbType.Double);
                    mCmd1.Parameters.Add("@Int_Provision", OleDbType.Double);
                    mCmd1.Parameters.Add("@loan_amt", OleDbType.Double);
                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer);

                    foreach (var item in LoanSummaryList)
                    {
                        double loanamt = 0;
                        // Repayments are RepayAmt + Salary_Deduction + Repaid_INT +
                        // Adjustment_repay, less Int_Charged, Adjustment_given and
                        // Adjustment_INT_process; e.g. 2000 + 1000 + 200 + 0 − 200 − 0 − 0 = 3000.
                        double repayamt = item.RepayAmt + item.Salary_Deduction + item.Repaid_INT + item.Adjustment_repay - item.Int_Charged - item.Adjustment_given - item.Adjustment_INT_process;
                        // The balance is the loan given minus those repayments, e.g. 10000 − 3000
                        // = 7000.
                        double bal = item.LoanGiven - repayamt;
                        double int_Provision = item.Int_Provision - item.Int_Provision;
                        // loan_amt is reset to the summary's LoanGiven total.
                        loanamt = item.LoanGiven;
                        mCmd1.Parameters["@repay_amt"].Value = repayamt;
                        mCmd1.Parameters["@bal_loan"].Value = bal;
                        mCmd1.Parameters["@Int_Provision"].Value = int_Provision;
                        mCmd1.Parameters["@loan_amt"].Value = loanamt;
                        mCmd1.Parameters["@loan_no"].Value = item.loan_no;
                        mCmd1.CommandText = sb.ToString();
                        // Each update runs on its own outside any transaction, so a later
                        // exception leaves the earlier loans already updated.
                        int updates = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        // Unless excludeLog is set, each update is logged under the Emploan module
                        // with the employee name and loan number, whether or not it changed a row.
                        if (!excludeLog)
                        {
                            objUserLog = new UserLog();
                            objUserLog.ActionId = (byte)SpineUserActions.Update;
                            objUserLog.ModuleId = "Emploan";
                            // The acting user id comes from objDalriTra and is converted to a byte
                            // for the log.
                            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                            objUserLog.EntryTime = DateTime.Now;

                            // The employee name for the log remark is taken from the caller's list
                            // entry with the same loan number.
                            var empData = LoanMasterList.Where(a=> a.loan_no == item.loan_no).Select(x => new { emp_name = x.emp_name, emp_code = x.emp_code }).FirstOrDefault();
                            objUserLog.Remarks = "Loan Balance Utility Run For Employee : " + empData.emp_name + " And Loan No : " + item.loan_no;
                            objUserLogDB.Save(objUserLog);
                        }

                        // An update that changed no rows counts as a failure; the counters are
                        // added to, not reset, so callers should start them at zero.
                        if (updates <= 0)
                        {
                            failureCount = failureCount + 1;
                        }
                        else
                        {
                            successCount = successCount + 1;
                        }
                    }
                }
                return result;
            }
            catch (Exception)
            {
                // The exception is not logged here; the caller receives only this message, and the
                // counters keep whatever was counted before the failure.
                return "Something went Wrong.";
            }
        }

        #endregion


        #region "common methods"
        #endregion "common methods"
    }
}
