/*
 * Reads and writes rows of the reim_mas table, and builds report queries that join it with
 * col_mast, empinfo, Atten, ALLOWSAL, VARSAL and related tables. Each querying method writes SQL
 * text into the shared StringBuilder sb and adds OLE DB parameters to the shared command mCmd1 in
 * the same order as the ? placeholders. It then hands both to objDB, the database object built in
 * the constructor. Save first calls CheckIfRecordExists to choose between INSERT and UPDATE, and
 * most GetList overloads feed one filtered query. Errors are caught, logged through
 * SpineException.ExceptionLog and turned into a fixed return value such as -1, null or false.
 * Because sb, mCmd1, dr, obj and objList are instance fields reused by every method, calls on one
 * instance must not overlap.
 */
using System;
using System.Data;
using System.Configuration;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using SpineCommonLib;
using SpineDBCommon;
using SpineSalaryMaster = DraroTro.BO;
using SpineGeneral = DraroTro.BO;
using DraroTro.BO.Reim;
using System.Collections.Generic;
using DraroTro.BO;
using DraroTro.BO.StrEnum;
using SoldaFen.BO;
using SpineDBHelper;
using DraroTro.BO.Salary;

namespace DraroTro.DAL.Reim
{
    #region Reimbursement master Record

    /// <summary>
    /// Implements the IMaster contract for ReimbursementMaster keyed by int, where GetItem takes
    /// the sr_no key. One instance holds a single database object and a single command, so it
    /// serves one call at a time.
    /// </summary>
    public class ReimbursementMasterDB : SpineCommonLib.Interface.IMaster<ReimbursementMaster, int>
    {
        /// <summary>
        /// Type name string handed to Type.GetType when DeleteReimMast,
        /// GetEmployeeWiseMaxMonthYearDict, DeleteDuplicateEntries and the report methods log an
        /// exception; the other methods pass a literal class name instead.
        /// </summary>
        private const string MYNAMESPACE = "SpineSalary.DAL.Reim";
   
        /// <summary>
        /// Filter context passed to the SpinePayFilters builders. GetList, GetDistinctCol_Code and
        /// GetLedgerReportData read this field, while GetEmployeeWiseMaxMonthYearDict,
        /// GetReimEmployeeList, GetReportDataOld, GetReportData and GetDetailReportData take a
        /// parameter of the same name that hides it.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Builder for SQL text. Each method replaces it, and CheckIfRecordExists clears it in its
        /// finally block, which matters because Save calls that method and then keeps appending to
        /// this same field.
        /// </summary>
        System.Text.StringBuilder sb = null;
        /// <summary>
        /// Database wrapper from SpineDatabaseFactory that runs every statement; it also owns the
        /// transaction used by DeleteDuplicateEntries.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Command used only to hold CommandText and the Parameters collection, which are then
        /// handed to objDB. OLE DB binds ? placeholders by position, so the order in which
        /// parameters are added, not their names, must match the SQL text.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader field that the finally blocks check and close if it is still open.
        /// </summary>
        DbDataReader dr = null;
        /// <summary>
        /// Last ReimbursementMaster built by a read loop; GetItem returns this field rather than a
        /// local.
        /// </summary>
        ReimbursementMaster obj = null;
        /// <summary>
        /// Result list for the GetList family and GetExistingEmpNewColList, kept as a field between
        /// calls.
        /// </summary>
        List<ReimbursementMaster> objList = null;
        /// <summary>
        /// Connection settings filled only by the company-code constructor: the configuration key,
        /// the connection string after EncodeData, and the numeric database type. Save passes
        /// mProvider to DBCommon.GetMaxID.
        /// </summary>
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        /// <summary>
        /// Looks up the connection string entry named by mCompanyCode in the application
        /// configuration and derives the database type from its ProviderName through
        /// GlobalFunctions.SetDatabaseType. It then passes the string through EncodeData and only
        /// after that asks the factory for objDB. A missing entry makes the ConnectionStrings
        /// indexer return null, so the property access throws and construction fails before any
        /// query.
        /// </summary>
        public ReimbursementMasterDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded form is both stored in mProvider and given to the factory, so every
            // later use of mProvider sees the encoded string.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }
        /// <summary>
        /// Takes an already prepared provider string and database type and hands them straight to
        /// the factory; mCompanyCode, mProvider and mGDatabaseType keep their defaults of empty
        /// string and zero.
        /// </summary>
        public ReimbursementMasterDB(string mProvider, SoldaFen.BO.DalriTra objDalriTra, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
            this.objDalriTra = objDalriTra;
        }
         
