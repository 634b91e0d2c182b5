/*
 * Maps sponsor records between the SponsorMaster table and DraroTro.BO.Sponsor objects, and
 * provides an existence check, save, delete, full and single-row reads, and a searchable, paged
 * listing. The constructor resolves the company's connection string and database type once and
 * builds the IDatabase that runs every command. Each method fetches the shared OleDbCommand
 * through DBCommon.GetCommand, builds SQL in a StringBuilder with positional "?" placeholders, and
 * binds parameters in the same order the placeholders appear. Failures never propagate out of the
 * public methods: they are logged through SpineException and turned into false, -1 or null. The
 * private helpers check the id list and sort terms that the paged listing places directly into its
 * SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using SpineCommonLib;
using System.Data.SqlClient;
using SpineDBCommon;
using SpineDBCommon.Factory;
using System.Data.Common;
using System.Configuration;
using Microsoft.VisualBasic;

namespace DraroTro.DAL
{
    /// <summary>
    /// Data access for one company's sponsor master, which is chosen by the connection string name
    /// given to the constructor.
    /// </summary>
    public class SponsorDB
    {
        /// <summary>
        /// Full name of this class; the catch blocks pass it to Type.GetType so that the exception
        /// log records the class the failure came from.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.SponsorDB";
        /// <summary>
        /// Working fields shared by every method: each call replaces the builder, command, reader
        /// and result objects, so nothing in them carries over from one call to the next.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        DraroTro.BO.Sponsor obj = null;
        List<DraroTro.BO.Sponsor> objList = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        /// <summary>
        /// The company code is the key of an entry in the application's connectionStrings section;
        /// if no entry has that name, the indexer returns null and the constructor throws, because
        /// it has no catch block.
        /// </summary>
        public SponsorDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The database type is taken from the entry's ProviderName before mProvider is
            // changed, and it tells the factory which kind of database object to build.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            // From this point mProvider holds the value returned by EncodeData, and that same
            // value goes to the factory and to the DBCommon helpers used by IsSponsorExists and
            // Save.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Returns true when DBCommon reports a SponsorMaster row with this SponsorName; it returns
        /// false both when no row matches and when the lookup throws, so callers cannot tell a
        /// missing sponsor from a failed query.
        /// </summary>
        public bool IsSponsorExists(string mSponsorName)
        {
            try
            {
                bool yesno = false;
                // A null name is checked as an empty string, and surrounding spaces are trimmed so
                // that "  Acme " is looked up as "Acme".
                if (DBCommon.IsRecordExist<string>("SponsorMaster", "SponsorName", mProvider, Convert.ToString(mSponsorName ?? "").Trim(), OleDbType.VarChar))
                {
                    yesno = true;
                }
                return yesno;
            }
            catch (Exception ex)
            {
                // Type.GetType with a name that is not assembly-qualified searches the calling
                // assembly, which contains this class, so the logger receives this type.
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot find record of sponsor master.", ex, obJType, _exceptionType);
                return false;
            }
        }
        /// <summary>
        /// Inserts when SponsorId_UAE is 0 and updates the row with that id otherwise, and returns
        /// the count from ExecNonQuery, or -1 after logging a failure.
        /// </summary>
        public int Save(DraroTro.BO.Sponsor obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Zero marks a sponsor that has not been stored yet; every other value is treated
                // as the key of an existing row.
                if (obj.SponsorId_UAE == 0)
                {
                    sb.Append(" Insert into SponsorMaster( ");
                    sb.Append(" SponsorName, UnifiedNo, SponsorTypeCode, PayerEID, ");
                    sb.Append(" PayerQID, PayerBankShortName, PayerIBAN, ");
                    sb.Append(" SponsorIDExpiry, CRNExpiry, PayerBankName, PayerAccountNo, ");
                    // SponsorId_UAE is listed last in the insert, matching its place in the
                    // update's WHERE clause, so one parameter list in one order serves both
                    // statements.
                    sb.Append(" PayerBankEmailID, PayerBankAddress, PayerSwiftCode, Sponsor_Doc, SponsorId_UAE )");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ? , ? ,? , ");
                    sb.Append(" ? , ? , ? , ? , ");
                    sb.Append(" ? , ? , ? , ? , ?)");

                    // The new id comes from DBCommon.GetMaxID and is written back into the
                    // caller's object before binding, so after the insert the caller holds the id
                    // that was stored.
                    obj.SponsorId_UAE = DBCommon.GetMaxID("SponsorMaster", "SponsorId_UAE", mProvider);
                }
                else
                {
                    sb.Append(" Update SponsorMaster Set  ");
                    sb.Append(" SponsorName = ?, UnifiedNo = ?, SponsorTypeCode = ?, ");
                    sb.Append(" PayerEID = ?, PayerQID = ?, PayerBankShortName = ?, PayerIBAN = ?, ");
                    sb.Append(" SponsorIDExpiry = ?, CRNExpiry = ?, PayerBankName = ?, PayerAccountNo = ?, ");
                    sb.Append(" PayerBankEmailID = ?, PayerBankAddress = ?, PayerSwiftCode = ?, Sponsor_Doc = ? ");
                    sb.Append(" Where SponsorId_UAE = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // OLE DB binds parameters by position, not by name, so the order of the Add calls
                // below must follow the order of the placeholders exactly; the names only serve
                // for the indexer lookups.
                mCmd1.Parameters.Clear();
                // SponsorName is never sent as NULL: a null name becomes an empty string, and
                // surrounding spaces are trimmed.
                mCmd1.Parameters.Add("@SponsorName", OleDbType.VarChar).Value = Convert.ToString(obj.SponsorName ?? "").Trim();
                mCmd1.Parameters.Add("@UnifiedNo", OleDbType.VarChar);
                mCmd1.Parameters["@UnifiedNo"].IsNullable = true;
                // For the first six optional text fields, both null and an empty string are stored
                // as NULL; any other value is trimmed before it is sent.
                if (string.IsNullOrEmpty(obj.UnifiedNo))
                {
                    mCmd1.Parameters["@UnifiedNo"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnifiedNo"].Value = Convert.ToString(obj.UnifiedNo).Trim();
                }
                mCmd1.Parameters.Add("@SponsorTypeCode", OleDbType.VarChar);
                mCmd1.Parameters["@SponsorTypeCode"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.SponsorTypeCode))
                {
                    mCmd1.Parameters["@SponsorTypeCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SponsorTypeCode"].Value = Convert.ToString(obj.SponsorTypeCode).Trim();
                }
                mCmd1.Parameters.Add("@PayerEID", OleDbType.VarChar);
                mCmd1.Parameters["@PayerEID"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.PayerEID))
                {
                    mCmd1.Parameters["@PayerEID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerEID"].Value = Convert.ToString(obj.PayerEID).Trim();
                }
                mCmd1.Parameters.Add("@PayerQID", OleDbType.VarChar);
                mCmd1.Parameters["@PayerQID"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.PayerQID))
                {
                    mCmd1.Parameters["@PayerQID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerQID"].Value = Convert.ToString(obj.PayerQID).Trim();
                }
                mCmd1.Parameters.Add("@PayerBankShortName", OleDbType.VarChar);
                mCmd1.Parameters["@PayerBankShortName"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.PayerBankShortName))
                {
                    mCmd1.Parameters["@PayerBankShortName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerBankShortName"].Value = Convert.ToString(obj.PayerBankShortName).Trim();
                }
                mCmd1.Parameters.Add("@PayerIBAN", OleDbType.VarChar);
                mCmd1.Parameters["@PayerIBAN"].IsNullable = true;
                if (string.IsNullOrEmpty(obj.PayerIBAN))
                {
                    mCmd1.Parameters["@PayerIBAN"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerIBAN"].Value = Convert.ToString(obj.PayerIBAN).Trim();
                }
                mCmd1.Parameters.Add("@SponsorIDExpiry", OleDbType.DBDate);
                mCmd1.Parameters["@SponsorIDExpiry"].IsNullable = true;
                // An expiry date with no value is stored as NULL; a date with a value is passed
                // through unchanged.
                if (obj.SponsorIDExpiry == null)
                {
                    mCmd1.Parameters["@SponsorIDExpiry"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SponsorIDExpiry"].Value = obj.SponsorIDExpiry;
                }
                mCmd1.Parameters.Add("@CRNExpiry", OleDbType.DBDate);
                mCmd1.Parameters["@CRNExpiry"].IsNullable = true;
                if (obj.CRNExpiry == null)
                {
                    mCmd1.Parameters["@CRNExpiry"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CRNExpiry"].Value = obj.CRNExpiry;
                }
                mCmd1.Parameters.Add("@PayerBankName", OleDbType.VarChar);
                mCmd1.Parameters["@PayerBankName"].IsNullable = true;
                // From PayerBankName onward only null becomes NULL, and an empty string is stored
                // as an empty string; because the read methods turn NULL into "", saving a sponsor
                // that was read back writes "" to these six columns.
                if (obj.PayerBankName == null)
                {
                    mCmd1.Parameters["@PayerBankName"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerBankName"].Value = Convert.ToString(obj.PayerBankName).Trim();
                }
                mCmd1.Parameters.Add("@PayerAccountNo", OleDbType.VarChar);
                mCmd1.Parameters["@PayerAccountNo"].IsNullable = true;
                if (obj.PayerAccountNo == null)
                {
                    mCmd1.Parameters["@PayerAccountNo"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerAccountNo"].Value = Convert.ToString(obj.PayerAccountNo).Trim();
                }
                mCmd1.Parameters.Add("@PayerBankEmailID", OleDbType.VarChar);
                mCmd1.Parameters["@PayerBankEmailID"].IsNullable = true;
                if (obj.PayerBankEmailID == null)
                {
                    mCmd1.Parameters["@PayerBankEmailID"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerBankEmailID"].Value = Convert.ToString(obj.PayerBankEmailID).Trim();
                }
                mCmd1.Parameters.Add("@PayerBankAddress", OleDbType.VarChar);
                mCmd1.Parameters["@PayerBankAddress"].IsNullable = true;
                if (obj.PayerBankAddress == null)
                {
                    mCmd1.Parameters["@PayerBankAddress"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerBankAddress"].Value = Convert.ToString(obj.PayerBankAddress).Trim();
                }
                mCmd1.Parameters.Add("@PayerSwiftCode", OleDbType.VarChar);
                mCmd1.Parameters["@PayerSwiftCode"].IsNullable = true;
                if (obj.PayerSwiftCode == null)
                {
                    mCmd1.Parameters["@PayerSwiftCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PayerSwiftCode"].Value = Convert.ToString(obj.PayerSwiftCode).Trim();
                }
                mCmd1.Parameters.Add("@Sponsor_Doc", OleDbType.VarChar);
                mCmd1.Parameters["@Sponsor_Doc"].IsNullable = true;
                if (obj.Sponsor_Doc == null)
                {
                    mCmd1.Parameters["@Sponsor_Doc"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Sponsor_Doc"].Value = Convert.ToString(obj.Sponsor_Doc).Trim();
                }
                // This last parameter fills the final placeholder in both statements: the new id
                // in the insert and the WHERE key in the update.
                mCmd1.Parameters.Add("@SponsorId_UAE", OleDbType.Integer).Value = obj.SponsorId_UAE;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot save sponsor master.", ex, obJType, _exceptionType);
                return -1;
            }
        }
        /// <summary>
        /// Deletes the row whose SponsorId_UAE matches the object's id and returns the affected
        /// count, or -1 after logging; the other properties of the object are not used.
        /// </summary>
        public int Delete(DraroTro.BO.Sponsor obj)
        {

            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete from  SponsorMaster Where SponsorId_UAE = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SponsorId_UAE", OleDbType.Integer).Value = obj.SponsorId_UAE;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot delete sponsor master.", ex, obJType, _exceptionType);
                return -1;
            }
        }
        /// <summary>
        /// Reads every SponsorMaster row, with no filter or ordering, into a new list; an empty
        /// table gives an empty list, and a failure gives null after logging.
        /// </summary>
        public List<DraroTro.BO.Sponsor> GetList()
        {
            try
            {
                objList = new List<DraroTro.BO.Sponsor>();
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SponsorName,UnifiedNo,SponsorTypeCode,SponsorId_UAE, ");
                sb.Append(" PayerEID,PayerQID,PayerBankShortName,PayerIBAN, ");
                sb.Append(" SponsorIDExpiry,CRNExpiry,PayerBankName,PayerAccountNo,");
                sb.Append(" PayerBankEmailID,PayerBankAddress,PayerSwiftCode,Sponsor_Doc");
                sb.Append(" FROM SponsorMaster ");
                mCmd1.CommandText = sb.ToString();
                // No parameters are cleared or added here, so the query is run with whatever the
                // shared command's parameter collection holds after GetCommand returns.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            obj = new DraroTro.BO.Sponsor();
                            // Convert.ToString turns a DBNull column into an empty string, so NULL
                            // text columns come back as "" and never as null.
                            obj.SponsorName = Convert.ToString(dr["SponsorName"]);
                            obj.UnifiedNo = Convert.ToString(dr["UnifiedNo"]);
                            obj.SponsorTypeCode = Convert.ToString(dr["SponsorTypeCode"]);
                            // Appending "" turns DBNull into an empty string, which Val reads as
                            // 0; a stored 42 becomes "42", then 42.0, then 42.
                            obj.SponsorId_UAE = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SponsorId_UAE"] + ""));
                            obj.PayerEID = Convert.ToString(dr["PayerEID"]);
                            obj.PayerQID = Convert.ToString(dr["PayerQID"]);
                            obj.PayerBankShortName = Convert.ToString(dr["PayerBankShortName"]);
                            obj.PayerIBAN = Convert.ToString(dr["PayerIBAN"]);
                            // The expiry dates are the only columns that keep NULL as null; any
                            // other value must be convertible to DateTime.
                            if (dr["SponsorIDExpiry"] == DBNull.Value)
                            {
                                obj.SponsorIDExpiry = null;
                            }
                            else
                            {
                                obj.SponsorIDExpiry = Convert.ToDateTime(dr["SponsorIDExpiry"]);
                            }
                            if (dr["CRNExpiry"] == DBNull.Value)
                            {
                                obj.CRNExpiry = null;
                            }
                            else
                            {
                                obj.CRNExpiry = Convert.ToDateTime(dr["CRNExpiry"]);
                            }
                            obj.PayerBankName = Convert.ToString(dr["PayerBankName"]);
                            obj.PayerAccountNo = Convert.ToString(dr["PayerAccountNo"]);
                            obj.PayerBankEmailID = Convert.ToString(dr["PayerBankEmailID"]);
                            obj.PayerBankAddress = Convert.ToString(dr["PayerBankAddress"]);
                            obj.PayerSwiftCode = Convert.ToString(dr["PayerSwiftCode"]);
                            obj.Sponsor_Doc = Convert.ToString(dr["Sponsor_Doc"]);

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot fetch sponsor details.", ex, obJType, _exceptionType);
                return null;
            }
            finally
            {
                // Closes the reader if an exception stopped the method before the Close call in
                // the try block; after a normal run the reader is already closed and nothing
                // happens here.
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }

            }
        }
        /// <summary>
        /// Reads the sponsor with the given id: it returns a filled object when a row exists, the
        /// freshly constructed Sponsor with none of its properties read from the database when none
        /// does, and null after a logged failure.
        /// </summary>
        public DraroTro.BO.Sponsor GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // The object is created before the query runs, and that is why a missing id still
                // gives back an object instead of null.
                obj = new DraroTro.BO.Sponsor();

                sb.Append(" SELECT  ");
                sb.Append(" SponsorName,UnifiedNo,SponsorTypeCode,SponsorId_UAE, ");
                sb.Append(" PayerEID,PayerQID,PayerBankShortName,PayerIBAN, ");
                sb.Append(" SponsorIDExpiry,CRNExpiry,PayerBankName,PayerAccountNo,");
                sb.Append(" PayerBankEmailID,PayerBankAddress,PayerSwiftCode,Sponsor_Doc");
                sb.Append(" FROM SponsorMaster ");
                sb.Append(" WHERE SponsorId_UAE = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SponsorId_UAE", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        // HasRows has already confirmed a row exists, so this single Read is
                        // enough; any further rows with the same id are ignored.
                        dr.Read();
                        obj.SponsorName = Convert.ToString(dr["SponsorName"]);
                        obj.UnifiedNo = Convert.ToString(dr["UnifiedNo"]);
                        obj.SponsorTypeCode = Convert.ToString(dr["SponsorTypeCode"]);
                        obj.SponsorId_UAE = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SponsorId_UAE"] + ""));
                        obj.PayerEID = Convert.ToString(dr["PayerEID"]);
                        obj.PayerQID = Convert.ToString(dr["PayerQID"]);
                        obj.PayerBankShortName = Convert.ToString(dr["PayerBankShortName"]);
                        obj.PayerIBAN = Convert.ToString(dr["PayerIBAN"]);
                        if (dr["SponsorIDExpiry"] == DBNull.Value)
                        {
                            obj.SponsorIDExpiry = null;
                        }
                        else
                        {
                            obj.SponsorIDExpiry = Convert.ToDateTime(dr["SponsorIDExpiry"]);
                        }
                        if (dr["CRNExpiry"] == DBNull.Value)
                        {
                            obj.CRNExpiry = null;
                        }
                        else
                        {
                            obj.CRNExpiry = Convert.ToDateTime(dr["CRNExpiry"]);
                        }
                        obj.PayerBankName = Convert.ToString(dr["PayerBankName"]);
                        obj.PayerAccountNo = Convert.ToString(dr["PayerAccountNo"]);
                        obj.PayerBankEmailID = Convert.ToString(dr["PayerBankEmailID"]);
                        obj.PayerBankAddress = Convert.ToString(dr["PayerBankAddress"]);
                        obj.PayerSwiftCode = Convert.ToString(dr["PayerSwiftCode"]);
                        obj.Sponsor_Doc = Convert.ToString(dr["Sponsor_Doc"]);

                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot fetch sponsor details.", ex, obJType, _exceptionType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }

            }
        }
        /// <summary>
        /// Returns one page of sponsors as anonymous objects for a list view, and sets totalRecords
        /// to the number of rows that match before paging; on failure it logs, returns null and
        /// leaves totalRecords unchanged.
        /// </summary>
        public List<object> GetList(DraroTro.BO.StandardFilters filters
            , string filterQuery, ref int totalRecords)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                List<object> uObj = new List<object>();

                sb = new StringBuilder();

                sb.Append(" SELECT SponsorId_UAE, SponsorName Name, ");
                sb.Append(" UnifiedNo ,SponsorTypeCode, ");
                // In T-SQL this alias form puts the count of all rows that pass the WHERE clause
                // on every returned row, counted before OFFSET and FETCH limit them, so a single
                // query gives both the page and the total.
                sb.Append(" TotalRows = Count(1) over() ");
                sb.Append(" FROM SponsorMaster ");
                sb.Append(" where SponsorId_UAE NOT IN (");
                // A null SponsorID list gives NOT IN (0), which leaves out only id 0; otherwise
                // IdList turns "5, 9" into "5,9", so those sponsors are left out of the result.
                sb.Append(filters.SponsorID == null ? "0" : IdList(filters.SponsorID));
                sb.Append(" )");
                // Searches the joined text of UnifiedNo, SponsorName and SponsorTypeCode; only the
                // two outer columns are wrapped in ISNULL, so a row whose SponsorName is NULL
                // gives NULL and never matches, and an empty search text matches every other row.
                sb.Append(" and CAST(ISNULL(UnifiedNo, '') as nvarchar) + SponsorName + CAST(ISNULL(SponsorTypeCode,'') as nvarchar) like '%' + ? + '%'");
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = filters.SearchText ?? "";

                // Extra filter text from the caller is appended after the search condition exactly
                // as given, so it has to begin with its own connector such as " and ...".
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
                }
                sb.Append(" order by ");
                // Both sort terms are checked by the helpers below before they reach the SQL; the
                // select aliases, such as Name, are valid here because ORDER BY can use them.
                sb.Append(SortColumn(filters.orderByColumn) + " " + SortDirection(filters.orderByDirection));
                // The skip count is PageIndex times PageSize, so PageIndex counts from 0: with
                // PageIndex 2 and PageSize 10, rows 21 to 30 are returned.
                sb.Append(" OFFSET ? * ? ROWS FETCH NEXT ? ROWS ONLY ");
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize1", OleDbType.Integer).Value = filters.PageSize;
                // The page size is bound twice because each positional placeholder needs its own
                // parameter: the second page-size parameter fills the FETCH NEXT placeholder.
                mCmd1.Parameters.Add("@PageSize2", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.CommandText = sb.ToString();



                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows == true)
                    {
                        while (dr.Read())
                        {
                            // Empcode is always empty, Employer carries UnifiedNo and EmployerType
                            // carries SponsorTypeCode; TotalRows stays as the raw reader value.
                            uObj.Add(new
                            {
                                Empcode = "",
                                Id = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["SponsorId_UAE"] + "")),
                                Name = Convert.ToString(dr["Name"])+"",
                                Employer = Convert.ToString(dr["UnifiedNo"])+"",
                                EmployerType = Convert.ToString(dr["SponsorTypeCode"])+"",
                                TotalRows = dr["TotalRows"]

                            });
                        }
                    }
                    dr.Close();
                }
                if (uObj.Count > 0)
                {
                    // Each row carries the same total, so the first row is enough; dynamic is
                    // needed to reach a property of an anonymous type, and the raw value is
                    // converted to int at run time.
                    totalRecords = ((dynamic)uObj[0]).TotalRows;
                }

                return uObj;
            }
            catch (Exception ex)
            {
                Type obJType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType _exceptionType = SpineException.SpineExceptionType.LibraryDataSQLException;
                SpineException.ExceptionLog("Cannot fetch Branch master list.", ex, obJType, _exceptionType);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (dr.IsClosed == false)
                        dr.Close();
                }

            }
        }

        /// <summary>
        /// Checks and normalises a comma-separated id list before it is placed directly into the
        /// NOT IN clause: "3, 7,12" becomes "3,7,12".
        /// </summary>
        private static string IdList(string ids)
        {
            List<string> parts = new List<string>();
            // Every part must parse as a long after trimming; an empty string, a trailing comma or
            // text such as "7a" throws, and GetList then logs the error and returns null.
            foreach (string part in ids.Split(','))
            {
                long id;
                if (!long.TryParse(part.Trim(), out id))
                    throw new ArgumentException("Invalid sponsor id list.");
                // Rebuilding each part from the parsed number means only digits and an optional
                // minus sign reach the SQL.
                parts.Add(id.ToString());
            }
            return string.Join(",", parts);
        }

        /// <summary>
        /// Accepts a sort column only when it is non-blank and made up of letters, digits,
        /// underscores, dots and square brackets, and returns it trimmed.
        /// </summary>
        private static string SortColumn(string column)
        {
            if (string.IsNullOrWhiteSpace(column))
                throw new ArgumentException("Invalid sort column.");
            column = column.Trim();
            // "[SponsorName]" and "s.SponsorName" pass, while "Name desc" fails on its space, so
            // the direction has to come through SortDirection instead.
            foreach (char c in column)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '[' || c == ']'))
                    throw new ArgumentException("Invalid sort column.");
            }
            return column;
        }

        /// <summary>
        /// Returns "asc" or "desc" in the caller's own casing, trimmed, or an empty string when no
        /// direction is given; any other word throws.
        /// </summary>
        private static string SortDirection(string direction)
        {
            // A blank direction leaves ORDER BY without a keyword, and SQL Server then sorts in
            // ascending order.
            if (string.IsNullOrWhiteSpace(direction))
                return "";
            direction = direction.Trim();
            if (direction.Equals("asc", StringComparison.OrdinalIgnoreCase) || direction.Equals("desc", StringComparison.OrdinalIgnoreCase))
                return direction;
            throw new ArgumentException("Invalid sort direction.");
        }


    }
}
