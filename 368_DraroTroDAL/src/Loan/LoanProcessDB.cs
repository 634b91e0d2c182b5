/*
 * Reads and writes loan entries in the LoanBasket table through the objDB database object, using
 * positional ? parameters assembled on the shared mCmd1 command. Callers fetch basket rows with
 * GetLoanDataProcessing or GetLoanBasketList, write single rows with SaveLoanBasket and
 * DeleteLoanBasket, and move loans between locked and unlocked states with LockLoanBasket and
 * UnLockLoanBasket. LockLoanBasket opens one transaction on objDB and passes objDB into the save
 * and delete methods, so their ExecTrans calls join it. The builder, command, reader and list
 * fields are shared by every method, so one instance must not serve overlapping calls. Exceptions
 * caught in the method bodies are logged through SpineException and turned into null, -1, false or
 * nothing, never rethrown.
 */
using SpineCommonLib;
using SpineDBCommon;
using SpineDBHelper;
using SoldaFen.BO;
using SoldaFen.DAL;
using DraroTro.BO;
using DraroTro.BO.Loan;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using static SpineCommonLib.SpineException;

namespace DraroTro.DAL.Loan
{
    using UserLog = SoldaFen.BO.UserLog;
    public class LoanProcessDB
    {
        #region [Global Variables]
        /// <summary>
        /// Looked up with Type.GetType in each catch block to hand SpineException.ExceptionLog a
        /// type for the log entry.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LoanProcessDB";
        /// <summary>
        /// Scratch SQL builder that each method replaces or clears before building its statement.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Created by either constructor; every query and the BeginTrans, CommitTrans and
        /// RollbackTrans calls go through it, so a transaction begun on it covers later ExecTrans
        /// calls from any method here.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Refreshed by DBCommon.GetCommand at the start of each method; only its CommandText and
        /// Parameters are used, and both are handed to objDB.
        /// </summary>
        System.Data.OleDb.OleDbCommand mCmd1;
        System.Data.Common.DbDataReader dr;
        /// <summary>
        /// Supplies the UserId and IPAddress written into user log rows and is passed to
        /// SpinePayFilters.BuildStdCondition.
        /// </summary>
        DalriTra objDalriTra = null;
        LoanTransaction obj = null;
        /// <summary>
        /// Row holder and result list filled by GetLoanBasketList.
        /// </summary>
        List<LoanTransaction> objList = null;
        /// <summary>
        /// Set only by the first constructor: mCompanyCode is the connectionStrings key also used
        /// for EmpRequestDB and UserLogDB, and mProvider is passed to DBCommon.GetMaxID. Both stay
        /// empty with the three-argument constructor.
        /// </summary>
        string mCompanyCode = ""; string mProvider = "";
        int mGDatabaseType = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Looks up the connectionStrings entry named by mCompanyCode; its ProviderName selects the
        /// database type through GlobalFunctions.SetDatabaseType, and its connection string goes
        /// through GlobalFunctions.EncodeData before the factory call. If no entry has that name,
        /// the indexer returns null and the ConnectionString access throws here.
        /// </summary>
        public LoanProcessDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDalriTra = objDalriTra;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded form is kept in mProvider, so GetMaxID in SaveLoanBasket receives the
            // same value the factory does.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory((mProvider), mGDatabaseType);
        }

        /// <summary>
        /// Passes the given provider string to the factory unchanged, without EncodeData;
        /// mCompanyCode, mProvider and mGDatabaseType keep their initial empty or zero values.
        /// </summary>
        public LoanProcessDB(string mProvider, DalriTra objDalriTra, int dbType)
        {
            this.objDalriTra = objDalriTra;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory((mProvider), dbType);
        }
        #endregion

