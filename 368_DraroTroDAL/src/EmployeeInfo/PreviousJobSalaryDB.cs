/*
 * Reads and writes previous-job salary rows in the Prevsal table, where a row is identified by
 * employee code and starting financial year (FromFy). A constructor builds the IDatabase used by
 * every method, either from a named configuration connection string or from a provider string and
 * database type passed in. Save first calls IsRecordExist to choose between an INSERT and an
 * UPDATE, and both statements take the same ordered parameter list. All methods reuse the instance
 * fields mCmd1, sb, dr, obj and objList, so one instance should not run two calls at the same
 * time. Failures are logged through SpineException and returned as -1, null or false instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using SpineDBCommon;
using SpineDBCommon.Interface;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO.ListView;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineCommonLib.Interface;
using System.Configuration;
using SpineDBHelper;
using SoldaFen.BO;

namespace DraroTro.DAL.EmployeeInfo
{
    public class PreviousJobSalaryDB : IMaster<PreviousJobSalary, int>
    {
        #region member variable declaration
        /// <summary>
        /// Type name passed to Type.GetType when an exception is logged in every catch block.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.PreviousJobSalaryDB";
        /// <summary>
        /// Scratch state shared by all methods: the SQL builder, command, reader and result holders
        /// are overwritten on each call, including nested calls such as Save calling IsRecordExist.
        /// </summary>
        StringBuilder sb = null;
        IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        PreviousJobSalary obj = null;
        List<PreviousJobSalary> objList = null;

        /// <summary>
        /// These three are set only by the company-code constructor; the provider-string
        /// constructor leaves them at their defaults.
        /// </summary>
        String mCompanyCode = "";
        String mProvider = "";
        int mGDatabaseType = 0;
        /// <summary>
        /// Used by GetListData to build its standard employee filter; both constructors store it.
        /// </summary>
        DalriTra objDalriTra = null;

        #endregion

        #region constructor
        /// <summary>
        /// Looks up the connection string and provider name under the company code.
        /// ConfigurationManager returns null for an unknown name, so a missing entry ends in a
        /// NullReferenceException here.
        /// </summary>
        public PreviousJobSalaryDB(String mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The factory receives the output of EncodeData, not the raw string read from
            // configuration.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }
        /// <summary>
        /// Takes the provider string and database type as given, without reading configuration or
        /// calling EncodeData.
        /// </summary>
        public PreviousJobSalaryDB(String mProvider, DalriTra objDalriTra, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
            this.objDalriTra = objDalriTra;
        }
        #endregion

        #region database interaction method

        /// <summary>
        /// Inserts or updates one row and returns the value from ExecNonQuery, or -1 if any step
        /// throws. A null obj or obj.objEmployee therefore also gives -1, because the exception is
        /// caught.
        /// </summary>
        public int Save(PreviousJobSalary obj)
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);
                sb = new StringBuilder();
                // The (emp_code, FromFy) pair decides the statement. If IsRecordExist fails it
                // returns false, so Save then attempts an INSERT. IsRecordExist overwrites mCmd1's
                // text and parameters, which is why it runs before this method sets its own.
                if (IsRecordExist(obj.objEmployee.emp_code, obj.FromFy) == false)
                {
                    sb.Clear();
                    sb.Append(" Insert into Prevsal( ");
                    sb.Append(" ToFy, TotalBasic, Totalallow");
                    sb.Append(", TotalHra, TotalDA, ProfTax, Tds");
                    sb.Append(", Noofmths, TotalPF, AppStatus, ReqDate");
                    sb.Append(", emp_code_apr, AprDate, FromFy, emp_code ) ");
                    sb.Append(" values ( ");
                    // Fifteen positional markers, one for each listed column, in the same order as
                    // the parameters added below.
                    sb.Append(" ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?, ? ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update Prevsal Set  ");
                    sb.Append(" ToFy = ?, TotalBasic = ?, Totalallow = ? ");
                    sb.Append(", TotalHra = ?, TotalDA = ?, ProfTax = ?, Tds = ? ");
                    sb.Append(", Noofmths = ?, TotalPF = ?, AppStatus = ?, ReqDate = ? ");
                    sb.Append(", emp_code_apr = ?, AprDate = ? ");
                    // FromFy and emp_code are only matched here and never changed, and they are
                    // the last two markers. The insert column list also ends with them, so one
                    // parameter sequence fits both statements.
                    sb.Append(" Where FromFy = ? and emp_code = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Removes the emp_code and FromFy parameters left by IsRecordExist. Without this
                // the command would carry 17 values for 15 markers.
                mCmd1.Parameters.Clear();

                // OleDb binds '?' markers by position, not by name, so these Add calls must keep
                // the column order of the SQL above.
                mCmd1.Parameters.Add("@ToFy", OleDbType.Integer).Value = obj.ToFy;
                mCmd1.Parameters.Add("@TotalBasic", OleDbType.Double).Value = obj.TotalBasic;
                mCmd1.Parameters.Add("@Totalallow", OleDbType.Double).Value = obj.Totalallow;
                mCmd1.Parameters.Add("@TotalHra", OleDbType.Double).Value = obj.TotalHra;
                mCmd1.Parameters.Add("@TotalDA", OleDbType.Double).Value = obj.TotalDA;
                mCmd1.Parameters.Add("@ProfTax", OleDbType.Double).Value = obj.ProfTax;
                mCmd1.Parameters.Add("@Tds", OleDbType.Double).Value = obj.Tds;
                // Sent as TinyInt, matching the byte read back in GetList and GetItem.
                mCmd1.Parameters.Add("@Noofmths", OleDbType.TinyInt).Value = obj.Noofmths;
                mCmd1.Parameters.Add("@TotalPF", OleDbType.Double).Value = obj.TotalPF;

                mCmd1.Parameters.Add("@AppStatus", OleDbType.VarChar);
                mCmd1.Parameters["@AppStatus"].IsNullable = true;
                // A blank or whitespace-only status is stored as NULL, and anything else is
                // trimmed first. For example, "  A " is stored as "A" and "   " is stored as NULL.
                if (Convert.ToString(obj.AppStatus ?? "").Trim() == String.Empty)
                {
                    mCmd1.Parameters["@AppStatus"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AppStatus"].Value = Convert.ToString(obj.AppStatus ?? "").Trim();
                }

                // The nullable date and approver fields become DBNull when they have no value.
                // This keeps the parameter in its position so later markers stay aligned.
                mCmd1.Parameters.Add("@ReqDate", OleDbType.DBDate);
                mCmd1.Parameters["@ReqDate"].IsNullable = true;
                if (!obj.ReqDate.HasValue)
                {
                    mCmd1.Parameters["@ReqDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@ReqDate"].Value = obj.ReqDate;
                }

                mCmd1.Parameters.Add("@emp_code_apr", OleDbType.Integer);
                mCmd1.Parameters["@emp_code_apr"].IsNullable = true;
                if (!obj.emp_code_apr.HasValue)
                {
                    mCmd1.Parameters["@emp_code_apr"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@emp_code_apr"].Value = obj.emp_code_apr;
                }

                mCmd1.Parameters.Add("@AprDate", OleDbType.DBDate);
                mCmd1.Parameters["@AprDate"].IsNullable = true;
                if (!obj.AprDate.HasValue)
                {
                    mCmd1.Parameters["@AprDate"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AprDate"].Value = obj.AprDate;
                }

                mCmd1.Parameters.Add("@FromFy", OleDbType.Integer).Value = obj.FromFy;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                // ExecNonQuery receives the command text and the parameter collection separately.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Logs the error and returns -1, so callers must check for a negative result
                // rather than catch exceptions.
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Previous Job Salary Master.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return -1;
            }
        }

        /// <summary>
        /// Deletes the row matching FromFy and emp_code and returns the ExecNonQuery result, or -1
        /// on error.
        /// </summary>
        public int Delete(PreviousJobSalary obj)
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);

                this.sb = new StringBuilder();
                sb.Append(" Delete from Prevsal Where FromFy=? AND emp_code = ?  ");

                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();

                // Added FromFy first and emp_code second, matching the marker order in the WHERE
                // clause.
                this.mCmd1.Parameters.Add("@FromFy", OleDbType.Integer).Value = obj.FromFy;
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;

                return this.objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Previous Job Salary Master.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return -1;
            }
        }

        /// <summary>
        /// Returns every Prevsal row ordered by employee and then starting year. When there are no
        /// rows, the reader is null, or an error occurs, it returns null rather than an empty list.
        /// </summary>
        public List<PreviousJobSalary> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);
                // Cleared so that a list from an earlier call on this instance is not returned
                // when no rows are read.
                objList = null;

                this.sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" FromFy, ToFy, TotalBasic, ");
                sb.Append(" Totalallow, TotalHra, TotalDA, ProfTax, ");
                sb.Append(" Tds, Noofmths, TotalPF, AppStatus, ");
                sb.Append(" ReqDate, emp_code_apr, AprDate, emp_code ");
                sb.Append(" FROM Prevsal ");
                sb.Append(" Order by emp_code, FromFy ");

                this.mCmd1.CommandText = sb.ToString();
                this.dr = this.objDB.ExecReader(mCmd1.CommandText, this.mCmd1.Parameters);

                if (this.dr != null)
                {
                    if (this.dr.HasRows)
                    {
                        objList = new List<PreviousJobSalary>();
                        while (dr.Read())
                        {
                            obj = new PreviousJobSalary();

                            // Conversion.Val reads the leading number in the text. A DBNull column
                            // becomes "" after ToString and Val gives 0, so NULL numeric columns
                            // load as 0; for example, "12abc" loads as 12.
                            obj.FromFy = Convert.ToInt32(Conversion.Val(dr["FromFy"].ToString()));
                            obj.ToFy = Convert.ToInt32(Conversion.Val(dr["ToFy"].ToString()));
                            obj.TotalBasic = Convert.ToDouble(Conversion.Val(dr["TotalBasic"].ToString()));
                            obj.Totalallow = Convert.ToDouble(Conversion.Val(dr["Totalallow"].ToString()));
                            obj.TotalHra = Convert.ToDouble(Conversion.Val(dr["TotalHra"].ToString()));
                            obj.TotalDA = Convert.ToDouble(Conversion.Val(dr["TotalDA"].ToString()));
                            obj.ProfTax = Convert.ToDouble(Conversion.Val(dr["ProfTax"].ToString()));
                            obj.Tds = Convert.ToDouble(Conversion.Val(dr["Tds"].ToString()));
                            // Convert.ToByte throws for values below 0 or above 255. The whole
                            // call then fails, is logged, and returns null.
                            obj.Noofmths = Convert.ToByte(Conversion.Val(dr["Noofmths"].ToString()));
                            obj.TotalPF = Convert.ToDouble(Conversion.Val(dr["TotalPF"].ToString()));
                            // A NULL status becomes "" because DBNull.ToString() is empty, so a
                            // status that Save stored as NULL reads back as "".
                            obj.AppStatus = Convert.ToString(dr["AppStatus"].ToString());

                            // Date columns are checked for DBNull explicitly because
                            // Convert.ToDateTime cannot convert DBNull. NULL maps back to a null
                            // nullable value.
                            if (dr["ReqDate"] == System.DBNull.Value)
                                obj.ReqDate = null;
                            else
                                obj.ReqDate = Convert.ToDateTime(dr["ReqDate"]);

                            if (dr["emp_code_apr"] == System.DBNull.Value)
                                obj.emp_code_apr = null;
                            else
                                obj.emp_code_apr = Convert.ToInt32(Conversion.Val(dr["emp_code_apr"].ToString()));

                            if (dr["AprDate"] == System.DBNull.Value)
                                obj.AprDate = null;
                            else
                                obj.AprDate = Convert.ToDateTime(dr["AprDate"]);

                            // The employee code is written into the nested employee object rather
                            // than a field on the row object.
                            obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"].ToString()));
                            objList.Add(obj);
                        }
                    }

                    this.dr.Close();
                }

                return objList;
            }
            catch (System.Exception ex)
            {
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Previous Job Salary Master list.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return null;
            }
            finally
            {
                // Closes the reader if an exception left it open; on the normal path it was
                // already closed above.
                if (this.dr != null)
                {
                    if (!this.dr.IsClosed)
                        this.dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns one row for the employee, or null when nothing matches or an error occurs. A
        /// FromFY of 0 or less drops the year filter; for example, GetItem(5, 0) runs WHERE
        /// emp_code = ? alone. The query has no ORDER BY, so which year comes back for such a call
        /// is up to the database.
        /// </summary>
        public PreviousJobSalary GetItem(int emp_code, int FromFY)
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);
                // Reset so that a previous call's result is not returned when the query finds no
                // row.
                obj = null;

                this.sb = new StringBuilder();
                this.sb.Clear();
                sb.Append(" SELECT ");
                sb.Append(" FromFy, ToFy, TotalBasic, ");
                sb.Append(" Totalallow, TotalHra, TotalDA, ProfTax, ");
                sb.Append(" Tds, Noofmths, TotalPF, AppStatus, ");
                sb.Append(" ReqDate, emp_code_apr, AprDate, emp_code ");
                sb.Append(" FROM Prevsal ");
                sb.Append(" WHERE emp_code = ? ");
                if (FromFY > 0)
                {
                    sb.Append(" AND FromFy=? ");
                }


                this.mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                // Added under the same condition as the AND FromFy clause, so the number of
                // parameters always equals the number of markers.
                if (FromFY > 0)
                {
                    this.mCmd1.Parameters.Add("@FromFy", OleDbType.Integer).Value = FromFY;
                }
                this.dr = this.objDB.ExecReader(mCmd1.CommandText, this.mCmd1.Parameters);

                if (this.dr != null)
                {
                    if (this.dr.HasRows)
                    {
                        // Only the first row is read; any further matching rows are ignored.
                        dr.Read();

                        obj = new PreviousJobSalary();

                        obj.FromFy = Convert.ToInt32(Conversion.Val(dr["FromFy"].ToString()));
                        obj.ToFy = Convert.ToInt32(Conversion.Val(dr["ToFy"].ToString()));
                        obj.TotalBasic = Convert.ToDouble(Conversion.Val(dr["TotalBasic"].ToString()));
                        obj.Totalallow = Convert.ToDouble(Conversion.Val(dr["Totalallow"].ToString()));
                        obj.TotalHra = Convert.ToDouble(Conversion.Val(dr["TotalHra"].ToString()));
                        obj.TotalDA = Convert.ToDouble(Conversion.Val(dr["TotalDA"].ToString()));
                        obj.ProfTax = Convert.ToDouble(Conversion.Val(dr["ProfTax"].ToString()));
                        obj.Tds = Convert.ToDouble(Conversion.Val(dr["Tds"].ToString()));
                        obj.Noofmths = Convert.ToByte(Conversion.Val(dr["Noofmths"].ToString()));
                        obj.TotalPF = Convert.ToDouble(Conversion.Val(dr["TotalPF"].ToString()));
                        obj.AppStatus = Convert.ToString(dr["AppStatus"].ToString());

                        if (dr["ReqDate"] == System.DBNull.Value)
                            obj.ReqDate = null;
                        else
                            obj.ReqDate = Convert.ToDateTime(dr["ReqDate"]);

                        if (dr["emp_code_apr"] == System.DBNull.Value)
                            obj.emp_code_apr = null;
                        else
                            obj.emp_code_apr = Convert.ToInt32(Conversion.Val(dr["emp_code_apr"].ToString()));

                        if (dr["AprDate"] == System.DBNull.Value)
                            obj.AprDate = null;
                        else
                            obj.AprDate = Convert.ToDateTime(dr["AprDate"]);

                        obj.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"].ToString()));

                    }
                    this.dr.Close();
                }

                return obj;
            }
            catch (System.Exception ex)
            {
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Previous Job Salary Master list.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return null;
            }
            finally
            {
                if (this.dr != null)
                {
                    if (!this.dr.IsClosed)
                        this.dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when a row exists for the employee code and starting year. It returns
        /// false when there is no row, when the reader is null, and when an error occurs, so a
        /// caller cannot tell absence from failure.
        /// </summary>
        public bool IsRecordExist(int mEmpcode, int mFromYr)
        {
            try
            {
                DBCommon.GetCommand(ref this.mCmd1);
                bool isExist = false;
                this.sb = new StringBuilder();
                sb.Append(" Select");
                sb.Append(" emp_code");
                sb.Append(" From prevsal");
                // The constant true condition lets each following condition begin with And.
                sb.Append(" Where 1=1");
                sb.Append(" And emp_code=?");
                sb.Append(" And FromFy=?");

                this.mCmd1.CommandText = sb.ToString();
                this.mCmd1.Parameters.Clear();
                this.mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                this.mCmd1.Parameters.Add("@FromFy", OleDbType.Integer);
               
                // Values are assigned by parameter name after both parameters are added, in the
                // same order as the markers.
                this.mCmd1.Parameters["@emp_code"].Value = mEmpcode;
                this.mCmd1.Parameters["@FromFy"].Value = mFromYr;
                this.dr = this.objDB.ExecReader(mCmd1.CommandText, this.mCmd1.Parameters);
                if (this.dr != null)
                {
                    if (this.dr.HasRows)
                    {
                        isExist = true;
                    }
                    this.dr.Close();
                }
                return isExist;
            }
            catch (System.Exception ex)
            {
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of Previous Job Salary Master.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return false;
            }
            finally
            {
                if (this.dr != null)
                {
                    if (!this.dr.IsClosed)
                    {
                        this.dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid rows for the list view, carrying only employee identity and the
        /// financial-year range, not the amounts. Like GetList, it returns null for no rows or on
        /// error.
        /// </summary>
        public List<PreviousJobSalaryListView> GetListData()
        {
            try
            {
                // These locals hide the fields of the same names, so this method does not change
                // the shared obj and objList.
                List<PreviousJobSalaryListView> objList = null;
                PreviousJobSalaryListView obj = null;

                DBCommon.GetCommand(ref this.mCmd1);

                this.sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append("  Prevsal.FromFy, Prevsal.ToFy, Prevsal.TotalBasic, ");
                sb.Append(" Prevsal.Totalallow, Prevsal.TotalHra, Prevsal.TotalDA, Prevsal.ProfTax,  ");
                sb.Append(" Prevsal.Tds, Prevsal.Noofmths, Prevsal.TotalPF, Prevsal.AppStatus, ");
                sb.Append(" Prevsal.ReqDate, Prevsal.emp_code_apr, Prevsal.AprDate, Prevsal.emp_code, ");
                sb.Append(" empinfo.emp_name,empinfo.emp_t_code  ");
                // The left join keeps Prevsal rows that have no matching empinfo row. For those
                // rows emp_name and emp_t_code come back as DBNull and load as "".
                sb.Append(" FROM Prevsal Left Join empinfo ");
                sb.Append(" ON Prevsal.emp_code=empinfo.emp_code ");
                sb.Append(" WHERE 1=1 ");
                // Appends the filter text that SpinePayFilters builds from objDalriTra for the
                // empinfo alias, after the constant WHERE 1=1.
                sb.Append(SpinePayFilters.BuildStdCondition(null, this.objDalriTra, "empinfo"));
                sb.Append(" Order by Prevsal.emp_code, FromFy ");

                this.mCmd1.CommandText = sb.ToString();
                // No parameters are added in this method, so whatever mCmd1's collection holds
                // after GetCommand is passed along.
                this.dr = this.objDB.ExecReader(this.mCmd1.CommandText, this.mCmd1.Parameters);

                if (this.dr != null)
                {
                    if (this.dr.HasRows)
                    {
                        objList = new List<PreviousJobSalaryListView>();
                        while (dr.Read())
                        {
                            obj = new PreviousJobSalaryListView();
                            // Numeric columns go through Conversion.Val, so NULL or non-numeric
                            // values become 0 instead of throwing.
                            obj.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"].ToString()));
                            obj.emp_name = Convert.ToString(dr["emp_name"].ToString());
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"].ToString());
                            obj.FromFy = Convert.ToInt32(Conversion.Val(dr["FromFy"].ToString()));
                            obj.ToFy = Convert.ToInt32(Conversion.Val(dr["ToFy"].ToString()));
                            objList.Add(obj);
                        }
                    }
                    this.dr.Close();
                }
                return objList;
            }
            catch (System.Exception ex)
            {
                Type ptype = System.Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Previous Job Salary Master list data.", ex, ptype, SpineException.SpineExceptionType.WINDOWS);
                return null;
            }
            finally
            {
                // Makes sure the reader is closed even when building the list throws partway
                // through the rows.
                if (this.dr != null)
                {
                    if (!this.dr.IsClosed)
                    {
                        this.dr.Close();
                    }
                }
            }
        }

        #endregion

    }
}
