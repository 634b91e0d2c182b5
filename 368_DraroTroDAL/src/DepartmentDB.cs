/*
 * Reads and writes departments in the empdept table and employee department transfers in DeptTrf
 * for one company connection. Most SQL runs through one IDatabase object built in the constructor,
 * while existence checks and new ids go through DBCommon with the same provider string. Renaming a
 * department pushes the new name into each table from GetDeptDependencyTableList in one
 * transaction, and saving a transfer also updates empinfo and empuserlogin. The command, builder
 * and reader are instance fields shared across methods, and database errors are logged and
 * returned as null, -1, -2 or false.
 */
using SpineCommonLib;
using SpineDBCommon;
using Microsoft.VisualBasic;
using SpineDBHelper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using DraroTro.BO;
using System.Data.Common;
using System.Configuration;
namespace DraroTro.DAL
{
    /// <summary>
    /// Implements IMaster&lt;Department, int&gt; over the empdept table and also carries the
    /// DeptTrf transfer operations. An instance stays bound to the single company connection chosen
    /// in its constructor.
    /// </summary>
    public class DepartmentDB : SpineCommonLib.Interface.IMaster<Department, int>
    {
        /// <summary>
        /// Kept from the constructor and passed to SpinePayFilters.BuildStdCondition when
        /// GetDeptTransList builds its filter text.
        /// </summary>
        private DalriTra objDalriTra;
        /// <summary>
        /// Fully qualified name of this class, resolved with Type.GetType in every catch block so
        /// each logged entry records DepartmentDB as its source.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.DepartmentDB";
        /// <summary>
        /// sb, mCmd1, dr, obj and objList are shared by the methods below: each call rebuilds sb,
        /// prepares mCmd1 through DBCommon.GetCommand and overwrites dr, so one instance serves one
        /// call at a time.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// Created once in the constructor; its BeginTrans, ExecTrans, CommitTrans and
        /// RollbackTrans calls are how Save, SaveDeptTrans and DeleteDeptTrans group several
        /// statements into one unit.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        Department obj = null;
        List<Department> objList = null;
        /// <summary>
        /// Key into the application's connectionStrings section, used for both the connection
        /// string and its provider name.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// Set from the connection's ProviderName through GlobalFunctions.SetDatabaseType and
        /// handed to the database factory together with mProvider.
        /// </summary>
        private int mGDatabaseType = 0;
        /// <summary>
        /// Holds the connection string after GlobalFunctions.EncodeData; the same value goes to the
        /// factory and to the DBCommon helpers IsRecordExist and GetMaxID.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Result list and current row for the transfer queries; GetDeptTransList,
        /// GetDeptTransListData and GetDepartmentTransferList all write to these two fields.
        /// </summary>
        List<DepartmentTransfer> lstDepartmentTransfer = null;
        DepartmentTransfer objDepartmentTransfer = null;

        /// <summary>
        /// Both configuration lookups index ConnectionStrings by the company code, so a code with
        /// no matching entry fails here with a NullReferenceException before any database object
        /// exists.
        /// </summary>
        public DepartmentDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            // The value produced by EncodeData replaces the raw connection string in mProvider, so
            // the factory and every later DBCommon call receive this form rather than the
            // configuration text.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }


        /// <summary>
        /// Method is carefully made to check weather Department Name for each Company is unique
        /// </summary>
        /// <param name="mDeptName"></param>
        /// <returns></returns>
        public bool IsDepatNameExist(string mDeptName)
        {
            // Delegates to DBCommon.IsRecordExist on column dept of table empdept, passing the
            // name as a VarChar value, and maps its answer straight to flag. No department id is
            // passed, so the department being edited is not excluded from the match.
            try
            {
                bool flag = false;
                if (DBCommon.IsRecordExist<string>("empdept", "dept", mProvider, mDeptName, OleDbType.VarChar))
                {
                    flag = true;
                }
                return flag;
            }
            catch (Exception ex)
            {

                // Any failure is logged and reported as false, which a caller cannot tell apart
                // from a name that is not in use.
                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Department Master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return false;
            }
        }


