/*
 * Reads, inserts, updates and deletes an employee's previous-job rows in the pre_exp table through
 * an IDatabase built from the connection string for a company code. The public Save and Delete
 * overloads open a transaction, fetch a command into the shared mCmd1 field, and pass it by
 * reference to the ref-taking overloads, which only set its text and positional parameters and run
 * it through ExecTrans. Save also clears ServiceFlag for the employee through UpdateServiceFlag on
 * that same command, and commits only when both steps report at least one affected row. The string
 * builder, reader, command and result fields are instance state that every call overwrites.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Configuration;
using System.Text;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using DraroTro.BO.EmployeeInfo;
using Microsoft.VisualBasic;


namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Data-access class for previous work experience; one instance serves one company code and
    /// keeps its IDatabase for all calls.
    /// </summary>
    public class PreviousExprienceDB
    {        
        #region Global Declarations

        /// <summary>
        /// Type name handed to Type.GetType so logged exceptions carry a type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.PreviousExprienceDB";
        /// <summary>
        /// Scratch objects reused across calls: each method assigns sb and dr afresh, and GetList
        /// rebuilds obj and objList.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        /// <summary>
        /// Command shared by the parameterless-command methods; UpdateServiceFlag reads this field,
        /// so it must already hold a command, as Save(obj) ensures by calling DBCommon.GetCommand
        /// first.
        /// </summary>
        OleDbCommand mCmd1 = null;
        System.Data.Common.DbDataReader dr = null;

        PreviousExprience obj = null;
        List<PreviousExprience> objList = null;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        int Result = 0;
        #endregion
        /// <summary>
        /// Looks up the connection string and provider name under the company code, so that code
        /// must name a configured entry, otherwise ConnectionStrings returns null and the property
        /// access throws.
        /// </summary>
        public PreviousExprienceDB(string mCompanyCode) 
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string is kept in mProvider as well as passed to the factory, because
            // the insert path of Save hands mProvider to DBCommon.GetMaxID.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes an existing IDatabase instead of creating one, but still resolves mProvider, since
        /// Save's insert path needs it for the key lookup.
        /// </summary>
        public PreviousExprienceDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        # region SaveDelete Methods

        /// <summary>
        /// Upserts one row on the caller's command: IsRecordExist runs first with the same command,
        /// and the command text and parameters are then replaced. Returns ExecTrans's result, or -1
        /// after a rollback and a log entry.
        /// </summary>
        public int Save(PreviousExprience obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                // A row is matched on the pair emp_code and trans_no; a new object whose trans_no
                // matches no row takes the insert path.
                if (!IsRecordExist(obj.emp_code, obj.trans_no, ref mCmd1))
                {
                    sb.Clear();
                    sb.Append(" Insert into pre_exp ");
                    sb.Append(" ( co_name, co_add1, co_add2, co_add3, join_dt,");
                    sb.Append(" left_dt, sal_annual, desig, emp_code, trans_no ) ");
                    sb.Append(" values (");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ? )");

                    // The insert gets its key from DBCommon.GetMaxID and writes it back into
                    // obj.trans_no, so the caller's object holds the new key after the call.
                    obj.trans_no = DBCommon.GetMaxID("pre_exp", "trans_no", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" update pre_exp ");
                    sb.Append(" set ");
                    sb.Append(" co_name= ?, co_add1= ?, co_add2= ?, co_add3= ?,");
                    sb.Append(" join_dt= ?, left_dt= ?, sal_annual= ?, desig= ? ");
                    sb.Append(" where ");
                    sb.Append(" emp_code= ? and trans_no= ? ");

                }

                // Both statements list co_name through desig first and end with emp_code and
                // trans_no, so the single parameter list below fits either one.
                mCmd1.CommandText = sb.ToString();//give your query here to execute
                mCmd1.Parameters.Clear();
                // OleDb binds ? placeholders by position, not by name, so these Add calls must
                // stay in the same order as the columns in the SQL text.
                mCmd1.Parameters.Add("@co_name", OleDbType.VarChar);
                mCmd1.Parameters.Add("@co_add1", OleDbType.VarChar);
                mCmd1.Parameters.Add("@co_add2", OleDbType.VarChar);
                mCmd1.Parameters.Add("@co_add3", OleDbType.VarChar);
                mCmd1.Parameters.Add("@join_dt", OleDbType.Date);
                mCmd1.Parameters.Add("@left_dt", OleDbType.Date);
                mCmd1.Parameters.Add("@sal_annual", OleDbType.Double);
                mCmd1.Parameters.Add("@desig", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@trans_no", OleDbType.Integer);

                mCmd1.Parameters["@co_name"].IsNullable = true;
                // Each text field is trimmed; a null, empty or all-blank value is stored as
                // DBNull, so "  " becomes NULL rather than an empty string.
                if (Convert.ToString(obj.co_name ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@co_name"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@co_name"].Value = Convert.ToString(obj.co_name).Trim();
                }

                mCmd1.Parameters["@co_add1"].IsNullable = true;
                if (Convert.ToString(obj.co_add1 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@co_add1"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@co_add1"].Value = Convert.ToString(obj.co_add1).Trim();
                }

                mCmd1.Parameters["@co_add2"].IsNullable = true;
                if (Convert.ToString(obj.co_add2 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@co_add2"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@co_add2"].Value = Convert.ToString(obj.co_add2).Trim();
                }

                mCmd1.Parameters["@co_add3"].IsNullable = true;
                if (Convert.ToString(obj.co_add3 ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@co_add3"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@co_add3"].Value = Convert.ToString(obj.co_add3).Trim();
                }

                // Dates and salary are bound exactly as held on the object, without any
                // blank-to-null mapping.
                mCmd1.Parameters["@join_dt"].Value = obj.join_dt;
                mCmd1.Parameters["@left_dt"].Value = obj.left_dt;

                mCmd1.Parameters["@sal_annual"].Value = obj.sal_annual;

                if (Convert.ToString(obj.desig ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@desig"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@desig"].Value = Convert.ToString(obj.desig).Trim();
                }

                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                mCmd1.Parameters["@trans_no"].Value = obj.trans_no;

                // Runs on the transaction opened by the caller; commit and rollback are left to
                // Save(obj).
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                // On failure the transaction is rolled back here, before the error is logged and
                // -1 is returned.
                Type t = Type.GetType(MYNAMESPACE);
                objDB.RollbackTrans(true);
                SpineException.ExceptionLog("Cannot save employee previous exprience information.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }

        /// <summary>
        /// Sets ServiceFlag to 0 in empuserlogin and then in PersonalDetail for one employee, using
        /// the mCmd1 field. It returns the PersonalDetail result, 0 when the first update is
        /// skipped, or -1 on error.
        /// </summary>
        public int UpdateServiceFlag(int emp_code)
        {
            try
            {
                int j = 0;
                sb = new StringBuilder();

                if (emp_code > 0)
                {
                    sb.Clear();
                    sb.Append(" Update empuserlogin ");
                    sb.Append(" set ServiceFlag=0 ");
                    sb.Append(" Where Emp_Code=? ");
                }
                // The SQL is only built when emp_code is positive; the parameter is bound either
                // way.
                mCmd1.CommandText = sb.ToString();//give your query here to execute
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                int j1 = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The second update runs only when the first changed at least one row. Otherwise
                // the transaction is rolled back and 0 is returned, which Save(obj) also treats as
                // a failure.
                if (j1 > 0 && emp_code > 0)
                {
                    sb.Clear();
                    sb.Append(" Update PersonalDetail ");
                    sb.Append(" set ServiceFlag=0 ");
                    sb.Append(" Where Emp_Code=? ");
                    // The @emp_code parameter added above is still in the collection, so only the
                    // text changes for the PersonalDetail update.
                    mCmd1.CommandText = sb.ToString();//give your query here to execute                   
                    j = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                { objDB.RollbackTrans(true); }

                return j;

            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                objDB.RollbackTrans(true);
                SpineException.ExceptionLog("Failed to Update ServiceFlag for above Tables.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }

        /// <summary>
        /// Removes one experience row matched on emp_code and trans_no, using the caller's command
        /// and transaction. Errors are logged and give -1 without a rollback here.
        /// </summary>
        public int Delete(PreviousExprience obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Delete from pre_exp Where emp_code = ? AND trans_no= ? ");

                mCmd1.CommandText = sb.ToString();//give your query here to execute
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
                mCmd1.Parameters.Add("@trans_no", OleDbType.Integer).Value = obj.trans_no;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee previous job exprience.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }

        /// <summary>
        /// Removes every experience row of the given employee, whatever its trans_no, on the
        /// caller's command.
        /// </summary>
        public int Delete(DraroTro.BO.Employee obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" Delete from pre_exp Where emp_code = ? ");

                mCmd1.CommandText = sb.ToString();//give your query here to execute
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee previous exprience.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }

        #endregion SaveDelete

        #region Get Method

        /// <summary>
        /// Returns all experience rows for one employee, each with emp_name joined in. The list is
        /// empty when nothing matches and null when the query throws.
        /// </summary>
        public List<PreviousExprience> GetList(int emp_code)
        {
            try
            {
                // GetList takes a new command instead of a caller's one and opens no transaction,
                // so it reads through ExecReader, not the transactional reader.
                DBCommon.GetCommand(ref mCmd1);

                objList = new List<PreviousExprience>();
                sb = new StringBuilder();
                sb.Append(" select p.trans_no, p.emp_code, e.emp_name, p.co_name, p.co_add1, p.co_add2, ");
                sb.Append(" p.co_add3, p.join_dt, p.left_dt, p.sal_annual, p.desig ");
                // The inner join drops any pre_exp row whose emp_code has no match in empinfo.
                sb.Append(" from pre_exp p inner join empinfo e on p.emp_code=e.emp_code ");
                sb.Append(" where ");
                sb.Append(" p.emp_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new PreviousExprience();

                            // Appending "" turns DBNull into an empty string, and Conversion.Val
                            // of an empty string is 0, so a null key reads as 0.
                            obj.trans_no = Convert.ToInt32(Conversion.Val(dr["trans_no"] + ""));
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            obj.emp_name = Convert.ToString(dr["emp_name"] + "");

                            obj.co_name = Convert.ToString(dr["co_name"] + "");
                            obj.co_add1 = Convert.ToString(dr["co_add1"] + "");
                            obj.co_add2 = Convert.ToString(dr["co_add2"] + "");
                            obj.co_add3 = Convert.ToString(dr["co_add3"] + "");
                            // A NULL date becomes a null object, and Convert.ToDateTime(null)
                            // gives DateTime.MinValue.
                            obj.join_dt = Convert.ToDateTime(dr["join_dt"] == System.DBNull.Value ? null : dr["join_dt"]);
                            obj.left_dt = Convert.ToDateTime(dr["left_dt"] == System.DBNull.Value ? null : dr["left_dt"]);
                            obj.sal_annual = Convert.ToDouble(dr["sal_annual"] + "");
                            obj.desig = Convert.ToString(dr["desig"] + "");

                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block covers the case where an
                    // exception skips this line.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee previous job exprience.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                // Returns null rather than a partial list, so callers must tell null apart from an
                // empty list.
                return null;
            }
            finally
            {
                // Ensures the reader is released even when reading or conversion throws part way
                // through the rows.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        #endregion Get Methods

        /// <summary>
        /// Checks through the transactional reader whether a pre_exp row exists for the employee
        /// and trans_no pair. The result is true only when the reader has rows, and false when no
        /// row is found or the query throws.
        /// </summary>
        private bool IsRecordExist(int Empcode, int trans_no, ref OleDbCommand mCmd1)
        {
            try
            {
                bool IsExists = false;
                sb = new StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" emp_code ");
                sb.Append(" From pre_exp ");
                // "1=1" lets every real condition be appended with a leading And.
                sb.Append(" Where 1=1 ");
                sb.Append(" And emp_code=? ");
                sb.Append(" And trans_no=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@trans_no", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = Empcode;
                mCmd1.Parameters["@trans_no"].Value = trans_no;
                // TransReader is used because the check runs inside the transaction opened by
                // Save(obj), on the same command.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {

                    // Only the existence of a row matters, so no row is read; HasRows settles the
                    // answer.
                    if (dr.HasRows)
                    {
                        IsExists = true;
                    }
                    else
                    {
                        IsExists = false;
                    }
                    dr.Close();
                }
                return IsExists;

            }

            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fatch previous job exprience record.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return false;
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

        /// <summary>
        /// Method to save previous experience information
        /// </summary>
        public int Save(PreviousExprience obj)
        {
            try
            {
                // The command is fetched and the transaction begun before any work, because both
                // Save(obj, ref) and UpdateServiceFlag run their statements through it.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1);
                // The commit needs both steps to succeed: Save must affect one row or more, and
                // UpdateServiceFlag must return 1 or more. For example, a Save result of 1
                // followed by a flag result of 0 leads to a rollback.
                if (Result >= 1 && !(UpdateServiceFlag(obj.emp_code) < 1))
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return Result;

            }
            catch (Exception e)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Previous Exprience  Details.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }

        /// <summary>
        /// Method to delete previous experience information
        /// </summary>
        public int Delete(PreviousExprience obj)
        {
            try
            {
                // Same pattern as Save(obj): one transaction around one delete on a fresh command.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                int i = Delete(obj, ref mCmd1);

                // The inner Delete returns -1 on error and 0 when no row matched, and both lead to
                // a rollback; only a positive count commits.
                if (i >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return i;
            }
            catch (Exception e)
            {
                objDB.RollbackTrans(true);
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete Previous Exprience Details.", e, t, SpineException.SpineExceptionType.BusinessExcepion);
                return -1;
            }
        }
    }
}