        /// <summary>
        /// Writes one reim_mas row. CheckIfRecordExists is asked whether a row exists for the
        /// employee, year1, salary column and grade id, and the answer selects either an INSERT
        /// with a fresh sr_no or an UPDATE keyed on all identifying columns. Both statements put
        /// the thirteen value placeholders first and the seven key placeholders last, so one
        /// parameter list serves either branch. Returns the result of objDB.ExecNonQuery, or -1
        /// after a logged exception.
        /// </summary>
        public int Save(ReimbursementMaster reimMast)
        {
            // GetCommand prepares mCmd1 by reference before any text is built. The builder Save
            // finally appends to is the one CheckIfRecordExists leaves in sb after clearing it.
            DBCommon.GetCommand(ref mCmd1); 
            sb = new System.Text.StringBuilder();
            try
            {
                sb = new System.Text.StringBuilder();
                // Zero or empty filters are dropped inside CheckIfRecordExists, and that method
                // reports true when its own query fails, so a failed check leads to the UPDATE
                // branch. year2 and gr_code play no part in the check.
                if (!CheckIfRecordExists(reimMast.objEmployee.emp_code, reimMast.year1, reimMast.objSalaryColumn.col_code, reimMast.objGrade.GradeId))
                {
                    // Column order must match the parameter order added below: the thirteen values
                    // first, then sr_no, emp_code, year1, year2, gr_code, GradeId, col_code.
                    sb.Append(" INSERT INTO reim_mas( ");
                    sb.Append(" amount, used_amount, bal_amount, ");
                    sb.Append(" SupportingAmt, AvailableAmt, AvailableBal, MonthlyIncrem, ");
                    sb.Append(" Narration, OpBal, YearAmt, Increment_col_code, CTCAmt, TaxDecAmt, ");
                    sb.Append(" sr_no, emp_code, year1, year2, gr_code, GradeId,col_code) ");
                    sb.Append(" VALUES ( ");
                    sb.Append(" ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ?, ?, ?, ? )");

                    // The new key is written back to reimMast before the parameters are built, so
                    // the INSERT binds it and the caller can read it afterwards.
                    reimMast.sr_no = DBCommon.GetMaxID("reim_mas", "sr_no", mProvider);
                }
                else
                {
                    // The WHERE clause lists the keys in the same order as the tail of the INSERT
                    // column list, which lets the shared parameter list bind correctly. The sr_no
                    // used is whatever reimMast already carries.
                    sb.Append(" UPDATE reim_mas Set ");
                    sb.Append(" amount = ?, used_amount = ?, bal_amount = ?, ");
                    sb.Append(" SupportingAmt = ?, AvailableAmt = ?, AvailableBal = ?, MonthlyIncrem = ?, ");
                    sb.Append(" Narration = ?, OpBal = ?, YearAmt = ?, Increment_col_code = ?, ");
                    sb.Append(" CTCAmt = ?, TaxDecAmt = ? ");
                    sb.Append(" WHERE sr_no = ? AND emp_code = ? AND year1 = ? AND ");
                    sb.Append(" year2 = ? AND gr_code = ? AND GradeId=? AND col_code = ? ");
                }
                // CommandText is set here, but the statement runs through objDB.ExecNonQuery,
                // which receives the text and the parameter collection separately.
                mCmd1.CommandText = sb.ToString(); 
                // Clears parameters left on mCmd1 by CheckIfRecordExists, which ran on the same
                // command; without this the existence-check values would shift every placeholder.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@amount", OleDbType.Double).Value = reimMast.amount;
                mCmd1.Parameters.Add("@used_amount", OleDbType.Double).Value = reimMast.used_amount;
                mCmd1.Parameters.Add("@bal_amount", OleDbType.Double).Value = reimMast.bal_amount;
                mCmd1.Parameters.Add("@SupportingAmt", OleDbType.Double).Value = reimMast.SupportingAmt;
                mCmd1.Parameters.Add("@AvailableAmt", OleDbType.Double).Value = reimMast.AvailableAmt;
                mCmd1.Parameters.Add("@AvailableBal", OleDbType.Double).Value = reimMast.AvailableBal;
                mCmd1.Parameters.Add("@MonthlyIncrem", OleDbType.Double).Value = reimMast.MonthlyIncrem;
                // A null Narration is sent as DBNull.Value so the column is stored as a database
                // null; Increment_col_code below is handled the same way.
                if (reimMast.Narration != null)
                {
                    mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = reimMast.Narration;
                }
                else
                {
                    mCmd1.Parameters.Add("@Narration", OleDbType.VarChar).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@OpBal", OleDbType.Double).Value = reimMast.OpBal;
                mCmd1.Parameters.Add("@YearAmt", OleDbType.Double).Value = reimMast.YearAmt;
                if (reimMast.Increment_col_code != null)
                {
                    mCmd1.Parameters.Add("@Increment_col_code", OleDbType.VarChar).Value = reimMast.Increment_col_code;
                }
                else
                {
                    mCmd1.Parameters.Add("@Increment_col_code", OleDbType.VarChar).Value = DBNull.Value;
                }
                mCmd1.Parameters.Add("@CTCAmt", OleDbType.Double).Value = reimMast.CTCAmt;
                mCmd1.Parameters.Add("@TaxDecAmt", OleDbType.Double).Value = reimMast.TaxDecAmt;

                // Key parameters start here. Employee, grade and column come from the nested
                // objEmployee, objGrade and objSalaryColumn objects, which must be non-null or the
                // access throws into the catch.
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = reimMast.sr_no;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = reimMast.objEmployee.emp_code;
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = reimMast.year1;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = reimMast.year2;
                // gr_code is bound from objGrade.grade (the text code) and GradeId from
                // objGrade.GradeId; both must be set for the UPDATE to match a row.
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = reimMast.objGrade.grade;
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = reimMast.objGrade.GradeId;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = reimMast.objSalaryColumn.col_code;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Logs the failure under the named type and returns -1 in place of the
                // ExecNonQuery result.
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not save Reimbursement Master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return -1;
            }
        }

        /// <summary>
        /// Builds an UPDATE whose SET clause comes from the dictionary. Each key becomes a column
        /// name written into the SQL text and each value becomes one positional parameter, added in
        /// the same loop so their order always matches. The row is chosen by sr_no when it is
        /// positive, otherwise by emp_code, year1 and col_code together. Returns ExecNonQuery's
        /// result or -1 on a logged exception.
        /// </summary>
        private int Save(Dictionary<string, object> dicColumnAndValues, int sr_no, int year1, int emp_code, string col_code)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            int cnt = 0;
            try
            {
                sb.Append(" UPDATE reim_mas SET ");
                mCmd1.Parameters.Clear();
                // Example: {"amount": 500.0, "Narration": null} produces SET amount = ? ,
                // Narration = ? with a Double parameter of 500 and a VarChar DBNull parameter. cnt
                // keeps the comma off the last pair.
                foreach (KeyValuePair<string, object> item in dicColumnAndValues)
                {
                    // The key is inserted into the SQL as text, not as a parameter, so it must be
                    // an existing reim_mas column name.
                    sb.Append(item.Key);
                    sb.Append(" = ? ");
                    if (cnt < (dicColumnAndValues.Count - 1))
                    {
                        sb.Append(", ");
                    }
                    // Value types are matched exactly through GetType: null maps to a VarChar
                    // DBNull, string to VarChar, double to Double and int to Integer.
                    if (item.Value == null)
                    {
                        mCmd1.Parameters.Add("@" + item.Key, OleDbType.VarChar).Value = DBNull.Value;
                    }
                    else if (item.Value.GetType() == typeof(String))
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
                    // cnt is the comma counter here and is overwritten below with the execution
                    // result, which is what the method returns.
                    cnt++;
                }
                sb.Append(" WHERE ");
                // A positive sr_no wins. The emp_code/year1/col_code form is used only when sr_no
                // is zero or negative, and then all three values are bound even if they are zero
                // or empty.
                if (sr_no > 0)
                {
                    sb.Append(" sr_no = ? ");
                    mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = sr_no;
                }
                else
                {
                    sb.Append(" emp_code = ? AND year1 = ? AND col_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = year1;
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
                }
                mCmd1.CommandText = sb.ToString();
                cnt = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not save Reimbursement Master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return -1;
            }
            return cnt;
        }

        /// <summary>
        /// Updates the row with this sr_no; zeros and an empty column code fill the unused
        /// alternative key.
        /// </summary>
        public int Save(Dictionary<string, object> dicColumnAndValues, int sr_no)
        {
            return Save(dicColumnAndValues, sr_no, 0, 0, "");
        }

        /// <summary>
        /// Updates by employee, year1 and column. The private overload takes sr_no, year1,
        /// emp_code, col_code, so year1 and emp_code swap positions in this call, and sr_no is
        /// forced to zero so the composite key is used.
        /// </summary>
        public int Save(Dictionary<string, object> dicColumnAndValues, int emp_code, int year1, string col_code)
        {
            return Save(dicColumnAndValues, 0, year1, emp_code, col_code);
        }

        /// <summary>
        /// Deletes the single row whose sr_no matches reimMast.sr_no; no other field of reimMast is
        /// read. Returns ExecNonQuery's result or -1 on a logged exception.
        /// </summary>
        public int Delete(ReimbursementMaster reimMast)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            try
            {
                sb.Append(" Delete from  reim_mas Where sr_no = ?  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = reimMast.sr_no;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not delete Reimbursement Master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return -1;
            }
        }

        /// <summary>
        /// Deletes one employee's rows for one salary column whose whole period lies inside the
        /// given span: year1 at or after the year1 argument and year2 at or before the year2
        /// argument. Example: with year1 = A and year2 = B, a row spanning A..B is removed, while a
        /// row that starts before A is kept.
        /// </summary>
        public int DeleteReimMast(int year1, int year2, string col_code, int emp_code)
        {
            try
            {
                int res = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM reim_mas ");
                sb.Append(" WHERE year1 >= ? AND year2 <= ? AND col_code = ? AND emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = year1;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = year2;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                mCmd1.CommandText = sb.ToString();
                res = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return res;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete reim_mas.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return -1;
            }
        }

        /// <summary>
        /// Loads the reim_mas row with the given sr_no into a ReimbursementMaster. Only the grade's
        /// text code and the column code are set on the nested objects, so objGrade.GradeId and the
        /// column name keep their defaults. The result is the shared obj field, and a logged
        /// exception gives null.
        /// </summary>
        public ReimbursementMaster GetItem(int id)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            try
            {
                sb = new System.Text.StringBuilder();

                sb.Append(" Select emp_code, year1, year2, gr_code");
                sb.Append(", col_code, amount, used_amount, bal_amount");
                sb.Append(", SupportingAmt, AvailableAmt, AvailableBal, MonthlyIncrem");
                sb.Append(", Narration, OpBal, YearAmt, Increment_col_code");
                sb.Append(", CTCAmt, TaxDecAmt  ");
                sb.Append(" from reim_mas ");
                sb.Append(" where sr_no = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@sr_no", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // sr_no is not among the selected columns, so the key passed in is copied
                        // onto the object directly. If several rows came back, each would
                        // overwrite obj and the last one would be returned.
                        while (dr.Read())
                        {
                            obj = new ReimbursementMaster();
                            obj.sr_no = id;
                            obj.objEmployee = new SpineSalaryMaster.Employee
                                                    {
                                                        emp_code = Convert.ToInt32(dr["emp_code"])
                                                    };
                            obj.year1 = Convert.ToInt32(dr["year1"]);
                            obj.year2 = Convert.ToInt32(dr["year2"]);
                            obj.objGrade = new SpineSalaryMaster.Grade()
                            {
                                grade = Convert.ToString(dr["gr_code"])
                            };
                            obj.objSalaryColumn = new SpineSalaryMaster.Salary.SalaryColumn()
                            {
                                col_code = Convert.ToString(dr["col_code"])
                            };
                            // Numeric columns are read as dr[...] + "" through Conversion.Val. A
                            // DBNull concatenates to an empty string, which Val turns into 0, so a
                            // null amount loads as 0.0 instead of throwing.
                            obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["amount"] + ""));
                            obj.used_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["used_amount"] + ""));
                            obj.bal_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["bal_amount"] + ""));