        /// <summary>
        /// Returns one row per group of loan, balance, employee, loan code, interest code and grade
        /// for locked basket entries of one month key and batch. Amt, ItIntRate, ItIntAmt,
        /// ItPerkAmt and SalInt are summed across the grouped basket rows; the attendance join on
        /// the same month and batch keeps only employees present in Atten_Basket for that batch,
        /// and rows with EntryType 'G' are left out. Example: locked rows of Amt 500 and 300 for
        /// one loan give one row with Amt 800.
        /// </summary>
        public DataTable GetLoanDataProcessing(int mnth_year, int batchId)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" select SUM(Amt) Amt, LoanBasket.Loan_no, emploan.bal_loan, ");
                sb.Append(" SUM(ItIntRate) ItIntRate, SUM(ItIntAmt) ItIntAmt, SUM(ItPerkAmt) ItPerkAmt,  ");
                sb.Append(" SUM(SalInt) SalInt, emploan.emp_code, emploan.loan_code, ");
                sb.Append(" emploan.IntCode, Atten_Basket.gradeid ");
                sb.Append(" from LoanBasket ");
                sb.Append(" inner Join emploan on LoanBasket.Loan_No = emploan.loan_no ");
                sb.Append(" INNER JOIN atten_basket on emploan.emp_code = Atten_Basket.emp_code ");
                sb.Append(" and atten_basket.mnth_year = LoanBasket.loan_mnth_year ");
                sb.Append(" where 1=1 and LoanBasket.Locked = 1 ");
                // The ? markers are positional, so the parameters below must be added in this
                // order: month key first, batch second.
                sb.Append(" AND loan_mnth_year = ? "); //@loan_mnth_year
                sb.Append(" AND Atten_Basket.BatchId = ? "); //@BatchId
                sb.Append(" AND LoanBasket.EntryType != 'G' ");
                sb.Append(" GROUP BY LoanBasket.Loan_no, emploan.bal_loan, emploan.emp_code, emploan.loan_code, ");
                sb.Append(" emploan.IntCode , Atten_Basket.gradeid ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                mCmd1.Parameters.Add("@BatchId", System.Data.OleDb.OleDbType.Integer).Value = batchId;
                mCmd1.CommandText = sb.ToString();
                // Only the first table of the returned DataSet is used; if the call yields no
                // DataSet or no tables, the resulting exception is caught below and null is
                // returned.
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Loan Transaction Basket", ex, Ty, SpineExceptionType.DALError);
                return null;
            }
        }

        /// <summary>
        /// Passes null as the transaction argument, which routes the write to ExecNonQuery.
        /// </summary>
        public int SaveLoanBasket(LoanTransaction obj)
        {
            return SaveLoanBasket(obj, null);
        }

        /// <summary>
        /// Inserts when obj.SrNo is 0 and updates otherwise. Both statements bind the same
        /// seventeen parameters in the same order, with Loan_No and SrNo last, where the update
        /// uses them in its WHERE clause. Returns what objDB.ExecTrans or ExecNonQuery returns, or
        /// -1 when SrNo or Loan_No is not positive or an exception occurs.
        /// </summary>
        public int SaveLoanBasket(LoanTransaction obj, SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (obj.SrNo == 0)
                {
                    sb.Append(" Insert into LoanBasket( ");
                    sb.Append(" Dt, EntryType, Amt ");
                    sb.Append(", Narration, ItIntRate, ItIntAmt, ItPerkAmt");
                    sb.Append(", SalInt, SetNo, DataSrNo, BankId");
                    sb.Append(", subtype, loan_mnth_year, Locked, UserId, Loan_No, SrNo ) ");

                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ) ");
                    // Fetched before the parameters are bound because @SrNo below reads obj.SrNo.
                    // The value stays in the caller's object, so saving the same object again
                    // updates this row unless SrNo is reset to 0, which LockLoanBasket does before
                    // each save.
                    obj.SrNo = DBCommon.GetMaxID("LoanBasket", "SrNo", mProvider);
                }
                else
                {
                    sb.Append(" Update LoanBasket Set  ");
                    sb.Append(" Dt = ?, EntryType = ?, Amt = ? ");
                    sb.Append(", Narration = ?, ItIntRate = ?, ItIntAmt = ?, ItPerkAmt = ?");
                    sb.Append(", SalInt = ?, SetNo = ?, DataSrNo = ?, BankId = ?");
                    sb.Append(", subtype = ?, loan_mnth_year = ? ");
                    sb.Append(", Locked = ?, UserId = ? ");
                    // The update matches on the Loan_No and SrNo pair, so both must identify an
                    // existing row for anything to change.
                    sb.Append(" Where Loan_No = ? and SrNo = ?  ");
                }

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Dt", System.Data.OleDb.OleDbType.DBDate).Value = obj.Dt;
                // A null or empty EntryType is stored as NULL rather than as an empty string.
                mCmd1.Parameters.Add("@EntryType", System.Data.OleDb.OleDbType.VarChar); mCmd1.Parameters["@EntryType"].IsNullable = true;
                if (Convert.ToString(obj.EntryType ?? "") == String.Empty)
                {
                    mCmd1.Parameters["@EntryType"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@EntryType"].Value = Convert.ToString(obj.EntryType ?? "").ToString();
                }
                mCmd1.Parameters.Add("@Amt", System.Data.OleDb.OleDbType.Double).Value = obj.Amt;
                // A null Narration becomes an empty string, and any value is trimmed, unlike
                // EntryType which becomes NULL.
                mCmd1.Parameters.Add("@Narration", System.Data.OleDb.OleDbType.VarChar).Value = Convert.ToString(obj.Narration ?? "").Trim();
                mCmd1.Parameters.Add("@ItIntRate", System.Data.OleDb.OleDbType.Double).Value = obj.ItIntRate;
                mCmd1.Parameters.Add("@ItIntAmt", System.Data.OleDb.OleDbType.Double).Value = obj.ItIntAmt;
                mCmd1.Parameters.Add("@ItPerkAmt", System.Data.OleDb.OleDbType.Double).Value = obj.ItPerkAmt;
                mCmd1.Parameters.Add("@SalInt", System.Data.OleDb.OleDbType.Double).Value = obj.SalInt;
                mCmd1.Parameters.Add("@SetNo", System.Data.OleDb.OleDbType.Integer).Value = obj.SetNo;
                mCmd1.Parameters.Add("@DataSrNo", System.Data.OleDb.OleDbType.Integer).Value = obj.DataSrNo;
                mCmd1.Parameters.Add("@BankId", System.Data.OleDb.OleDbType.Integer).Value = obj.BankId;
                if (obj.subtype == null)
                {
                    mCmd1.Parameters.Add("@subtype", System.Data.OleDb.OleDbType.VarChar).Value = obj.subtype;
                }
                else
                {
                    mCmd1.Parameters.Add("@subtype", System.Data.OleDb.OleDbType.VarChar).Value = obj.subtype;
                }
                mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer); mCmd1.Parameters["@loan_mnth_year"].IsNullable = true;
                // A loan_mnth_year of 0 is stored as NULL.
                if (obj.loan_mnth_year == 0)
                {
                    mCmd1.Parameters["@loan_mnth_year"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@loan_mnth_year"].Value = obj.loan_mnth_year;
                }
                mCmd1.Parameters.Add("@Locked", System.Data.OleDb.OleDbType.TinyInt).Value = obj.Locked;
                mCmd1.Parameters.Add("@UserId", System.Data.OleDb.OleDbType.Integer).Value = obj.UserId;
                mCmd1.Parameters.Add("@Loan_No", System.Data.OleDb.OleDbType.Integer).Value = obj.Loan_No;
                mCmd1.Parameters.Add("@SrNo", System.Data.OleDb.OleDbType.Integer).Value = obj.SrNo;

                // Checked after the insert branch has assigned SrNo, so on insert only a
                // non-positive Loan_No or a non-positive value from GetMaxID returns -1 without
                // touching the table.
                if (obj.SrNo > 0 && obj.Loan_No > 0)
                {
                    // A non-null objDBTrans selects ExecTrans on this instance's objDB, which
                    // joins the transaction begun on objDB by LockLoanBasket.
                    if (objDBTrans != null)
                    {
                        return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, Ty, SpineExceptionType.DALError);
                return -1;
            }
        }

        /// <summary>
        /// Deletes outside a transaction; the four-argument overload shows how loan_no, month and
        /// EntryType narrow the rows.
        /// </summary>
        public int DeleteLoanBasket(int loan_no, int mnth_year, string EntryType)
        {
            return DeleteLoanBasket(loan_no, mnth_year, EntryType, null);
        }

        /// <summary>
        /// Always filters on loan_no; a positive mnth_year adds a month filter and an EntryType
        /// other than the empty string adds a type filter, each parameter appended in the same step
        /// as its ? marker. Example: loan_no 12, mnth_year 0 and EntryType "" delete every
        /// LoanBasket row of loan 12 for all months. Returns the objDB result or -1 on an
        /// exception.
        /// </summary>
        public int DeleteLoanBasket(int loan_no, int mnth_year, string EntryType, SpineDBCommon.Interface.IDatabase objDBTrans)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from LoanBasket ");
                sb.Append(" Where loan_no = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_no", System.Data.OleDb.OleDbType.Integer).Value = loan_no;

                if (mnth_year > 0)
                {
                    sb.Append(" AND loan_mnth_year = ? ");
                    mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                }

                // Only an exact empty string skips this filter.
                if (EntryType != String.Empty)
                {
                    sb.Append(" AND EntryType = ? ");
                    mCmd1.Parameters.Add("@EntryType", System.Data.OleDb.OleDbType.VarChar).Value = EntryType;
                }

                mCmd1.CommandText = sb.ToString();

                if (objDBTrans != null)
                {
                    return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, Ty, SpineExceptionType.DALError);
                return -1;
            }
        }

        /// <summary>
        /// For each loan number in lstLockLoanBasket, inside one objDB transaction, rewrites the
        /// department debit and credit entries derived from that loan's rows in lstLoanBasket and
        /// its employee requests, then sets Locked = 1 on the loan's still-unlocked rows for the
        /// month. Any negative step result rolls back the work for all loans so far and returns -1;
        /// only when every loan succeeds is the transaction committed and 1 returned.
        /// </summary>
        public int LockLoanBasket(List<LoanTransaction> lstLoanBasket, List<int> lstLockLoanBasket, DateTime TransDate, int UserId, int mnth_year, int DontDedInterest)
        {
            int result, i;
            int DeleteBasketRes;

            try
            {
                // Requests are read once, before the transaction starts, and filtered per loan
                // inside the loop.
                var EmpReqDB = new EmpRequestDB(mCompanyCode);
                var lstEmpRequest = EmpReqDB.GetList(mnth_year, "N");

                LoanTransaction objL = null;
                List<LoanTransaction> lstLoanBasketTemp;
                List<EmpRequest> lstEmpRequestTemp;
                double del;

                i = 0;
                // Only a DontDedInterest of 0 lets the credit entry below be written.
                DeleteBasketRes = DontDedInterest;

                // Every ExecTrans call from here on, including those inside DeleteLoanBasket and
                // SaveLoanBasket, runs in this transaction; each early return below rolls it back
                // first.
                objDB.BeginTrans();
                foreach (int loan_no in lstLockLoanBasket)
                {
                    // One objL serves for both the debit and the credit entry; SrNo is reset to 0
                    // before each save so SaveLoanBasket inserts a new row instead of updating the
                    // one just written.
                    objL = new LoanTransaction();
                    objL.Dt = TransDate;
                    objL.Loan_No = loan_no;
                    objL.loan_mnth_year = mnth_year;
                    objL.UserId = UserId;
                    // Locked is copied from the first lstLoanBasket row for this loan, so each
                    // listed loan must have at least one row there: a null lstLoanBasket makes the
                    // byte cast throw, a missing row makes the member access throw, and either way
                    // the catch rolls back the whole batch.
                    objL.Locked = (byte)lstLoanBasket?.Where(a => a.Loan_No == loan_no)?.FirstOrDefault().Locked;
                    lstLoanBasketTemp = lstLoanBasket?.Where(a => a.Loan_No == loan_no)?.ToList();
                    lstEmpRequestTemp = lstEmpRequest?.Where(a => a.loan_no == loan_no)?.ToList();

                    // If execution gets here lstLoanBasket was non-null, so lstLoanBasketTemp is a
                    // list and this block runs for every loan.
                    if (lstLoanBasketTemp != null || lstLoanBasketTemp.Count > 0)
                    {
                        // For Deaprtment Debit
                        var SalInt = lstLoanBasketTemp?.Sum(a => a.SalInt);
                        // Runs only when the loan's SalInt total is non-zero: existing debit rows
                        // for the loan and month are deleted first, so a repeated lock leaves one
                        // debit row, then a row with Amt equal to that total is inserted. Example:
                        // SalInt 120 and 30 give one debit row of Amt 150 narrated "Interest
                        // Charged".
                        if (SalInt != 0)
                        {
                            i = DeleteLoanBasket(loan_no, mnth_year, DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue(EntryType.DepartmentDebit), objDB);

                            // Only a negative result aborts; deleting zero rows counts as success.
                            if (i < 0)
                            {
                                objDB.RollbackTrans(true);
                                return -1;
                            }

                            objL.SrNo = 0;
                            objL.EntryType = DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue(EntryType.DepartmentDebit);
                            objL.Amt = SalInt.Value;
                            objL.Narration = "Interest Charged";

                            i = SaveLoanBasket(objL, objDB);

                            if (i < 0)
                            {
                                objDB.RollbackTrans(true);
                                return -1;
                            }
                        }
                        
                        // For Employee Request Crebit
                        if (DeleteBasketRes == 0)
                        {
                            del = (Convert.ToDouble(lstLoanBasketTemp?.Sum(a => a.SalInt)) +
                                Convert.ToDouble(lstEmpRequestTemp?.Where(a => a.loan_no == loan_no)?.Sum(a => a.IntAmt)));

                            // Same delete-then-insert order as the debit, again keeping one credit
                            // row per loan and month.
                            if (del != 0)
                            {
                                i = DeleteLoanBasket(loan_no, mnth_year, DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue(EntryType.DepartmentCredit), objDB);

                                if (i < 0)
                                {
                                    objDB.RollbackTrans(true);
                                    return -1;
                                }

                                objL.SrNo = 0;
                                objL.EntryType = DraroTro.BO.StrEnum.StringValueAttribute.GetStringValue(EntryType.DepartmentCredit);
                                objL.Amt = del;
                                objL.Narration = "Repaid Interest";

                                i = SaveLoanBasket(objL, objDB);

                                if (i < 0)
                                {
                                    objDB.RollbackTrans(true);
                                    return -1;
                                }
                            }
                        }
                    }

                    // The inserted debit and credit rows carry the Locked value copied at the top
                    // of the loop; if that is 0 they are locked here along with the loan's other
                    // unlocked rows for the month, while rows already at 1 are untouched.
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    sb.Append(" Update LoanBasket Set Locked = 1, UserId = ? ");
                    sb.Append(" Where loan_mnth_year = ? AND loan_no = ? ");
                    sb.Append(" AND Locked = 0 ");

                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@UserId", System.Data.OleDb.OleDbType.Integer).Value = UserId;
                    mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                    mCmd1.Parameters.Add("@loan_no", System.Data.OleDb.OleDbType.Integer).Value = loan_no;

                    // Zero affected rows counts as success; only a negative result aborts the
                    // batch.
                    i = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    if (i < 0)
                    {
                        objDB.RollbackTrans(true);
                        return -1;
                    }
                }
                // A single commit after all loans, so the entries and locks of every listed loan
                // are kept or discarded together.
                objDB.CommitTrans(true);
                result = 1;
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save and lock Loan process", ex, Ty, SpineExceptionType.DALError);
                // Rolls back everything the transaction holds, including work for loans processed
                // before the failing one.
                objDB.RollbackTrans(true);
                result = -1;
            }
            return result;
        }

        /// <summary>
        /// Removes from the list every basket whose employee has an atten_basket row for the month
        /// with RedProc = 1, sets Locked = 0 on each remaining loan's locked rows for the month,
        /// and writes a user log entry for every update with a positive result. userMsg reports
        /// full, partial or no unlocking by comparing the list size before and after that filter.
        /// Returns 1, or -1 after logging an exception.
        /// </summary>
        public int UnLockLoanBasket(List<LoanTransaction> lstUnLockLoanBasket, int mnth_year, int UserId, ref string userMsg)
        {
            int ret, i;
            int totalLoanBasketForUnlock, RedProcLoanBasket;
            DataSet ds;
            try
            {
                ret = 0;
                // Size before filtering, compared at the end with the size after it.
                totalLoanBasketForUnlock = lstUnLockLoanBasket.Count;
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" Select emp_code from atten_basket ");
                sb.Append(" where mnth_year = ? And RedProc = 1 ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                DataTable dt = null;

                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }

                // LoanAmt is not deleted due to Redproc is completed
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Keeps only baskets whose objEmployee.emp_code equals none of the returned
                    // emp_code values. Example: of 5 baskets, 2 belonging to returned employees, 3
                    // remain.
                    lstUnLockLoanBasket = lstUnLockLoanBasket.Where(a => !dt.AsEnumerable().ToList().Exists(b => Convert.ToInt32(b["emp_code"]) == a.objEmployee.emp_code)).ToList();
                }

                // Count of baskets that passed the filter and will be sent to the update.
                RedProcLoanBasket = lstUnLockLoanBasket.Count;

                // The builder is reused, and mCmd1 keeps the command from GetCommand above with
                // only its text and parameters replaced.
                sb.Clear();
                sb.Append(" Update LoanBasket Set Locked = 0, UserId = ? ");
                sb.Append(" Where loan_mnth_year = ? AND loan_no = ? AND Locked = 1 ");

                mCmd1.CommandText = sb.ToString();

                // Updating Unlock for LoanBasket
                foreach (LoanTransaction objLoanBasket in lstUnLockLoanBasket)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@UserId", System.Data.OleDb.OleDbType.Integer).Value = UserId;
                    mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                    mCmd1.Parameters.Add("@loan_no", System.Data.OleDb.OleDbType.Integer).Value = objLoanBasket.Loan_No;

                    // Only a positive result writes a log, so a loan with no locked rows for the
                    // month produces no entry.
                    i = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    if (i > 0)
                    {
                        SaveLogForUnlock(objLoanBasket, mnth_year);
                    }
                }

                // Depends only on the two counts, not on how many updates changed rows. Examples:
                // 5 requested and 5 kept give the full-success text, 5 and 3 the partial one, 5
                // and 0 the none text; an empty list also gives full success since 0 equals 0.
                if (totalLoanBasketForUnlock == RedProcLoanBasket)
                {
                    userMsg = "Record unlocked successfully.";
                }
                else if (totalLoanBasketForUnlock > RedProcLoanBasket && RedProcLoanBasket != 0)
                {
                    userMsg = "Few record unlocked successfully, remaining can not be unlocked as they are already being used in Salary Process.";
                }
                else
                {
                    userMsg = "No record found to unlock as they are already being used in Salary Process.";
                }

                ret = 1;
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save unlock loan processing", ex, Ty, SpineExceptionType.DALError);
                objDB.RollbackTrans(true);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// Builds a LoanBasket query joined to emploan and empinfo and maps each row into a
        /// LoanTransaction with its loan master and employee sub-objects filled. Each optional
        /// filter adds its condition and its parameter in the same step, keeping ? markers and
        /// parameters in order: mnth_year only when positive, Locked only when exactly 0 or 1 (so
        /// -1 returns both states), batchId only when positive, SubType only when not blank.
        /// Returns null after logging on an exception.
        /// </summary>
        public List<LoanTransaction> GetLoanBasketList(StandardFilters objStandardFilters, int mnth_year, int Locked, int batchId = 0, string SubType = "")
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" SrNo, Dt, EntryType, Amt, ");
                sb.Append(" LoanBasket.Loan_No, LoanBasket.Narration, ItIntRate, ItIntAmt, ");
                sb.Append(" ItPerkAmt, SalInt, SetNo, DataSrNo, ");
                sb.Append(" LoanBasket.BankId, subtype,loan_mnth_year, Locked, UserId, ");
                sb.Append(" empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, ");
                sb.Append(" emploan.bal_loan, emploan.loan_code, emploan.IntCode ");
                sb.Append(" FROM LoanBasket ");
                sb.Append(" inner join emploan on LoanBasket.loan_no = emploan.loan_no ");
                sb.Append(" inner join empinfo on emploan.emp_code=empinfo.emp_code ");

                // A positive batchId adds this join here and its batchid filter further down; both
                // depend on the same test.
                if (batchId > 0)
                {
                    sb.Append(" INNER JOIN batchtrans on empinfo.emp_code = batchtrans.emp_code ");
                    sb.Append(" AND batchtrans.mnth_year = LoanBasket.loan_mnth_year ");
                }

                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();

                if (mnth_year > 0)
                {
                    sb.Append(" AND loan_mnth_year = ? ");
                    mCmd1.Parameters.Add("@mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                }

                if (Locked == 0 || Locked == 1)
                {
                    sb.Append(" AND LoanBasket.Locked = ? ");
                    mCmd1.Parameters.Add("@Locked", System.Data.OleDb.OleDbType.TinyInt).Value = Locked;
                }

                if (batchId > 0)
                {
                    sb.Append(" AND batchtrans.batchid = ? ");
                    mCmd1.Parameters.Add("@batchId", System.Data.OleDb.OleDbType.Integer).Value = batchId;
                }

                if (!string.IsNullOrWhiteSpace(SubType))
                {
                    sb.Append(" AND LoanBasket.SubType = ? ");
                    mCmd1.Parameters.Add("@SubType", System.Data.OleDb.OleDbType.VarChar).Value = SubType;
                }

                // Standard filters from SpinePayFilters follow the fixed conditions;
                // BuildCurrentEmpCond gets mCmd1 by reference and is called only for a non-null
                // filter object.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, ""));
                }

                mCmd1.CommandText = sb.ToString();
                // The reader is kept in the dr field and closed once all rows are read.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<LoanTransaction>();
                        while (dr.Read())
                        {
                            obj = new LoanTransaction();
                            // Each column is concatenated with "" so NULL becomes an empty string,
                            // which Microsoft.VisualBasic Conversion.Val turns into 0; leading
                            // digits are kept, so "12abc" gives 12.
                            obj.SrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SrNo"] + ""));
                            // A NULL Dt becomes DateTime.MinValue, since Convert.ToDateTime(null)
                            // returns it.
                            obj.Dt = Convert.ToDateTime(dr["Dt"] == DBNull.Value ? null : dr["Dt"]);
                            obj.EntryType = Convert.ToString(dr["EntryType"] + "");
                            obj.Amt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt"] + ""));
                            obj.Loan_No = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Loan_No"] + ""));
                            obj.Narration = Convert.ToString(dr["Narration"] + "");
                            obj.ItIntRate = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntRate"] + ""));
                            obj.ItIntAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItIntAmt"] + ""));
                            obj.ItPerkAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["ItPerkAmt"] + ""));
                            obj.SalInt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SalInt"] + ""));
                            obj.SetNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SetNo"] + ""));
                            obj.DataSrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DataSrNo"] + ""));
                            obj.BankId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["BankId"] + ""));
                            obj.subtype = Convert.ToString(dr["subtype"] + "");
                            obj.loan_mnth_year = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["loan_mnth_year"] + ""));
                            obj.Locked = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(dr["Locked"] + ""));
                            obj.UserId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserId"] + ""));
                            // objLoanMaster and objEmployee are written into directly, so a new
                            // LoanTransaction must already hold both; otherwise this throws and
                            // the method returns null.
                            obj.objLoanMaster.bal_loan = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["bal_loan"] + ""));
                            obj.objLoanMaster.loan_code = Convert.ToString(dr["loan_code"] + "");
                            obj.objLoanMaster.IntCode = Convert.ToString(dr["IntCode"] + "");
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            obj.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            obj.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Loan Transaction master list", ex, Ty, SpineExceptionType.DALError);
                return null;
            }
        }

        /// <summary>
        /// Inside one objDB transaction, deletes the month's EmpRequest rows with EntryType 'E' for
        /// every listed loan, then every LoanBasket row of those loans for the month, locked or
        /// not. After the commit it writes one DELETE user log row per entry of lstEmpRequest.
        /// Returns true, or false with errorMsg set to the exception message after rolling back.
        /// </summary>
        public bool DeleteProcessLoan(List<int> loanNoList, int mnth_year, List<EmpRequest> lstEmpRequest, ref string errorMsg)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                objDB.BeginTrans();

                sb.Append(" DELETE FROM EmpRequest WHERE  mnth_year = ? AND loan_no = ? AND EntryType = 'E' ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                // Added once without a value and reassigned on each pass, so the same two
                // parameters serve every loan.
                mCmd1.Parameters.Add("@loanNo", System.Data.OleDb.OleDbType.Integer);

                mCmd1.CommandText = sb.ToString();

                foreach (int loanNo in loanNoList)
                {
                    mCmd1.Parameters["@loanNo"].Value = loanNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                sb = new StringBuilder();
                // Cleared and re-added because this statement takes the loan number first and the
                // month second, the reverse of the EmpRequest delete.
                mCmd1.Parameters.Clear();

                sb.Append(" DELETE FROM LoanBasket WHERE loan_no = ? AND loan_mnth_year = ?");
                mCmd1.Parameters.Add("@loanNo", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;
                mCmd1.CommandText = sb.ToString();

                foreach (int loanNo in loanNoList)
                {
                    mCmd1.Parameters["@loanNo"].Value = loanNo;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                objDB.CommitTrans(true);
                // Logs from the caller's list, not from the rows deleted; a failure inside SaveLog
                // is caught there and does not change the true result.
                SaveLog(lstEmpRequest, UserLog.UserLogMode.DELETE);
                return true;
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete loan process", ex, Ty, SpineExceptionType.DALError);
                objDB.RollbackTrans(true);
                errorMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes only unlocked basket rows of one loan and month, outside any transaction;
        /// nothing is returned, and an exception is only logged.
        /// </summary>
        public void DeleteLoanProcess(int loan_no, int mnth_year)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Delete from LoanBasket ");
                sb.Append(" Where loan_no = ? AND loan_mnth_year = ? AND Locked = 0");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@loan_no", System.Data.OleDb.OleDbType.Integer).Value = loan_no;
                mCmd1.Parameters.Add("@loan_mnth_year", System.Data.OleDb.OleDbType.Integer).Value = mnth_year;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Loan Basket", ex, Ty, SpineExceptionType.DALError);
            }
        }

        #region [Log Save]

        /// <summary>
        /// Writes one user log row per EmpRequest through a UserLogDB built from mCompanyCode, with
        /// the user from objDalriTra and remarks naming the employee, the request narration and the
        /// month. Amount and interest parts are added only when non-zero. Example: Amount 5000 and
        /// IntAmt 0 add " Amount - 5000," and no interest part. An exception stops the remaining
        /// entries and is only logged.
        /// </summary>
        void SaveLog(List<EmpRequest> lstEmpRequest, UserLog.UserLogMode pAction)
        {
            try
            {
                UserLog objLog = null;
                UserLogDB objLogDB = new UserLogDB(mCompanyCode);

                foreach (var _emp in lstEmpRequest)
                {
                    objLog = new UserLog();
                    // A value outside the byte range makes Convert.ToByte throw, which ends the
                    // loop through the catch.
                    objLog.UserId = Convert.ToByte(objDalriTra.UserId);
                    objLog.EntryTime = DateTime.Now;
                    objLog.ModuleId = "Loan Processing";
                    objLog.ActionId = (byte)pAction;
                    objLog.Remarks = "Loan Adjustment record deleted: Employee name - " + _emp.emp_name +
                                    ", Loan name - " + _emp.Narration + ",";

                    if (_emp.Amount != 0) objLog.Remarks += string.Format(" Amount - {0},", _emp.Amount);
                    if (_emp.IntAmt != 0) objLog.Remarks += string.Format(" Interest - {0},", _emp.IntAmt);

                    objLog.Remarks = objLog.Remarks + " for month year " + SpineStdFunctions.GetMonthYearName(_emp.mnth_year, "MMM");

                    objLogDB.Save(objLog);
                }
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save log for delete loan processing", ex, Ty, SpineExceptionType.DALError);
            }
        }

        /// <summary>
        /// Writes one user log row for a single unlocked loan, recorded with the DELETE action code
        /// and naming the employee, loan number and month; unlike SaveLog it also stores the
        /// IPAddress from objDalriTra. Failures are only logged, so UnLockLoanBasket goes on with
        /// the next loan.
        /// </summary>
        void SaveLogForUnlock(LoanTransaction objLoanBasket, int mnth_year)
        {
            try
            {
                UserLog objLog = null;
                UserLogDB objLogDB = new UserLogDB(mCompanyCode);

                objLog = new UserLog();
                objLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objLog.EntryTime = DateTime.Now;
                objLog.ModuleId = "Loan Processing";
                objLog.ActionId = (byte)UserLog.UserLogMode.DELETE;
                objLog.Remarks = string.Format("Loan Processing  unlocked for Employee Name - {0}, Loan No - {1}, Month-Year - {2}",
                    objLoanBasket.objEmployee.emp_name, objLoanBasket.Loan_No, SpineStdFunctions.GetMonthYearName(mnth_year, "MMM"));

                objLog.IPAddress = objDalriTra.IPAddress;
                objLogDB.Save(objLog);
            }
            catch (Exception ex)
            {
                Type Ty = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save log for delete loan processing", ex, Ty, SpineExceptionType.DALError);
            }
        }

        #endregion
    }
}
