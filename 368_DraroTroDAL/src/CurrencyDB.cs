/*
 * Reads and writes currency records in the CurrencyMast table through OleDb-style positional
 * commands that are sent to the database object made by SpineDatabaseFactory. Each public method
 * fills the shared command with SQL and parameters, runs it, and maps rows into Currency objects
 * or anonymous grid rows. No exception leaves a method: each one logs it through SpineException
 * and returns -1, null or false. Delete first checks two other tables for references and returns
 * -2 instead of deleting when one is found. GetListWithPagination builds a searchable, sortable
 * page of rows with ready-made HTML cells and reports the unpaged row count through a ref
 * parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DraroTro.BO;
using SpineDBCommon;
using System.Data.OleDb;
using System.Data.Common;
using SpineCommonLib;


namespace DraroTro.DAL
{
    /// <summary>
    /// Data access for the currency master; every method reuses the instance fields below, so a
    /// call overwrites the command, builder, reader and result objects that the previous call left
    /// behind.
    /// </summary>
    public class CurrencyDB
    {

        #region Private Variable Declaration
        /// <summary>
        /// Type name passed to Type.GetType in every catch block so that logged exceptions are
        /// tagged with this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.CurrencyDB";
        private StringBuilder sb = null;
        /// <summary>
        /// Database wrapper that runs every query; it is created in both constructors and is never
        /// replaced afterwards.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Shared command, reset through DBCommon.GetCommand at the start of each method; only its
        /// CommandText and Parameters are used, handed to objDB.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the latest query, kept as a field so the finally blocks can close it if
        /// mapping throws partway through.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Last Currency built by GetItem or GetList; GetItem returns this field, so when no row
        /// matches it returns whatever the field already holds.
        /// </summary>
        private Currency obj = null;
        /// <summary>
        /// List filled by GetList; it is created only when the query returns rows.
        /// </summary>
        private List<Currency> objList = null;
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;
        /// <summary>
        /// Encoded connection string; GetMaxID and IsRecordExist receive it, so it must be set for
        /// Save, Delete and IsCurrencyExists to reach the right database.
        /// </summary>
        private string mProvider = "";
        private SoldaFen.BO.DalriTra objDalriTra = null;

        #endregion

        /// <summary>
        /// Resolves everything from the connection string entry keyed by the company code. The
        /// provider name picks the database type, and the connection string is passed through
        /// EncodeData before both the factory and the helper calls use it.
        /// </summary>
        public CurrencyDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // Read before encoding because EncodeData below replaces the raw value in the same
            // field.
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Builds the database object straight from a caller-supplied connection string and type;
        /// mProvider and mCompanyCode keep their empty defaults here, so the helper calls that take
        /// mProvider receive an empty string.
        /// </summary>
        public CurrencyDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }


        // Save Currency
        public int Save(Currency obj)
        {
            // Insert and update share one parameter list. OleDb binds "?" markers by position, not
            // by name, so the SQL column order and the order of Parameters.Add below must match
            // exactly: ten data fields, IsRetire, RetireRemark, then CurrencyId last in both
            // statements.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // A zero id means a new record; any other value updates the row with that id.
                if (obj.CurrencyId == 0) //Insert Mode
                {
                    sb.Append(" Insert into CurrencyMast( ");
                    sb.Append(" CurrencyName, CurrSymbol, CurrAlias, ConvRate, RupeeUnitName , PaisaUnitName , ");
                    sb.Append(" CreatedOn,CreatedBy,LastModifyOn, LastModifyBy, Remark ");
                    // CurrencyId is the last insert column so that it lines up with the same
                    // trailing parameter that the update uses in its WHERE clause.
                    sb.Append(", IsRetire, RetireRemark, CurrencyId )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ? , ? , ");
                    sb.Append(" ? , ? , ? , ?, ?, ");
                    sb.Append(" ? , ? , ? ) ");

                    // The id is assigned before the insert runs and written back onto the caller's
                    // object, so the caller can read the new id after Save returns.
                    obj.CurrencyId = SpineDBCommon.DBCommon.GetMaxID("CurrencyMast", "CurrencyId", mProvider);
                }
                else
                {
                    sb.Append(" Update CurrencyMast Set  ");
                    sb.Append(" CurrencyName = ?, CurrSymbol = ?, CurrAlias = ?, ConvRate = ? , RupeeUnitName = ?, PaisaUnitName = ?, ");
                    // The update also rewrites CreatedOn and CreatedBy with whatever the object
                    // carries, so callers must pass the original creation values to keep them.
                    sb.Append(" CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =?, ");
                    sb.Append(" IsRetire = ? , RetireRemark = ?");
                    sb.Append(" Where CurrencyId = ?  ");

                }

                mCmd1.CommandText = sb.ToString();
                // Cleared so that no parameters from a previous call on this shared command stay
                // bound.
                mCmd1.Parameters.Clear();

                // These six are added first so they take the first six marker positions; later
                // parameters are added together with their values.
                mCmd1.Parameters.Add("@CurrencyName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CurrSymbol", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CurrAlias", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ConvRate", OleDbType.Double);
                mCmd1.Parameters.Add("@RupeeUnitName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PaisaUnitName", OleDbType.VarChar);

                mCmd1.Parameters["@CurrencyName"].Value = Convert.ToString(obj.CurrencyName ?? "").Trim();
                mCmd1.Parameters["@CurrSymbol"].IsNullable = true;
                // The symbol is checked after trimming but stored untrimmed: a blank or
                // whitespace-only symbol becomes NULL, while "  $ " is stored with its spaces.
                if (Convert.ToString(obj.CurrSymbol ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@CurrSymbol"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CurrSymbol"].Value = Convert.ToString(obj.CurrSymbol ?? "");
                }
                mCmd1.Parameters["@CurrAlias"].IsNullable = true;
                // Alias and unit names are checked before trimming, so a whitespace-only value
                // passes the check and is stored as an empty string rather than NULL.
                if (Convert.ToString(obj.CurrAlias ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@CurrAlias"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CurrAlias"].Value = Convert.ToString(obj.CurrAlias ?? "").Trim();
                }
                mCmd1.Parameters["@ConvRate"].Value = obj.ConvRate;
                if (Convert.ToString(obj.RupeeUnitName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@RupeeUnitName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@RupeeUnitName"].Value = Convert.ToString(obj.RupeeUnitName ?? "").Trim();
                }
                if (Convert.ToString(obj.PaisaUnitName ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@PaisaUnitName"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PaisaUnitName"].Value = Convert.ToString(obj.PaisaUnitName ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                // Nullable audit fields map a missing value to DBNull; the parameter is marked
                // nullable so the provider accepts it.
                if (!obj.CreatedOn.HasValue)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!obj.CreatedBy.HasValue)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = Convert.ToInt32(obj.CreatedBy);
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!obj.LastModifyOn.HasValue)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!obj.LastModifyBy.HasValue)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                // Remark and RetireRemark are always sent as trimmed strings, so a null becomes an
                // empty string rather than NULL.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "").Trim();
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                // IsRetire is turned into its string form and parsed back as a byte, so its value
                // must print as a number from 0 to 255.
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte("" + obj.IsRetire);
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "").Trim();
                mCmd1.Parameters.Add("@CurrencyId", OleDbType.Integer);
                mCmd1.Parameters["@CurrencyId"].Value = obj.CurrencyId;

                // Returns the row count reported by ExecNonQuery; -1 is reserved for a caught
                // exception.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // Any failure, including a failed GetMaxID, is logged and turned into -1 instead
                // of being thrown.
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Currency master.", ex, myType, SpineException.SpineExceptionType.SpineError);
                return -1;
            }
        }


        // Get Currency Details based on Id
        public Currency GetItem(int id)
        {
            // Loads one currency by id, joining the user table twice so the creator and last
            // modifier names come back with the row.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" CurrencyId,CurrencyName,CurrSymbol,CurrAlias, RupeeUnitName, PaisaUnitName, ");
                sb.Append(" ConvRate, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");

                sb.Append(" FROM CurrencyMast ");
                // LEFT JOINs keep the currency row even when CreatedBy or LastModifyBy has no
                // matching user; the name columns are then NULL and the properties stay unset.
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on CurrencyMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on CurrencyMast.LastModifyBy = U2.UserId");
                sb.Append(" WHERE CurrencyId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The only marker is the id in the WHERE clause.
                mCmd1.Parameters.Add("@CurrencyId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; CurrencyId is meant to be unique, so more
                        // rows are not expected.
                        dr.Read();

                        obj = new Currency();
                        // Val reads the leading number of the text and gives 0 for text with no
                        // number; a NULL column becomes "" through Convert.ToString, so a NULL id
                        // or rate maps to 0.
                        obj.CurrencyId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CurrencyId"])));
                        obj.CurrencyName = Convert.ToString(dr["CurrencyName"]);
                        obj.CurrSymbol = Convert.ToString(dr["CurrSymbol"]);
                        obj.CurrAlias = Convert.ToString(dr["CurrAlias"]);
                        obj.ConvRate = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ConvRate"]));
                        obj.RupeeUnitName = Convert.ToString(dr["RupeeUnitName"]);
                        obj.PaisaUnitName = Convert.ToString(dr["PaisaUnitName"]);
                        // Nullable columns are copied only when not DBNull, leaving the object's
                        // default values otherwise.
                        if (dr["CreatedOn"] != System.DBNull.Value)
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] != System.DBNull.Value)
                        {
                            obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                        }
                        if (dr["LastModifyOn"] != System.DBNull.Value)
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] != System.DBNull.Value)
                        {
                            obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                        }
                        if (dr["CreatedByName"] != System.DBNull.Value)
                        {
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                        }
                        if (dr["LastModifyByName"] != System.DBNull.Value)
                        {
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                        }
                        if (dr["IsRetire"] != System.DBNull.Value)
                        {
                            obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                        }
                        // Remark and RetireRemark are not DBNull-checked; Convert.ToString turns
                        // DBNull into "", so NULL comes back as an empty string.
                        obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();
                    }
                    // Closed here on the normal path; the finally block below covers a throw
                    // during mapping.
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Currency master details.", ex, myType, SpineException.SpineExceptionType.SpineError);
                // On failure null is returned; callers cannot tell this apart from a missing
                // record when the obj field was still null.
                return null;
            }
            finally
            {
                // Closes the reader only if it is still open, since the normal path may already
                // have closed it.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                    {
                        dr.Close();
                    }
                }
            }
        }


        // Get Currency List
        public List<Currency> GetList()
        {
            // Returns every currency row with the same columns and mapping as GetItem; the result
            // is null when the table is empty or an error occurs, never an empty list.
            try
            {

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" CurrencyId,CurrencyName,CurrSymbol,CurrAlias, RupeeUnitName, PaisaUnitName, ");
                sb.Append(" ConvRate, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");

                sb.Append(" FROM CurrencyMast ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on CurrencyMast.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on CurrencyMast.LastModifyBy = U2.UserId");

                // No WHERE clause and no markers, so the parameter collection is passed without
                // adding anything.
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // A new list is created only when rows exist, so a call on an empty table
                        // returns whatever objList already held.
                        objList = new List<Currency>();
                        while (dr.Read())
                        {
                            obj = new Currency();
                            obj.CurrencyId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CurrencyId"])));
                            obj.CurrencyName = Convert.ToString(dr["CurrencyName"]);
                            obj.CurrSymbol = Convert.ToString(dr["CurrSymbol"]);
                            obj.CurrAlias = Convert.ToString(dr["CurrAlias"]);
                            obj.ConvRate = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ConvRate"]));
                            obj.RupeeUnitName = Convert.ToString(dr["RupeeUnitName"]);
                            obj.PaisaUnitName = Convert.ToString(dr["PaisaUnitName"]);
                            if (dr["CreatedOn"] != System.DBNull.Value)
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] != System.DBNull.Value)
                            {
                                obj.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (dr["LastModifyOn"] != System.DBNull.Value)
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] != System.DBNull.Value)
                            {
                                obj.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (dr["CreatedByName"] != System.DBNull.Value)
                            {
                                obj.CreatedByName = Convert.ToString(dr["CreatedByName"]).Trim();
                            }
                            if (dr["LastModifyByName"] != System.DBNull.Value)
                            {
                                obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]).Trim();
                            }
                            if (dr["IsRetire"] != System.DBNull.Value)
                            {
                                obj.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }

                            // Trimmed unconditionally; DBNull becomes an empty string through
                            // Convert.ToString.
                            obj.Remark = Convert.ToString(dr["Remark"]).Trim();
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]).Trim();

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Currency master list.", ex, myType, SpineException.SpineExceptionType.SpineError);
                return null;
            }
        }


        // Delete Currency
        public int Delete(int id)
        {
            // Returns the ExecNonQuery count on deletion, -2 when the currency is still
            // referenced, and -1 on an exception.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                Boolean blnExists = false;
                int intResult = 0;

                mCmd1.Parameters.Clear();
                // Checks references in emppay first and in travelexpensetrans only if none were
                // found, so one hit is enough to block the delete.
                blnExists = DBCommon.IsRecordExist<int>("emppay", "CurrencyId", mProvider, id, OleDbType.Integer);
                if (!blnExists)
                {
                    blnExists = DBCommon.IsRecordExist<int>("travelexpensetrans", "CurrencyId", mProvider, id, OleDbType.Integer);
                }
                if (!blnExists)
                {
                    // The delete statement is built only once neither table references the id.
                    sb.Append(" Delete from  CurrencyMast Where CurrencyId = ?  ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Add("@CurrencyId", OleDbType.Integer).Value = id;

                    intResult = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 tells the caller the record is in use and nothing was deleted.
                    intResult = -2;
                }
                return intResult;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Currency master list.", ex, myType, SpineException.SpineExceptionType.SpineError);
                return -1;
            }
        }


        // Currency is Exists or Not
        public Boolean IsCurrencyExists(string mCurrencyName)
        {
            // Matches by exact CurrencyName through IsRecordExist; the name is passed as given,
            // without trimming.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                Boolean blnExists = false;

                mCmd1.Parameters.Clear();
                if (DBCommon.IsRecordExist<string>("CurrencyMast", "CurrencyName", mProvider, mCurrencyName, OleDbType.VarChar))
                {
                    blnExists = true;
                }
                return blnExists;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of Currency master list.", ex, myType, SpineException.SpineExceptionType.SpineError);
                // An exception is logged and reported as "not found", so a failed lookup looks the
                // same as a free name.
                return false;
            }
        }


        // Get Currency With Pagination
        public List<Object> GetListWithPagination(StandardFilters objStandardFilter, ref int totalRecords, string filterQuery, bool forStandardFilter)
        {
            // Returns one page of grid rows as anonymous objects and sets totalRecords from a
            // window count over all matching rows.
            try
            {
                var jsonColumns = new List<Object>();

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT  ");
                sb.Append(" CurrencyId,CurrencyName Name,CurrSymbol,CurrAlias, RupeeUnitName, PaisaUnitName, ");
                // COUNT(1) OVER() repeats the count of all rows matching the filter on every row
                // before OFFSET/FETCH applies, so any returned row carries the unpaged total.
                sb.Append(" ConvRate, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM CurrencyMast ");
                sb.Append(" where 1=1 ");
                // Search text is matched against the joined text of name, symbol, unit names,
                // alias and rate; ISNULL keeps one NULL column from making the whole string NULL.
                // For example, "Dollar" + "$" + "" + "" + "USD" + "1" gives "Dollar$USD1", which
                // matches "%USD%".
                sb.Append(" AND CurrencyName + ISNULL(CurrSymbol,'') + ISNULL(RupeeUnitName,'') + ISNULL(PaisaUnitName,'') + ISNULL(CurrAlias,'') + CONVERT(VARCHAR(10), ConvRate) LIKE ? ");
                // The search text is wrapped in % on both sides; a null SearchText becomes "" and
                // so gives "%%", which matches every row.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + Convert.ToString(objStandardFilter.SearchText) + "%";
                sb.Append(" order by ");
                // The sort column cannot be a parameter, so it is pasted into the SQL only if it
                // matches a plain identifier pattern (letters, digits, underscores, dots, not
                // starting with a digit); anything else falls back to CurrencyId.
                string orderColumn = (objStandardFilter.orderByColumn ?? "").Trim();
                if (!Regex.IsMatch(orderColumn, @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
                {
                    orderColumn = "CurrencyId";
                }
                // Any direction other than DESC, ignoring case and spaces, becomes ASC, so only
                // these two words reach the SQL.
                string orderDirection = (objStandardFilter.orderByDirection ?? "").Trim().ToUpperInvariant() == "DESC" ? "DESC" : "ASC";
                sb.Append(orderColumn + " " + orderDirection);
                // The offset is PageIndex times PageSize, so the page index is zero-based:
                // PageIndex 2 with PageSize 10 skips 20 rows and fetches rows 21 to 30.
                sb.Append(" OFFSET ? * ? ROWS ");
                // Added in marker order: search text, page index, page size, and then the fetch
                // count when present.
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = objStandardFilter.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = objStandardFilter.PageSize;
                // With a page size of 0 or less there is no FETCH clause; the offset is then 0 or
                // negative and every matching row is returned.
                if (objStandardFilter.PageSize > 0)
                {
                    sb.Append(" FETCH NEXT ? ROWS ONLY ");
                    mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = objStandardFilter.PageSize;
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        var rowIndex = 0;
                        var CurrencyId = 0;
                        var Name = "";
                        string encryptedId = "";
                        string encryptedName = "";
                        while (dr.Read())
                        {
                            rowIndex = rowIndex + 1;
                            CurrencyId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["CurrencyId"])));
                            Name = Convert.ToString(dr["Name"]);
                            // The id and name are encrypted separately for the Edit and Details
                            // query strings; the plain id and name still go into the row.
                            encryptedId = GlobalFunctions.SpineEncryptURL(Convert.ToString(CurrencyId));
                            encryptedName = GlobalFunctions.SpineEncryptURL(Name);
                            // Checkbox is empty when the list is for the standard filter or for
                            // currency id 1, so that row cannot be selected; otherwise the
                            // checkbox id uses the running row number and the name is HTML-encoded
                            // inside its data attribute.
                            jsonColumns.Add(
                                new
                                {
                                    Name = Name,
                                    CurrencyId = CurrencyId,
                                    Checkbox = (forStandardFilter || CurrencyId == 1 ? "" : "<div class='checkbox checkbox-info'><input id='chkChild" + rowIndex + "' type='checkbox' data-currencyid='" + CurrencyId + "' data-currencyname='" + System.Net.WebUtility.HtmlEncode(Name) + "'><label for='chkChild" + rowIndex + "'></label></div>"),
                                    Edit = ("<a href='../Currency/Edit?CurrencyId=" + encryptedId + "&CurrencyName=" + encryptedName + "'>Edit</a>"),
                                    Details = ("<a href='../Currency/Details?CurrencyId=" + encryptedId + "&CurrencyName=" + encryptedName + "'>Details</a>"),
                                    TotalRows = dr["TotalRows"],
                                    CurrSymbol = Convert.ToString(dr["CurrSymbol"]),
                                    CurrAlias = Convert.ToString(dr["CurrAlias"]),
                                    ConvRate = Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["ConvRate"])),
                                    RupeeUnitName = Convert.ToString(dr["RupeeUnitName"]),
                                    PaisaUnitName = Convert.ToString(dr["PaisaUnitName"])
                                }
                                );

                        }
                    }
                    dr.Close();
                }

                if (jsonColumns.Count > 0)
                {
                    // All rows carry the same TotalRows value, so the first row is read through
                    // dynamic; with no rows, totalRecords keeps the value the caller passed in.
                    totalRecords = ((dynamic)jsonColumns[0]).TotalRows;
                }
                return jsonColumns;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch currency list with pagination.", ex, myType, SpineException.SpineExceptionType.SpineError);
                // Null on failure; an empty list means the query ran but nothing matched.
                return null;
            }
            finally
            {
                // Closes a reader left open when building a row throws partway through the loop.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }



    }
}
