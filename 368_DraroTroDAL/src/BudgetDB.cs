/*
 * Serves a budgeting feature. It checks whether the budget tables and employee pay data are in
 * place, stores which organisational dimensions a budget is split by, builds per-combination
 * budget rows, and maintains a hierarchy table derived from those combinations. ListBudgetArea
 * numbers the dimensions 1 to 9 (company, grade, branch and so on). Every method writes its SQL
 * and positional OLE DB parameters into the shared command and builder fields, then passes them to
 * the IDatabase wrapper created in the constructor, so calls on one instance must not overlap.
 * Errors are logged through SpineException and become sentinel results such as false, -1, 0 or
 * null, rather than being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;
using SpineCommonLib;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Data.OleDb;
using System.Data;
using Microsoft.VisualBasic;

namespace DraroTro.DAL
{
    /// <summary>
    /// One instance serves one company. The connection is picked by the company code passed to the
    /// constructor, and the instance fields below are reused by every query method.
    /// </summary>
    public class BudgetDB
    {
        #region Decleration
        /// <summary>
        /// Resolved with Type.GetType in every catch block, so the exception log receives this
        /// class's Type alongside the message.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.BudgetDB";
        /// <summary>
        /// Shared SQL builder. Each method replaces it before building its statement, and
        /// AppendInFilter writes into whichever builder is current, so that helper only works while
        /// GetBudgetMasterList is building its query.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Executes every statement. It is created once in the constructor from the transformed
        /// connection string and the database type code.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Filled by DBCommon.GetCommand at the start of each method. Only its CommandText and
        /// Parameters are used; they are handed to objDB rather than executed on the command
        /// itself.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader shared by the single-value and list queries. The finally blocks close it if a
        /// read left it open, for example after an exception between ExecReader and Close.
        /// </summary>
        private System.Data.Common.DbDataReader dr = null;
        /// <summary>
        /// Kept so GetFieldCaption can open a PageFieldDB against the same company.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// Holds the connection string after GlobalFunctions.EncodeData. It is used both to build
        /// objDB and by DBCommon.GetMaxID when SaveBudgetTrans and GenerateHierarchy need new ids.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database type code derived from the connection string's ProviderName and passed to the
        /// factory.
        /// </summary>
        private int mGDatabaseType = 0;
        #endregion

        /// <summary>
        /// Reads the configured connection string whose name equals the company code. A missing
        /// entry makes ConnectionStrings[...] return null, and the property access then throws out
        /// of the constructor, because no catch surrounds it.
        /// </summary>
        public BudgetDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // Both this line and the next read the same configuration entry: one takes the
            // connection text, the other the provider name.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The transform runs before the factory call, so the factory and GetMaxID both receive
            // the transformed string, not the raw configured one.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /*Aded on 26/03/2020 to check Budget Master table exists or not*/
        public bool IsBudgetMasterExists()
        {
            // Probes the SQL Server catalogue: object_id returns NULL when no object named
            // BudgetMaster exists, so the query returns no row and count stays 0.
            try
            {
                int count = 0;
                bool isExists = false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select 1 as IsExists from sysobjects where id=object_id('BudgetMaster') ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The reader can be null, so both the null check and HasRows are tested before
                // reading the single row.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // The first row's IsExists value is passed through Conversion.Val. The
                        // literal 1 selected by the query gives count 1 and so a true result.
                        count = Convert.ToInt32(Conversion.Val(dr["IsExists"])) == 0 ? 0 : Convert.ToInt32(Conversion.Val(dr["IsExists"]));
                    }
                    dr.Close();
                }
                if (count > 0)
                {
                    isExists = true;
                }
                return isExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Budget Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early return inside the try, so the
                // shared reader is not left open for the next method.
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }
        /*To check for active employees with Empty salary records then disable budget settings for Cost to company*/
        public bool IsSalaryProcessExists()
        {
            // Returns true when at least one current employee has no row in emppay. Here current
            // means Checker = 'Y', do_left not before now and do_join not after now.
            try
            {
                int count = 0;
                bool isExists = false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select count(*) as count from empinfo ");
                sb.Append(" where emp_code not in (select emp_code from emppay) ");
                // Under SQL comparison rules, an employee whose do_left or do_join is NULL fails
                // these conditions and is never counted.
                sb.Append(" AND empinfo.Checker = 'Y'  AND empinfo.do_left >= ? and empinfo.do_join <= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OLE DB binds '?' markers by position. This first parameter feeds do_left and the
                // next feeds do_join, so their Add order must follow the SQL text.
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Now;
                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = DateTime.Now;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // A count of 0, or a reader with no rows, leaves count at 0 and returns
                        // false.
                        count = Convert.ToInt32(Conversion.Val(dr["count"]));
                    }
                    dr.Close();
                }
                if (count > 0)
                {
                    isExists = true;
                }
                return isExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                // A failed query is logged and reported as false, which the caller cannot tell
                // apart from "no such employees".
                SpineException.ExceptionLog("Cannot find Salary Process Employee.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /*Aded on 29/03/2020 to check cost to company is null then disable budget setting*/
        public bool IsNonSalaryExists(string col_code)
        {
            // Counts current employees whose emppay row holds 0 in the column named by col_code.
            // It returns true when that count is above zero.
            try
            {
                int count = 0;
                bool isExists = false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // col_code is placed into the SQL text as a column name. It is not a bound value,
                // so it must name an existing emppay column.
                sb.Append(" select count(*) as count from emppay inner join empinfo on emppay.emp_code=empinfo.emp_code where emppay.");
                sb.Append(col_code);
                sb.Append(" = 0 ");
                // Uses the same current-employee window as IsSalaryProcessExists: both date
                // parameters are DateTime.Now.
                sb.Append(" AND empinfo.Checker = 'Y'  AND empinfo.do_left >= ? and empinfo.do_join <= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Now;
                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = DateTime.Now;

                // An inner join is used, so employees without an emppay row are not counted here
                // at all; IsSalaryProcessExists covers them.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        count = Convert.ToInt32(Conversion.Val(dr["count"]));
                    }
                    dr.Close();
                }
                if (count > 0)
                {
                    isExists = true;
                }
                return isExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find Non Salary Process Employee.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /*Aded on 03/04/2020 to check id in budget base is null then disable the check box in empinfo*/
        public bool IsBudgetAreaEmpty(string fieldname)
        {
            // Returns true when any empinfo row has NULL in the column named by fieldname. No
            // Checker or date filter applies, so departed employees count too.
            try
            {
                int count = 0;
                bool isExists = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select count(emp_code) as count from empinfo");
                sb.Append(" where ");
                // fieldname becomes part of the SQL text, so it must be an empinfo column name.
                // There are no bound parameters, which is why the collection is only cleared.
                sb.Append(fieldname);
                sb.Append(" is null ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Appending "" turns a DBNull into an empty string, which Conversion.Val
                        // reads as 0 instead of failing.
                        count = Convert.ToInt32(Conversion.Val(dr["count"] + ""));
                    }
                    dr.Close();
                }
                if (count > 0)
                {
                    isExists = true;
                }
                return isExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Budget Area.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) { dr.Close(); }
                }
            }
        }
        /*Aded on 03/04/2020 to check maxcount and maxamount is inserted then enable the check box in empinfo*/
        public bool IsMaxBudgetCountEmpty(string tabname)
        {
            // Counts rows of the table named by tabname where both MaxBudCount and MaxBudAmt are
            // non-zero.
            try
            {
                int maxbudcount = 0;
                int maxbudamt = 0;
                bool isExists = false;

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select count(MaxBudCount) as MaxBudCount ,count(MaxBudAmt) as MaxBudAmt ");
                sb.Append(" from ");
                sb.Append(tabname);
                // Because the WHERE clause demands both columns be non-zero, the two COUNT results
                // are always equal. The result is therefore true exactly when at least one row has
                // both limits set.
                sb.Append(" where MaxBudCount != 0 AND MaxBudAmt != 0 ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Example: three rows with both limits filled give 3 and 3, so the check
                        // at the end returns true. If every row still has a 0 in either column,
                        // both counts are 0 and the result is false.
                        maxbudcount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"]+""));
                        maxbudamt = Convert.ToInt32(Conversion.Val(dr["MaxBudAmt"]+""));
                    }
                    dr.Close();
                }
                if (maxbudcount > 0 && maxbudamt > 0)
                {
                    isExists = true;
                }
                return isExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Budget Area.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }
        /*Added on 26/03/2020 to save data into budgetbase table*/
        public int Save(BudgetBase objBudget)
        {
            // Adds one dimension choice to BudgetBase. It returns the wrapper's ExecNonQuery
            // result, or -1 after a logged failure.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert Into BudgetBase(");
                sb.Append(" FieldId, EntityOrder)");
                sb.Append(" Values ( ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // FieldId is one of the dimension numbers listed in ListBudgetArea. EntityOrder is
                // the position GetBudgetBaseList later sorts by.
                mCmd1.Parameters.Add("@FieldId", OleDbType.Integer).Value = objBudget.FieldId;
                mCmd1.Parameters.Add("@EntityOrder", OleDbType.Integer).Value = objBudget.EntityOrder;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Budget Base master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        /*Aded on 26/03/2020 to create budget transaction table*/
        public int CreateTable(StringBuilder sb)
        {
            // Executes whatever statement the caller put in the builder, unchanged and without
            // parameters. The caller therefore owns the full DDL text.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // The argument named sb hides the sb field inside this method, so the shared
                // builder field is not touched here.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Create Budget master Table.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }

        }
        /*Aded on 27/03/2020 to save data into budgetmaster table*/
        public int SaveBudgetTrans(BudgetMaster objBudget, List<string> Field, List<int> FieldValue)
        {
            // Inserts one BudgetMaster row. Field lists the extra dimension column names and
            // FieldValue holds their integer values at matching indexes.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Insert into BudgetMaster( ");
                sb.Append(" BudgetReqDate, BudgetDate, BudgetType, eCount");
                sb.Append(", eAmt, Remark,");
                // Dimension columns go between Remark and BudgetId. Each is followed by a comma,
                // so the fixed BudgetId column closes the list without a trailing comma.
                for (int i = 0; i < Field.Count; i++)
                {
                    sb.Append(Field[i]);
                    sb.Append(",");
                }
                sb.Append(" BudgetId ) ");
                sb.Append(" values ( ");
                sb.Append(" ? , ? , ? , ? , ");
                sb.Append(" ? , ? , ");

                // One '?' is emitted per dimension column so the number of markers matches the
                // columns. Example: Field = ["CompId","GradeId"] yields the six fixed markers, two
                // more, then the final one for BudgetId.
                for (int i = 0; i < Field.Count; i++)
                {
                    sb.Append(" ? , ");
                }
                sb.Append(" ?  ) ");

                // The new id comes from DBCommon.GetMaxID over BudgetMaster.BudgetId. It is
                // written onto objBudget before binding, and the BudgetId parameter then reads it
                // from there.
                objBudget.BudgetId = DBCommon.GetMaxID("BudgetMaster", "BudgetId", mProvider);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Parameters are added in exactly the column order above: the six fixed values,
                // the dimension values, then BudgetId. Positional binding depends on that order.
                mCmd1.Parameters.Add("@BudgetReqDate", OleDbType.DBDate).Value = objBudget.BudgetReqDate;
                mCmd1.Parameters.Add("@BudgetDate", OleDbType.DBDate).Value = objBudget.BudgetDate;
                mCmd1.Parameters.Add("@BudgetType", OleDbType.TinyInt).Value = objBudget.BudgetType;
                mCmd1.Parameters.Add("@eCount", OleDbType.Integer).Value = objBudget.eCount;
                // eAmt passes through SpineStdFunctions.RoundOff with 0 digits before being bound
                // as a Double.
                mCmd1.Parameters.Add("@eAmt", OleDbType.Double).Value = SpineStdFunctions.RoundOff(objBudget.eAmt, 0);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = objBudget.Remark;

                // The loop walks Field.Count entries and indexes FieldValue with the same i. A
                // shorter FieldValue throws, and the catch then returns -1.
                for (int i = 0; i < Field.Count; i++)
                {
                    // The parameter name is only a label, built as "@" plus the column name.
                    // Binding still happens by position.
                    mCmd1.Parameters.Add("@" + Field[i] + "", OleDbType.Integer);
                    mCmd1.Parameters["@" + Field[i] + ""].Value = FieldValue[i];
                }

                mCmd1.Parameters.Add("@BudgetId", OleDbType.Integer).Value = objBudget.BudgetId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Budget master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        /*Added on 27/03/2020 to fetch data from budgetbase*/
        public List<BO.BudgetBase> GetBudgetBaseList()
        {
            // Lookup list of all nine dimensions with their names and captions. It is built before
            // the reader opens, because ListBudgetArea itself runs a query through PageFieldDB.
            try
            {
                List<BO.BudgetBase> lstBudget = ListBudgetArea();
                // Stays null when BudgetBase has no rows, so callers receive null rather than an
                // empty list in that case.
                List<BO.BudgetBase> lstBaseBudget = null;
                BudgetBase objBudget = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" FieldId, EntityOrder ");
                sb.Append(" FROM BudgetBase ");
                // Sorting by EntityOrder gives every dimension-driven query in this class its
                // column, join and key order.
                sb.Append(" order by EntityOrder asc ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstBaseBudget = new List<BO.BudgetBase>();
                        while (dr.Read())
                        {
                            objBudget = new BudgetBase();
                            objBudget.FieldId = Convert.ToInt32(Conversion.Val(dr["FieldId"]+""));
                            objBudget.EntityOrder = Convert.ToInt32(Conversion.Val(dr["EntityOrder"]+""));

                            // FieldName and DisplayName are copied from the lookup entry with the
                            // same FieldId. A FieldId outside 1 to 9 leaves both null.
                            objBudget.FieldName = lstBudget.Where(x => x.FieldId == objBudget.FieldId)
                                    .Select(x => x.FieldName)
                                    .FirstOrDefault();

                            objBudget.DisplayName = lstBudget.Where(x => x.FieldId == objBudget.FieldId)
                                    .Select(x => x.DisplayName)
                                    .FirstOrDefault();

                            lstBaseBudget.Add(objBudget);
                        }
                    }
                    dr.Close();
                }
                return lstBaseBudget;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Base Detail.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }
        /*Added on 27/03/2020 to delete data from budget base*/
        public int DeleteBudgetBase()
        {
            // Removes every BudgetBase row. T-SQL accepts DELETE without FROM, and with no WHERE
            // clause the whole table is cleared.
            try
            {
                int retVal = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" delete BudgetBase ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                retVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return retVal;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Budget Base Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        /// <summary>
        /// Resets MaxBudCount and MaxBudAmt to 0 on every row of the table named by tabname. After
        /// this, IsMaxBudgetCountEmpty on that table returns false.
        /// </summary>
        public int DeleteMaxCount_Amount(string tabname)
        {
            try
            {
                int retVal = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" update ");
                sb.Append(tabname);
                sb.Append(" set MaxBudCount = 0,MaxBudAmt = 0 ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                retVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return retVal;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete MaxCount_Amount from Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        public int DeleteBudgetMaster()
        {
            // Drops the BudgetMaster table entirely, not just its rows. BudgetTrans and
            // GetBudgetMasterList fail until a new table is created through CreateTable.
            try
            {
                int retVal = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" drop table BudgetMaster ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                retVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                // Whatever count the drop statement reports, the result becomes 1 once
                // IsBudgetMasterExists no longer finds the table. That call rebuilds mCmd1 and sb,
                // which is harmless here because the drop has already run.
                if (!IsBudgetMasterExists()) { retVal = 1; }
                return retVal;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Budget Base Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        /*Added on 27/03/2020 to fetch the records for Budget Transaction*/
        public DataTable BudgetTrans(List<BudgetBase> FieldName, string SetupValue, int BudgExpenditure)
        {
            // Returns one row per combination of the chosen dimension ids that has current
            // employees. Each row carries the employee count, an optional pay sum and a composite
            // dataKey string.
            try
            {
                DataTable dtList = null;
                DataSet ds = null;

                DBCommon.GetCommand(ref mCmd1);
                System.Text.StringBuilder sbJoin = new System.Text.StringBuilder();
                System.Text.StringBuilder sbField = new System.Text.StringBuilder();
                sb = new StringBuilder();
                sb.Append(" select ");
                string dataKey = "";
                // Each recognised FieldId contributes a select column, an inner join from empinfo
                // to its master table, and a CONVERT piece for dataKey. Ids outside 1 to 9 add
                // nothing.
                foreach (BO.BudgetBase obj in FieldName)
                {
                    if (obj.FieldId == 1)
                    {
                        sbField.Append(" user_info.CompId , ");
                        sbJoin.Append(" inner join user_info on empinfo.Compid=user_info.CompId ");
                        dataKey += " CONVERT(VARCHAR, user_info.CompId) + ', ' + ";
                    }
                    else if (obj.FieldId == 2)
                    {
                        sbField.Append(" empgrade.gradeid , ");
                        sbJoin.Append(" inner join empgrade on empinfo.gradeid=empgrade.gradeid ");
                        dataKey += " CONVERT(VARCHAR, empgrade.gradeid) + ', ' + ";
                    }
                    else if (obj.FieldId == 4)
                    {
                        sbField.Append(" empdept.deptid , ");
                        sbJoin.Append(" inner join empdept on empinfo.deptid=empdept.deptid ");
                        dataKey += " CONVERT(VARCHAR, empdept.deptid) + ', ' + ";
                    }
                    else if (obj.FieldId == 5)
                    {
                        sbField.Append(" DivisionMaster.DivisionId , ");
                        sbJoin.Append(" inner join DivisionMaster on empinfo.DivisionId=DivisionMaster.DivisionId ");
                        dataKey += " CONVERT(VARCHAR, DivisionMaster.DivisionId) + ', ' + ";
                    }
                    else if (obj.FieldId == 6)
                    {
                        sbField.Append(" empunit.UnitID , ");
                        sbJoin.Append(" inner join empunit on empinfo.UnitID=empunit.UnitID ");
                        dataKey += " CONVERT(VARCHAR, empunit.UnitID) + ', ' + ";
                    }
                    else if (obj.FieldId == 8)
                    {
                        sbField.Append(" empgroup.GroupID , ");
                        sbJoin.Append(" inner join empgroup on empinfo.GroupId=empgroup.GroupID ");
                        dataKey += " CONVERT(VARCHAR, empgroup.GroupID) + ', ' + ";
                    }
                    else if (obj.FieldId == 7)
                    {
                        sbField.Append(" empcategory.CategoryID , ");
                        sbJoin.Append(" inner join empcategory on empinfo.CategoryID=empcategory.CategoryID ");
                        dataKey += " CONVERT(VARCHAR, empcategory.CategoryID) + ', ' + ";
                    }
                    else if (obj.FieldId == 3)
                    {
                        sbField.Append(" empbranch.BranchId , ");
                        sbJoin.Append(" inner join empbranch on empinfo.BranchId=empbranch.BranchId ");
                        dataKey += " CONVERT(VARCHAR, empbranch.BranchId) + ', ' + ";
                    }
                    else if (obj.FieldId == 9)
                    {
                        sbField.Append(" DesigMaster.DesigId , ");
                        sbJoin.Append(" inner join DesigMaster on empinfo.DesigId=DesigMaster.DesigId ");
                        dataKey += " CONVERT(VARCHAR, DesigMaster.DesigId) + ', ' + ";
                    }
                }
                sb.Append(sbField.ToString());
                sb.Append(" count(empinfo.emp_code) as eCount , ");

                // SetupValue names an emppay column to sum. Empty or "0" means no amount is
                // wanted, and a constant 0 column is selected instead.
                if (!string.IsNullOrEmpty(SetupValue) && SetupValue != "0")
                {
                    sb.Append(" sum(emppay." + SetupValue + ") as eAmt ");
                }
                else
                {
                    sb.Append(" 0 as eAmt ");
                }


                //used to get key that will be use to update the grid after anyt operation.
                sb.Append("," + dataKey.Substring(0, dataKey.Length - 2) + " dataKey");
                sb.Append(" from empinfo ");
                sb.Append(sbJoin.ToString());

                // The emppay join is added only when BudgExpenditure is positive. Without it,
                // employees without pay rows still count in eCount.
                if (BudgExpenditure > 0)
                {
                    sb.Append(" inner join emppay on empinfo.emp_code=emppay.emp_code ");
                }

                // Same current-employee rule as the existence checks. The two date parameters
                // below bind to these markers in order.
                sb.Append(" where empinfo.Checker = 'Y'  AND empinfo.do_left >= ? and empinfo.do_join <= ? ");

                sb.Append(" group by ");
                // The field list ends with " , ", so cutting at the last comma leaves the bare
                // column list for GROUP BY. Example: " user_info.CompId ,  empgrade.gradeid , "
                // becomes " user_info.CompId ,  empgrade.gradeid ".
                sb.Append(sbField.ToString().Remove(sbField.ToString().LastIndexOf(",")));

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate).Value = DateTime.Now;
                mCmd1.Parameters.Add("@do_join", OleDbType.DBDate).Value = DateTime.Now;

                // Only the first table of the returned DataSet is used. A null DataSet or one with
                // no tables gives a null result.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtList = ds.Tables[0];
                    }
                }
                return dtList;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Budget Master Details.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }

        }

        /*This function is modified for Budget Preparation Export Sample*/
        public DataTable BudgetTransFullStruc(List<BudgetBase> FieldName, string SetupValue, int BudgExpenditure, bool isHierarchy = false)
        {
            // Builds the complete grid of dimension combinations, whether or not any employee
            // matches, with eCount and eAmt fixed at 0. The optional hierarchy columns are what
            // GenerateHierarchy later reads.
            try
            {
                DataTable dtList = null;
                DataSet ds = null;

                DBCommon.GetCommand(ref mCmd1);
                System.Text.StringBuilder sbJoin = new System.Text.StringBuilder();
                System.Text.StringBuilder sbField = new System.Text.StringBuilder();
                sb = new StringBuilder();
                sb.Append(" select ");
                string dataKey = "";
                string hierarchyKey = "";
                string hierarchyName = "";
                // Each chosen dimension adds its master table as a CROSS JOIN. Example: two
                // companies and three grades produce six rows.
                foreach (BudgetBase obj in FieldName)
                {
                    if (obj.FieldId == 1)
                    {
                        sbField.Append(" user_info.CompId , ");
                        sbJoin.Append(" CROSS JOIN user_info ");
                        dataKey += " CONVERT(VARCHAR, user_info.CompId) + ', ' + ";
                        // hierarchyKey joins alias columns with '-', and hierarchyName joins name
                        // columns with ' - '. ISNULL turns a missing alias or name into an empty
                        // string so one NULL does not blank the whole result.
                        hierarchyKey += " ISNULL(user_info.CompAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(user_info.com_name,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 2)
                    {
                        sbField.Append(" empgrade.gradeid , ");
                        sbJoin.Append(" CROSS JOIN empgrade ");
                        dataKey += " CONVERT(VARCHAR, empgrade.gradeid) + ', ' + ";
                        hierarchyKey += " ISNULL(empgrade.gralias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empgrade.grade,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 4)
                    {
                        sbField.Append(" empdept.deptid , ");
                        sbJoin.Append(" CROSS JOIN empdept ");
                        dataKey += " CONVERT(VARCHAR, empdept.deptid) + ', ' + ";
                        hierarchyKey += " ISNULL(empdept.DeptAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empdept.dept,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 5)
                    {
                        sbField.Append(" DivisionMaster.DivisionId , ");
                        sbJoin.Append(" CROSS JOIN DivisionMaster ");
                        dataKey += " CONVERT(VARCHAR, DivisionMaster.DivisionId) + ', ' + ";
                        hierarchyKey += " ISNULL(DivisionMaster.DivisionAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(DivisionMaster.DivisionName,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 6)
                    {
                        sbField.Append(" empunit.UnitID , ");
                        sbJoin.Append(" CROSS JOIN empunit ");
                        dataKey += " CONVERT(VARCHAR, empunit.UnitID) + ', ' + ";
                        hierarchyKey += " ISNULL(empunit.UnitAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empunit.UnitName,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 8)
                    {
                        sbField.Append(" empgroup.GroupID , ");
                        sbJoin.Append(" CROSS JOIN empgroup ");
                        dataKey += " CONVERT(VARCHAR, empgroup.GroupID) + ', ' + ";
                        hierarchyKey += " ISNULL(empgroup.GroupAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empgroup.GroupName,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 7)
                    {
                        sbField.Append(" empcategory.CategoryID , ");
                        sbJoin.Append(" CROSS JOIN empcategory ");
                        dataKey += " CONVERT(VARCHAR, empcategory.CategoryID) + ', ' + ";
                        hierarchyKey += " ISNULL(empcategory.CategoryAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empcategory.CategoryName,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 3)
                    {
                        sbField.Append(" empbranch.BranchId , ");
                        sbJoin.Append(" CROSS JOIN empbranch ");
                        dataKey += " CONVERT(VARCHAR, empbranch.BranchId) + ', ' + ";
                        hierarchyKey += " ISNULL(empbranch.BrAlias,'')+'-'+ ";
                        hierarchyName += " ISNULL(empbranch.branch,'')+' - '+ ";
                    }
                    else if (obj.FieldId == 9)
                    {
                        // Designation adds an id column and a dataKey piece but no hierarchy text,
                        // so it never appears in hirarchyKey or hierarchyName.
                        sbField.Append(" DesigMaster.DesigId , ");
                        sbJoin.Append(" CROSS JOIN DesigMaster ");
                        dataKey += " CONVERT(VARCHAR, DesigMaster.DesigId) + ', ' + ";
                    }
                }
                sb.Append(sbField.ToString());

                // No empinfo or emppay table is involved in this query, so there is nothing to
                // count or sum.
                sb.Append(" 0 as eCount , ");
                sb.Append(" 0 as eAmt ");

                //used to get key that will be use to update the grid after anyt operation.
                sb.Append("," + dataKey.Substring(0, dataKey.Length - 2) + " dataKey");

                // The last 6 characters of hierarchyKey are the trailing "+'-'+ " and the last 8
                // of hierarchyName are "+' - '+ ", so the cuts leave well-formed expressions. If
                // only Designation was chosen, both strings are empty and Substring throws, which
                // yields null.
                if (isHierarchy)
                {
                    //used to create a "Hierarchy Key" and "Hierarchy Name"
                    sb.Append("," + hierarchyKey.Substring(0, hierarchyKey.Length - 6) + " hirarchyKey");
                    sb.Append("," + hierarchyName.Substring(0, hierarchyName.Length - 8) + " hierarchyName");
                }

                // Substring(11) strips the leading " CROSS JOIN" (11 characters, without its final
                // space). " CROSS JOIN user_info CROSS JOIN empgrade" becomes " user_info CROSS
                // JOIN empgrade" after FROM.
                sb.Append(" FROM " + sbJoin.ToString().Substring(11));

                // The query has no '?' markers, so the cleared parameter collection is passed as
                // is.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtList = ds.Tables[0];
                    }
                }
                return dtList;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Budget Master Details.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }

        }

        /*Added on 27/03/2020 to fetch the records for Budget Master*/
        public DataTable GetBudgetMasterList(List<BO.BudgetBase> lstBudgetBase, SingleSelection objSingleSelection = null, DateTime? fromDate = null, DateTime? toDate = null)
        {
            // Reads stored BudgetMaster rows with each dimension's id and display name. Columns
            // are aliased as FieldName plus "ID" and as FieldName, so the DataTable's column names
            // follow the BudgetBase names.
            try
            {
                DataTable dtList = null;
                DataSet ds = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                System.Text.StringBuilder sbJoin = new System.Text.StringBuilder();
                System.Text.StringBuilder sbField = new System.Text.StringBuilder();
                System.Text.StringBuilder sbOrder = new System.Text.StringBuilder();

                // Parameters are cleared before any filter is added, because AppendInFilter and
                // the date filter push parameters into this collection while the SQL is still
                // being built.
                mCmd1.Parameters.Clear();
                sb.Append(" select ");
                sbOrder.Append(" order by ");
                // count tracks the position in the list, so a comma goes after every ORDER BY
                // entry except the last. Example: three dimensions give "a , b , c".
                int count = 1;

                foreach (BudgetBase obj in lstBudgetBase)
                {
                    if (obj.FieldId == 1)
                    {
                        sbField.Append(" user_info.CompId as " + obj.FieldName + "ID , user_info.com_name as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join user_info on BudgetMaster.Compid=user_info.CompId ");
                        sbOrder.Append(" user_info.com_name ");
                    }
                    else if (obj.FieldId == 2)
                    {
                        sbField.Append(" empgrade.gradeid as " + obj.FieldName + "ID, empgrade.grade as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empgrade on BudgetMaster.gradeid=empgrade.gradeid ");
                        sbOrder.Append(" empgrade.grade ");
                    }
                    else if (obj.FieldId == 3)
                    {
                        sbField.Append(" empbranch.BranchId as " + obj.FieldName + "ID, empbranch.branch as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empbranch on BudgetMaster.BranchId=empbranch.BranchId ");
                        sbOrder.Append(" empbranch.branch ");
                    }
                    else if (obj.FieldId == 4)
                    {
                        sbField.Append(" empdept.deptid as " + obj.FieldName + "ID, empdept.dept as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empdept on BudgetMaster.deptid=empdept.deptid ");
                        sbOrder.Append(" empdept.dept ");
                    }
                    else if (obj.FieldId == 5)
                    {
                        sbField.Append(" DivisionMaster.DivisionId as " + obj.FieldName + "ID," +
                            "DivisionMaster.DivisionName  as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join DivisionMaster on BudgetMaster.DivisionId=DivisionMaster.DivisionId ");
                        sbOrder.Append(" DivisionMaster.DivisionName ");
                    }
                    else if (obj.FieldId == 6)
                    {
                        sbField.Append(" empunit.UnitID as " + obj.FieldName + "ID, empunit.UnitName as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empunit on BudgetMaster.UnitID=empunit.UnitID ");
                        sbOrder.Append(" empunit.UnitName ");
                    }
                    else if (obj.FieldId == 8)
                    {
                        sbField.Append(" empgroup.GroupID as " + obj.FieldName + "ID, empgroup.GroupName as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empgroup on BudgetMaster.GroupId=empgroup.GroupID ");
                        sbOrder.Append(" empgroup.GroupName ");
                    }
                    else if (obj.FieldId == 7)
                    {
                        sbField.Append(" empcategory.CategoryID as " + obj.FieldName + "ID," +
                            "empcategory.CategoryName as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join empcategory on BudgetMaster.CategoryID=empcategory.CategoryID ");
                        sbOrder.Append(" empcategory.CategoryName ");
                    }
                    else if (obj.FieldId == 9)
                    {
                        sbField.Append(" DesigMaster.DesigId as " + obj.FieldName + "ID,DesigMaster.DesigName as " + obj.FieldName + ", ");
                        sbJoin.Append(" inner join DesigMaster on BudgetMaster.DesigId=DesigMaster.DesigId ");
                        sbOrder.Append(" DesigMaster.DesigName ");
                    }

                    if (count != lstBudgetBase.Count) { sbOrder.Append(" , "); }
                    count++;
                }

                sb.Append(sbField.ToString());
                sb.Append(" BudgetMaster.eCount,BudgetMaster.eAmt, BudgetMaster.BudgetType, BudgetMaster.Remark, BudgetMaster.BudgetDate ");
                sb.Append(" from BudgetMaster ");
                sb.Append(sbJoin.ToString());
                // Filters and the date range apply only when a selection object is supplied. With
                // null, every BudgetMaster row is returned.
                if (objSingleSelection != null)
                {
                    // "1=1" lets each optional filter start with AND whatever the combination.
                    sb.Append(" WHERE 1=1 ");
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_CompanyID))
                    {
                        AppendInFilter("BudgetMaster.Compid", objSingleSelection.Sngl_CompanyID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GradeID))
                    {
                        AppendInFilter("BudgetMaster.gradeid", objSingleSelection.Sngl_GradeID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_BranchID))
                    {
                        AppendInFilter("BudgetMaster.BranchId", objSingleSelection.Sngl_BranchID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_DepartmentID))
                    {
                        AppendInFilter("BudgetMaster.deptid", objSingleSelection.Sngl_DepartmentID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_DivisionID))
                    {
                        AppendInFilter("BudgetMaster.DivisionId", objSingleSelection.Sngl_DivisionID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_UnitID))
                    {
                        AppendInFilter("BudgetMaster.UnitID", objSingleSelection.Sngl_UnitID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GroupID))
                    {
                        AppendInFilter("BudgetMaster.GroupId", objSingleSelection.Sngl_GroupID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GroupID))
                    {
                        AppendInFilter("BudgetMaster.CategoryID", objSingleSelection.Sngl_GroupID);
                    }
                    if (!string.IsNullOrEmpty(objSingleSelection.Sngl_DesignationID))
                    {
                        AppendInFilter("BudgetMaster.DesigId", objSingleSelection.Sngl_DesignationID);
                    }
                    // The date markers follow every IN-list marker in the text, and their
                    // parameters are added after the filter parameters, keeping positional binding
                    // aligned.
                    sb.Append(" AND BudgetDate >= ? AND BudgetDate <= ?");
                    // Convert.ToDateTime on a null boxed value gives DateTime.MinValue, so a
                    // missing fromDate or toDate becomes the first day of year 1.
                    DateTime _fromDate = Convert.ToDateTime(fromDate);
                    DateTime _toDate = Convert.ToDateTime(toDate);
                    // The range is widened to whole days: 00:00:00 on the start day to 23:59:59 on
                    // the end day. Example: 5th to 5th covers that entire day.
                    DateTime _convertFromDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day, 0, 0, 0);
                    DateTime _convertToDate = new DateTime(_toDate.Year, _toDate.Month, _toDate.Day, 23, 59, 59);
                    mCmd1.Parameters.Add("@FromDate", OleDbType.Date).Value = _convertFromDate;
                    mCmd1.Parameters.Add("@ToDate", OleDbType.Date).Value = _convertToDate;
                }

                // ORDER BY follows the same dimension order as the columns, sorting by display
                // names.
                sb.Append(sbOrder.ToString());

                mCmd1.CommandText = sb.ToString();

                // Unlike the other queries, the parameter collection is not cleared right before
                // execution. It has to keep the filter and date values added above.
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        dtList = ds.Tables[0];
                    }
                }
                return dtList;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }

        }
        /// <summary>
        /// Appends " AND column IN (?,?,...)" to the shared builder and adds one VarChar parameter
        /// per comma-separated id. It must therefore run while sb and mCmd1 hold the query being
        /// built.
        /// </summary>
        private void AppendInFilter(string column, string idList)
        {
            // Example: column "BudgetMaster.Compid" with "3, 5" appends IN (?,?) with parameters
            // @BudgetMaster_Compid0 = "3" and @BudgetMaster_Compid1 = "5", each trimmed of spaces.
            string[] ids = idList.Split(',');
            sb.Append(" AND " + column + " IN (");
            for (int i = 0; i < ids.Length; i++)
            {
                sb.Append(i == 0 ? "?" : ",?");
                mCmd1.Parameters.Add("@" + column.Replace(".", "_") + i, OleDbType.VarChar).Value = ids[i].Trim();
            }
            sb.Append(") ");
        }
        /*Added on 03/04/2020 to set the value of IsMendatory into ua_pagefieldmaster */
        public int SetMendatoryArea(string fieldname, int Mendatory, string tabname)
        {
            // Sets IsMendatory on the ua_pagefieldmaster row that matches both the field name and
            // the tab name. All three values are bound, in the order of their markers.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" update ua_pagefieldmaster ");
                sb.Append(" set IsMendatory = ? ");
                sb.Append(" where FieldName = ? and TabName = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@IsMendatory", OleDbType.Integer).Value = Mendatory;
                mCmd1.Parameters.Add("@fieldname", OleDbType.VarChar).Value = fieldname;
                mCmd1.Parameters.Add("@tabname", OleDbType.VarChar).Value = tabname;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot update ua_pagefieldmaster .", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        public int ResetBudget()
        {
            // Writes 0 into SetupValue for every appsetup row whose DisplayValue is 'Budget'. It
            // returns the affected count, or -1 on failure.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" update appsetup ");
                sb.Append(" set SetupValue = 0 ");
                sb.Append(" where DisplayValue = 'Budget' ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot update budget setup .", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
        }
        public DataTable GetMaxBudCountAndAmount(List<BudgetBase> lstBudgetBase)
        {
            // Produces one result set listing MaxBudCount, MaxBudAmt, the id and a fixed dimension
            // label for every row of each chosen master table. The sub-selects are joined with
            // UNION ALL.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                string fromTable=string.Empty;
                string orderbyClause= string.Empty;

                foreach (BudgetBase obj in lstBudgetBase)
                {
                    // AppendLine ends the first half of each select with a line break. The
                    // recognised FieldId then completes it with the id column, the label and the
                    // source table.
                    sb.AppendLine(" select MAXBudCOUNT, MaxBudAmt, ");
                    if (obj.FieldId == 1)
                    {
                        sb.Append(" compid as FieldID, 'Company' as FieldName from user_info ");
                    }
                    else if (obj.FieldId == 2)
                    {
                        sb.Append(" gradeid as FieldID, 'Grade' as FieldName from empgrade ");
                    }
                    else if (obj.FieldId == 3)
                    {
                        sb.Append(" branchid as FieldID, 'Branch' as FieldName from empbranch ");
                    }
                    else if (obj.FieldId == 4)
                    {
                        sb.Append(" deptid as FieldID, 'Department' as FieldName from empdept ");
                    }
                    else if (obj.FieldId == 5)
                    {
                        sb.Append(" DivisionId as FieldID, 'Division' as FieldName from DivisionMaster ");
                    }
                    else if (obj.FieldId == 6)
                    {
                        sb.Append(" unitid as FieldID, 'Unit' as FieldName from empunit ");
                    }
                    else if (obj.FieldId == 8)
                    {
                        sb.Append(" groupid as FieldID, 'Group' as FieldName from empgroup ");
                    }
                    else if (obj.FieldId == 7)
                    {
                        sb.Append(" categoryid as FieldID, 'Category' as FieldName from empCategory ");
                    }
                    else if (obj.FieldId == 9)
                    {
                        sb.Append(" desigid as FieldID, 'Designation' as FieldName from DesigMaster ");
                    }
                    // Every sub-select is followed by UNION ALL, so the extra one after the last
                    // is removed below.
                    sb.AppendLine(" UNION ALL ");
                }
                // Drops the final UNION ALL and its line break. With an empty list the builder is
                // shorter than 12 characters, Remove throws, and the method returns null.
                sb = sb.Remove(sb.Length - 12, 12);

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Tables[0] is read directly, so a null DataSet from the wrapper ends in the catch
                // and returns null.
                return objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters).Tables[0];
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Failed to fetch GetMaxBudCountAndAmount.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }
        }

        /// <summary>
        /// Sums BudgetMaster.eAmt over rows where the named column equals valueId. columnName is
        /// placed in the SQL text, and only the value is bound.
        /// </summary>
        public double GeteAmount(string columnName, int valueId)
        {
            try
            {
                int eAmt = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT SUM(eAmt) MaxCTC FROM BudgetMaster WHERE " + columnName + " = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@valueId", OleDbType.Integer).Value = valueId;
               
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // SUM yields a single row. When no row matches, it is NULL, which becomes
                        // "" and then 0 through Conversion.Val.
                        while (dr.Read())
                        {
                            eAmt = Convert.ToInt32(Conversion.Val(dr["MaxCTC"]+""));
                        }
                    }
                    dr.Close();
                }
                return eAmt;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Base Detail.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                // -1 marks a failed query, distinct from the 0 returned when nothing matches.
                return -1;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Sums eAmt over BudgetMaster rows that match the employee's value for each configured
        /// dimension. The values come from the matching objects inside objSalStruct.
        /// </summary>
        public double GeteAmount(List<BudgetBase> budgetBaseList, SalaryStructure objSalStruct)
        {
            try
            {
                double eAmt = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // "WHERE 1 = 1" lets each dimension add its own "AND column = ?". An empty list
                // sums the whole table.
                sb.Append("SELECT SUM(eAmt) MaxCTC FROM BudgetMaster WHERE 1 = 1");

                for(int i = 0; i < budgetBaseList.Count; i++)
                {
                    // Each branch appends its marker and adds its parameter together, so the
                    // parameter order always follows the markers whatever the list order. Example:
                    // [Grade, Company] binds GradeId first, then Compid.
                    if (budgetBaseList[i].FieldId == 1)
                    {
                        sb.Append(" AND Compid = ?");
                        // If the list names a dimension whose object inside objSalStruct is null,
                        // this dereference throws and the method returns -1.
                        mCmd1.Parameters.Add("@CompanyId", OleDbType.Integer).Value = objSalStruct.objEmployee.Compid;
                    }
                    else if (budgetBaseList[i].FieldId == 2)
                    {
                        sb.Append(" AND GradeId = ?");
                        mCmd1.Parameters.Add("@GradeId", OleDbType.Integer).Value = objSalStruct.objGrade.GradeId;
                    }
                    else if (budgetBaseList[i].FieldId == 4)
                    {
                        sb.Append(" AND DeptId = ?");
                        mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = objSalStruct.objDepartment.DeptId;
                    }
                    else if (budgetBaseList[i].FieldId == 5)
                    {
                        sb.Append(" AND DivisionId = ?");
                        mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = objSalStruct.objDivision.DivisionId;
                    }
                    else if (budgetBaseList[i].FieldId == 6)
                    {
                        sb.Append(" AND UnitId = ?");
                        mCmd1.Parameters.Add("@UnitId", OleDbType.Integer).Value = objSalStruct.objEmpUnit.UnitID;
                    }
                    else if (budgetBaseList[i].FieldId == 8)
                    {
                        sb.Append(" AND GroupId = ?");
                        mCmd1.Parameters.Add("@GroupId", OleDbType.Integer).Value = objSalStruct.objGroup.GroupID;
                    }
                    else if (budgetBaseList[i].FieldId == 7)
                    {
                        sb.Append(" AND CategoryId = ?");
                        mCmd1.Parameters.Add("@CategoryId", OleDbType.Integer).Value = objSalStruct.objCategory.CategoryID;
                    }
                    else if (budgetBaseList[i].FieldId == 3)
                    {
                        sb.Append(" AND BranchId = ?");
                        mCmd1.Parameters.Add("@BranchId", OleDbType.Integer).Value = objSalStruct.objBranch.BranchId;
                    }
                    else if (budgetBaseList[i].FieldId == 9)
                    {
                        sb.Append(" AND DesigId = ?");
                        mCmd1.Parameters.Add("@DesigId", OleDbType.Integer).Value = objSalStruct.objDesignation.DesigId;
                    }
                }
                
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            eAmt = Convert.ToInt32(Conversion.Val(dr["MaxCTC"] + ""));
                        }
                    }
                    dr.Close();
                }
                return eAmt;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Base Detail.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) dr.Close(); }
            }
        }

        /// <summary>
        /// Same lookup as the single-column GeteAmount but summing eCount. A missing match gives 0
        /// and a failure gives -1.
        /// </summary>
        public int GeteCount(string columnName, int valueId)
        {
            try
            {
                int eCount = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT SUM(eCount) MaxCount FROM BudgetMaster WHERE " + columnName + " = ?");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@valueId", OleDbType.Integer).Value = valueId;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        eCount = Convert.ToInt32(Conversion.Val(dr["MaxCount"]+""));
                    }
                    dr.Close();
                }
                return eCount;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Budget Base Detail.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return -1;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }
        }
        /// <summary>
        /// Returns true when BudgetMaster has at least one row. If Value is positive, the row must
        /// also hold that value in the named column.
        /// </summary>
        public bool IsBudgetRecordExists(string FieldName, int Value)
        {
            try
            {
                bool IsExists = false;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" select ");
                sb.Append(FieldName);
                sb.Append(" from budgetmaster where 1 = 1 ");

                // When Value is 0 or negative, no condition is added and the check only asks
                // whether BudgetMaster has any rows at all.
                if (Value > 0)
                {
                    sb.Append(" AND ");
                    sb.Append(FieldName);
                    sb.Append(" = ? ");
                    mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = Value;
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the presence of a row matters. The read row's value is not
                        // examined.
                        dr.Read();
                        IsExists = true;
                    }
                    dr.Close();
                }
                return IsExists;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Budget Master.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Asks PageFieldDB for caption records of the listed fields on the empinfo and StateMast
        /// pages. ListBudgetArea uses them to label dimensions.
        /// </summary>
        public List<PageField> GetFieldCaption()
        {
            try
            {
                // This local objDB is a PageFieldDB for the same company. It hides the IDatabase
                // field of the same name inside this method.
                PageFieldDB objDB = new PageFieldDB(mCompanyCode);
                List<PageField> Fields = new List<PageField>();
                List<string> pageList = new List<string>();
                List<string> fields = new List<string>();

                pageList.Add("empinfo");
                pageList.Add("StateMast");
                fields.Add("emp_name");
                fields.Add("emp_t_code");
                fields.Add("CompId");
                fields.Add("GradeId");
                fields.Add("BranchId");
                fields.Add("DeptId");
                fields.Add("DivisionId");
                fields.Add("UnitId");
                fields.Add("CategoryId");
                fields.Add("GroupId");
                fields.Add("DesigId");
                fields.Add("BankId");
                fields.Add("State_name");

                // The two false arguments are passed through to PageFieldDB.GetList as given. A
                // failure there is logged here and yields null.
                Fields = objDB.GetList(pageList, fields, false, false);
                return Fields;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch FieldCaption.", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }
        }
        /// <summary>
        /// Defines the nine budget dimensions and their fixed FieldId numbers, which every FieldId
        /// branch in this class relies on. Captions are looked up in the page field list by column
        /// name.
        /// </summary>
        public List<BO.BudgetBase> ListBudgetArea()
        {
            List<BO.BudgetBase> lstSetting = new List<BO.BudgetBase>();
            // Can be null when GetFieldCaption fails. The null-conditional Fields?. calls then
            // give null captions instead of throwing.
            List<PageField> Fields = GetFieldCaption();
            lstSetting.Add(new BudgetBase { FieldName = "Company", DisplayName = Fields?.Where(x => x.FieldName == "com_name").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 1 });
            lstSetting.Add(new BudgetBase { FieldName = "Grade", DisplayName = Fields?.Where(x => x.FieldName == "grade").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 2 });
            lstSetting.Add(new BudgetBase { FieldName = "Branch", DisplayName = Fields?.Where(x => x.FieldName == "branch").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 3 });
            lstSetting.Add(new BudgetBase { FieldName = "Department", DisplayName = Fields?.Where(x => x.FieldName == "dept").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 4 });
            // List order is not FieldId order: Designation (9) comes before Division (5). Callers
            // that need a fixed order use GetBudgetBaseList's EntityOrder instead.
            lstSetting.Add(new BudgetBase { FieldName = "Designation", DisplayName = Fields?.Where(x => x.FieldName == "DesigName").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 9 });
            lstSetting.Add(new BudgetBase { FieldName = "Division", DisplayName = Fields?.Where(x => x.FieldName == "DivisionName").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 5 });
            lstSetting.Add(new BudgetBase { FieldName = "Unit", DisplayName = Fields?.Where(x => x.FieldName == "UnitName").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 6 });
            lstSetting.Add(new BudgetBase { FieldName = "Category", DisplayName = Fields?.Where(x => x.FieldName == "CategoryName").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 7 });
            lstSetting.Add(new BudgetBase { FieldName = "Group", DisplayName = Fields?.Where(x => x.FieldName == "GroupName").Select(a => a.FieldCaption).FirstOrDefault(), FieldId = 8 });
            return lstSetting;
        }
        public DataTable GetReportData(SingleSelection objSingleSelection, DateTime fromDate, DateTime toDate)
        {
            // Loads the configured dimensions, then the filtered BudgetMaster rows for them. The
            // date range applies because a selection object is passed.
            try
            {
                // If no dimensions are configured this is null. GetBudgetMasterList's loop then
                // throws inside its own try, which logs and returns null.
                List<BO.BudgetBase> lstBudgetBase = GetBudgetBaseList();
                return GetBudgetMasterList(lstBudgetBase, objSingleSelection, fromDate, toDate);
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Fetch Budget Report Data", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }
        }

        public List<BudgetBase> GetHierarchyData()
        {
            // Reads HierarchyMast into BudgetBase objects with the fields reused: HierarchyId goes
            // to FieldId, HierarchyCode to DisplayName and HierarchyName to FieldName. It returns
            // null when the table is empty.
            try
            {
                List<BudgetBase> objLstHierarchy = null;
                BudgetBase objBudget = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" HierarchyId, HierarchyCode,HierarchyName ");
                sb.Append(" FROM HierarchyMast ");
                // Rows come back sorted by HierarchyCode, the text that GenerateHierarchy stored
                // from hirarchyKey.
                sb.Append(" order by HierarchyCode asc ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objLstHierarchy = new List<BO.BudgetBase>();
                        while (dr.Read())
                        {
                            objBudget = new BudgetBase();
                            objBudget.FieldId = Convert.ToInt32(Conversion.Val(dr["HierarchyId"] + ""));
                            objBudget.DisplayName = Convert.ToString(dr["HierarchyCode"] + "");
                            objBudget.FieldName = Convert.ToString(dr["HierarchyName"] + "");
                            objLstHierarchy.Add(objBudget);
                        }
                    }
                    dr.Close();
                }
                return objLstHierarchy;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Fetch Budget Report Data", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return null;
            }
            finally { if (dr != null) { if (!dr.IsClosed) { dr.Close(); } } }
        }

        /// <summary>
        /// Inserts one HierarchyMast row per DataTable row inside a single transaction. It expects
        /// the hirarchyKey and hierarchyName columns that BudgetTransFullStruc produces with
        /// isHierarchy set.
        /// </summary>
        public bool GenerateHierarchy(DataTable dt)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Plain VALUES without a column list, so the three values must match
                // HierarchyMast's column order: id, code, name.
                sb.Append("INSERT INTO HierarchyMast VALUES(?,?,?) ");

                mCmd1.Parameters.Clear();

                // The three parameters are created once and only their values change per row, so
                // one command text serves the whole loop.
                mCmd1.Parameters.Add("@HierarchyId", OleDbType.Integer);
                mCmd1.Parameters.Add("@HierarchyCode", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HierarchyName", OleDbType.VarChar);

                mCmd1.CommandText = sb.ToString();

                objDB.BeginTrans();

                // Inside this loop dr is the DataRow from the table, hiding the reader field of
                // the same name.
                foreach (DataRow dr in dt.AsEnumerable())
                {
                    // A fresh id is requested from DBCommon.GetMaxID for every row rather than
                    // counted up locally.
                    mCmd1.Parameters["@HierarchyId"].Value = DBCommon.GetMaxID("HierarchyMast", "HierarchyId", mProvider);
                    mCmd1.Parameters["@HierarchyCode"].Value = dr["hirarchyKey"];
                    mCmd1.Parameters["@HierarchyName"].Value = dr["hierarchyName"];

                    int Id = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    // If any insert reports no affected row, the transaction is rolled back and
                    // false is returned, so a partial set of rows is not committed.
                    if (Id <= 0)
                    {
                        objDB.RollbackTrans(true);
                        return false;
                    }
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Generate Hierarchy", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
        }

        /// <summary>
        /// Tries to delete each id in turn and reports through the ref arguments. msg is set and
        /// the id added to refIds for every row not deleted, and isRecordDeleted turns true once
        /// any row goes.
        /// </summary>
        public bool DeleteHierarchy(List<int> ids, ref string msg, ref bool isRecordDeleted, ref List<int> refIds)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM HierarchyMast ");
                sb.Append(" WHERE HierarchyId = ? ");
                // The NOT IN subquery protects hierarchy rows that PositionMast still references:
                // such an id deletes 0 rows and lands in refIds.
                sb.Append(" AND HierarchyId NOT IN (SELECT HierarchyId FROM PositionMast ");
                sb.Append(" WHERE HierarchyId = ?) ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@HierarchyId", OleDbType.Integer);
                mCmd1.Parameters.Add("@EmpHierarchyId", OleDbType.Integer);

                foreach (var id in ids)
                {
                    // Both markers take the same id, because the subquery compares against the
                    // hierarchy being deleted.
                    mCmd1.Parameters["@HierarchyId"].Value = mCmd1.Parameters["@EmpHierarchyId"].Value = id;
                    int retVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    if (retVal <= 0)
                    {
                        msg = "Some records not deleted";
                        // refIds must be a list the caller created, since it is appended to
                        // directly. msg is only ever set, never cleared.
                        refIds.Add(id);
                    }
                    //if one record is deleted, set flag as True
                    if (retVal > 0 && !isRecordDeleted)
                    {
                        isRecordDeleted = true;
                    }
                }
                // true means the loop completed without an exception, even if some or all ids were
                // kept. Callers read msg, refIds and isRecordDeleted for the details.
                return true;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Hierarchy", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                return false;
            }
        }

        public int ReinitializeHierarchy()
        {
            // Empties PositionMast and then HierarchyMast. Positions go first because the
            // hierarchy delete in DeleteHierarchy treats PositionMast references as blocking.
            try
            {
                int retval = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM PositionMast ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // This count is overwritten by the second delete, so the returned value is the
                // number of HierarchyMast rows removed.
                retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                sb = new StringBuilder();
                sb.Append(" DELETE FROM HierarchyMast ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return retval;
            }
            catch (Exception ex)
            {
                Type _t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Reinitialize Hierarchy", ex, _t, SpineException.SpineExceptionType.DATAACCESSLAYER);
                // Failure returns 0, the same value as a successful run on an already empty
                // HierarchyMast.
                return 0;
            }
        }
    }
}
