/*
 * Reads and writes rows of the LoanPerkSummary table through an IDatabase built by one of the two
 * constructors. Save wraps SaveTrans calls in a single transaction; GetList, Delete,
 * DeleteBelowLimit and GetInterestAmount each build their SQL text in the shared StringBuilder
 * with positional ? placeholders. Each method gets the shared mCmd1 through DBCommon.GetCommand,
 * then clears and refills its parameters. Failures are logged through SpineException and reported
 * to the caller as -1, or as null for GetList.
 */
using DraroTro.BO.Loan;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace DraroTro.DAL.Loan
{
    public class LoanPerkSummaryDB
    {
        /// <summary>
        /// Passed to Type.GetType so each catch block can log the exception against this type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LoanPerkSummaryDB";
        /// <summary>
        /// Threshold that DeleteBelowLimit compares with the summed balamt of each mnth_year group.
        /// </summary>
        private const double minLoanLimit = 20000;
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private LoanPerkSummary obj = null;
        private List<LoanPerkSummary> objList = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the connection string and provider name by company code in the application
        /// configuration; an unknown code makes the ConnectionStrings indexer return null, so the
        /// constructor throws. The connection string goes through GlobalFunctions.EncodeData before
        /// the factory receives it.
        /// </summary>
        public LoanPerkSummaryDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes the connection string and database type directly, so mCompanyCode stays empty and
        /// EncodeData is not applied.
        /// </summary>
        public LoanPerkSummaryDB(string mProvider, int dbType)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Inserts every summary through SaveTrans inside one transaction on objDB and returns the
        /// sum of the insert results. A null or empty list skips the loop and returns 0.
        /// </summary>
        public int Save(List<LoanPerkSummary> loanPerkSummaries,
                        int fromMnthyear, int toMnthyear, int loanNo)
        {
            DBCommon.GetCommand(ref mCmd1);
            objDB.BeginTrans();
            try
            {
                int transStatus = 0;
                if (loanPerkSummaries != null && loanPerkSummaries.Count > 0)
                {
                    int totalRecords = loanPerkSummaries.Count;
                    var empCode = loanPerkSummaries.FirstOrDefault().emp_code;                    

                    if (loanPerkSummaries != null && loanPerkSummaries.Count > 0)
                    {
                        foreach (var item in loanPerkSummaries)
                        {
                            transStatus += SaveTrans(item, objDB);
                        }
                    }
                        

                    // Commits only when the summed results equal the list length. For example,
                    // three items that each return 1 give 3 and commit; if one insert fails and
                    // returns -1, the sum is 1 and the whole batch is rolled back.
                    if (totalRecords == transStatus)
                        objDB.CommitTrans(true);
                    else
                        objDB.RollbackTrans(true);
                }                

                return transStatus;
            }
            catch (Exception ex)
            {
                // Any exception rolls back the transaction and returns -1, so the caller cannot
                // tell how many inserts ran before the failure.
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Loan Perk Summary", ex, type, SpineException.SpineExceptionType.DatabaseException);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Inserts one row and returns the execution result, or -1 after logging an exception. When
        /// objDBTrans is given, the row joins that transaction through ExecTrans; when it is null,
        /// objDB runs the insert on its own.
        /// </summary>
        public int SaveTrans(LoanPerkSummary obj, IDatabase objDBTrans)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Clear();

                sb.Append(" Insert into LoanPerkSummary( ");
                sb.Append(" mnth, yr, balamt, intdays, intper, intamt, projtype,");
                sb.Append(" intperk,IsPerk,emp_code,Loan_no,mnth_year ");
                sb.Append(" ) ");
                sb.Append(" values ( ");
                // Twelve placeholders for the twelve listed columns. OleDb binds ? by position, so
                // the Parameters.Add calls below must keep the same order as the column list.
                sb.Append(" ? , ? , ? , ? , ? , ?, ?, ");
                sb.Append(" ? , ? , ? , ? , ?  ");
                sb.Append(" ) ");

                mCmd1.CommandText = sb.ToString();
                // mCmd1 is shared by every method, so parameters left over from an earlier call
                // are removed before binding.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@mnth", OleDbType.Integer).Value = obj.mnth;
                mCmd1.Parameters.Add("@yr", OleDbType.Integer).Value = obj.yr;
                mCmd1.Parameters.Add("@balamt", OleDbType.Double).Value = obj.balamt;
                mCmd1.Parameters.Add("@intdays", OleDbType.Integer).Value = obj.intdays;
                mCmd1.Parameters.Add("@intper", OleDbType.Double).Value = obj.intper;
                mCmd1.Parameters.Add("@intamt", OleDbType.Double).Value = obj.intamt;
                mCmd1.Parameters.Add("@projtype", OleDbType.TinyInt).Value = obj.projtype;
                mCmd1.Parameters.Add("@intperk", OleDbType.Double).Value = obj.intperk;
                mCmd1.Parameters.Add("@IsPerk", OleDbType.TinyInt).Value = obj.IsPerk;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = obj.Loan_no;
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = obj.mnth_year;

                if (objDBTrans != null)
                    return objDBTrans.ExecTrans(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);
                else
                    return objDB.ExecNonQuery(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Loan Perk Summary master", ex, type, SpineException.SpineExceptionType.DatabaseException);
                return -1;
            }
        }

        /// <summary>
        /// Returns the matching summaries, each with projTypeDesc taken from ConstMast. It returns
        /// null when the reader is null, when no rows match, or on an exception, not an empty list.
        /// Each filter is added only for a positive argument.
        /// </summary>
        public List<LoanPerkSummary> GetList(int emp_code, int fromMnthyear, int toMnthyear, int loanNo)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                List<LoanPerkSummary> objList = null;

                sb.Append(" SELECT  ");
                sb.Append(" emp_code,Loan_no,balamt,mnth,yr,intdays,intper, ");
                sb.Append(" intamt,projtype,mnth_year,intperk,IsPerk, ");
                sb.Append(" ConstMast.ItemText ");
                sb.Append(" FROM LoanPerkSummary ");
                // Left join, so a projtype with no ConstMast entry still yields its row and
                // ItemText comes back as DBNull.
                sb.Append(" left join ConstMast on ConstMast.tabname='LoanPerkSummary' and ConstMast.fieldname='projtype' ");
                sb.Append(" and ConstMast.ItemVal=LoanPerkSummary.projtype ");
                // 1=1 lets every optional filter begin with AND. With every argument zero, the
                // query returns the whole table.
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();

                // Each placeholder is added to the SQL and its parameter to the command at the
                // same step, which keeps the positional order matched. For example, emp_code 5
                // with loanNo 0 binds only one parameter.
                if (emp_code > 0)
                {
                    sb.Append(" AND emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }

                if (loanNo > 0)
                {
                    sb.Append(" AND Loan_no = ? ");
                    mCmd1.Parameters.Add("@Loan_no", OleDbType.Integer).Value = loanNo;
                }

                // The month range applies only when both bounds are positive; a single bound on
                // its own is ignored.
                if (fromMnthyear > 0 && toMnthyear > 0)
                {
                    sb.Append(" AND mnth_year >= ? AND mnth_year <= ? ");
                    mCmd1.Parameters.Add("@fromMnthyear", OleDbType.Integer).Value = fromMnthyear;
                    mCmd1.Parameters.Add("@toMnthyear", OleDbType.Integer).Value = toMnthyear;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<LoanPerkSummary>();

                        while (dr.Read())
                        {
                            LoanPerkSummary obj = new LoanPerkSummary();
                            // Appending "" turns DBNull into an empty string, and Conversion.Val
                            // of that yields 0, so null numeric columns load as 0 rather than
                            // throwing.
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.Loan_no = Convert.ToInt32(Conversion.Val(dr["Loan_no"] + ""));
                            obj.mnth_year = Convert.ToInt32(Conversion.Val(dr["mnth_year"] + ""));
                            obj.mnth = Convert.ToInt32(Conversion.Val(dr["mnth"] + ""));
                            obj.yr = Convert.ToInt32(Conversion.Val(dr["yr"] + ""));
                            obj.balamt = Convert.ToDouble(Conversion.Val(dr["balamt"] + ""));
                            obj.intdays = Convert.ToInt32(Conversion.Val(dr["intdays"] + ""));
                            obj.intper = Convert.ToDouble(Conversion.Val(dr["intper"] + ""));
                            obj.intamt = Convert.ToDouble(Conversion.Val(dr["intamt"] + ""));
                            // Convert.ToByte throws OverflowException for values outside 0 to 255;
                            // the catch then makes the whole call return null.
                            obj.projtype = Convert.ToByte(Conversion.Val(dr["projtype"] + ""));
                            obj.intperk = Convert.ToDouble(Conversion.Val(dr["intperk"] + ""));
                            obj.IsPerk = Convert.ToByte(Conversion.Val(dr["IsPerk"] + ""));
                            obj.projTypeDesc = Convert.ToString(dr["ItemText"] + "");

                            objList.Add(obj);
                        }
                    }

                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to get list of Loan Perk Summary.", ex, type, SpineException.SpineExceptionType.DataException);
                return null;
            }
        }

        /// <summary>
        /// Deletes rows matching the optional employee and month filters and returns the execution
        /// result, or -1 on an exception. With emp_code 0 and no full range, the statement has no
        /// filter and removes every row.
        /// </summary>
        public int Delete(int emp_code, int fromMnthyear, int toMnthyear)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" Delete from  LoanPerkSummary ");
                sb.Append(" Where 1=1 ");

                if (emp_code > 0)
                {
                    sb.Append(" And emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }

                if (fromMnthyear > 0 && toMnthyear > 0)
                {
                    // When a range is given, rows whose mnth_year is null or 0 are deleted as well
                    // as the rows inside the range.
                    sb.Append(" And  (mnth_year is null or mnth_year = 0 or (mnth_year >= ? And mnth_year <= ? ) )");
                    mCmd1.Parameters.Add("@fromMnthyear", OleDbType.Integer).Value = fromMnthyear;
                    mCmd1.Parameters.Add("@toMnthyear", OleDbType.Integer).Value = toMnthyear;
                }

                mCmd1.CommandText = sb.ToString();

                return objDB.ExecNonQuery(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Loan Perk Summary.", ex, type, SpineException.SpineExceptionType.DatabaseException);
                return -1;
            }
        }

        /// <summary>
        /// For one employee, runs three deletes, one for each projtype clause (0, 1, 2). Each
        /// delete removes that employee's rows in every mnth_year whose summed balamt for that
        /// projtype is below minLoanLimit. Only the third delete's result is returned.
        /// </summary>
        public int DeleteBelowLimit(int emp_code, int fromMnthyear, int toMnthyear)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                string projTypeNormalLoan = " and projtype = 0 ";
                string projTypeSpecialLoan = " and projtype = 1 ";
                string projTypeCanada = " and projtype = 2 ";

                mCmd1.Parameters.Clear();

                sb.Append(" Delete  ");
                sb.Append(" FROM LoanPerkSummary ");
                sb.Append(" WHERE ");
                // Unlike the other filters, emp_code is always applied here, even when it is 0.
                sb.Append(" emp_code = ? ");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                sb.Append(projTypeNormalLoan);
                sb.Append(" AND mnth_year in ");
                sb.Append(" ( ");
                sb.Append(" SELECT mnth_year ");
                sb.Append(" from LoanPerkSummary ");
                sb.Append(" where emp_code= ? ");
                // The subquery repeats the employee filter, so a second parameter is bound in its
                // positional slot.
                mCmd1.Parameters.Add("@emp_code_2", OleDbType.Integer).Value = emp_code;
                sb.Append(projTypeNormalLoan);

                if (fromMnthyear > 0 && toMnthyear > 0)
                {
                    sb.Append(" AND mnth_year >= ? AND mnth_year <= ? ");
                    mCmd1.Parameters.Add("@fromMnthyear", OleDbType.Integer).Value = fromMnthyear;
                    mCmd1.Parameters.Add("@toMnthyear", OleDbType.Integer).Value = toMnthyear;
                }

                sb.Append(" group by mnth_year ");
                // Example: one mnth_year has projtype 0 balances of 12000 and 5000, which sum to
                // 17000, below 20000, so both rows go. Balances of 15000 and 8000 sum to 23000, so
                // those rows stay.
                sb.Append(string.Format(" having ( sum(balamt) < {0} ) ", minLoanLimit));
                sb.Append(" ) ");

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);

                // Replace swaps both occurrences of the clause, in the outer WHERE and in the
                // subquery. The placeholders are unchanged, so the same bound parameters are
                // reused.
                sb = sb.Replace(projTypeNormalLoan, projTypeSpecialLoan);
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);

                // This works only because the previous Replace left the special-loan clause in the
                // text; reordering these steps would leave the SQL unchanged.
                sb = sb.Replace(projTypeSpecialLoan, projTypeCanada);
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecNonQuery(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to delete of Loan Perk Summary below limit.", ex, type, SpineException.SpineExceptionType.DataException);
                return -1;
            }
        }

        /// <summary>
        /// Returns the projtype 0 interest total minus the projtype 1 and 2 total, with the same
        /// optional employee and month filters on both sides, or -1 on an exception. Example: a
        /// projtype 0 sum of 900 and a types 1 and 2 sum of 300 give 600.
        /// </summary>
        public double GetInterestAmount(int emp_code, int fromMnthyear, int toMnthyear)
        {
            /* get total interest amount till normal loan period
             and subtract from total interest amount to get 
             actual interest amount to be adjusted in current month payroll.
            */

            try
            {
                double loanIntAmt = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT  sum(intamt)  ");                
                sb.Append(" - ( ");
                // The scalar subquery comes first in the SQL text, so its parameters are bound
                // before the outer query's parameters to keep the positional order.
                sb.Append("  SELECT sum(intamt) ");
                sb.Append(" from LoanPerkSummary ");
                sb.Append(" where projtype in (1,2) ");

                if (emp_code > 0)
                {
                    sb.Append(" And emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code_1", OleDbType.Integer).Value = emp_code;
                }

                if (fromMnthyear > 0 && toMnthyear > 0)
                {
                    sb.Append(" And  mnth_year >= ? And mnth_year <= ? ");
                    mCmd1.Parameters.Add("@fromMnthyear_1", OleDbType.Integer).Value = fromMnthyear;
                    mCmd1.Parameters.Add("@toMnthyear_1", OleDbType.Integer).Value = toMnthyear;
                }
                sb.Append(" ) ");

                sb.Append(" as loanIntAmt ");
                sb.Append(" from  LoanPerkSummary ");
                sb.Append(" Where 1=1 and projtype in (0) ");

                if (emp_code > 0)
                {
                    sb.Append(" And emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code_2", OleDbType.Integer).Value = emp_code;
                }

                if (fromMnthyear > 0 && toMnthyear > 0)
                {
                    sb.Append(" And  mnth_year >= ? And mnth_year <= ? ");
                    mCmd1.Parameters.Add("@fromMnthyear_2", OleDbType.Integer).Value = fromMnthyear;
                    mCmd1.Parameters.Add("@toMnthyear_2", OleDbType.Integer).Value = toMnthyear;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, (DbParameterCollection)mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // If the SQL result is NULL, for instance when no projtype 0 row matches,
                        // the empty string fails to parse and TryParse sets loanIntAmt to 0.
                        double.TryParse(dr["loanIntAmt"] + "", out loanIntAmt);
                    }
                    dr.Close();
                }

                return loanIntAmt;
            }
            catch (Exception ex)
            {
                Type type = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot get Loan Perk Summary Interest Rate.", ex, type, SpineException.SpineExceptionType.DatabaseException);
                return -1;
            }
        }
    }
}
