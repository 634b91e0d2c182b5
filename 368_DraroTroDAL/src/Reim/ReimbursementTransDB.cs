/*
 * Reads and writes reimbursement transaction rows in the reim_trans table, mapping them to and
 * from ReimbursementTrans objects through an IDatabase built at construction. Every method follows
 * one pattern: reset the shared command with DBCommon.GetCommand, build SQL text in a
 * StringBuilder with positional ? placeholders, bind parameters in placeholder order, run it
 * through objDB and map any reader rows into objects. The builder, command, reader and result
 * fields are instance state that each call overwrites, so one instance must not serve overlapping
 * calls. Failures are logged as critical through SpineException and turned into a sentinel return
 * value instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using DraroTro.BO;
using DraroTro.BO.Reim;

namespace DraroTro.DAL.Reim
{
    /// <summary>
    /// Data access for reim_trans keyed by the integer transno, which Save, Delete and GetItem all
    /// use to find a row.
    /// </summary>
    public class ReimbursementTransDB : IMaster<ReimbursementTrans, int>
    {
        /// <summary>
        /// Passed to Type.GetType to name the caller when GetReimTrans and CheckReimTransExist log
        /// an exception; the other methods pass their own string literal instead.
        /// </summary>
        private const string MYNAMESPACE = "SpineSalary.DAL.Reim";

        /// <summary>
        /// Working objects shared by all methods; each call replaces them, and after a read the obj
        /// or objList field still references the last result built.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        System.Data.Common.DbDataReader dr = null;
        ReimbursementTrans obj = null;
        List<ReimbursementTrans> objList = null;


        string mCompanyCode = "";
        /// <summary>
        /// After the company-code constructor this holds the encoded connection string, and Save
        /// passes it to DBCommon.GetMaxID when it inserts.
        /// </summary>
        string mProvider = "";
        int mGDatabaseType = 0;
        /// <summary>
        /// Looks up the connection string entry whose name is the company code; if no such entry
        /// exists the indexer yields null and the next line throws, since the constructor has no
        /// catch.
        /// </summary>
        public ReimbursementTransDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The database type comes from the entry's ProviderName and is read before the
            // connection string is encoded; the factory needs both.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Only objDB is set here; mCompanyCode, mProvider and mGDatabaseType keep their initial
        /// field values.
        /// </summary>
        public ReimbursementTransDB(string mProvider, int dbType)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
        
        /// <summary>
        /// Inserts when transno is 0 and otherwise updates the row with that transno; returns
        /// whatever objDB.ExecNonQuery returns, or -1 after logging a failure.
        /// </summary>
        public int Save(ReimbursementTrans reimTrans)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb = new StringBuilder();
                if (reimTrans.transno == 0)
                {
                    sb.Append(" Insert into reim_trans( ");
                    sb.Append("emp_code, transdate, col_code, Narration");
                    sb.Append(", Amt_Apply, Amt_Approve, Amt_Increment, Org_Increment");
                    sb.Append(", ExmptFlag, Reim_TransMode, Reim_Process, PaymentMode");
                    sb.Append(", EntryDate, DocName, SubmitFlag, UploadID");
                    // transno is the last column of the insert so that one parameter sequence
                    // serves both statements; in the update the same last parameter binds the
                    // WHERE clause.
                    sb.Append(", WebReimSrNo, WebApplyAmt, WebDisApproveAmt, transno ) ");
                    sb.Append(" values ( ");
                    sb.Append("?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ?");
                    sb.Append(", ?, ?, ?, ? ) ");

                    reimTrans.transno = DBCommon.GetMaxID("reim_trans", "transno",mProvider);
                }
                else
                {
                    sb.Append(" Update reim_trans Set  ");
                    sb.Append("emp_code = ?, transdate = ?, col_code = ?, Narration = ?");
                    sb.Append(", Amt_Apply = ?, Amt_Approve = ?, Amt_Increment = ?, Org_Increment = ?");
                    sb.Append(", ExmptFlag = ?, Reim_TransMode = ?, Reim_Process = ?, PaymentMode = ?");
                    sb.Append(", EntryDate = ?, DocName = ?, SubmitFlag = ?, UploadID = ?");
                    sb.Append(", WebReimSrNo = ?, WebApplyAmt = ?, WebDisApproveAmt = ? Where transno = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The ? placeholders are matched by position, so the order of these Add calls must
                // follow the column order of both SQL texts; the names only serve as keys for the
                // indexer lookups on the following lines.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = reimTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@transdate", OleDbType.DBDate); mCmd1.Parameters["@transdate"].IsNullable = true;
                // A transdate without a value is stored as NULL rather than as a default date.
                if (reimTrans.transdate.HasValue) mCmd1.Parameters["@transdate"].Value = reimTrans.transdate; else mCmd1.Parameters["@transdate"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = reimTrans.objSalaryColumn.col_code;
                // Narration is always written as this fixed marker, whatever the object's
                // Narration holds, and SubmitFlag is likewise always written as N.
                mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = "[PayrollNX]";
                mCmd1.Parameters.Add("@Amt_Apply", OleDbType.Double).Value = reimTrans.Amt_Approve;
                mCmd1.Parameters.Add("@Amt_Approve", OleDbType.Double).Value = reimTrans.Amt_Approve;
                mCmd1.Parameters.Add("@Amt_Increment", OleDbType.Decimal).Value = reimTrans.Amt_Increment;
                mCmd1.Parameters.Add("@Org_Increment", OleDbType.Decimal).Value = reimTrans.Org_Increment;
                mCmd1.Parameters.Add("@ExmptFlag", OleDbType.VarChar).Value = reimTrans.ExmptFlag;
                mCmd1.Parameters.Add("@Reim_TransMode", OleDbType.VarChar).Value = reimTrans.Reim_TransMode;
                mCmd1.Parameters.Add("@Reim_Process", OleDbType.VarChar).Value = reimTrans.Reim_Process;
                mCmd1.Parameters.Add("@PaymentMode", OleDbType.VarChar).Value = reimTrans.PaymentMode;
                mCmd1.Parameters.Add("@EntryDate", OleDbType.DBDate); mCmd1.Parameters["@EntryDate"].IsNullable = true;
                if (reimTrans.EntryDate.HasValue) mCmd1.Parameters["@EntryDate"].Value = reimTrans.EntryDate; else mCmd1.Parameters["@EntryDate"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@DocName", OleDbType.VarChar); mCmd1.Parameters["@DocName"].IsNullable = true;
                // Both null and empty DocName are stored as NULL.
                if (!string.IsNullOrEmpty(reimTrans.DocName)) mCmd1.Parameters["@DocName"].Value = reimTrans.DocName; else mCmd1.Parameters["@DocName"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@SubmitFlag", OleDbType.VarChar).Value = "N";
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer); mCmd1.Parameters["@UploadID"].IsNullable = true;
                // Values of zero or below are stored as NULL here and for the next three columns;
                // for example UploadID 0 writes NULL, and a WebReimSrNo of 0 becomes the NULL that
                // GetReimTrans and CheckReimTransExist select on.
                if (reimTrans.UploadID > 0) mCmd1.Parameters["@UploadID"].Value = reimTrans.UploadID; else mCmd1.Parameters["@UploadID"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@WebReimSrNo", OleDbType.Integer); mCmd1.Parameters["@WebReimSrNo"].IsNullable = true;
                if (reimTrans.WebReimSrNo > 0) mCmd1.Parameters["@WebReimSrNo"].Value = reimTrans.WebReimSrNo; else mCmd1.Parameters["@WebReimSrNo"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@WebApplyAmt", OleDbType.Decimal); mCmd1.Parameters["@WebApplyAmt"].IsNullable = true;
                if (reimTrans.WebApplyAmt > 0) mCmd1.Parameters["@WebApplyAmt"].Value = reimTrans.WebApplyAmt; else mCmd1.Parameters["@WebApplyAmt"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@WebDisApproveAmt", OleDbType.Decimal); mCmd1.Parameters["@WebDisApproveAmt"].IsNullable = true;
                if (reimTrans.WebDisApproveAmt > 0) mCmd1.Parameters["@WebDisApproveAmt"].Value = reimTrans.WebDisApproveAmt; else mCmd1.Parameters["@WebDisApproveAmt"].Value = System.DBNull.Value;
                mCmd1.Parameters.Add("@transno", OleDbType.Integer).Value = reimTrans.transno;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


            }
            catch (Exception ex)
            {
                Type caller = Type.GetType("SpineSalary.DAL.ReimbursementTransDB");
                SpineException.ExceptionLog("Can not save Reimbursement Trans.", ex, caller, SpineException.SpineExceptionType.Critical);
                // -1 tells the caller the save failed; the exception itself is only logged.
                return -1;

            }

        }
        /// <summary>
        /// Only reimTrans.transno is read; returns the ExecNonQuery result, or -1 after logging a
        /// failure.
        /// </summary>
        public int Delete(ReimbursementTrans reimTrans)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {

                sb.Append(" Delete from  reim_trans Where transno = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@transno", OleDbType.Integer).Value = reimTrans.transno;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


            }
            catch (Exception ex)
            {
                Type caller = Type.GetType("SpineSalary.DAL.ReimbursementTransDB");
                SpineException.ExceptionLog("Can not delete Reimbursement Trans.", ex, caller, SpineException.SpineExceptionType.Critical);
                return -1;

            }

        }
        /// <summary>
        /// transno is not in the select list, so the returned object keeps its default transno.
        /// When no row matches, the fresh empty object created below is returned rather than null;
        /// null is returned only after an exception.
        /// </summary>
        public ReimbursementTrans GetItem(int transno)
        {
            obj = new ReimbursementTrans();
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb = new StringBuilder();
                sb.Append(" Select emp_code, transdate, col_code, Narration");
                sb.Append(", Amt_Apply, Amt_Approve, Amt_Increment, Org_Increment");
                sb.Append(", ExmptFlag, Reim_TransMode, Reim_Process, PaymentMode");
                sb.Append(", EntryDate, DocName, SubmitFlag, UploadID");
                sb.Append(", WebReimSrNo, WebApplyAmt, WebDisApproveAmt  ");
                sb.Append(" from reim_trans ");
                sb.Append(" where transno = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@transno", OleDbType.Integer).Value = transno;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // transno is the filter, but if several rows matched, each pass overwrites
                        // the same object and the last row wins.
                        while (dr.Read())
                        {
                            obj.objEmployee = new DraroTro.BO.Employee() { emp_code = Convert.ToInt32(dr["emp_code"]) };
                            // Convert.ToDateTime(null) yields DateTime.MinValue, so a NULL
                            // transdate loads as MinValue rather than as no value; saving that
                            // object back would then write MinValue because HasValue is true.
                            obj.transdate = Convert.ToDateTime(dr["transdate"] == System.DBNull.Value ? null : dr["transdate"]);
                            obj.objSalaryColumn = new DraroTro.BO.Salary.SalaryColumn() { col_code = Convert.ToString(dr["col_code"]) };
                            obj.Narration = Convert.ToString(dr["Narration"]);
                            // Appending "" turns DBNull into an empty string and Val of an empty
                            // string is 0, so a NULL amount loads as 0; Val reads only the leading
                            // number, for example "12.5" gives 12.5.
                            obj.Amt_Apply = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Apply"] + ""));
                            obj.Amt_Approve = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Approve"] + ""));
                            obj.Amt_Increment =Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Increment"] + ""));
                            obj.Org_Increment =Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["Org_Increment"] + ""));
                            obj.ExmptFlag = Convert.ToString(dr["ExmptFlag"]);
                            obj.Reim_TransMode = Convert.ToString(dr["Reim_TransMode"]);
                            obj.Reim_Process = Convert.ToString(dr["Reim_Process"]);
                            obj.PaymentMode = Convert.ToString(dr["PaymentMode"]);
                            obj.EntryDate = Convert.ToDateTime(dr["EntryDate"] == System.DBNull.Value ? null : dr["EntryDate"]);
                            obj.DocName = Convert.ToString(dr["DocName"]);
                            obj.SubmitFlag = Convert.ToString(dr["SubmitFlag"]);
                            // A NULL UploadID loads as 0, which Save turns back into NULL, so the
                            // value survives a load and save cycle.
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadID"] + ""));
                            obj.WebReimSrNo =Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WebReimSrNo"] + ""));
                            obj.WebApplyAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["WebApplyAmt"] + ""));
                            obj.WebDisApproveAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["WebDisApproveAmt"] + ""));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type caller = Type.GetType("SpineSalary.DAL.ReimbursementTransDB");
                SpineException.ExceptionLog("Can not fetch Reimbursement Trans.", ex, caller, SpineException.SpineExceptionType.Critical);
                return null;

            }
            finally
            {
                // Closes the reader when an exception left it open; on the normal path it was
                // already closed above.
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }
        /// <summary>
        /// Loads every row, since WHERE 1=1 adds no condition, sorted by transdate; transno is not
        /// selected. Returns an empty list when the table has no rows and null after an exception.
        /// </summary>
        public List<ReimbursementTrans> GetList()
        {
            objList = new List<ReimbursementTrans>();
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append(" Select emp_code, transdate, col_code, Narration");
                sb.Append(", Amt_Apply, Amt_Approve, Amt_Increment, Org_Increment");
                sb.Append(", ExmptFlag, Reim_TransMode, Reim_Process, PaymentMode");
                sb.Append(", EntryDate, DocName, SubmitFlag, UploadID");
                sb.Append(", WebReimSrNo, WebApplyAmt, WebDisApproveAmt  ");
                sb.Append(" from reim_trans WHERE 1=1 ");
                sb.Append(" Order by transdate ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // A new object per row keeps list entries distinct; reusing one object
                            // would fill the list with the last row repeated.
                            obj = new ReimbursementTrans();
                            obj.objEmployee = new DraroTro.BO.Employee() { emp_code = Convert.ToInt32(dr["emp_code"]) };
                            obj.transdate = obj.transdate = Convert.ToDateTime(dr["transdate"] == System.DBNull.Value ? null : dr["transdate"]);
                            obj.objSalaryColumn = new DraroTro.BO.Salary.SalaryColumn() { col_code = Convert.ToString(dr["col_code"]) };
                            obj.Narration = Convert.ToString(dr["Narration"]);
                            obj.Amt_Apply = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Apply"] + ""));
                            obj.Amt_Approve = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Approve"] + ""));
                            obj.Amt_Increment = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["Amt_Increment"] + ""));
                            obj.Org_Increment = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["Org_Increment"] + ""));
                            obj.ExmptFlag = Convert.ToString(dr["ExmptFlag"]);
                            obj.Reim_TransMode = Convert.ToString(dr["Reim_TransMode"]);
                            obj.Reim_Process = Convert.ToString(dr["Reim_Process"]);
                            obj.PaymentMode = Convert.ToString(dr["PaymentMode"]);
                            obj.EntryDate = Convert.ToDateTime(dr["EntryDate"] == System.DBNull.Value ? null : dr["EntryDate"]);
                            obj.DocName = Convert.ToString(dr["DocName"]);
                            obj.SubmitFlag = Convert.ToString(dr["SubmitFlag"]);
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadID"] + ""));
                            obj.WebReimSrNo = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["WebReimSrNo"] + ""));
                            obj.WebApplyAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["WebApplyAmt"] + ""));
                            obj.WebDisApproveAmt = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(dr["WebDisApproveAmt"] + ""));

                            objList.Add(obj);

                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type caller = Type.GetType("SpineSalary.DAL.ReimbursementTransDB");
                SpineException.ExceptionLog("Can not fetch Reimbursement Trans list.", ex, caller, SpineException.SpineExceptionType.Critical);
                return null;

            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Returns one row per employee with the total Amt_Approve of rows in the given column that
        /// have ExmptFlag Y and a transdate in the inclusive range; for example approved amounts
        /// 100 and 50 for employee 5 give one row with amount 150. Returns null after an exception.
        /// </summary>
        public DataTable GetSumAmt_Approve(DateTime startDate,DateTime endDate,string col_code)
        {
            objList = new List<ReimbursementTrans>();
            DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            try
            {
                sb.Append(" Select emp_code, sum(Amt_Approve) amount");
                sb.Append(" from reim_trans ");
                sb.Append(" WHERE reim_trans.transdate >= ? ");
                sb.Append(" AND reim_trans.transdate <= ? ");
                sb.Append(" AND reim_trans.col_code= ? ");
                sb.Append(" AND ExmptFlag='Y' group by emp_code ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // These three parameters bind in the order of the placeholders: start date, end
                // date, then column code.
                mCmd1.Parameters.Add("@startDate", OleDbType.DBDate).Value = startDate;
                mCmd1.Parameters.Add("@endDate", OleDbType.DBDate).Value = endDate;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
              
            }
            catch (Exception ex)
            {
                Type caller = Type.GetType("SpineSalary.DAL.ReimbursementTransDB");
                SpineException.ExceptionLog("Can not fetch Reimbursement Trans list.", ex, caller, SpineException.SpineExceptionType.Critical);
                return null;

            }

        }


        /// <summary>
        /// Lists transactions dated within month.DtFrom1 to month.DtTo1 that carry no WebReimSrNo,
        /// narrowed by the standard filter built against empinfo. The inner joins keep only rows
        /// with a matching employee, a col_mast entry for that column at the employee's grade, and
        /// a constmast entry for the ExmptFlag value.
        /// </summary>
        public List<ReimbursementTrans> GetReimTrans(DraroTro.BO.StandardFilters objStdFilter, int mnth_year, DraroTro.BO.Salary.SalaryMonth month, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                objList = new List<ReimbursementTrans>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT transno, reim_trans.col_code, Amt_apply, emp_t_code, emp_name,col_name,itemText ExmptFlag ");
                sb.Append(" FROM reim_trans ");
                sb.Append(" INNER JOIN empinfo ON empinfo.emp_code = reim_trans.emp_code ");
                sb.Append(" INNER JOIN col_mast ON reim_trans.col_code = col_mast.col_code AND col_mast.gradeId = empinfo.gradeId ");
                sb.Append(" INNER JOIN constmast ON constmast.ItemVal = reim_trans.ExmptFlag ");
                sb.Append(" AND constmast.TabName = 'reim_trans' AND constmast.FieldName = 'EXMPTFLAG' ");
                sb.Append(" WHERE transdate >= ? AND transdate <= ? ");
                // The filter fragment is appended after the two date placeholders, so the two date
                // parameters bound below still come first in position.
                sb.Append(SpineDBHelper.SpinePayFilters.BuildStdCondition(objStdFilter, objDalriTra, "empinfo"));
                // Rows that Save wrote with a WebReimSrNo of zero or below hold NULL and are
                // included here.
                sb.Append(" AND reim_trans.WebReimSrNo IS NULL ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DtFrom", OleDbType.Date).Value = month.DtFrom1;
                mCmd1.Parameters.Add("@DtTo", OleDbType.Date).Value = month.DtTo1;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new ReimbursementTrans();
                            // Only the employee's display code and name are loaded; emp_code is
                            // not selected, so objEmployee.emp_code stays at its default.
                            obj.objEmployee = new DraroTro.BO.Employee() { emp_t_code = Convert.ToString(dr["emp_t_code"]), emp_name=Convert.ToString(dr["emp_name"]) };
                            obj.transno = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["transno"] + ""));
                            obj.objSalaryColumn = new DraroTro.BO.Salary.SalaryColumn() { col_code = Convert.ToString(dr["col_code"]),col_name=Convert.ToString(dr["col_name"]) };
                            obj.Amt_Apply = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["Amt_apply"] + ""));
                            obj.ExmptFlag = Convert.ToString(dr["ExmptFlag"]);
                            objList.Add(obj);
                        }
                    }

                }
                return objList;
            }
            catch (Exception ex)
            {
                Type caller = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch ReimTrans list.", ex, caller, SpineException.SpineExceptionType.Critical);
                return null;

            }
            finally
            {
                // The reader is not closed inside the try, so this block is what closes it on both
                // the normal and the failing path.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }

        }



        /// <summary>
        /// Returns true when at least one reim_trans row has a null webreimsrno; top 1 1 fetches at
        /// most one row, so HasRows alone answers the question.
        /// </summary>
        public bool CheckReimTransExist()
        {
            try
            {
                bool flag = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT top 1 1 ");
                sb.Append(" from reim_trans ");
                sb.Append(" WHERE webreimsrno is null ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        flag = true;
                    }
                    dr.Close();
                }

                return flag;
            }
            catch (Exception ex)
            {
                Type caller = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Check Reim In Application Setup details.", ex, caller, SpineException.SpineExceptionType.Critical);
                // A failure also returns true, so callers cannot tell an error from existing rows
                // by the result alone.
                return true;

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
    }
}
