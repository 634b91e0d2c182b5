/*
 * Stores and reads an employee's liabilities in the Liabilities table, where a row is identified
 * by SrNo together with emp_code. Construction resolves the company's connection and holds an
 * IDatabase that every statement goes through. Save chooses between INSERT and UPDATE from SrNo
 * alone, and takes a new SrNo from DBCommon.GetMaxID when inserting. Deletes work per row or per
 * employee, and GetList returns either one employee's rows or all of them. Every public method
 * logs exceptions and returns -1 or null instead of throwing.
 */
using System;
using System.Text;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.OleDb;

using Microsoft.VisualBasic;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SpineCommonLib;
using SpineCommonLib.Interface;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Implements IMaster over Liabilities with int ids. The builder, command, reader and
    /// current-object fields are reused by every call, so one instance should run one call at a
    /// time.
    /// </summary>
    public class LiabilitiesDB : IMaster<Liabilities, int>
    {
        /// <summary>
        /// Passed to Type.GetType to tag the exception log entries written by this class's public
        /// methods.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LiabilitiesDB";
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        private Liabilities obj = null;
        private List<Liabilities> objList = null;
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Resolves the company's connection string and provider name from configuration and passes
        /// the string through EncodeData. It then creates a dedicated IDatabase, and an unknown
        /// company key throws here.
        /// </summary>
        public LiabilitiesDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Performs the same configuration lookup but reuses the given IDatabase, so this class can
        /// share one database instance with other data classes.
        /// </summary>
        public LiabilitiesDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[this.mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);

            this.objDB = objDB;
        }

        #region IMaster Members

        /// <summary>
        /// Inserts when SrNo is 0 and updates otherwise, with no existence check. A nonzero SrNo
        /// that matches no row therefore updates nothing. The method returns the ExecNonQuery
        /// result, or -1 on any exception.
        /// </summary>
        public int Save(Liabilities obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (obj.SrNo == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert into Liabilities( ");
                    sb.Append(" InstName, Amount, Purpose, ");
                    sb.Append(" ExpDate, UploadId, SrNo, emp_code ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ");
                    sb.Append(" ? , ? , ?  ) ");

                    // The new key comes from GetMaxID, which receives mProvider (the encoded
                    // connection string), and is stored in obj.SrNo before binding. The SrNo
                    // parameter below then carries it into the INSERT.
                    obj.SrNo = DBCommon.GetMaxID("Liabilities", "SrNo", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update Liabilities Set  ");
                    sb.Append(" InstName = ?, Amount = ?, Purpose = ?");
                    sb.Append(", ExpDate = ?, UploadId = ? ");
                    sb.Append(" Where SrNo = ? AND emp_code = ? ");
                }

                // Placeholders are positional, so the Add order must follow the statement:
                // InstName, Amount, Purpose, ExpDate, UploadId, then SrNo and emp_code. The last
                // two serve as insert columns or as the WHERE keys.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@InstName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Amount", OleDbType.Double);
                mCmd1.Parameters.Add("@Purpose", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ExpDate", OleDbType.DBDate);
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                // Only null or empty text becomes NULL, and nothing is trimmed, so "  " is stored
                // as two spaces.
                if (string.IsNullOrEmpty(Convert.ToString(obj.InstName)))
                {
                    mCmd1.Parameters["@InstName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@InstName"].Value = obj.InstName;
                }
                // Amount and UploadId have no null path and are written as given, including 0.
                mCmd1.Parameters["@Amount"].Value = obj.Amount;
                if (string.IsNullOrEmpty(Convert.ToString(obj.Purpose)))
                {
                    mCmd1.Parameters["@Purpose"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Purpose"].Value = obj.Purpose;
                }
                // An ExpDate without a value is stored as NULL; otherwise the nullable value is
                // bound directly.
                if (!obj.ExpDate.HasValue)
                {
                    mCmd1.Parameters["@ExpDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ExpDate"].Value = obj.ExpDate;
                }
                mCmd1.Parameters["@UploadId"].Value = obj.UploadId;
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                // emp_code is read from obj.objEmployee, which must be set before saving.
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee liabilities details.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the single liability identified by SrNo and emp_code, returning ExecNonQuery's
        /// result or -1 on error.
        /// </summary>
        public int Delete(Liabilities obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" DELETE FROM Liabilities ");
                sb.Append(" WHERE SrNo = ? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee liabilities details.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Deletes every liability belonging to one employee. It returns ExecNonQuery's result, or
        /// -1 on error.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" DELETE FROM Liabilities ");
                sb.Append(" WHERE emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = emp_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee liabilities details.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return -1;
            }
        }

        /// <summary>
        /// Lists liabilities ordered by emp_code and then SrNo. An emp_code above 0 limits the
        /// result to that employee, while 0 or a negative value returns every employee's rows. No
        /// rows give an empty list and an exception gives null.
        /// </summary>
        public List<Liabilities> GetList(int emp_code)
        {
            try
            {
                objList = new List<Liabilities>();
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" SrNo, emp_code, InstName, Amount, Purpose, ExpDate, UploadId ");
                sb.Append(" FROM Liabilities ");
                // The always-true 1=1 lets the optional AND clause be appended without tracking
                // whether a WHERE already exists.
                sb.Append(" where 1=1 ");
                if (emp_code > 0)
                {
                    sb.Append(" AND emp_code = ? ");
                    // The parameter is added only together with its placeholder, which keeps the
                    // number of ? marks and parameters equal.
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }
                sb.Append(" ORDER BY emp_code, SrNo ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Liabilities();
                            // A fresh Employee is attached before emp_code is set on it.
                            obj.objEmployee = new Employee();
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.InstName = Convert.ToString(dr["InstName"] + "");
                            // The "" suffix plus Conversion.Val maps a NULL numeric column to 0,
                            // just as it maps NULL text columns to empty strings.
                            obj.Amount = Convert.ToDouble(Conversion.Val(dr["Amount"] + ""));
                            obj.Purpose = Convert.ToString(dr["Purpose"] + "");
                            // ExpDate is nullable here, so a NULL column stays null instead of
                            // being passed to Convert.ToDateTime.
                            if (dr["ExpDate"] == DBNull.Value)
                            { obj.ExpDate = null; }
                            else { obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]); }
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
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee liabilities details.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Reads liability columns into a new Liabilities object. If several rows come back, each
        /// Read overwrites the fields, so the last row wins. No rows returns the object unfilled,
        /// and an exception returns null.
        /// </summary>
        public Liabilities GetItem(int id)
        {
            try
            {
                obj = new Liabilities();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" SrNo, emp_code, InstName, Amount, Purpose, ExpDate, UploadId ");
                sb.Append(" FROM Liabilities ");

                sb.Append(" WHERE SrNo= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer);
                mCmd1.Parameters["@SrNo"].Value = obj.SrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj.SrNo = Convert.ToInt32(Conversion.Val(dr["SrNo"] + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.InstName = Convert.ToString(dr["InstName"] + "");
                            obj.Amount = Convert.ToDouble(Conversion.Val(dr["Amount"] + ""));
                            obj.Purpose = Convert.ToString(dr["Purpose"] + "");
                            if (dr["ExpDate"] == DBNull.Value)
                            { obj.ExpDate = null; }
                            else { obj.ExpDate = Convert.ToDateTime(dr["ExpDate"]); }
                            obj.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee liabilities details.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return null;
            }
            finally
            {
                if ((dr != null))
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Returns true when a row with the given SrNo and emp_code exists. It returns false when
        /// none does or when the lookup throws.
        /// </summary>
        private bool IsRecordExist(int mSrNo, int mEmpcode)
        {
            bool functionReturnValue = false;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT SrNo, emp_code FROM Liabilities  ");
                sb.Append(" WHERE SrNo = ? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SrNo", OleDbType.Integer).Value = mSrNo;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmpcode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if ((dr != null))
                {
                    if (dr.HasRows)
                    {
                        functionReturnValue = true;
                    }
                    else
                    {
                        functionReturnValue = false;
                    }
                    dr.Close();
                }
                return functionReturnValue;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType("SpineDBCommon.DBCommon");
                SpineException.ExceptionLog("Can not fatch record.", ex, objType, SpineException.SpineExceptionType.ErrorLog);
                return functionReturnValue;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Interface overload that passes 0, which skips the employee filter and lists every
        /// liability.
        /// </summary>
        public List<Liabilities> GetList()
        {
            return GetList(0);
        }


        #endregion

    }
}
