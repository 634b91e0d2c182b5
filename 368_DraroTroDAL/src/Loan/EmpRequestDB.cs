/*
 * Reads, writes and deletes rows of the EmpRequest table, which holds per-employee, per-month
 * requests against a loan. The constructor resolves a connection and database type from a company
 * code, and every method then runs through that one IDatabase object. Each method rebuilds the
 * shared StringBuilder and command, so SQL text and parameters never carry over from an earlier
 * call. Queries use positional "?" placeholders, and parameters are bound in the same order.
 * Failures are logged through SpineException.ExceptionLog and turned into -1 for writes or null
 * for reads rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Configuration;
using System.Data.OleDb;
using System.Data.Common;

using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Interface;
using DraroTro.BO;
using DraroTro.BO.Loan;

using SoldaFen.BO;

using Microsoft.VisualBasic;
using static SpineCommonLib.SpineException;

namespace DraroTro.DAL.Loan
{
    /// <summary>
    /// Data-access class for EmpRequest, bound to one company's connection for its whole lifetime.
    /// </summary>
    public class EmpRequestDB
    {
        #region [Decalaration Part]
        private const string MYNAMESPACE = "DraroTro.DAL.LoanProcessDB";
        /// <summary>
        /// sb, mCmd1 and dr are instance fields reused by every method, so calls on one instance
        /// overwrite each other's command text, parameters and reader.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private LoanTransaction obj = null;
        private List<LoanTransaction> objList = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;
        #endregion

        #region [Constructor]
        /// <summary>
        /// Looks up the connection string entry named by the company code; if no such entry exists
        /// the lookup yields null and the constructor throws instead of returning a half-built
        /// object.
        /// </summary>
        public EmpRequestDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The provider string is kept in its encoded form from here on, and that encoded form
            // is what the factory and DBCommon.GetMaxID receive.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        #endregion


        #region [Save Method]
        /// <summary>
        /// Runs SaveTrans with no transaction, so the statement executes directly through objDB;
        /// the result is SaveTrans's own value, or -1 if anything escapes it.
        /// </summary>
        public int Save(EmpRequest obj)
        {
            try
            {
                return SaveTrans(obj, null);
            }
            catch(Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, typeFromHandle, SpineExceptionType.General);
                return -1;
            }
        }

        /// <summary>
        /// Inserts when RequestID is 0 and updates otherwise, executing inside objDBTrans when one
        /// is given; returns the executor's result, or -1 when the keys are not positive or an
        /// error is logged.
        /// </summary>
        public int SaveTrans(EmpRequest obj, IDatabase objDBTrans)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // RequestID 0 marks a new row; any other value is treated as an existing row.
                if (obj.RequestID == 0)
                {
                    sb.Append(" Insert into EmpRequest( ");
                    sb.Append(" RequestDt, emp_code, mnth_year ");
                    sb.Append(", Amount, Processed, EntryType, Narration");
                    sb.Append(", IntAmt, UploadId, WebTransNo, loan_no , RequestID ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?  ) ");
                    // The new key is taken from DBCommon.GetMaxID and written back onto the
                    // caller's object before binding, so the insert stores it and the caller keeps
                    // it even if the statement later fails.
                    obj.RequestID = Convert.ToInt32(DBCommon.GetMaxID("EmpRequest", "RequestID", mProvider));
                }
                else
                {
                    sb.Append(" Update EmpRequest Set  ");
                    sb.Append(" RequestDt = ?, emp_code = ?, mnth_year = ?");
                    sb.Append(", Amount = ?, Processed = ?, EntryType = ?, Narration = ?");
                    sb.Append(", IntAmt = ?, UploadId = ?, WebTransNo = ? ");
                    // The update matches on both loan_no and RequestID, so changing an existing
                    // request's loan_no through this method is not possible; a mismatched pair
                    // updates no rows.
                    sb.Append(" Where loan_no = ? and RequestID = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OleDb binds by position, not by name, so these adds must follow the placeholder
                // order in both statements; loan_no and RequestID come last because they are the
                // last two columns of the insert and the two WHERE keys of the update.
                mCmd1.Parameters.Add("@RequestDt", OleDbType.DBDate).Value = obj.RequestDt;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = obj.mnth_year;

                mCmd1.Parameters.Add("@Amount", OleDbType.Double).Value = obj.Amount;
                mCmd1.Parameters.Add("@Processed", OleDbType.VarChar).Value = obj.Processed;
                mCmd1.Parameters.Add("@EntryType", OleDbType.VarChar).Value = obj.EntryType;
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = obj.Narration;

                mCmd1.Parameters.Add("@IntAmt", OleDbType.Double).Value = obj.IntAmt;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = obj.UploadId;
                mCmd1.Parameters.Add("@WebTransNo", OleDbType.Integer).Value = obj.WebTransNo;

                mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = obj.loan_no;
                mCmd1.Parameters.Add("@RequestID", OleDbType.Integer).Value = obj.RequestID;

                // Nothing is executed unless both keys are positive; for example a new request
                // with loan_no 0 gets a fresh RequestID assigned but returns -1 without touching
                // the table.
                if (obj.RequestID > 0 && obj.loan_no > 0)
                    if (objDBTrans != null)
                        return objDBTrans.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    else
                        return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                else
                    return -1;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save Loan Transaction master", ex, typeFromHandle, SpineExceptionType.General);
                return -1;
            }
        }
        #endregion

        #region [Get Method(s)]
        /// <summary>
        /// Lists requests, optionally limited to one month and one Processed flag; a mnth_year of 0
        /// or less, or a null or empty Processed, drops that filter.
        /// </summary>
        public List<EmpRequest> GetList(int mnth_year, string Processed)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The list is only created once rows are found, so an empty result returns null,
                // just as an error does.
                List<EmpRequest> objList = null;

                sb.Append(" SELECT  ");
                sb.Append(" RequestID,RequestDt,emp_code,loan_no, ");
                sb.Append(" mnth_year,Amount,Processed,EntryType, ");
                sb.Append(" Narration,IntAmt,UploadId,WebTransNo ");

                sb.Append(" FROM EmpRequest ");
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                // Appending the condition and its parameter together keeps placeholder and
                // parameter counts in step when filters are skipped.
                if (mnth_year > 0)
                {
                    sb.Append(" AND mnth_year = ? "); ;
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                }
                if (!string.IsNullOrEmpty(Processed))
                {
                    // "N" also matches rows whose Processed is blank or NULL, so requests that
                    // never had the flag set count as unprocessed; the comparison is
                    // case-insensitive, but the bound value is the caller's string unchanged.
                    if (Processed.ToUpper() == "N")
                    {
                        sb.Append(" AND (Processed = ? OR Processed = '' OR Processed IS NULL) ");
                    }
                    else
                    {
                        sb.Append(" AND Processed = ? ");
                    }
                    
                    // Both branches contain exactly one placeholder, so a single parameter serves
                    // either form.
                    mCmd1.Parameters.Add("@Processed", OleDbType.VarChar).Value = Processed;
                }
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // With no rows the reader is closed and null is returned.
                    if (dr.HasRows)
                    {
                        objList = new List<EmpRequest>();
                        while (dr.Read())
                        {
                            // Assign Values
                            EmpRequest obj = new EmpRequest();


                            // A NULL date goes through Convert.ToDateTime(null), which yields
                            // DateTime.MinValue.
                            obj.RequestDt = Convert.ToDateTime(dr["RequestDt"] == DBNull.Value ? null : dr["RequestDt"]);
                            // Prefixing "" turns DBNull into an empty string, and Conversion.Val
                            // of an empty string is 0, so NULL numeric columns load as 0 and NULL
                            // text columns as "".
                            obj.emp_code = Convert.ToInt32(Conversion.Val(("" + dr["emp_code"])));
                            obj.loan_no = Convert.ToInt32(Conversion.Val(("" + dr["loan_no"])));
                            obj.mnth_year = Convert.ToInt32(Conversion.Val(("" + dr["mnth_year"])));
                            obj.Amount = Conversion.Val(("" + dr["Amount"]));
                            obj.Processed = Convert.ToString(("" + dr["Processed"]));
                            obj.EntryType = Convert.ToString(("" + dr["EntryType"]));
                            obj.Narration = Convert.ToString(("" + dr["Narration"]));
                            obj.IntAmt = Conversion.Val(("" + dr["IntAmt"]));
                            obj.UploadId = Convert.ToInt32(Conversion.Val(("" + dr["UploadId"])));
                            obj.WebTransNo = Convert.ToInt32(Conversion.Val(("" + dr["WebTransNo"])));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Null when there were no rows or the reader came back null; otherwise the filled
                // list.
                return objList;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to get EmpRequest for processing.", ex, typeFromHandle, SpineExceptionType.DAL);
                return null;
            }
        }
        
        /// <summary>
        /// Lists every loan with a positive balance, joined to the employee, any request for the
        /// given month, optionally the locked salary basket row, and the loan type, narrowed by the
        /// standard filters, loan date and an optional loan code.
        /// </summary>
        public List<EmpRequest> GetList(StandardFilters objStandardFilters, DalriTra objDalriTra, DateTime date_taken, int mnth_year, string LoanType, bool locked = true)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                List<EmpRequest> objList = null;

                sb.Append(" select empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,emploan.loan_no,EmpRequest.RequestID, ");
                sb.Append(" EmpRequest.RequestDt,EmpRequest.Amount,EmpRequest.IntAmt,EmpRequest.Narration,EmpRequest.Processed,loanbasket.locked, ");
                sb.Append(" emploan.bal_loan,emploan.ins_loan,emploan.int_amount,loantype.loandesc ");
                sb.Append(" from emploan inner join empinfo on emploan.emp_code=empinfo.emp_code ");

                // The month test sits in the ON clause rather than WHERE, so loans without a
                // request for that month still appear; such a row loads with RequestID 0, Amount 0
                // and Processed "".
                sb.Append(" left join EmpRequest on emploan.loan_no=EmpRequest.loan_no AND EmpRequest.mnth_year = ? ");
                mCmd1.Parameters.Add("@EmpReq_mnth_year", OleDbType.Integer).Value = mnth_year;

                // With locked true only basket rows for the same month that are locked and of
                // EntryType 'S' are joined; loans without one load Locked as 0.
                if (locked)
                {
                    sb.Append(" left outer join loanbasket on emploan.loan_no = loanbasket.loan_no ");
                    sb.Append(" AND loanbasket.loan_mnth_year = ?  and locked = 1 and loanbasket.EntryType = 'S' ");
                    mCmd1.Parameters.Add("@loan_mnth_year", OleDbType.Integer).Value = mnth_year;
                }

                sb.Append(" left outer join LoanType on LoanType.loanTypeId=emploan.loanTypeId ");
                sb.Append(" where 1=1 ");
                // BuildStdCondition gets no command and adds its text only, while
                // BuildCurrentEmpCond receives the command by ref and may add parameters, so they
                // must stay between the join parameters and @date_taken to keep positions aligned.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(SpineDBHelper.SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters));
                sb.Append(" AND emploan.date_taken <= ? ");
                // Only loans taken on or before date_taken are listed.
                mCmd1.Parameters.Add("@date_taken", OleDbType.Date).Value = date_taken;
                // Fully repaid loans (balance 0 or less) are left out.
                sb.Append(" AND emploan.bal_loan > 0 ");
                if (!string.IsNullOrEmpty(LoanType))
                {
                    sb.Append(" AND emploan.loan_code = ? ");
                    mCmd1.Parameters.Add("@loan_code", OleDbType.VarChar).Value = LoanType;
                }
               
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<EmpRequest>();
                        while (dr.Read())
                        {
                            // Assign Values
                            EmpRequest obj = new EmpRequest();
                            // RequestID comes from the left-joined EmpRequest, so 0 means no
                            // request exists for that loan in the month.
                            obj.RequestID = Convert.ToInt32(Conversion.Val(("" + dr["RequestID"])));
                            obj.RequestDt = Convert.ToDateTime(dr["RequestDt"] == DBNull.Value ? null : dr["RequestDt"]);
                            obj.emp_code = Convert.ToInt32(Conversion.Val(("" + dr["emp_code"])));
                            obj.emp_t_code = Convert.ToString(("" + dr["emp_t_code"]));
                            obj.emp_name = Convert.ToString(("" + dr["emp_name"]));
                            obj.loan_no = Convert.ToInt32(Conversion.Val(("" + dr["loan_no"])));
                            obj.Amount = Conversion.Val(("" + dr["Amount"]));
                            obj.Processed = Convert.ToString(("" + dr["Processed"]));
                            obj.Narration = Convert.ToString(("" + dr["Narration"]));
                            obj.IntAmt = Conversion.Val(("" + dr["IntAmt"]));
                            // A NULL locked value, meaning no matching basket row, becomes 0
                            // through Val.
                            obj.Locked = Convert.ToByte(Conversion.Val(("" + dr["locked"])));
                            obj.bal_loan = Conversion.Val(("" + dr["bal_loan"]));
                            obj.ins_loan = Conversion.Val(("" + dr["ins_loan"]));
                            obj.int_amount = Conversion.Val(("" + dr["int_amount"]));
                            obj.loandesc = Convert.ToString(("" + dr["loandesc"]));
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to get EmpRequest for processing.", ex, typeFromHandle, SpineExceptionType.DAL);
                return null;
            }
        }


        /// <summary>
        /// Lists requests for one employee and/or one loan; a zero or negative argument drops that
        /// filter, so GetList(0, 0) returns every row of the table.
        /// </summary>
        public List<EmpRequest> GetList(int emp_code, int loan_no)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                List<EmpRequest> objList = null;

                sb.Append(" SELECT  ");
                sb.Append(" RequestID,RequestDt,emp_code,loan_no, ");
                sb.Append(" mnth_year,Amount,Processed,EntryType, ");
                sb.Append(" Narration,IntAmt,UploadId,WebTransNo ");

                sb.Append(" FROM EmpRequest ");
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                // Each condition is added with its own parameter so positions stay matched
                // whichever filters apply.
                if (emp_code > 0)
                {
                    sb.Append(" AND emp_code = ? "); ;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }
                if (loan_no > 0)
                {
                    sb.Append(" AND loan_no = ? ");
                    mCmd1.Parameters.Add("@loan_no", OleDbType.VarChar).Value = loan_no;
                }
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<EmpRequest>();
                        while (dr.Read())
                        {
                            // Assign Values
                            EmpRequest obj = new EmpRequest();


                            obj.RequestDt = Convert.ToDateTime(dr["RequestDt"] == DBNull.Value ? null : dr["RequestDt"]);
                            obj.emp_code = Convert.ToInt32(Conversion.Val(("" + dr["emp_code"])));
                            obj.loan_no = Convert.ToInt32(Conversion.Val(("" + dr["loan_no"])));
                            obj.mnth_year = Convert.ToInt32(Conversion.Val(("" + dr["mnth_year"])));
                            obj.Amount = Conversion.Val(("" + dr["Amount"]));
                            obj.Processed = Convert.ToString(("" + dr["Processed"]));
                            obj.EntryType = Convert.ToString(("" + dr["EntryType"]));
                            obj.Narration = Convert.ToString(("" + dr["Narration"]));
                            obj.IntAmt = Conversion.Val(("" + dr["IntAmt"]));
                            obj.UploadId = Convert.ToInt32(Conversion.Val(("" + dr["UploadId"])));
                            obj.WebTransNo = Convert.ToInt32(Conversion.Val(("" + dr["WebTransNo"])));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to get EmpRequest.", ex, typeFromHandle, SpineExceptionType.DAL);
                return null;
            }
        }

        #endregion

        #region [Delete Method(s)]
        /// <summary>
        /// Deletes by RequestID, by loan_no, or by both; for example Delete(5, 7) builds "Where
        /// RequestID = ? AND loan_no = ?" and Delete(0, 7) builds "Where loan_no = ?".
        /// </summary>
        public int Delete(int reqid, int loan_no = 0)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                sb.Append(" Delete from  EmpRequest ");
                // When both arguments are 0 or less, no WHERE clause is appended and the statement
                // removes every row in EmpRequest.
                if (reqid > 0)
                {
                    sb.Append(" Where RequestID = ? ");
                    mCmd1.Parameters.Add("@reqid", OleDbType.Integer).Value = reqid;
                }
                if (loan_no > 0)
                {
                    // The keyword depends on whether a RequestID condition already opened the
                    // WHERE clause.
                    sb.Append(reqid > 0 ? " AND loan_no = ? " : " Where loan_no = ? ");
                    mCmd1.Parameters.Add("@loan_no", OleDbType.Integer).Value = loan_no;
                }

                mCmd1.CommandText = sb.ToString();
                // Runs outside any transaction and returns the executor's result, or -1 after
                // logging an error.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type typeFromHandle = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete loan adjustment.", ex, typeFromHandle, SpineExceptionType.General);
                return -1;
            }
        }
        #endregion

    }

}