                            obj.SupportingAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SupportingAmt"] + ""));
                            obj.AvailableAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableAmt"] + ""));
                            obj.AvailableBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableBal"] + ""));
                            obj.MonthlyIncrem = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MonthlyIncrem"] + ""));

                            // Convert.ToString on a DBNull gives an empty string, so a null
                            // Narration or Increment_col_code comes back as "" rather than null.
                            obj.Narration = Convert.ToString(dr["Narration"]);
                            obj.OpBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["OpBal"] + ""));
                            obj.YearAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["YearAmt"] + ""));
                            obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);

                            obj.CTCAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["CTCAmt"] + ""));
                            obj.TaxDecAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["TaxDecAmt"] + ""));
                        }
                    }
                    // Closing here and again in finally does no harm because finally checks
                    // IsClosed first; the finally path covers exceptions thrown during the read.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Reimbursement Master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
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
        /// Counts reim_mas rows matching the supplied filters and returns true when the count is
        /// not zero. Each filter is added only when its argument is positive or non-empty, so
        /// passing zeros widens the check; with every argument zero or empty, it asks whether the
        /// table has any row at all. On an exception it logs and returns true, so callers treat a
        /// failed check as an existing row.
        /// </summary>
        public bool CheckIfRecordExists(int emp_code, int fromYear, string col_code, int gradeId)
        {
            DBCommon.GetCommand(ref mCmd1);
            bool flag = false;
            // Parameters are cleared before the try so the conditional adds below start from an
            // empty list. Each optional clause appends its ? and its parameter together, which
            // keeps positions aligned.
            mCmd1.Parameters.Clear();
            try
            {
                sb = new System.Text.StringBuilder();
                // The count is aliased COUNT so it can be read back by that name below.
                sb.Append(" Select COUNT(1) COUNT from reim_mas ");
                // 1=1 lets every optional condition start with AND, whichever ones are present.
                sb.Append(" where 1=1 ");											
                if (emp_code > 0)
                {
                    sb.Append(" AND emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                }
                if (fromYear > 0)
                {
                    sb.Append(" AND year1 = ? ");
                    mCmd1.Parameters.Add("@fromYear", OleDbType.Integer).Value = fromYear;
                }
                if (!string.IsNullOrEmpty(col_code))
                {
                    sb.Append(" AND col_code = ? ");
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = col_code;
                }
                if (gradeId > 0)
                {
                    sb.Append(" AND gradeId = ? ");
                    mCmd1.Parameters.Add("@gradeId", OleDbType.Integer).Value = gradeId;
                }
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Val of the text form of the count gives a number, and any value other
                        // than 0 sets flag.
                        flag = (Microsoft.VisualBasic.Conversion.Val(dr["COUNT"] + "") == 0 ? false : true);
                    }
                    dr.Close();
                }
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Failed to CheckIfRecordExists.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                flag = true;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
                // Clearing sb matters to Save, which calls this method and then appends its INSERT
                // or UPDATE to the same sb field; otherwise the leftover SELECT text would prefix
                // that statement.
                sb.Clear();
            }
            return flag;
        }

        /// <summary>
        /// Get List by filter option.
        /// </summary>
        /// <param name="pYear1"></param>
        /// <param name="pYear2"></param>
        /// <param name="pCol_Code"></param>
        /// <returns></returns>
        public List<ReimbursementMaster> GetList(int pGradeID, List<int> pGradeIDs, int pEmp_code, List<int> pEmp_codes, int pForYear, int pYear1, int pYear2, string pCol_Code, bool isYearWithoutMonth = false)
        {
            // Returns reim_mas rows joined to col_mast on both col_code and GradeId, so rows
            // without a col_mast entry for their grade are left out. The grade filter from
            // SpinePayFilters.GetGradeFilter is always applied, and every other argument adds a
            // condition only when it is positive, non-null or non-empty. Returns null when no row
            // matches or an exception is logged; otherwise returns the filled list, ordered by
            // year1 then year2.
            try
            {
                // Reset because objList is a field; without it, an empty result would hand back
                // the previous call's list.
                objList = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT sr_no, emp_code, year1, year2, reim_mas.gr_code, ");
                sb.Append(" reim_mas.col_code, col_mast.col_name, amount, used_amount, bal_amount, ");
                sb.Append(" SupportingAmt, AvailableAmt, AvailableBal, MonthlyIncrem, ");
                sb.Append(" Narration, OpBal, YearAmt, Increment_col_code, ");
                sb.Append(" CTCAmt, TaxDecAmt , reim_mas.GradeId , col_mast.PrintOrder ");
                sb.Append(" FROM reim_mas  ");
                sb.Append(" inner join col_mast on col_mast.col_code = reim_mas.col_code and reim_mas.gradeid = col_mast.GradeId ");
                sb.Append(" WHERE 1=1 ");
                // The grade filter text comes from SpinePayFilters and is appended before any
                // parameter is added; that helper is not given mCmd1.
                sb.Append(SpinePayFilters.GetGradeFilter(objDalriTra, "reim_mas"));
                mCmd1.Parameters.Clear();
                if (pGradeID > 0)
                {
                    sb.Append(" AND reim_mas.GradeID = ? ");
                    mCmd1.Parameters.Add("@GradeID", OleDbType.VarChar).Value = pGradeID;
                }
                // pGradeIDs and pEmp_codes are written into the SQL as a comma-separated list by
                // ConvertToCommaSeperatedString instead of as parameters, so they add no ? and do
                // not disturb parameter positions.
                if (pGradeIDs != null)
                {
                    sb.Append(" AND reim_mas.GradeId IN(");
                    sb.Append(SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(pGradeIDs));
                    sb.Append(")");
                }
                if (pEmp_codes != null)
                {
                    sb.Append(" AND emp_code IN(");
                    sb.Append(SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(pEmp_codes));
                    sb.Append(") ");
                }
                // Exact-period match: both bounds must be positive and isYearWithoutMonth must be
                // false. Example: pYear1 = A and pYear2 = B return only rows stored with year1 = A
                // and year2 = B.
                if ((pYear1 > 0) && (pYear2 > 0) && !isYearWithoutMonth)
                {
                    sb.Append(" AND  year1 = ? AND year2 = ? ");
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pYear1;
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pYear2;
                }
                // Covering match: a row is kept when its year1..year2 span includes pForYear. The
                // same value is bound twice because it appears twice in the text.
                if (pForYear > 0)
                {
                    sb.Append(" AND  year1 <= ? AND year2 >= ? ");
                    mCmd1.Parameters.Add("@forYear1", OleDbType.Integer).Value = pForYear;
                    mCmd1.Parameters.Add("@forYear2", OleDbType.Integer).Value = pForYear;
                }
                if (pEmp_code > 0)
                {
                    sb.Append(" AND reim_mas.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_code;
                }

                if (!string.IsNullOrEmpty(pCol_Code))
                {
                    sb.Append(" AND reim_mas.col_code = ? ");
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = pCol_Code;
                }
                // Year-only range compares the first four characters of year1 with pYear1 and
                // pYear2, so here the two arguments act as bare years. Example: pYear1 = 2022 and
                // pYear2 = 2023 keep rows whose year1 starts with 2022 or 2023. These parameters
                // are added last because their placeholders come last in the text.
                if (isYearWithoutMonth)
                {
                    sb.Append(" AND  Left(year1,4) >= ? AND Left(year1,4) <= ? ");
                    mCmd1.Parameters.Add("@forYear1", OleDbType.Integer).Value = pYear1;
                    mCmd1.Parameters.Add("@forYear2", OleDbType.Integer).Value = pYear2;
                }
                sb.Append(" ORDER BY year1, year2 ");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<ReimbursementMaster>();
                        while (dr.Read())
                        {
                            obj = new ReimbursementMaster();
                            obj.sr_no = Convert.ToInt32(dr["sr_no"]);
                            obj.objEmployee = new SpineSalaryMaster.Employee()
                            {
                                emp_code = Convert.ToInt32(dr["emp_code"])
                            };
                            obj.year1 = Convert.ToInt32(dr["year1"]);
                            obj.year2 = Convert.ToInt32(dr["year2"]);
                            obj.objGrade = new SpineSalaryMaster.Grade()
                            {
                                grade = Convert.ToString(dr["gr_code"]),
                                GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["GradeId"] + ""))
                            };
                            obj.objSalaryColumn = new SpineSalaryMaster.Salary.SalaryColumn()
                            {
                                col_code = Convert.ToString(dr["col_code"]),
                                col_name = Convert.ToString(dr["col_name"]),
                                PrintOrder = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrintOrder"] + ""))
                            };
                            obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["amount"] + ""));
                            obj.used_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["used_amount"] + ""));
                            obj.bal_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["bal_amount"] + ""));

                            obj.SupportingAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SupportingAmt"] + ""));
                            obj.AvailableAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableAmt"] + ""));
                            obj.AvailableBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableBal"] + ""));
                            obj.MonthlyIncrem = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MonthlyIncrem"] + ""));

                            obj.Narration = Convert.ToString(dr["Narration"]);
                            obj.OpBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["OpBal"] + ""));
                            obj.YearAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["YearAmt"] + ""));
                            obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);

                            obj.CTCAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["CTCAmt"] + ""));
                            obj.TaxDecAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["TaxDecAmt"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Reimbursement Master list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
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
        /// Only the grade filter applies, because the zero, null and empty arguments switch every
        /// optional condition off.
        /// </summary>
        public List<ReimbursementMaster> GetList()
        {
            return GetList(0, null, 0, null, 0, 0, 0, string.Empty);
        }
        /// <summary>
        /// Rows for the listed grades with exactly this year1 and year2.
        /// </summary>
        public List<ReimbursementMaster> GetList(List<int> pGradeIDs, int pYear1, int pYear2)
        {
            return GetList(0, pGradeIDs, 0, null, 0, pYear1, pYear2, string.Empty);
        }
        /// <summary>
        /// Rows for one grade id, with the exact period and an optional column code.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pGradeID, int pYear1, int pYear2, string pCol_Code)
        {
            return GetList(pGradeID, null, 0, null, 0, pYear1, pYear2, pCol_Code);
        }
        /// <summary>
        /// Rows for the listed employees with the exact period.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pYear1, int pYear2, List<int> pEmpCodes)
        {
            return GetList(0, null, 0, pEmpCodes, 0, pYear1, pYear2, string.Empty);
        }
        /// <summary>
        /// Rows for one employee whose span covers pForYear; pYear1 and pYear2 are zero, so the
        /// exact-period clause is skipped.
        /// </summary>
        public List<ReimbursementMaster> GetList(int pForYear, int pEmpCode)
        {
            return GetList(0, null, pEmpCode, null, pForYear, 0, 0, string.Empty);
        }
        /// <summary>
        /// Separate query that also reads col_mast.f_slab and, when BatchId is positive, restricts
        /// to employees linked to that batch through BatchTrans and BatchMast. The year condition
        /// keeps rows whose span contains pYear1..pYear2, the opposite direction from
        /// DeleteReimMast. The GetGradeFilter condition of the main GetList is not applied here.
        /// </summary>
        public List<ReimbursementMaster> GetList(int BatchId, int pYear1, int pYear2)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT sr_no, reim_mas.emp_code, year1, year2, reim_mas.gr_code, ");
                sb.Append(" reim_mas.col_code, amount, used_amount, bal_amount, ");
                sb.Append(" SupportingAmt, AvailableAmt, AvailableBal, MonthlyIncrem, ");
                sb.Append(" Narration, OpBal, YearAmt, Increment_col_code, ");
                sb.Append(" CTCAmt, TaxDecAmt, reim_mas.GradeId, col_mast.f_slab ");
                sb.Append(" FROM reim_mas ");
                sb.Append(" INNER JOIN col_mast on reim_mas.col_code = col_mast.col_code AND reim_mas.GradeId = col_mast.GradeId ");
                if (BatchId > 0)
                {
                    sb.Append(" inner join BatchTrans on reim_mas.emp_code = BatchTrans.emp_code ");
                    sb.Append(" inner join BatchMast on BatchTrans.BatchId = BatchMast.BatchId ");
                }
                sb.Append(" WHERE 1=1 ");
                mCmd1.Parameters.Clear();
                if (BatchId > 0)
                {
                    sb.Append(" AND BatchMast.Batchid = ? ");
                    mCmd1.Parameters.Add("@BatchId", OleDbType.Integer).Value = BatchId;
                }
                // Both bounds must be positive. Example: pYear1 = pYear2 = M gives every row whose
                // span includes M.
                if ((pYear1 > 0) && (pYear2 > 0))
                {
                    sb.Append(" AND  year1 <= ? AND  year2 >= ? ");
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pYear1;
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pYear2;
                }
                sb.Append(" ORDER BY year1, year2 ");
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<ReimbursementMaster>();
                        while (dr.Read())
                        {
                            obj = new ReimbursementMaster();
                            obj.sr_no = Convert.ToInt32(dr["sr_no"]);
                            obj.objEmployee = new SpineSalaryMaster.Employee()
                            {
                                emp_code = Convert.ToInt32(dr["emp_code"]),
                            };
                            obj.year1 = Convert.ToInt32(dr["year1"]);
                            obj.year2 = Convert.ToInt32(dr["year2"]);
                            obj.objGrade = new SpineSalaryMaster.Grade()
                            {
                                grade = Convert.ToString(dr["gr_code"]),
                                GradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["GradeId"] + ""))
                            };
                            obj.objSalaryColumn = new SpineSalaryMaster.Salary.SalaryColumn()
                            {
                                col_code = Convert.ToString(dr["col_code"]),
                                f_slab = StringValueAttribute.GetEnumFromAttribute<SpineSalaryMaster.Salary.SalaryColumn.SalaryColumnType>(dr["f_slab"].ToString())
                            };
                            obj.amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["amount"] + ""));
                            obj.used_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["used_amount"] + ""));
                            obj.bal_amount = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["bal_amount"] + ""));

                            obj.SupportingAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["SupportingAmt"] + ""));
                            obj.AvailableAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableAmt"] + ""));
                            obj.AvailableBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["AvailableBal"] + ""));
                            obj.MonthlyIncrem = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MonthlyIncrem"] + ""));

                            obj.Narration = Convert.ToString(dr["Narration"]);
                            obj.OpBal = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["OpBal"] + ""));
                            obj.YearAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["YearAmt"] + ""));
                            obj.Increment_col_code = Convert.ToString(dr["Increment_col_code"]);

                            obj.CTCAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["CTCAmt"] + ""));
                            obj.TaxDecAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["TaxDecAmt"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Reimbursement Master list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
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
        /// Returns emp_code and amount for one column's rows whose period lies inside
        /// pYear1..pYear2, taken from the first table of the DataSet returned by ExecDataSet. An
        /// exception, including a DataSet with no table, is logged and gives null.
        /// </summary>
        public DataTable GetDataTable(int pYear1, int pYear2, string pCol_Code)
        {
            DBCommon.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            try
            {
                sb.Append(" Select emp_code, amount ");
                sb.Append(" from reim_mas ");
                sb.Append(" WHERE year1 >= ? ");
                sb.Append(" AND year2 <= ? ");
                sb.Append(" AND col_code= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@pYear1", OleDbType.Integer).Value = pYear1;
                mCmd1.Parameters.Add("@pYear2", OleDbType.Integer).Value = pYear2;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = pCol_Code;
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Reimbursement Master list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Gets Max Year Mnth and Emp Code which are <= Date
        /// </summary>
        /// <param name="fromMonthYear"></param>
        /// <param name="toMonthYear"></param>
        /// <returns></returns>
        public Dictionary<int, int> GetEmployeeWiseMaxMonthYearDict(int fromMonthYear, int toMonthYear, DraroTro.BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra, bool empStatus = false)
        {
            // Builds a map from employee code to the latest Atten.mnth_year between fromMonthYear
            // and toMonthYear inclusive, for employees passing the standard filters. GROUP BY
            // emp_code yields one row per employee, so each key is added once. Returns null when
            // nothing matches or after a logged exception.
            DBCommon.GetCommand(ref mCmd1);
            sb = new System.Text.StringBuilder();
            Dictionary<int, int> dic = null;
            try
            {
                mCmd1.Parameters.Clear();
                sb.Append(" Select Max(Atten.mnth_year) as MaxMnth_Year, Atten.emp_code from Atten ");
                sb.Append(" INNER JOIN empinfo on empinfo.emp_code = Atten.emp_code ");
                sb.Append(" WHERE 1=1 ");
                // BuildCurrentEmpCond receives mCmd1 by reference and may place parameters on it.
                // They are added before the two range parameters below, matching the order in
                // which their text precedes the range placeholders.
                if (empStatus)
                {
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, objStandardFilters, ""));
                }
                // BuildStdCondition gets no command and contributes text only; the objDalriTra
                // passed here is the method parameter, not the field.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(" AND Atten.mnth_year >= ? ");
                sb.Append(" AND Atten.mnth_year <= ? ");
                if (objStandardFilters != null)
                {
                    // SearchText is appended as-is after the range conditions when it is not
                    // empty; a null objStandardFilters skips it.
                    if (objStandardFilters.SearchText != "")
                    {
                        sb.Append(objStandardFilters.SearchText);
                    }
                }
                sb.Append(" group by Atten.emp_code ");
                mCmd1.Parameters.Add("@fromMonthYear", OleDbType.Integer).Value = fromMonthYear;
                mCmd1.Parameters.Add("@toMonthYear", OleDbType.Integer).Value = toMonthYear;
                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dic = new Dictionary<int, int>();
                        while (dr.Read())
                        {
                            // Both columns go through Val: the employee code becomes the key and
                            // the latest month the value.
                            dic.Add(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"])), Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxMnth_Year"])));
                        }
                    }
                    dr.Close();
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch GetMaxMonthYearAndEmp_Code", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    { dr.Close(); }
                }
            }
        }

        /// <summary>
        /// Gets Employee List who is eligible for Std Reimbursement fill:
        /// having Reim_mas columns in year
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="gradeId"></param>
        /// <param name="pGradeIDs"></param>
        /// <param name="objStandardFilters"></param>
        /// <param name="objDalriTra"></param>
        /// <returns></returns>
        public List<SpineSalaryMaster.Employee> GetReimEmployeeList(DateTime fromDate, DateTime toDate, int gradeId, List<int> pGradeIDs, DraroTro.BO.StandardFilters objStandardFilters, SoldaFen.BO.DalriTra objDalriTra)
        {
            // Lists distinct employees that have reim_mas rows for exactly the period built from
            // fromDate and toDate, plus a stdreim entry for that column and their grade. Unlike
            // the GetList methods, it returns an empty list when nothing matches; null comes only
            // from a logged exception.
            List<SpineSalaryMaster.Employee> objReimEmployeeList = new List<SpineSalaryMaster.Employee>();
            DBCommon.GetCommand(ref mCmd1);
            SpineSalaryMaster.Employee obj = null;
            sb = new System.Text.StringBuilder();
            try
            {
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT distinct empinfo.emp_code, empinfo.emp_name, empinfo.Do_join, ");
                sb.Append(" empinfo.do_left, empinfo.do_resign, empinfo.gradeId, empinfo.emp_t_code, stdreim.gr_code ");
                sb.Append(" FROM empinfo INNER JOIN reim_mas ON empinfo.emp_code = reim_mas.emp_code ");
                // stdreim is joined on empinfo.gradeid rather than reim_mas.GradeId, so the grade
                // stored on the employee decides which standard entries count.
                sb.Append(" INNER JOIN stdreim ON stdreim.col_code = reim_mas.col_code AND stdreim.gradeid = empinfo.gradeid ");
                sb.Append(" WHERE 1=1 ");
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                // Grade ids are written into the IN list as literal integers, so they need no
                // parameters; gradeId below adds the first ? only when it is positive.
                if (pGradeIDs != null)
                {
                    sb.Append(" AND empinfo.gradeId IN(");
                    for (int i = 0; i < pGradeIDs.Count; i++)
                    {
                        sb.Append(pGradeIDs[i]);
                        if (i != (pGradeIDs.Count - 1))
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }
                if (gradeId > 0)
                {
                    sb.Append(" AND empinfo.gradeId = ? ");
                    mCmd1.Parameters.Add("@gradeId", OleDbType.Integer).Value = gradeId;
                }
                sb.Append(" And reim_mas.year1 = ? ");
                sb.Append(" And reim_mas.year2 = ? ");
                // MonthYear converts each date to the integer form compared with year1 and year2;
                // the period match is exact, not a range.
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(fromDate);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(toDate);
                sb.Append(" order by empinfo.gradeId, empinfo.emp_t_code");


                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SpineSalaryMaster.Employee();

                            obj.emp_code = Convert.ToInt32(dr["emp_code"]);
                            obj.emp_name = Convert.ToString(dr["emp_name"]);
                            obj.emp_t_code = Convert.ToString(dr["emp_t_code"]);
                            obj.GradeId = Convert.ToInt32(dr["GradeId"]);
                            obj.gr_code = Convert.ToString(dr["gr_code"]);
                            // Convert.ToDateTime throws on DBNull, so every selected employee
                            // needs non-null do_join, do_left and do_resign for the list to load;
                            // otherwise the catch returns null.
                            obj.do_join = Convert.ToDateTime(dr["do_join"]);
                            obj.do_left = Convert.ToDateTime(dr["do_left"]);
                            obj.do_resign = Convert.ToDateTime(dr["do_resign"]);

                            objReimEmployeeList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objReimEmployeeList;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch employee Master list[Std reim].", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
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
        /// Get Distinct Emp Codes of Reim Mast existing employee which are not having a specific column
        /// sort by latest Sr_No of each employee having a specific gradeid in a year and having a certain combination
        /// </summary>
        /// <returns></returns>
        public List<ReimbursementMaster> GetExistingEmpNewColList(string pGr_code, string pCol_code, int pYear1, int pYear2)
        {
            // Finds employees that have reim_mas rows for the exact period and grade code but none
            // for the given column code, with one row per employee through GROUP BY. Only emp_code
            // is copied into each result object. Returns an empty list when none qualify, or null
            // after a logged exception.
            try
            {
                objList = new List<ReimbursementMaster>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT max(sr_no) as maxSrNo, emp_code From reim_mas ");
                sb.Append(" WHERE reim_mas.year1=? AND reim_mas.year2=? ");
                sb.Append(" AND reim_mas.gr_Code=? ");
                sb.Append(" AND reim_mas.emp_code NOT IN ( ");
                sb.Append(" SELECT DISTINCT emp_code From reim_mas ");
                sb.Append(" WHERE reim_mas.year1=? AND reim_mas.year2=? ");
                sb.Append(" AND reim_mas.gr_code=? AND reim_mas.col_code=? ) ");
                sb.Append(" GROUP BY emp_Code ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Seven parameters in text order: the outer query's year1, year2 and gr_code, then
                // the subquery's year1, year2, gr_code and col_code. The repeated names do not
                // matter because OLE DB binds by position.
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pYear1;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pYear2;
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = pGr_code;
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pYear1;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pYear2;
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar).Value = pGr_code;
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = pCol_code;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new ReimbursementMaster();
                            obj.objEmployee = new SpineSalaryMaster.Employee()
                            {
                                emp_code = Convert.ToInt32(dr["emp_code"])
                            };
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType("SpineSalary.DAL.ReimbursementMasterDB");
                SpineCommonLib.SpineException.ExceptionLog("Can not fetch Reimbursement Existing Employee New Coloum list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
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

        public List<SalaryColumn> GetReimbursementColomns(int pGradeId)
        {
            List<SalaryColumn> obj_list = new List<SalaryColumn>();
            return obj_list;
        }

        /// <summary>
        /// For a single month, returns the largest CTCAmt per employee and column name among
        /// reim_mas rows whose span covers pforMnthYr. It is limited to columns whose f_slab equals
        /// the Reimbursement type's string value and whose IsExclCTC is 0, and grade filters and
        /// the payslip flag narrow it further. Returns the first table, null when the DataSet has
        /// none, or null after a logged exception.
        /// </summary>
        public DataTable GetEmpCTCReimAmt(List<int> pGradeIDs, int pGradeId, int pforMnthYr, SalaryColumn.PrintInPayslip? pPrintInPayslip)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT col_mast.col_name, max(reim_mas.CTCAmt) as amt, col_mast.round_to, reim_mas.emp_code ");
                sb.Append(" FROM col_mast INNER JOIN reim_mas ");
                sb.Append(" ON col_mast.GradeId = reim_mas.GradeId AND col_mast.col_code = reim_mas.col_code ");
                // The month is compared against both bounds, so it is bound twice with the same
                // value.
                sb.Append(" WHERE ? >= year1 AND ? <= year2 AND IsExclCTC = 0 ");
                sb.Append(" AND f_slab = ?  ");
                if (pPrintInPayslip != null)
                {
                    // The payslip flag is cast to its integer value and written into the SQL, so
                    // it adds no parameter and leaves positions unchanged; null skips the
                    // condition.
                    sb.Append(" AND slip = " + (int)pPrintInPayslip);
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pforMnthYr;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pforMnthYr;
                mCmd1.Parameters.Add("@f_slab", OleDbType.VarChar).Value = StringValueAttribute.GetStringValue(SalaryColumn.SalaryColumnType.Reimbursement);
                if (pGradeId > 0)
                {
                    // The grade condition is appended after the f_slab clause, and its parameter
                    // is added after the f_slab parameter, keeping the order aligned.
                    sb.Append(" AND reim_mas.GradeID = ? ");
                    mCmd1.Parameters.Add("@GradeID", OleDbType.VarChar).Value = pGradeId;
                }
                if (pGradeIDs != null)
                {
                    sb.Append(" AND reim_mas.GradeId IN(");
                    sb.Append(SpineCommonLib.CsharpHelper.ConvertToCommaSeperatedString(pGradeIDs));
                    sb.Append(")");
                }
                sb.Append(" GROUP BY col_mast.col_name, col_mast.round_to, reim_mas.emp_code ");
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Joins reim_mas through a right outer join to attendance and employee rows, matching each
        /// reim_mas row to the Atten months inside its span. Only the requested columns and the
        /// exact period built from fromYear/fromMonth and toYear/toMonth are kept, and rptType 2
        /// narrows the result to one month. Standard and employee-status conditions come last, and
        /// rows are ordered by employee code, column name and month.
        /// </summary>
        public DataTable GetReportDataOld(ReimReport objReimReportBO, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT distinct empinfo.emp_code, emp_name, emp_t_code, amount, bal_amount,");
                sb.Append(" used_amount, SupportingAmt, AvailableAmt, OpBal, YearAmt, ");
                sb.Append(" CTCAmt, TaxDecAmt, reim_mas.col_code, MonthlyIncrem, grade, ");
                sb.Append(" atten.mnth_year, col_mast.col_name, Increment_col_code, empinfo.GradeId ");
                sb.Append(" FROM col_mast INNER JOIN ");
                sb.Append(" reim_mas ON col_mast.col_code = reim_mas.col_code AND col_mast.GradeId = reim_mas.GradeId RIGHT OUTER JOIN ");
                sb.Append(" atten INNER JOIN ");
                sb.Append(" empinfo ON atten.emp_code = empinfo.emp_code ON reim_mas.emp_code = empinfo.emp_code ");
                sb.Append(" AND reim_mas.year1 <= atten.mnth_year AND atten.mnth_year <=reim_mas.year2 ");
                sb.Append(" AND  reim_mas.GradeId = empinfo.GradeId ");
                sb.Append(" INNER JOIN empgrade ON empinfo.gradeId = empgrade.gradeid ");
                sb.Append(" WHERE reim_mas.col_code IN (");
                // Column codes are written in as a quoted list by ConvertToSingleQuoteString
                // rather than bound as parameters.
                sb.Append(SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(objReimReportBO.lstCols));
                sb.Append(") ");
                if (objReimReportBO.rptType == 2)  //Monthly
                {
                    sb.Append(" AND atten.mnth_year = ? ");
                    int mnth_year = 0;
                    // Picks the calendar year for MonthlyMonth. When fromMonth is 4, months above
                    // 3 take fromYear and months 1 to 3 take fromYear + 1; any other fromMonth
                    // always uses fromYear + 1. Example: fromYear 2023, fromMonth 4 and
                    // MonthlyMonth 6 give MonthYear(2023, 6), while MonthlyMonth 2 gives
                    // MonthYear(2024, 2).
                    if (objReimReportBO.fromMonth == 4)
                    {
                        if (objReimReportBO.MonthlyMonth > 3)
                        {
                            mnth_year = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.MonthlyMonth);
                        }
                        else
                        {
                            mnth_year = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear + 1, objReimReportBO.MonthlyMonth);
                        }
                    }
                    else
                    {
                        mnth_year = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear + 1, objReimReportBO.MonthlyMonth);
                    }
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
                }
                // The period is matched exactly here, while GetReportData accepts any row inside
                // the range.
                sb.Append(" AND reim_mas.year1 = ? AND reim_mas.year2 = ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));
                // EmployeeStatus text is mapped by hand: Current to 1, Left to 2 and anything else
                // to 0, and the int is then cast to EmpSettleType. objStandardFilters must be
                // non-null, or reading its property throws into the catch.
                int empStatus = 0;
                if (objReimReportBO.objStandardFilters.EmployeeStatus == "Current")
                {
                    empStatus = 1;
                }
                else if (objReimReportBO.objStandardFilters.EmployeeStatus == "Left")
                {
                    empStatus = 2;
                }
                // Both date arguments are DateTime.Now. Any parameters the helper adds on mCmd1
                // follow the period parameters, just as its text follows theirs.
                sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, (SpinePayFilters.EmpSettleType)empStatus));
                sb.Append(" ORDER BY  empinfo.emp_t_code, col_mast.col_name, atten.mnth_year ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Returns one row per reim_mas entry for the listed columns whose period lies within the
        /// from and to months, joined to employee, column and grade data. The standard filters and
        /// the employee-status condition from GetEmpSettleType are applied. Rows are ordered by
        /// employee code, then column name; the first table is returned, or null when the DataSet
        /// has none or an exception is logged.
        /// </summary>
        public DataTable GetReportData(ReimReport objReimReportBO, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();

                sb.Append(" SELECT empinfo.emp_code, emp_name, emp_t_code, amount, ");
                sb.Append(" bal_amount, used_amount, SupportingAmt, AvailableAmt, ");
                sb.Append(" OpBal, YearAmt,  CTCAmt, TaxDecAmt, reim_mas.col_code, MonthlyIncrem,  ");
                sb.Append(" col_mast.col_name, Increment_col_code, empinfo.GradeId, ");
                sb.Append(" reim_mas.year1, reim_mas.year2, grade,AvailableBal ");
                sb.Append(" FROM reim_mas ");
                sb.Append(" INNER JOIN  empinfo ON reim_mas.emp_code = empinfo.emp_code ");
                sb.Append(" INNER JOIN col_mast on reim_mas.col_code = col_mast.col_code AND reim_mas.GradeId = col_mast.GradeId ");
                sb.Append(" INNER JOIN empgrade ON empinfo.gradeId = empgrade.gradeid ");
                sb.Append(" WHERE reim_mas.col_code IN (");
                sb.Append(SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(objReimReportBO.lstCols));
                sb.Append(") ");
                sb.Append(" AND reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));

                // GetEmpSettleType maps the EmployeeStatus text to the settle type here, where
                // GetReportDataOld does that mapping by hand.
                sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, SpinePayFilters.GetEmpSettleType(objReimReportBO.objStandardFilters.EmployeeStatus)));
                sb.Append(" ORDER BY  empinfo.emp_t_code, col_mast.col_name");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Returns the distinct pairs of column code and increment column code found in reim_mas
        /// for the listed columns and period after employee filtering; isnull turns a missing
        /// increment code into an empty string. The list is null when no row matches. Its element
        /// type matches the dicColCode_IncrCode argument of GetLedgerReportData, where each pair
        /// drives one query block.
        /// </summary>
        public List<KeyValuePair<string, string>> GetDistinctCol_Code(ReimReport objReimReportBO)
        {
            try
            {
                // This local list hides the objList field, so the field is left untouched.
                List<KeyValuePair<string, string>> objList = null;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                sb.Append(" SELECT DISTINCT col_code, isnull(Increment_col_code,'') as Increment_col_code from reim_mas ");
                sb.Append(" INNER JOIN  empinfo ON reim_mas.emp_code = empinfo.emp_code ");
                sb.Append(" where  1=1 ");
                sb.Append(" AND reim_mas.col_code IN (");
                sb.Append(SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(objReimReportBO.lstCols));
                sb.Append(") ");
                sb.Append(" AND reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                // Uses the objDalriTra field set in the constructor, since this method takes no
                // filter context of its own.
                sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));

                sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, SpinePayFilters.GetEmpSettleType(objReimReportBO.objStandardFilters.EmployeeStatus)));

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<KeyValuePair<string, string>>();

                        while (dr.Read())
                        {
                            objList.Add(new KeyValuePair<string, string>(Convert.ToString(dr["col_code"]), Convert.ToString(dr["Increment_col_code"])));
                        }
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Distinct Increment_col_code from Reim Master.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        public DataTable GetLedgerReportData(ReimReport objReimReportBO, List<KeyValuePair<string, string>> dicColCode_IncrCode)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;
                List<string> coloumnEntryList = new List<string>();
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                //since we need all cols either with value or zero we have to take different queries with union attached for each col and then merge at the end.
                if (dicColCode_IncrCode != null)
                {
                    // ctr numbers each block's parameters and decides whether UNION ALL follows;
                    // the last block gets none.
                    int ctr = 0;
                    foreach (KeyValuePair<string, string> item in dicColCode_IncrCode)
                    {
                        sb.Append(" select empinfo.emp_code, emp_name, emp_t_code, empinfo.gr_code,  ");
                        sb.Append(" empinfo.br_code, empinfo.dept, ticket_no, empinfo.GradeId, ");
                        sb.Append(" col_mast.col_name, MonthlyIncrem, Increment_col_code, reim_mas.col_code, OpBal, amount ");
                        sb.Append(" from reim_mas ");
                        sb.Append(" INNER JOIN  empinfo ON reim_mas.emp_code = empinfo.emp_code ");
                        sb.Append(" INNER JOIN col_mast on reim_mas.col_code = col_mast.col_code AND reim_mas.GradeId = col_mast.GradeId ");
                        // ALLOWSAL rows are joined when their paidin falls inside the reim_mas
                        // span, and VARSAL rows only when they match the ALLOWSAL row on employee,
                        // paidin, month, supplement type and batch. Both are outer joins, so an
                        // employee with no such rows still produces a row.
                        sb.Append(" LEFT OUTER JOIN ALLOWSAL ON ALLOWSAL.emp_code = reim_mas.emp_code ");
                        sb.Append("     AND ALLOWSAL.paidin >= year1 AND ALLOWSAL.paidin <= year2 ");
                        sb.Append(" LEFT OUTER JOIN VARSAL ON VARSAL.emp_code = ALLOWSAL.emp_code ");
                        sb.Append("     AND VARSAL.paidin = ALLOWSAL.paidin ");
                        sb.Append("     AND VARSAL.mnth_year = ALLOWSAL.mnth_year ");
                        sb.Append("     AND VARSAL.Suptype = ALLOWSAL.suptype ");
                        sb.Append("     AND VARSAL.BATCHID = ALLOWSAL.BATCHID ");
                        sb.Append(" WHERE reim_mas.col_code = ? ");
                        // Each block binds its own column code, year1 and year2 in that order,
                        // followed by whatever BuildCurrentEmpCond adds. The names carry the ctr
                        // suffix, but binding is positional.
                        mCmd1.Parameters.Add(string.Format("@col_code_{0}", ctr), OleDbType.VarChar).Value = item.Key;
                        sb.Append(" AND reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                        mCmd1.Parameters.Add(string.Format("@year1_{0}", ctr), OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                        mCmd1.Parameters.Add(string.Format("@year2_{0}", ctr), OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                        sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));
                        sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, SpinePayFilters.GetEmpSettleType(objReimReportBO.objStandardFilters.EmployeeStatus)));
                        sb.Append(" GROUP BY empinfo.emp_code, emp_name, emp_t_code, empinfo.gr_code, ");
                        sb.Append(" empinfo.br_code, empinfo.dept, ticket_no, empinfo.GradeId, ");
                        sb.Append(" col_mast.col_name, MonthlyIncrem, Increment_col_code, reim_mas.col_code, OpBal, amount ");

                        // The column code and its increment code are written as SQL text inside
                        // SUM(ISNULL(...)), so they must name real columns of the joined tables.
                        // With showNonZeroRecords, a group is kept if the opening balance, the
                        // monthly increment or either summed column is not zero; otherwise only
                        // all-zero groups are kept. Example: OpBal 0, MonthlyIncrem 0 and a summed
                        // column of 150 appear only in the non-zero report.
                        if (objReimReportBO.showNonZeroRecords)
                        {
                            sb.Append(" HAVING OpBal != 0 OR MonthlyIncrem != 0 OR SUM(ISNULL(" + item.Key + ",0)) != 0 ");
                            if (!string.IsNullOrEmpty(item.Value))
                            {
                                sb.Append(" OR SUM(ISNULL(" + item.Value + ",0)) != 0 ");
                            }
                        }
                        else
                        {
                            sb.Append(" HAVING OpBal = 0 AND MonthlyIncrem = 0 AND SUM(ISNULL(" + item.Key + ",0)) = 0 ");
                            if (!string.IsNullOrEmpty(item.Value))
                            {
                                sb.Append(" AND SUM(ISNULL(" + item.Value + ",0)) = 0 ");
                            }
                        }
                        if (ctr != (dicColCode_IncrCode.Count - 1))
                        {
                            sb.Append(" UNION ALL ");
                        }
                        ctr++;
                    }
                    // A single ORDER BY after the last block sorts the whole union.
                    sb.Append(" ORDER BY  empinfo.emp_t_code, col_mast.col_name");


                    mCmd1.CommandText = sb.ToString();
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            dt = ds.Tables[0];
                            // ToTable(true) keeps only rows that are distinct across all columns,
                            // dropping repeats produced by the union.
                            dt = dt.DefaultView.ToTable(true);
                        }
                    }
                    return dt;
                }
                return null;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Returns a union of two row sets per employee. The first sums each listed column from
        /// ALLOWSAL joined to VARSAL for every paidin month in range; the second takes rows from
        /// reim_mas in range, where each listed column holds the reim_mas amount for that column
        /// code and paidin is fixed at 0. Sorting by emp_t_code then paidin places paidin 0 rows
        /// ahead of rows with a positive paidin.
        /// </summary>
        public DataTable GetDetailReportData(ReimReport objReimReportBO, List<string> lstColumns, SoldaFen.BO.DalriTra objDalriTra)
        {
            try
            {
                DataTable dt = null;
                DataSet ds = null;

                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code, emp_name, emp_t_code, ");

                // Each name in lstColumns is written into the SQL both as the summed column and as
                // its alias. Example: {"A", "B"} gives SUM(A) as A, SUM(B) as B.
                for (int ctr = 0; ctr < lstColumns.Count; ctr++)
                {
                    sb.Append(" SUM(" + lstColumns[ctr] + ") as " + lstColumns[ctr] + ", ");
                }

                sb.Append(" ALLOWSAL.paidin,  empinfo.GradeId, empinfo.gr_code ");
                sb.Append(" FROM ALLOWSAL ");
                sb.Append(" INNER JOIN  empinfo ON empinfo.emp_code = ALLOWSAL.emp_code ");
                sb.Append(" INNER JOIN  VARSAL ON VARSAL.emp_code = ALLOWSAL.emp_code ");
                sb.Append(" AND VARSAL.paidin = ALLOWSAL.paidin ");
                sb.Append(" AND VARSAL.mnth_year = ALLOWSAL.mnth_year ");
                sb.Append(" AND VARSAL.SupType = ALLOWSAL.SupType ");
                sb.Append(" AND VARSAL.Batchid = ALLOWSAL.Batchid ");

                sb.Append(" WHERE 1=1  ");

                sb.Append(" AND ALLOWSAL.paidin >= ? AND AllowSal.paidin <= ? ");
                mCmd1.Parameters.Add("@paidin1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@paidin2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, SpinePayFilters.GetEmpSettleType(objReimReportBO.objStandardFilters.EmployeeStatus), "1"));
                // Payment rows are limited to employees with any reim_mas row in range; the same
                // bounds are bound again for this subquery.
                sb.Append(" AND empinfo.emp_code IN (SELECT emp_code FROM reim_mas WHERE reim_mas.year1 >= ? AND reim_mas.year2 <= ? ) ");
                mCmd1.Parameters.Add("@paidin3", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@paidin4", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);

                sb.Append("GROUP BY ");
                sb.Append(" empinfo.emp_code, emp_name, emp_t_code, ");
                sb.Append(" empinfo.GradeId, ALLOWSAL.paidin, empinfo.gr_code  ");

                // UNION requires both halves to list the same number of columns in the same order:
                // three employee fields, one per listed column, then paidin, GradeId and gr_code.
                sb.Append(" UNION ");


                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code, emp_name, emp_t_code, ");

                for (int ctr = 0; ctr < lstColumns.Count; ctr++)
                {
                    // For each listed column, a correlated subquery aliases reim_mas as that
                    // column's name and returns the amount of the employee's row whose col_code
                    // equals the name and whose year1 equals the outer row's. As a scalar
                    // subquery, it must find at most one row. Its col_code parameter is bound here
                    // because the ? sits in the SELECT list, before the WHERE placeholders.
                    sb.Append(" (SELECT amount " +
                                    " FROM reim_mas as " + lstColumns[ctr] +
                                    " where emp_code = empinfo.emp_code AND col_code = ? and year1 = reim_mas.year1" +
                                ") as " + lstColumns[ctr] + ", ");
                    mCmd1.Parameters.Add(string.Format("@col_code_{0}", ctr), OleDbType.VarChar).Value = lstColumns[ctr];
                }

                sb.Append(" 0 as paidin,  empinfo.GradeId, empinfo.gr_code");

                sb.Append(" FROM reim_mas ");
                sb.Append(" INNER JOIN  empinfo ON empinfo.emp_code = reim_mas.emp_code ");
                sb.Append(" WHERE 1=1  ");

                sb.Append(" AND reim_mas.year1 >= ? AND reim_mas.year2 <= ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.fromYear, objReimReportBO.fromMonth);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = SpineCommonLib.SpineStdFunctions.MonthYear(objReimReportBO.toYear, objReimReportBO.toMonth);
                sb.Append(SpinePayFilters.BuildStdCondition(objReimReportBO.objStandardFilters, objDalriTra, "empinfo"));
                // Each half calls BuildCurrentEmpCond with its own last argument, "1" above and
                // "2" here. Any parameters it adds land after that half's range parameters,
                // matching the text.
                sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, System.DateTime.Now, System.DateTime.Now, SpinePayFilters.GetEmpSettleType(objReimReportBO.objStandardFilters.EmployeeStatus), "2"));


                sb.Append(" ORDER BY  emp_t_code, paidin ");

                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dt = ds.Tables[0];
                    }
                }
                return dt;
            }
            catch (Exception ex)
            {
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Employee CTC Reimbursement Amount list.", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return null;
            }
        }

        /// <summary>
        /// Get List by filter option.
        /// </summary>
        /// <param name="pYear1"></param>
        /// <param name="pYear2"></param>
        /// <param name="col_code"></param>
        /// <returns></returns>
        public List<ReimbursementMaster> GetList(int pYear1, int pYear2, string col_code, bool isFilterWithoutMonth)
        {
            // Passes pYear1, pYear2, col_code and the year-only switch to the main GetList. With
            // isFilterWithoutMonth true, the bounds are compared with the first four characters of
            // year1 instead of matched exactly.
            return GetList(0, null, 0, null, 0, pYear1, pYear2, col_code, isFilterWithoutMonth);
        }

        /// <summary>
        /// For each standard reimbursement, works out the period that its calculation pattern gives
        /// for forYear. It then deletes that grade and column's rows whose year1 starts with
        /// forYear but whose year1 and year2 both differ from that period, so a row sharing either
        /// bound is kept. All deletes run in one transaction: an exception rolls back every item
        /// and returns false, and otherwise it commits and returns true.
        /// </summary>
        public bool DeleteDuplicateEntries(List<StandardReimbursement> objStandardReimbursementList, int forYear)
        {
            try
            {
                bool flag = true;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new System.Text.StringBuilder();
                int res = 0;
                int year2 = 0;
                // forYear is written into the text as a number. The four per-item values are bound
                // to parameters created once here and reassigned in the loop, in placeholder order
                // GradeId, col_code, year1, year2.
                sb.Append(" DELETE FROM reim_mas WHERE GradeId = ? AND col_code = ? AND LEFT(year1,4) = " + forYear);
                sb.Append(" AND year1 != ? AND year2 != ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer);

                objDB.BeginTrans();
                foreach (StandardReimbursement item in objStandardReimbursementList)
                {
                    // ReturnPeriod returns the start of the period for the item's cal pattern and
                    // writes the end into year2 through ref; item.cal is converted to
                    // YearPatternType by its integer value.
                    res = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)((int)item.cal), forYear, ref year2);
                    mCmd1.Parameters["@GradeId"].Value = item.objGrade.GradeId;
                    mCmd1.Parameters["@col_code"].Value = item.objSalaryColumn.col_code;
                    mCmd1.Parameters["@year1"].Value = res;
                    mCmd1.Parameters["@year2"].Value = year2;
                    // Runs the delete inside the open transaction; the same command text serves
                    // every item with the reassigned values.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return flag;
            }
            catch (Exception ex)
            {
                // RollbackTrans also undoes the deletes of earlier items, since all of them ran in
                // the same transaction.
                objDB.RollbackTrans(true);
                Type thisType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete duplicate entries", ex, thisType, SpineCommonLib.SpineException.SpineExceptionType.UserDefinedError);
                return false;
            }
        }
    }
    #endregion


}
