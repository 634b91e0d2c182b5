/*
 * Reads and writes employee bank-account rows in the BankDetail table through an IDatabase built
 * from a named connection string, joining BankMaster for bank names and ConstMast for account-base
 * labels. Writes follow a two-level pattern: the public Save(obj) and Delete(obj) open a
 * transaction, call the overload that takes a ref OleDbCommand to bind positional ? parameters and
 * run ExecTrans, then commit on one or more affected rows and roll back otherwise. Before an
 * insert or update, Save checks that the employee has no other row with the same AccBaseType, and
 * asks EmployeeDB for the next SrNo when the row is new. Most methods reuse the instance fields
 * for the command, string builder and reader. The data methods catch exceptions, log them through
 * SpineException and return -1, null, true or false in place of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Data.Common;
using System.Configuration;
using Microsoft.VisualBasic;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO;
using System.Data.SqlClient;
using SpineCommonLib;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Holds one IDatabase for its whole lifetime, set only in the constructors, so every call on
    /// an instance, including the transactions opened by Save and Delete, goes through that same
    /// database object.
    /// </summary>
    public class BankDetailDB : SpineCommonLib.Interface.IMaster<BankDetail, int>
    {
        /// <summary>
        /// Type name handed to System.Type.GetType when logging a failure; it is a fixed string, so
        /// renaming the class does not change it.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.BankDetailDB";
        /// <summary>
        /// Scratch state shared by the methods: calls rebuild sb and reuse mCmd1 and dr, and the
        /// readers fill obj and objList, so each call overwrites what the previous one left and
        /// results should be taken from return values rather than from these fields.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private BankDetail obj = null;
        private List<BankDetail> objList = null;
        /// <summary>
        /// Holds the outcome of the last Save(obj): an affected-row count, -5 for a duplicate
        /// account base type, or -1 after a logged failure.
        /// </summary>
        private int Result = 0;
        //Global database type
        private String mCompanyCode = "";
        /// <summary>
        /// Connection string from configuration, replaced by the form EncodeData returns, which is
        /// what the factory receives.
        /// </summary>
        private String mProvider = "";
        /// <summary>
        /// Database-type code that SetDatabaseType derives from the entry's ProviderName; it is
        /// passed to the factory together with the provider string.
        /// </summary>
        private int mGDatabaseType = 0;
        /// <summary>
        /// Created by Save only for new rows, to fetch the next SrNo; it is handed this instance's
        /// IDatabase.
        /// </summary>
        public EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// The company code is looked up as a connection-string name; if no entry has that name,
        /// the indexer returns null and reading ConnectionString throws before objDB is set.
        /// </summary>
        public BankDetailDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            // Builds a new IDatabase from the encoded connection string and the type code; later
            // calls on this instance all use it.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Reuses an existing IDatabase, so work through this instance shares whatever connection
        /// and transaction state that object holds; the configuration is still read, so the company
        /// code must still name a connection string.
        /// </summary>
        public BankDetailDB(string mCompanyCode, IDatabase objDB)
        {

            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// Wraps the ref overload in a transaction. Example: a new row that inserts one record
        /// returns 1 and commits, while a duplicate (-5) or a logged failure (-1) falls below 1, so
        /// the transaction is rolled back and that code is returned to the caller.
        /// </summary>
        public int Save(BankDetail obj)
        {
            try
            {
                // Obtains the command that the inner overload fills; it is passed by ref, so that
                // overload and the duplicate check it calls work on this same field.
                DBCommon.GetCommand(ref mCmd1);

                // The transaction must be open before the inner call, since the duplicate check
                // and ExecTrans inside it run after this point.
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1);

                // Zero affected rows, as when an UPDATE matches no SrNo and emp_code pair, also
                // rolls back, and 0 is returned.
                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return Result;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Save Bank Details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return -1;
            }
        }

        /// <summary>
        /// Inserts or updates one row using the caller's command; it neither begins nor ends a
        /// transaction, so it belongs between BeginTrans and Commit or Rollback, as in the wrapper
        /// above. SrNo 0 means a new row. Any other value updates the row with that SrNo and the
        /// employee's code.
        /// </summary>
        public int Save(BankDetail obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                // First check for duplication
                if (IsDuplicateAccBaseType(obj.emp_code, Convert.ToInt32(obj.AccBaseType), obj.SrNo) == true)
                {
                    // Returned before any write when the employee already has another row with
                    // this AccBaseType. Example: employee 101 has SrNo 1 with type 2; saving a new
                    // row (SrNo 0) with type 2 counts 1 and returns -5, while re-saving SrNo 1
                    // with type 2 excludes itself, counts 0 and goes on. A failed check also
                    // reports a duplicate, so it ends here too.
                    return -5;
                }
                if (obj.SrNo == 0)
                {
                    objEmployeeDB = new EmployeeDB(mCompanyCode, objDB);
                    // Assigns the new row's SrNo before the INSERT, so the value bound to @SrNo
                    // below is the generated number rather than 0.
                    obj.SrNo = objEmployeeDB.GetMaxSrNo(obj.objEmployee.emp_code, "BankDetail", ref mCmd1);
                    sb.Clear();
                    // The column list is ordered so that the twelve parameters added below, with
                    // SrNo and emp_code last, fill the values in sequence.
                    sb.Append(" Insert into BankDetail( ");
                    sb.Append(" BankId, Type, CardNo ");
                    sb.Append(" ,UploadId, ");
                    sb.Append(" transType, AccBaseType,BenefiName,");
                    sb.Append(" MICRNo,IFSCCode,BranchName,");
                    sb.Append(" SrNo, emp_code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?, ");
                    sb.Append(" ? , ?, ?, ?, ?, ?, ?, ?  ) ");
                }
                else
                {
                    sb.Clear();
                    // The SET list uses the first ten parameters and the WHERE clause the last
                    // two, which lets one parameter order serve both the INSERT and the UPDATE.
                    sb.Append(" UPDATE BankDetail SET  ");
                    sb.Append(" BankId = ?, Type = ?, CardNo = ?, ");
                    sb.Append(" UploadId = ?, ");
                    sb.Append(" transType = ?, AccBaseType = ?,BenefiName = ?,");
                    sb.Append(" MICRNo = ?,IFSCCode = ?,BranchName = ?");
                    sb.Append(" WHERE SrNo = ? AND emp_code= ? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Cleared because the command object may still carry parameters from an earlier
                // statement, such as the duplicate check.
                mCmd1.Parameters.Clear();

                // OLE DB binds ? placeholders by position, not by name, so these Add calls must
                // follow the placeholder order; the names only serve to look parameters up when
                // values are assigned.
                mCmd1.Parameters.Add("@BankId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Type", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CardNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@transType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AccBaseType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BenefiName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MICRNo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IFSCCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@BranchName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@BankId"].Value = obj.objBank.Bankid;
                // Appending "" turns a null string into an empty one, so both null and "" are
                // stored as DBNull and any other text is stored as given. Example: Type = null
                // binds DBNull, and Type = "S" binds "S".
                if (Convert.ToString(obj.Type + "") == string.Empty) mCmd1.Parameters["@Type"].Value = DBNull.Value; else mCmd1.Parameters["@Type"].Value = obj.Type;
                if (Convert.ToString(obj.CardNo + "") == string.Empty) mCmd1.Parameters["@CardNo"].Value = DBNull.Value; else mCmd1.Parameters["@CardNo"].Value = obj.CardNo;
                if (Convert.ToString(obj.UploadId) == string.Empty) mCmd1.Parameters["@UploadId"].Value = DBNull.Value; else mCmd1.Parameters["@UploadId"].Value = obj.UploadId;
                if (Convert.ToString(obj.transType + "") == string.Empty) mCmd1.Parameters["@transType"].Value = DBNull.Value; else mCmd1.Parameters["@transType"].Value = obj.transType;
                if (Convert.ToString(obj.AccBaseType + "") == string.Empty) mCmd1.Parameters["@AccBaseType"].Value = DBNull.Value; else mCmd1.Parameters["@AccBaseType"].Value = obj.AccBaseType;
                if (Convert.ToString(obj.BenefiName + "") == string.Empty) mCmd1.Parameters["@BenefiName"].Value = DBNull.Value; else mCmd1.Parameters["@BenefiName"].Value = obj.BenefiName;
                if (Convert.ToString(obj.MICRNo + "") == string.Empty) mCmd1.Parameters["@MICRNo"].Value = DBNull.Value; else mCmd1.Parameters["@MICRNo"].Value = obj.MICRNo;
                if (Convert.ToString(obj.IFSCCode + "") == string.Empty) mCmd1.Parameters["@IFSCCode"].Value = DBNull.Value; else mCmd1.Parameters["@IFSCCode"].Value = obj.IFSCCode;
                if (Convert.ToString(obj.BranchName + "") == string.Empty) mCmd1.Parameters["@BranchName"].Value = DBNull.Value; else mCmd1.Parameters["@BranchName"].Value = obj.BranchName;
                // For an insert this binds the SrNo assigned above; for an update, it binds the
                // SrNo that selects the row.
                if (Convert.ToString(obj.SrNo) == string.Empty) mCmd1.Parameters["@SrNo"].Value = DBNull.Value; else mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                // Bound without an empty check from the nested employee object, which must
                // therefore be set.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                // The result of ExecTrans is returned unchanged, and Save(obj) commits only when
                // it is 1 or more.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save employee bank details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                // Returns -1 after logging; the wrapper treats it like any result below 1 and
                // rolls back.
                return -1;
            }

        }

        /// <summary>
        /// Removes every bank row of one employee with a single DELETE through ExecNonQuery,
        /// outside the BeginTrans and CommitTrans pattern used by Delete(obj). It returns the count
        /// from ExecNonQuery, 0 when the employee had no rows, or -1 after logging a failure.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" DELETE FROM BankDetail ");
                sb.Append(" WHERE emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee bank details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return -1;
            }
        }



        //Function is used to validate ,if any employees are exist in more than one particular type in bank details.
        public bool ValidateBankDetails(int emp_code, string accBaseType, int srNo)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                bool IsRecordPresent = false;

                sb = new StringBuilder();
                sb.Append(" SELECT emp_code FROM BankDetail  ");
                sb.Append(" WHERE emp_code = ? AND accBaseType = ? ");

                // A nonzero srNo names the row being edited and leaves it out, so that row does
                // not count against itself; with srNo 0, every row of that type counts.
                if (srNo != 0)
                {
                    sb.Append(" AND SrNo != ? ");
                }

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                // accBaseType is bound as text here, whereas IsDuplicateAccBaseType binds it as an
                // integer.
                mCmd1.Parameters.Add("@accBaseType", OleDbType.VarChar);

                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@accBaseType"].Value = accBaseType;

                if (srNo != 0)
                {
                    // Added last to match the position of the optional third placeholder.
                    mCmd1.Parameters.Add("@srNo", OleDbType.Integer);
                    mCmd1.Parameters["@srNo"].Value = srNo;
                }


                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Only presence matters: any matching row makes the result true without being
                    // read.
                    if (dr.HasRows)
                    {
                        IsRecordPresent = true;
                    }
                    dr.Close();
                }
                return IsRecordPresent;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot validate bank details", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                // On failure this reports no conflict, the opposite of IsDuplicateAccBaseType,
                // which reports one.
                return false;
            }
        }

        //Function is used to get Acc base name list from db.
        public List<SoldaFen.BO.EntityConstant> GetAccBaseList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Local list, separate from the objList field, so each call returns a new list; it
                // stays empty when no rows match.
                List<SoldaFen.BO.EntityConstant> objList = new List<SoldaFen.BO.EntityConstant>();
                SoldaFen.BO.EntityConstant objBo = null;

                // DISTINCT over the value and text keeps one entry per account base type in use,
                // labelled with its ConstMast text. The inner join leaves out types that have no
                // ConstMast row under TabName 'BankDetail', and types never used in BankDetail are
                // absent as well.
                sb.Append(" SELECT DISTINCT BankDetail.AccBaseType ItemVal, ConstMast.ItemText ItemText FROM BankDetail ");
                sb.Append(" INNER JOIN ConstMast ON ConstMast.ItemVal = BankDetail.AccBaseType ");
                sb.Append(" WHERE ConstMast.TabName = 'BankDetail' ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            objBo = new SoldaFen.BO.EntityConstant();
                            objBo.ItemVal = Convert.ToString(dr["ItemVal"]);
                            objBo.ItemText = Convert.ToString(dr["ItemText"]);
                            objList.Add(objBo);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader only if
                    // an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch distict Acc base name list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                // null on failure, so callers must tell it apart from an empty list, which means
                // no types are in use.
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the one row identified by SrNo and the employee's code, using the caller's
        /// command. Like the Save overload, it neither begins nor ends a transaction, and it
        /// returns the ExecTrans count or -1 after logging.
        /// </summary>
        public int Delete(BankDetail obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();

                sb.Append(" DELETE FROM BankDetail ");
                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete employee bank details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return -1;
            }
        }


        public List<BankDetail> GetList()
        {
            try
            {
                objList = new List<BankDetail>();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" SrNo, BankDetail.Emp_Code, BankDetail.BankId, BankMaster.BankName, ");
                sb.Append(" BankDetail.Type, BankDetail.CardNo, BankDetail.UploadId ");
                // The comma join on BankId drops bank rows whose BankId has no BankMaster entry;
                // each remaining row gets its bank name from BankMaster.
                sb.Append(" FROM BankDetail, BankMaster where BankDetail.BankId = BankMaster.BankId ");
                sb.Append(" AND BankDetail.Emp_Code = ? ");
                sb.Append(" ORDER BY Emp_Code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        while (dr.Read())
                        {
                            obj = new BankDetail();
                            // Conversion.Val reads the leading number of the text and gives 0 for
                            // empty text, so appending "" turns a DBNull column into 0 instead of
                            // an exception. Example: a DBNull UploadId becomes "" and then 0, and
                            // "12" becomes 12.
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + ""));
                            obj.objBank.Bankid = Convert.ToInt32(Conversion.Val(dr["BankId"] + ""));
                            obj.objBank.BankName = Convert.ToString(dr["BankName"]);
                            obj.Type = Convert.ToString(dr["Type"]);
                            obj.CardNo = Convert.ToString(dr["CardNo"]);
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objList.Add(obj);

                        }

                    }

                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee bank list.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return null;

            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns all bank rows of one employee, with the payment fields and the bank's
        /// ICICIntrTransfer flag. An empty list means no rows were found, and null means the read
        /// failed.
        /// </summary>
        public List<BankDetail> GetList(int pEmpCode)
        {
            try
            {
                objList = new List<BankDetail>();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" SrNo, BankDetail.Emp_Code, BankDetail.BankId, BankMaster.BankName, ");
                sb.Append(" BankDetail.Type, BankDetail.CardNo, BankDetail.UploadId, ");
                sb.Append(" BankDetail.transType,BankDetail.AccBaseType, BankMaster.ICICIntrTransfer, ");
                sb.Append(" BankDetail.BenefiName,BankDetail.MICRNo,BankDetail.IFSCCode,BankDetail.BranchName ");
                sb.Append(" FROM BankDetail, BankMaster where BankDetail.BankId = BankMaster.BankId ");
                sb.Append(" AND BankDetail.Emp_Code = ? ");
                sb.Append(" ORDER BY Emp_Code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);

                mCmd1.Parameters["@Emp_Code"].Value = pEmpCode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        while (dr.Read())
                        {
                            obj = new BankDetail();
                            // Each row gets its own Employee, so the objects in the list do not
                            // share an employee instance.
                            obj.objEmployee = new Employee();
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + ""));
                            obj.objBank.Bankid = Convert.ToInt32(Conversion.Val(dr["BankId"] + ""));
                            obj.objBank.BankName = Convert.ToString(dr["BankName"]);
                            obj.Type = Convert.ToString(dr["Type"]);
                            obj.CardNo = Convert.ToString(dr["CardNo"]);
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.transType = Convert.ToString(dr["transType"]);
                            obj.AccBaseType = Convert.ToString(dr["AccBaseType"]);
                            obj.BenefiName = Convert.ToString(dr["BenefiName"]);
                            obj.MICRNo = Convert.ToString(dr["MICRNo"]);
                            obj.IFSCCode = Convert.ToString(dr["IFSCCode"]);
                            obj.BranchName = Convert.ToString(dr["BranchName"]);
                            // Read through Val as well, so a null flag becomes 0. Convert.ToByte
                            // needs a value in 0..255; anything outside that range throws, and the
                            // whole call returns null.
                            obj.ICICIntrTransfer = Convert.ToByte(Conversion.Val(dr["ICICIntrTransfer"] + ""));
                            objList.Add(obj);

                        }

                    }

                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee bank details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return null;

            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Fills one BankDetail from the joined row. If several rows come back, the loop overwrites
        /// the same object and the last one read wins; with no row, the new unfilled object is
        /// returned.
        /// </summary>
        public BankDetail GetItem(int id)
        {
            try
            {
                obj = new BankDetail();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" SrNo, BankDetail.Emp_Code, BankDetail.BankId, BankMaster.BankName, ");
                sb.Append(" BankDetail.Type, BankDetail.CardNo, BankDetail.UploadId, BankMaster.ICICIntrTransfer ");
                sb.Append(" FROM BankDetail, BankMaster where BankDetail.BankId = BankMaster.BankId ");
                sb.Append(" AND SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {

                        while (dr.Read())
                        {

                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["Emp_Code"] + ""));
                            obj.objBank.Bankid = Convert.ToInt32(Conversion.Val(dr["BankId"] + ""));
                            obj.objBank.BankName = Convert.ToString(dr["BankName"]);
                            obj.Type = Convert.ToString(dr["Type"]);
                            obj.CardNo = Convert.ToString(dr["CardNo"]);
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            obj.ICICIntrTransfer = Convert.ToByte(Conversion.Val(dr["ICICIntrTransfer"] + ""));
                        }

                    }

                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch employee bank details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return null;

            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether a row with this SrNo and employee code exists, reading through
        /// TransReader on the caller's command. On failure it returns true, so a failed check reads
        /// as an existing record.
        /// </summary>
        private bool IsRecordExist(int mSrNo, int mEmpcode, ref OleDbCommand mCmd1)
        {
            bool IsRecordPresent = false;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, emp_code FROM BankDetail  ");
                sb.Append(" WHERE SrNo = ? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@SrNo"].Value = mSrNo;
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        IsRecordPresent = true;
                    }
                    dr.Close();
                }
                return IsRecordPresent;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType("SpineDBCommon.DBCommon");
                SpineCommonLib.SpineException.ExceptionLog("Can not fatch record.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same transaction pattern as Save(obj): it begins, runs the ref overload, commits when at
        /// least one row was removed and otherwise rolls back. Deleting a SrNo that no longer
        /// exists therefore returns 0 with nothing committed.
        /// </summary>
        public int Delete(BankDetail obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objDB.BeginTrans();

                int intNoaRows = Delete(obj, ref mCmd1);

                if (intNoaRows >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return intNoaRows;
            }
            catch (Exception ex)
            {
                // Reached only by exceptions from GetCommand or the transaction calls themselves,
                // since the inner overload catches its own.
                objDB.RollbackTrans(true);
                System.Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot Delete Bank Details.", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                return -1;
            }
        }

        /// <summary>
        /// Counts the employee's rows with this AccBaseType, leaving out the row numbered SrNo when
        /// SrNo is positive, and reports a duplicate when the count is above 0.
        /// </summary>
        public bool IsDuplicateAccBaseType(int emp_code, int AccBaseType, int SrNo)
        {
            try
            {
                // When called from Save, this works on the same field that Save's ref parameter
                // points to; Save sets its own text and parameters afterwards.
                DBCommon.GetCommand(ref mCmd1);

                bool IsUsed = false;
                sb = new StringBuilder();

                sb.Append(" SELECT COUNT(emp_code) AS empCount FROM BankDetail WHERE emp_code = ?  AND AccBaseType = ? ");

                if (SrNo > 0)
                {
                    sb.Append(" AND SrNo != ?");
                }

                // Parameters are added before CommandText is set. The order of these two steps
                // does not matter; only the order of the Add calls does, and it follows the
                // placeholders.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters.Add("@AccBaseType", OleDbType.Integer);
                mCmd1.Parameters["@AccBaseType"].Value = AccBaseType;
                if (SrNo > 0)
                {
                    mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                    mCmd1.Parameters["@SrNo"].Value = SrNo;
                }
                mCmd1.CommandText = sb.ToString();

                // Reads through TransReader; when called from Save, this runs after BeginTrans.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // COUNT yields a single row, so the loop runs once; Val turns a null
                            // or empty count into 0.
                            Int32 empCount = Convert.ToInt32(Conversion.Val(dr["empCount"] + ""));
                            if (empCount > 0)
                            {
                                IsUsed = true;
                            }
                        }
                    }
                    dr.Close();
                }

                return IsUsed;
            }
            catch (Exception ex)
            {
                System.Type objType = System.Type.GetType("SpineDBCommon.DBCommon");
                SpineCommonLib.SpineException.ExceptionLog("Can not fatch record for CheckAccBaseType", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataAccessException);
                // On failure the check reports a duplicate, so Save returns -5 and writes nothing.
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                    }
                }
            }
        }

    }
}