        /// <summary>
        /// Method is used to save Department details
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>integer value like 0,-1,positive integer</returns>
        public int Save(Department obj)
        {
            // Chooses insert or update from DeptId: zero means a new row whose id comes from
            // DBCommon.GetMaxID, any other value updates the row with that id. Returns the
            // database's count for an insert, 1 after an update whose cascade succeeded, and -1
            // when a cascade step reports a negative count or any exception occurs.
            try
            {


                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                bool IsUpdate = false;
                if (obj.DeptId == 0)
                {
                    /// Insert new record  
                    sb.Append(" Insert into empdept( ");
                    sb.Append(" MakerCode, Checker, CheckerCode, JVAccCode ");
                    sb.Append(", JVOppAccCode, DeptFlagVal, DeptEmail");
                    sb.Append(", DeptAlias, dept,MaxBudCount, MaxBudAmt ");
                    sb.Append(", CreatedOn, CreatedBy,LastModifyOn, LastModifyBy, Remark ");
                    sb.Append(", IsRetire, RetireRemark, DeptId )");

                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ");
                    sb.Append(", ? , ? , ? , ? ");
                    sb.Append(", ? , ?, ?, ? , ?  ");
                    sb.Append(", ? , ? , ? ) ");

                    // The new id is written back onto obj, so the caller sees the assigned DeptId
                    // once Save returns; it is bound as the last parameter to fill the final
                    // insert column.
                    obj.DeptId = DBCommon.GetMaxID("empdept", "DeptId", mProvider);
                }
                else
                {
                    // Only the update path opens a transaction, because a rename also rewrites the
                    // name stored in the dependent tables below, and those statements must succeed
                    // or fail together with the empdept update.
                    objDB.BeginTrans();
                    IsUpdate = true;
                    sb.Append(" Update empdept Set  ");
                    sb.Append(" MakerCode = ?, Checker = ?, CheckerCode = ?, JVAccCode = ?");
                    sb.Append(", JVOppAccCode = ?, DeptFlagVal = ?, DeptEmail = ?");
                    sb.Append(", DeptAlias = ? , dept = ?,MaxBudCount = ?, MaxBudAmt = ? ");
                    // The update rewrites CreatedOn and CreatedBy as well, so the caller must send
                    // the original creation values on obj; a null there clears the stored values
                    // to NULL.
                    sb.Append(", CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =? ");
                    sb.Append(", IsRetire = ? , RetireRemark = ?");
                    sb.Append(" Where DeptId = ?  ");

                }
                // OleDb binds ? placeholders by position, not by the @ names used here; the names
                // only let the code look parameters up in this collection, so the Add calls below
                // must stay in the column order shared by both statement shapes, from MakerCode
                // through DeptId.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                // A null MakerCode is sent as DBNull so the column is left empty instead of
                // receiving zero; CheckerCode below follows the same rule.
                if (obj.MakerCode == null)
                {
                    mCmd1.Parameters["@MakerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }

                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null or empty Checker is stored as "Y"; any other value is trimmed first, so "
                // N " is saved as "N".
                if (Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value = "Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }

                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (obj.CheckerCode == null)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }

                // Account codes, email, alias and name are sent as trimmed strings, with null
                // turned into an empty string rather than DBNull.
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = Convert.ToString(obj.JVAccCode ?? "").Trim();

                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = Convert.ToString(obj.JVOppAccCode ?? "").Trim();

                // DeptFlagVal, MaxBudCount and MaxBudAmt are bound exactly as they sit on obj,
                // with no null handling.
                mCmd1.Parameters.Add("@DeptFlagVal", OleDbType.Integer).Value = obj.DeptFlagVal;

                mCmd1.Parameters.Add("@DeptEmail", OleDbType.VarChar);
                mCmd1.Parameters["@DeptEmail"].Value = Convert.ToString(obj.DeptEmail ?? "").Trim();

                mCmd1.Parameters.Add("@DeptAlias", OleDbType.VarChar);
                mCmd1.Parameters["@DeptAlias"].Value = Convert.ToString(obj.DeptAlias ?? "").Trim();

                mCmd1.Parameters.Add("@dept", OleDbType.VarChar).Value = Convert.ToString(obj.dept ?? "").Trim();
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;
                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;

                // OleDbType.DBDate is the OLE DB date type of year, month and day, so any time of
                // day on CreatedOn and LastModifyOn is not part of the bound value; a missing date
                // becomes DBNull.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = Convert.ToInt32(obj.CreatedBy);
                }

                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }

                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }

                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "").Trim();

                // IsRetire is turned into text and parsed back as a byte, so a value of 1 is sent
                // as TinyInt 1.
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte(obj.IsRetire + "");

                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "").Trim();

                // DeptId is added last because it fills the final placeholder in both shapes: the
                // last insert column, or the WHERE key of the update.
                mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;

                int iRes = 0;
                // The update goes through ExecTrans so it joins the transaction opened above; the
                // insert runs on its own through ExecNonQuery.
                if (IsUpdate)
                {
                    iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    iRes = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }

                // The cascade runs only for an update that changed at least one empdept row.
                if (iRes > 0 && IsUpdate)
                {
                    // Each entry maps a table to the column that stores the department name; every
                    // listed table is rewritten where its key column equals obj.DeptId, so each
                    // shows the new name for this department.
                    Dictionary<string, string> lstTableDept = GetDeptDependencyTableList();
                    foreach (KeyValuePair<string, string> table in lstTableDept)
                    {
                        string _table = table.Key;
                        string field = table.Value;
                        string _pkey = "deptid";
                        // DeptTrf holds the name twice, as dept for the new department and
                        // prevdept for the previous one. A Dictionary cannot hold the key DeptTrf
                        // twice, so the prevdept entry uses the key DeptTrf_old, rewritten here to
                        // the real table name and matched on prevdeptid instead of deptid.
                        if (table.Key == "DeptTrf_old")
                        {
                            // Example: IndexOf("_") on "DeptTrf_old" is 7, so Substring(0, 7)
                            // yields "DeptTrf".
                            _table = _table.Substring(0, _table.IndexOf("_"));  /// For replacing _old to original Table name
                            _pkey = "prevdeptid";
                        }
                        /// Update department name in dependent table
                        sb.Clear();
                        // For the first entry the text becomes " update atten set dept = ?  where
                        // deptid = ? "; table and column names come only from the fixed
                        // dictionary, while the name and id are bound as parameters in that order.
                        sb.Append(" update ");
                        sb.Append(_table);
                        sb.Append(" set ");
                        sb.Append(field);
                        sb.Append(" = ? ");
                        sb.Append(" where ");
                        sb.Append(_pkey);
                        sb.Append(" = ? ");

                        mCmd1.CommandText = sb.ToString();
                        // Parameters are cleared on each pass because mCmd1 is reused for every
                        // table in the loop.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@Dept_Name", OleDbType.VarChar).Value = Convert.ToString(obj.dept ?? "").Trim();
                        mCmd1.Parameters.Add("@Dept_Id", OleDbType.Integer).Value = obj.DeptId;
                        iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                        // A negative count aborts the whole rename, undoing the empdept update and
                        // any table already changed; a count of zero, where a table holds no rows
                        // for this department, is accepted and the loop goes on.
                        if (iRes < 0)
                        {
                            objDB.RollbackTrans(true);
                            return -1;
                        }
                    }
                    // Reached only when every listed table accepted its update; the method then
                    // reports 1 however many rows changed.
                    objDB.CommitTrans(true);
                    return 1;
                }
                // Returned when no cascade ran: the raw count from the insert, or from an update
                // that changed no row.
                return iRes;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save department master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                // The rollback also covers an exception thrown partway through the cascade, so a
                // failed step leaves the empdept row and the dependent tables as they were.
                objDB.RollbackTrans(true);
                return -1;
            }

        }
        /// <summary>
        /// Method is used to Delete Department detail
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>integer value like  positive integer, -1 or -2 </returns>
        public int Delete(Department obj)
        {
            // Refuses to delete a department still referenced by atten rows, returning -2;
            // otherwise deletes the empdept row and returns the database's count, or -1 when an
            // exception occurs.
            int iRes = 0;
            sb = new StringBuilder();
            try
            {


                DBCommon.GetCommand(ref mCmd1);

                mCmd1.Parameters.Clear();
                // The single DeptId parameter is added once and left in place; it serves both the
                // count query and the delete, since each has exactly one ? placeholder.
                mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = obj.DeptId;
                /////Check deleting record is  existing in other table or not  
                sb.Clear();
                sb.Append("Select count(DeptId) as mCount from atten where DeptId = ? ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // COUNT without GROUP BY always yields one row, so mCount is read here; a value of
                // zero lets the delete proceed.
                if (dr.HasRows)
                {
                    dr.Read();

                    iRes = Convert.ToInt32(dr["mCount"]);
                }
                // The reader is closed before the delete statement is sent.
                dr.Close();

                if (iRes > 0)
                {
                    return -2;
                }

                /////Delete record from catalog  check whether child record exists or not         
                sb.Clear();
                sb.Append(" Delete from  empdept Where DeptId = ?  ");
                mCmd1.CommandText = sb.ToString();
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete department master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return -1;
            }

        }

        /// <summary>
        /// Method is used to fetch list of Department
        /// </summary>
        /// <returns>object of List<Department></returns>
        public List<Department> GetList()
        {
            // Loads every department ordered by dept, with the user names of the creator and last
            // modifier joined from UA_UserMaster. LEFT JOIN keeps departments whose CreatedBy or
            // LastModifyBy has no matching user, and their names then stay unset. An empty table
            // gives an empty list.
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                objList = new List<Department>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" MakerCode,Checker,CheckerCode, ");
                sb.Append(" JVAccCode,JVOppAccCode,DeptFlagVal,DeptId, ");
                sb.Append(" DeptEmail,DeptAlias, dept,MaxBudCount, MaxBudAmt, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM empdept ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on empdept.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on empdept.LastModifyBy = U2.UserId");
                sb.Append(" Order by dept ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new Department();
                            // Numeric columns are read as text and passed through Conversion.Val,
                            // so DBNull becomes "" and then 0; for example a NULL MakerCode yields
                            // 0 and "12" yields 12.
                            obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                            obj.Checker = Convert.ToString(dr["Checker"] + "");
                            obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                            obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                            obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                            obj.DeptFlagVal = Convert.ToInt32(Conversion.Val(dr["DeptFlagVal"] + ""));
                            obj.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                            obj.DeptEmail = Convert.ToString(dr["DeptEmail"] + "");
                            obj.DeptAlias = Convert.ToString(dr["DeptAlias"] + "");
                            obj.dept = Convert.ToString(dr["dept"] + "");
                            obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                            obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                            // Audit fields, user names and IsRetire are set only when the column
                            // is not DBNull, leaving the Department defaults otherwise, while
                            // Remark and RetireRemark fall back to trimmed empty strings.
                            if (dr["CreatedOn"] != DBNull.Value)
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] != DBNull.Value)
                            {
                                obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (dr["LastModifyOn"] != DBNull.Value)
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] != DBNull.Value)
                            {
                                obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (dr["CreatedByName"] != DBNull.Value)
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "").Trim();
                            }
                            if (dr["LastModifyByName"] != DBNull.Value)
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "").Trim();
                            }
                            if (dr["IsRetire"] != DBNull.Value)
                            {
                                obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }
                            obj.Remark = Convert.ToString(dr["Remark"] + "").Trim();

                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "").Trim();

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch department list.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                // A failed query returns null rather than an empty list, so callers can tell a
                // failure from a table with no departments.
                return null;
            }
            finally
            {
                // Closes the reader if an exception left it open; after a normal pass it is
                // already closed and the IsClosed test skips it.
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
        /// Returns one page of departments as anonymous objects for a grid, each with a checkbox
        /// cell, the department columns, TotalRows and encrypted Edit and Details links.
        /// totalRecords is set from the first row and left unchanged when the page is empty; null
        /// is returned on any failure, including a rejected sort column or direction.
        /// </summary>
        public List<object> GetList(StandardFilters filters, string filterQuery, ref int totalRecords, bool forStandardFilter = false)
        {
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                var lstDepartment = new List<object>();
                sb = new StringBuilder();
                sb.Append(" select MakerCode,Checker,CheckerCode, ");
                sb.Append(" JVAccCode,JVOppAccCode,DeptFlagVal,DeptId, ");
                sb.Append(" DeptEmail,DeptAlias, dept, ");
                // COUNT(1) OVER() is evaluated before OFFSET and FETCH, so every returned row
                // carries the number of rows that matched the filters, not the page size; with 45
                // matches and a page size of 10, each row of any page reports 45.
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM empdept ");
                sb.Append(" WHERE DeptId NOT IN ( ");
                // DepartmentID is reduced to digits, commas and hyphens before going into the NOT
                // IN list; for example "3, 5;x" becomes "3,5", and a null filter excludes only
                // DeptId 0.
                sb.Append(filters.DepartmentID == null ? "0" : new string(filters.DepartmentID.Where(c => char.IsDigit(c) || c == ',' || c == '-').ToArray()));
                sb.Append(" )");
                // SearchText is matched anywhere inside dept through the %...% pattern bound
                // below.
                sb.Append(" AND dept like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    // filterQuery goes in after the fixed conditions and before ORDER BY, so the
                    // caller's text has to start with its own connector such as AND.
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                // BuildOrderBy throws on a column or direction it rejects; the catch below turns
                // that into a logged failure and a null result.
                sb.Append(BuildOrderBy(filters.orderByColumn, filters.orderByDirection));
                // With parameters bound in order, the first ? here is PageIndex and the second
                // PageSize, so PageIndex is zero-based: PageIndex 2 with PageSize 10 skips 20 rows
                // and fetches rows 21 to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Four parameters match the four ? placeholders in text order: search pattern,
                // PageIndex, PageSize for the offset, and PageSize again for FETCH NEXT. A null
                // SearchText gives the pattern "%%", which matches any non-null dept.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int counter = 0;
                        int deptId = 0;
                        string dept = "";
                        string edtEnc = "";
                        string detailsEnc = "";
                        while (dr.Read())
                        {
                            counter++;
                            deptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                            dept = Convert.ToString(dr["dept"] + "");
                            // Both the id and the name pass through SpineEncryptURL before they go
                            // into the query strings of the Edit and Details links.
                            edtEnc = SpineCommonLib.GlobalFunctions.SpineEncryptURL(deptId.ToString());
                            detailsEnc = SpineCommonLib.GlobalFunctions.SpineEncryptURL(dept.ToString());
                            // When forStandardFilter is true the checkbox cell is empty; otherwise
                            // counter gives each checkbox a page-unique id such as chkChild1,
                            // chkChild2, and data attributes carry the department id and name.
                            lstDepartment.Add(new
                            {
                                chk = forStandardFilter ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + counter + "' type='checkbox' data-DeptId='" + deptId + "' data-Dept='" + dept + "'><label for='chkChild" + counter + "'></label></div>",
                                deptId = deptId,
                                dept = dept,
                                MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + "")),
                                Checker = Convert.ToString(dr["Checker"] + ""),
                                CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + "")),
                                JVAccCode = Convert.ToString(dr["JVAccCode"] + ""),
                                JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + ""),
                                DeptFlagVal = Convert.ToInt32(Conversion.Val(dr["DeptFlagVal"] + "")),
                                DeptEmail = Convert.ToString(dr["DeptEmail"] + ""),
                                DeptAlias = Convert.ToString(dr["DeptAlias"] + ""),
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],

                                Edit = "<a href='../Department/Edit?DeptId=" + edtEnc + "&dept=" + detailsEnc + "' >Edit</a>",
                                Details = "<a href='../Department/Details?DeptId=" + edtEnc + "&dept=" + detailsEnc + "' >Details</a>",
                            }); ;
                        }
                    }
                    dr.Close();
                }
                if (lstDepartment.Count > 0)
                {
                    // List items are anonymous types, so TotalRows is read back through dynamic;
                    // every row carries the same count, so the first one is enough.
                    totalRecords = ((dynamic)lstDepartment[0]).TotalRows;
                }
                return lstDepartment;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch department list.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Method is used to fetch list of Department Transfer list in details
        /// </summary>
        /// <returns>object of List<DepartmentTransfer></returns>
        public List<DepartmentTransfer> GetDeptTransList()
        {
            // Passes a null filter set and IsSort false, so no ORDER BY is added and rows come
            // back in whatever order the database returns them.
            return GetDeptTransList(null, false);
        }

        /// <summary>
        /// Method is used to fetch list of Department Transfer list in details
        /// </summary>
        /// <param name="objStandardFilters"></param>
        /// <param name="IsSort"></param>
        /// <returns>object of List<DepartmentTransfer></returns>
        public List<DepartmentTransfer> GetDeptTransList(StandardFilters objStandardFilters, bool IsSort = true)
        {
            // Lists DeptTrf rows joined to their employee in empinfo, narrowed by the standard
            // filter text and ordered newest TransferId first when IsSort is true. The inner join
            // leaves out any transfer whose emp_code has no empinfo row.
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" DeptTrf.emp_code, empinfo.emp_t_code,empinfo.emp_name, DeptTrf.TransferId, DeptTrf.TransferDate, ");
                sb.Append(" DeptTrf.PrevDeptId, DeptTrf.PrevDept, DeptTrf.Dept, ");
                sb.Append(" DeptTrf.DeptId, DeptTrf.uploadId,DeptTrf.ServiceFlag,empinfo.do_resign, empinfo.do_join,DeptTrf.Remarks ");
                sb.Append("  FROM DeptTrf Inner Join empinfo ");
                sb.Append(" ON DeptTrf.emp_code=empinfo.emp_code ");
                sb.Append(" where 1=1 ");
                // The text from BuildStdCondition is appended after the always-true where 1=1, so
                // it can be added whether or not it holds any condition.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));


                if (IsSort)
                {
                    sb.Append(" Order by DeptTrf.TransferId desc ");
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstDepartmentTransfer = new List<DepartmentTransfer>();
                        while (dr.Read())
                        {
                            objDepartmentTransfer = new DepartmentTransfer();
                            objDepartmentTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objDepartmentTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objDepartmentTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objDepartmentTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // A NULL TransferDate is replaced with the current time, so that row
                            // shows today's date instead of failing the conversion.
                            objDepartmentTransfer.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? DateTime.Now : dr["TransferDate"]);
                            objDepartmentTransfer.PrevDeptId = Convert.ToInt32(Conversion.Val(dr["PrevDeptId"] + ""));
                            objDepartmentTransfer.PrevDept = Convert.ToString(dr["PrevDept"] + "");
                            objDepartmentTransfer.Dept = Convert.ToString(dr["Dept"] + "");
                            objDepartmentTransfer.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                            objDepartmentTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objDepartmentTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            // For do_resign and do_join a NULL is passed to Convert.ToDateTime as
                            // null, which yields DateTime.MinValue; GetDeptTransListData and
                            // GetDepartmentTransferList use the current time for the same case.
                            objDepartmentTransfer.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? null : dr["do_resign"]);
                            objDepartmentTransfer.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]);
                            objDepartmentTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");
                            lstDepartmentTransfer.Add(objDepartmentTransfer);
                        }
                    }
                    dr.Close();
                }
                return lstDepartmentTransfer;

            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list of department transfer master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Method is used to fetch employees with their department transfer for a transfer date
        /// </summary> 
        /// <param name="objStandardFilters"></param>
        /// <param name="objDalriTra"></param>
        /// <param name="TransDate"></param>
        /// <returns></returns>
        public List<DepartmentTransfer> GetDeptTransListData(StandardFilters objStandardFilters, DalriTra objDalriTra, DateTime TransDate)
        {
            // Builds one row per employee for a transfer date by joining two selects with UNION.
            // Employees with no DeptTrf row on TransDate get a row with TransferId 0, no new
            // department and their current empinfo department as the previous one; employees with
            // a transfer on that date get the values stored in DeptTrf.
            try
            {

                DepartmentTransfer objSpecialEmp = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                // Constant 0 and null columns fill the transfer fields so this select lines up
                // column for column with the DeptTrf select after UNION, which needs the same
                // number and order of columns.
                sb.Append(" emp_code,emp_t_code,emp_name,0 as TransferId, ");
                sb.Append(" null as TransferDate,dept as PrevDept, null  as Dept,0 as UploadId, ");
                sb.Append(" 0 as ServiceFlag, 0 as DeptId,DeptId as PrevDeptId,do_resign, do_join, null Remarks  ");
                sb.Append(" FROM empinfo ");
                sb.Append(" WHERE 1=1 ");

                // Without a filter set, no standard or current-employee condition is added and
                // both halves of the union cover all employees.
                if (objStandardFilters != null)
                {
                    // objDalriTra here is the method's parameter, not the field set in the
                    // constructor.
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    // BuildCurrentEmpCond receives mCmd1 by reference and the current time for
                    // both of its dates; the second half makes the same call with "2" in place of
                    // "1".
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1", false, false));
                }

                // This ? binds TransDate, so an employee who already has a DeptTrf row on that
                // date is left out of this half and appears only in the second.
                sb.Append(" AND emp_code not in (select emp_code from DeptTrf where TransferDate =? ) ");

                // UNION, unlike UNION ALL, also drops rows that are identical in every column.
                sb.Append(" UNION ");

                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,DeptTrf.TransferId, ");
                sb.Append(" DeptTrf.TransferDate,DeptTrf.PrevDept, DeptTrf.Dept,DeptTrf.UploadId, ");
                // PrevDeptId in this half comes from empinfo.DeptId, the employee's current
                // department, not from DeptTrf.PrevDeptId.
                sb.Append(" DeptTrf.ServiceFlag,DeptTrf.DeptId,empinfo.DeptId as PrevDeptId,empinfo.do_resign, empinfo.do_join , DeptTrf.Remarks ");
                sb.Append(" FROM empinfo Inner Join DeptTrf ");
                sb.Append(" ON empinfo.emp_code = DeptTrf.emp_code ");
                sb.Append(" WHERE 1=1 ");

                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2", false, false));
                }

                sb.Append(" AND DeptTrf.TransferDate=? ");
                // TransDate is bound twice, once for each ? in text order: the NOT IN subquery,
                // then the second half's date test.
                mCmd1.Parameters.Add("@Prev_trasferdate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@Curr_trasdate", OleDbType.DBDate).Value = TransDate;

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstDepartmentTransfer = new List<DepartmentTransfer>();
                        while (dr.Read())
                        {

                            objSpecialEmp = new DepartmentTransfer();
                            objSpecialEmp.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objSpecialEmp.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objSpecialEmp.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objSpecialEmp.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            // Rows from the first half carry a NULL TransferDate and take
                            // TransDate instead, so every returned item holds the requested date.
                            objSpecialEmp.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? TransDate : dr["TransferDate"]);
                            objSpecialEmp.PrevDept = Convert.ToString(dr["PrevDept"] + "");
                            objSpecialEmp.Dept = Convert.ToString(dr["Dept"] + "");
                            objSpecialEmp.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objSpecialEmp.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            objSpecialEmp.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                            objSpecialEmp.PrevDeptId = Convert.ToInt32(Conversion.Val(dr["PrevDeptId"] + ""));
                            // NULL resign and join dates become the current time here.
                            objSpecialEmp.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? DateTime.Now : dr["do_resign"]);
                            objSpecialEmp.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? DateTime.Now : dr["do_join"]);
                            objSpecialEmp.Remarks = Convert.ToString(dr["Remarks"] + "");
                            lstDepartmentTransfer.Add(objSpecialEmp);
                        }
                    }
                    dr.Close();
                }
                return lstDepartmentTransfer;

            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch list of department transfer master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }
        /// <summary>
        /// Method is used to fetch Department detail like DeptId
        /// </summary>
        /// <param name="id"></param>
        /// <returns>object of Department</returns>
        public Department GetItem(int id)
        {
            // An id of 0 or less adds no DeptId condition, so GetItem(0) sends no filter at all
            // and returns the first row the database yields.
            return GetItem(id, "");
        }

        public Department GetItem(string name)
        {
            // Looks up by exact dept value; a null or empty name adds no condition, which gives
            // the same result as GetItem(0).
            return GetItem(0, name);
        }

        /// <summary>
        /// Method is used to Save Department Transfer
        /// </summary>
        /// <param name="objDeptTrans"></param>
        /// <param name="mCmd1"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public int SaveDeptTrans(DepartmentTransfer objDeptTrans, ref OleDbCommand mCmd1, ref string ErrMsg)
        {

            // Runs up to three statements through ExecTrans and leaves commit or rollback to the
            // caller, which must have opened the transaction; the wrapper overload below does so.
            // It saves the DeptTrf row, then, if that changed rows, moves the employee in empinfo,
            // then, if that changed rows, resets ServiceFlag in empuserlogin. Returns the last
            // statement's count, or -1 on an exception.
            try
            {



                // mCmd1 here is the ref parameter, so GetCommand works on the caller's command
                // variable; the wrapper overload passes the shared field itself.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();


                if (objDeptTrans.TransferId == 0)
                {
                    sb.Append(" Insert into DeptTrf( ");
                    sb.Append(" Emp_Code, TransferDate, PrevDept, Dept");
                    sb.Append(", UploadId, ServiceFlag, DeptId, PrevDeptId, Remarks ,TransferId ) ");

                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ?  ) ");

                    // TransferId 0 means a new transfer: the id from DBCommon.GetMaxID is written
                    // back onto objDeptTrans, so the caller can read it afterwards, and it fills
                    // the last insert column.
                    objDeptTrans.TransferId = DBCommon.GetMaxID("DeptTrf", "TransferId", mProvider);
                }
                else
                {
                    sb.Append(" Update DeptTrf Set  ");
                    sb.Append(" Emp_Code = ?, TransferDate = ?, PrevDept = ?, Dept = ?");
                    sb.Append(", UploadId = ?, ServiceFlag = ?, DeptId = ?, PrevDeptId = ? , Remarks = ? ");
                    sb.Append(" Where TransferId = ?  ");
                }

                // Ten parameters in one order serve both shapes, with TransferId last as the final
                // insert column or the WHERE key of the update.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objDeptTrans.objEmployee.emp_code;
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objDeptTrans.TransferDate;
                mCmd1.Parameters.Add("@PrevDept", OleDbType.VarChar).Value = objDeptTrans.PrevDept;
                mCmd1.Parameters.Add("@Dept", OleDbType.VarChar).Value = objDeptTrans.Dept;
                mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value = objDeptTrans.UploadId;
                mCmd1.Parameters.Add("@ServiceFlag", OleDbType.TinyInt).Value = objDeptTrans.ServiceFlag;
                mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = objDeptTrans.DeptId;
                mCmd1.Parameters.Add("@PrevDeptId", OleDbType.Integer).Value = objDeptTrans.PrevDeptId;
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                // A null or empty Remarks is stored as NULL, not as an empty string; other values
                // are trimmed.
                if (Convert.ToString(objDeptTrans.Remarks ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remarks"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objDeptTrans.Remarks ?? "").Trim();
                }

                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDeptTrans.TransferId;

                mCmd1.CommandText = sb.ToString();
                int iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // A zero or negative count stops the chain and is returned as is, which makes the
                // wrapper roll back.
                if (iRes > 0)
                {
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = objDeptTrans.DeptId;
                    mCmd1.Parameters.Add("@Dept", OleDbType.VarChar).Value = objDeptTrans.Dept;
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDeptTrans.objEmployee.emp_code;

                    sb.Clear();
                    // The employee's department in empinfo is overwritten with this transfer's
                    // DeptId and Dept each time a transfer is saved, whatever its TransferDate.
                    sb.Append(" update empinfo set DeptId=?, dept=? where emp_code=? ");

                    mCmd1.CommandText = sb.ToString();
                    iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    if (iRes > 0)
                    {
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDeptTrans.objEmployee.emp_code;

                        sb.Clear();
                        // ServiceFlag is set to 0 on the employee's empuserlogin rows; a count of
                        // zero here is returned and makes the wrapper roll back, so a transfer
                        // only commits for an employee with at least one empuserlogin row.
                        sb.Append(" update empuserlogin set ServiceFlag = 0 where emp_code=? ");

                        mCmd1.CommandText = sb.ToString();
                        iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    }
                }
                return iRes;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save department transfer master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return -1;
            }
        }
        public DateTime? GetMaxDeptTransDate(int emp_code)
        {

            // Returns the latest TransferDate stored in DeptTrf for one employee, or null when
            // there is none or the query fails.
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                DateTime? MaxTransDate = null;
                sb.Append(" SELECT max(TransferDate) as 'TransferDate' FROM DeptTrf ");
                sb.Append(" WHERE emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // MAX over no matching rows still returns one row holding NULL, so it is
                        // this DBNull test, not HasRows, that detects an employee with no
                        // transfers.
                        if (dr["TransferDate"] != DBNull.Value)
                        {
                            MaxTransDate = Convert.ToDateTime(dr["TransferDate"]);
                        }
                    }
                    dr.Close();
                }

                return MaxTransDate;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record of department transfer master", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                DateTime? NoRecord = null;
                return NoRecord;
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
        /// Method is used to Save Department Transfer
        /// </summary>
        /// <param name="objDeptTransfer"></param>
        /// <param name="ErrMsg"></param>
        /// <returns></returns>
        public int SaveDeptTrans(DepartmentTransfer objDeptTransfer, ref string ErrMsg)
        {

            // Opens a transaction, delegates to the ref overload with the shared mCmd1, and
            // commits only when it returns a positive count; zero or a negative value rolls back
            // and is returned unchanged.
            try
            {


                DBCommon.GetCommand(ref mCmd1);
                int iRes = 0;
                objDB.BeginTrans();

                // Most failures are already caught inside the ref overload and arrive here as -1,
                // which takes the rollback branch below.
                iRes = SaveDeptTrans(objDeptTransfer, ref mCmd1, ref ErrMsg);

                if (iRes > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }
                return iRes;
            }
            catch (Exception ex)
            {

                objDB.RollbackTrans(true);
                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save department transfer master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                objDB.RollbackTrans(true);
                return -1;
            }
        }
        /// <summary>
        /// Method is used to Delete Department Transfer Detail
        /// </summary>
        /// <param name="objDeptTransfer"></param>
        /// <returns>integer value like  positive integer, -1 or -2 </returns>
        public int DeleteDeptTrans(DepartmentTransfer objDeptTransfer)
        {


            // Undoes a transfer inside one transaction: puts the employee back on PrevDeptId and
            // PrevDept in empinfo, deletes the matching DeptTrf row, then resets ServiceFlag in
            // empuserlogin. The last statement's count decides the outcome: one or more rows
            // commits, zero rolls back. An exception returns -2 when its message contains "FK_",
            // otherwise -1.
            try
            {


                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                int iRes = 0;
                objDB.BeginTrans();
                mCmd1.Parameters.Clear();

                // The department to restore comes from the object passed in, not from DeptTrf, so
                // the caller must fill PrevDeptId and PrevDept with the values to put back.
                mCmd1.Parameters.Add("@PrevDeptId", OleDbType.Integer).Value = objDeptTransfer.PrevDeptId;
                mCmd1.Parameters.Add("@PrevDept", OleDbType.VarChar).Value = objDeptTransfer.PrevDept;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDeptTransfer.objEmployee.emp_code;

                sb.Clear();
                sb.Append(" Update empinfo set deptid=?, dept=? where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);



                sb.Clear();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@PrevDeptId", OleDbType.Integer).Value = objDeptTransfer.PrevDeptId;
                mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDeptTransfer.TransferId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDeptTransfer.objEmployee.emp_code;
                // PrevDeptId, TransferId and emp_code must all match, so a DeptTrf row whose
                // PrevDeptId differs from the object's value is not deleted.
                sb.Append(" Delete from DeptTrf Where PrevDeptId=? AND TransferId=? AND emp_code = ?  ");

                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb.Clear();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDeptTransfer.objEmployee.emp_code;

                // This count alone decides commit or rollback: an employee with no empuserlogin
                // row gets zero and the whole undo is rolled back.
                sb.Append(" Update empuserlogin set ServiceFlag=0 where emp_code=? ");

                mCmd1.CommandText = sb.ToString();
                iRes = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (iRes >= 1)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                return iRes;
            }
            catch (Exception ex)
            {

                objDB.RollbackTrans(true);
                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete department transfer master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                if (ex.Message.Contains("FK_"))
                {
                    return -2;
                }
                else
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// Shared by both public GetItem overloads: adds a DeptId condition when id is positive and
        /// a dept condition when name is non-empty, appending each parameter right after its ? so
        /// the order always matches. With both set, a row must match both. Returns null when
        /// nothing matches or the query fails.
        /// </summary>
        private Department GetItem(int id, string name = "")
        {
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                // obj is reset first because it is a shared field; without this a miss would
                // return the department loaded by an earlier call.
                obj = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" MakerCode,Checker,CheckerCode, ");
                sb.Append(" JVAccCode,JVOppAccCode,DeptFlagVal,DeptId, ");
                sb.Append(" DeptEmail,DeptAlias,dept,MaxBudCount, MaxBudAmt, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM empdept ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on empdept.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on empdept.LastModifyBy = U2.UserId");
                sb.Append(" WHERE 1=1 ");


                mCmd1.Parameters.Clear();
                if (id > 0)
                {
                    sb.Append(" AND  DeptId = ? ");
                    mCmd1.Parameters.Add("@DeptId", OleDbType.Integer).Value = id;
                }
                if (!string.IsNullOrEmpty(name))
                {
                    sb.Append(" AND  dept = ? ");
                    mCmd1.Parameters.Add("@dept", OleDbType.VarChar).Value = name;
                }

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        obj = new Department();
                        // Only the first row read is mapped; with no filter or several matches,
                        // and no ORDER BY, which row comes first is up to the database.
                        dr.Read();
                        obj.MakerCode = Convert.ToInt32(Conversion.Val(dr["MakerCode"] + ""));
                        obj.Checker = Convert.ToString(dr["Checker"] + "");
                        obj.CheckerCode = Convert.ToInt32(Conversion.Val(dr["CheckerCode"] + ""));
                        obj.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                        obj.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                        obj.DeptFlagVal = Convert.ToInt32(Conversion.Val(dr["DeptFlagVal"] + ""));
                        obj.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                        obj.DeptEmail = Convert.ToString(dr["DeptEmail"] + "");
                        obj.DeptAlias = Convert.ToString(dr["DeptAlias"] + "");
                        obj.dept = Convert.ToString(dr["dept"] + "");
                        obj.MaxBudCount = Convert.ToInt32(Conversion.Val(dr["MaxBudCount"] + ""));
                        obj.MaxBudAmt = Convert.ToDouble(Conversion.Val(dr["MaxBudAmt"] + ""));
                        if (dr["CreatedOn"] != DBNull.Value)
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] != DBNull.Value)
                        {
                            obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                        }
                        if (dr["LastModifyOn"] != DBNull.Value)
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] != DBNull.Value)
                        {
                            obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                        }
                        if (dr["CreatedByName"] != DBNull.Value)
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"] + "").Trim();
                        }
                        if (dr["LastModifyByName"] != DBNull.Value)
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "").Trim();
                        }
                        if (dr["IsRetire"] != DBNull.Value)
                        {
                            obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                        }
                        obj.Remark = Convert.ToString(dr["Remark"] + "").Trim();

                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"] + "").Trim();

                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch branch list.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return null;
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
        /// Builds ORDER BY text for the paged lists from caller-supplied column and direction, both
        /// trimmed. The column must be non-empty and hold only letters, digits, _, ., [ and ], so
        /// "empdept.dept" or "[dept]" pass while "dept desc" or "dept;x" throw ArgumentException.
        /// Column dept with "DESC" gives "dept DESC".
        /// </summary>
        private static string BuildOrderBy(string column, string direction)
        {
            string col = (column ?? "").Trim();
            string dir = (direction ?? "").Trim();
            if (col.Length == 0 || !col.All(c => char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '[' || c == ']'))
            {
                throw new ArgumentException("Invalid sort column.");
            }
            // Direction may be empty, asc or desc in any letter case; an empty direction returns
            // "dept " with a trailing space and leaves the database's default ascending order.
            if (dir.Length > 0 && !dir.Equals("asc", StringComparison.OrdinalIgnoreCase) && !dir.Equals("desc", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid sort direction.");
            }
            return col + " " + dir;
        }

        /// <summary>
        /// Method is used to fetch Department Dependency Table List
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetDeptDependencyTableList()
        {
            // Fixed map from table name to the column holding the department name, read only by
            // Save's rename cascade. A table added here must have a deptid column, or prevdeptid
            // for the DeptTrf_old entry. The map holds 24 entries, including empinfo and both
            // DeptTrf columns.
            Dictionary<string, string> lstTable = new Dictionary<string, string>();
            lstTable.Add("atten", "dept");
            lstTable.Add("atten_basket", "dept");
            lstTable.Add("DeptSummary", "dept");
            lstTable.Add("atten_break", "dept");
            lstTable.Add("EmpinfoReq", "dept");
            lstTable.Add("TempDailyAtten", "dept");
            lstTable.Add("CompPolicyDocs", "dept");
            lstTable.Add("EmpRecrBudget", "dept");
            lstTable.Add("Budget", "dept");
            lstTable.Add("VacancyMaster", "dept");
            lstTable.Add("DailyAttenHis", "dept");
            lstTable.Add("MonthlyAtten", "dept");
            lstTable.Add("EmpPayHis", "dept");
            lstTable.Add("empinfo", "dept");
            lstTable.Add("DailyAtten", "dept");
            lstTable.Add("VouchEntry", "dept");
            lstTable.Add("EmpPayHisArrears", "dept");
            lstTable.Add("CanEmpInfo", "dept");
            lstTable.Add("empdept_Lang", "dept");
            lstTable.Add("suplimen", "dept");
            lstTable.Add("col_mast_grdept", "dept");
            lstTable.Add("Arrears_Basket", "dept");
            // The _old suffix lets DeptTrf appear twice; Save strips it and matches this entry on
            // prevdeptid.
            lstTable.Add("DeptTrf_old", "prevdept");
            lstTable.Add("DeptTrf", "dept");
            return lstTable;
        }
        /// <summary>
        /// Returns one page of DeptTrf rows joined to empinfo as anonymous objects for a grid, each
        /// with a checkbox cell, employee and transfer fields, TotalRows and an Edit link carrying
        /// the row's values in data attributes. totalRecords comes from the first row and stays
        /// unchanged on an empty page; any failure, including a rejected sort, returns null.
        /// </summary>
        public List<object> GetDepartmentTransferList(StandardFilters filters, string filterQuery, ref int totalRecords)
        {
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                var lstPopDepartment = new List<object>();
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" empinfo.emp_code,empinfo.emp_t_code,empinfo.emp_name,DeptTrf.TransferId, ");
                sb.Append(" DeptTrf.TransferDate,DeptTrf.PrevDept, DeptTrf.Dept,DeptTrf.UploadId, ");
                sb.Append(" DeptTrf.ServiceFlag,DeptTrf.DeptId,DeptTrf.PrevDeptId,empinfo.do_resign, empinfo.do_join, DeptTrf.Remarks, ");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM DeptTrf Inner Join empinfo ");
                sb.Append(" ON empinfo.emp_code = DeptTrf.emp_code ");
                sb.Append(" where 1=1 ");
                // The pattern is tested against the joined text of employee code, name, previous
                // and new department, so "%ac%" also matches text spanning two values, such as a
                // code ending in a followed by a name starting with c.
                sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+DeptTrf.PrevDept+DeptTrf.Dept like ? ");

                // filterQuery goes in after the fixed condition and before ORDER BY, so it needs
                // its own leading connector such as AND.
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }


                sb.Append(" ORDER BY ");
                sb.Append(BuildOrderBy(filters.orderByColumn, filters.orderByDirection));
                // PageIndex is zero-based here as in GetList: 0 with PageSize 25 returns rows 1 to
                // 25, and 1 returns rows 26 to 50.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Parameter order follows the four ? in the text: search pattern, PageIndex,
                // PageSize for the offset, PageSize again for FETCH NEXT.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int counter = 0;
                        while (dr.Read())
                        {
                            counter++;
                            // objDepartmentTransfer is the shared field, refilled for each row and
                            // copied field by field into the anonymous object, so the returned
                            // list holds no DepartmentTransfer references.
                            objDepartmentTransfer = new DepartmentTransfer();
                            objDepartmentTransfer.objEmployee.emp_code = Convert.ToInt32(Conversion.Val(dr["emp_code"] + ""));
                            objDepartmentTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objDepartmentTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            // NULL resign, join and transfer dates become the current time, so the
                            // .Value reads and FormatDate calls in the Edit link always receive a
                            // date.
                            objDepartmentTransfer.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == DBNull.Value ? DateTime.Now : dr["do_resign"]);
                            objDepartmentTransfer.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? DateTime.Now : dr["do_join"]);
                            objDepartmentTransfer.TransferId = Convert.ToInt32(Conversion.Val(dr["TransferId"] + ""));
                            objDepartmentTransfer.TransferDate = Convert.ToDateTime(dr["TransferDate"] == DBNull.Value ? DateTime.Now : dr["TransferDate"]);
                            objDepartmentTransfer.PrevDept = Convert.ToString(dr["PrevDept"] + "");
                            objDepartmentTransfer.Dept = Convert.ToString(dr["Dept"] + "");
                            objDepartmentTransfer.UploadId = Convert.ToInt32(Conversion.Val(dr["UploadId"] + ""));
                            objDepartmentTransfer.ServiceFlag = Convert.ToByte(Conversion.Val(dr["ServiceFlag"] + ""));
                            objDepartmentTransfer.DeptId = Convert.ToInt32(Conversion.Val(dr["DeptId"] + ""));
                            objDepartmentTransfer.PrevDeptId = Convert.ToInt32(Conversion.Val(dr["PrevDeptId"] + ""));
                            objDepartmentTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");
                            // Each checkbox id uses the dept_chkChild prefix with a per-page
                            // counter; the Edit link calls transferManager.FillDeptTransListNew
                            // and carries the employee, dates formatted by
                            // SpineStdFunctions.FormatDate, department ids and names, and remarks
                            // in data attributes.
                            lstPopDepartment.Add(new
                            {
                                chk = "<div class='checkbox checkbox-info'><input id='dept_chkChild" + counter + "' type='checkbox'  ><label for='chkChild" + counter + "'></label></div>",
                                EmployeeId = objDepartmentTransfer.objEmployee.emp_code,
                                EmployeeCode = objDepartmentTransfer.objEmployee.emp_t_code,
                                Employee = objDepartmentTransfer.objEmployee.emp_name,
                                Resigndt = (Nullable<DateTime>)(objDepartmentTransfer.objEmployee.do_resign),
                                JoiningDate = (Nullable<DateTime>)(objDepartmentTransfer.objEmployee.do_join),
                                TransDate = objDepartmentTransfer.TransferDate,
                                TransId = objDepartmentTransfer.TransferId,
                                PreviousDepartment = objDepartmentTransfer.PrevDept,
                                PreviousDepartmentId = objDepartmentTransfer.PrevDeptId,
                                Department = objDepartmentTransfer.Dept,
                                DeptId = objDepartmentTransfer.DeptId,
                                UploadId = objDepartmentTransfer.UploadId,
                                ServiceFlag = objDepartmentTransfer.ServiceFlag,
                                Remarks = objDepartmentTransfer.Remarks,
                                TotalRows = dr[dr.GetOrdinal("TotalRows")],
                                Edit = "<a href='#' class='aEdit' onclick='transferManager.FillDeptTransListNew(this)' data-emptcode='" + objDepartmentTransfer.objEmployee.emp_t_code + "' data-ec='" + objDepartmentTransfer.objEmployee.emp_code + "' data-empname='" + objDepartmentTransfer.objEmployee.emp_name + "'"
                                       + " data-doresign='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDepartmentTransfer.objEmployee.do_resign.Value,string.Empty) + "' data-joindt='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDepartmentTransfer.objEmployee.do_join.Value,string.Empty) + "' data-transdt='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDepartmentTransfer.TransferDate,string.Empty) + "' data-transid='" + objDepartmentTransfer.TransferId + "' data-deptid='" + objDepartmentTransfer.DeptId + "' data-dept='" + objDepartmentTransfer.Dept + "' "
                                       + " data-prevdeptid='" + objDepartmentTransfer.PrevDeptId + "' data-prevdept='" + objDepartmentTransfer.PrevDept + "' data-Remarks='" + objDepartmentTransfer.Remarks + "'>Edit</a>"
                            });
                        }
                    }
                    dr.Close();
                }
                if (lstPopDepartment.Count > 0)
                {
                    // Same dynamic read of TotalRows as in the paged GetList; the value is
                    // identical on every row of the page.
                    totalRecords = ((dynamic)lstPopDepartment[0]).TotalRows;
                }
                return lstPopDepartment;
            }
            catch (Exception ex)
            {

                Type objTYpe = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot list department master.", ex, objTYpe, SpineException.SpineExceptionType.TechApp);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

    }
}
