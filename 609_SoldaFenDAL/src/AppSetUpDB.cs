/*
 * Reads and writes application setup rows in the AppSetUp table, template settings in
 * TemplateMaster, per-employee file password entries in FilePassHistory, and the shift list, all
 * through an IDatabase built by SpineDatabaseFactory. Most methods build SQL in the shared
 * StringBuilder, bind positional '?' parameters on the shared OleDbCommand prepared by
 * DBCommon.GetCommand, and pass both to objDB. The public Save overloads open a transaction, run
 * the private Delete and then the private Save insert, and commit only when the last result is
 * positive. Query methods fill business objects from the shared reader and close it again in
 * finally. Most failures are logged through SpineException and surface as -1 or null instead of an
 * exception.
 */
#region "Imports"

using System;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using SoldaFen.BO;
using Microsoft.VisualBasic;
using SpineDBCommon.Interface;
using SpineDBCommon;
using SpineCommonLib;
using System.Data.Common;
using SpineDBCommon.Factory;
using System.Linq;
using SoldaFen.BO.Helpers;
using System.Configuration;
using System.Text.RegularExpressions;
using static Microsoft.VisualBasic.Conversion;

#endregion

namespace SoldaFen.DAL
{
    /// <summary>
    /// This object is used to handle all AppSetUp related requests
    /// </summary>
    public class AppSetUpDB
    {
        #region "Constant Variable Declaration"

        /// <summary>
        /// Fully qualified name of this class, resolved with Type.GetType in every catch block so
        /// the exception log entry is tagged with this type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.DAL.AppSetUpDB";

        #endregion

        #region "Local Variable Declaration"

        /// <summary>
        /// Shared SQL builder; each method assigns a new instance before appending, so no statement
        /// text carries over from an earlier call.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Database handle that runs every statement here and holds the transaction state used by
        /// BeginTrans, ExecTrans, CommitTrans and RollbackTrans.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Shared command whose CommandText and Parameters carry each statement to objDB; methods
        /// refresh it with DBCommon.GetCommand or clear its parameters first, because leftover
        /// values would shift the positional '?' binding.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// Shared reader assigned by each query method, closed after reading and checked again in
        /// finally in case an exception left it open.
        /// </summary>
        private DbDataReader dr = null;
        private AppSetUp obj = null;
        private List<AppSetUp> objList = null;
        /// <summary>
        /// Key into the configuration's connection strings; only the first and third constructors
        /// set it.
        /// </summary>
        private string mCompanyCode = "";
        /// <summary>
        /// Connection string after GlobalFunctions.EncodeData; SaveTemplateMaster passes it to
        /// DBCommon.IsRecordExist.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database type code derived from the provider name of the configured connection string.
        /// </summary>
        private Int32 mGDatabaseType = 0;
        private DalriTra objDalriTra = null;

        #endregion

        #region "Constructor/Destructor"

        /// <summary>
        /// CONTRUCTOR METHOD
        /// </summary>
        /// <param name="mCompanyCode"></param>
        /// <remarks></remarks>
        public AppSetUpDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;

            // A company code missing from configuration makes the indexer yield null, so reading
            // ConnectionString throws and no instance is created.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name of the same configuration entry decides which database type code
            // the factory receives.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded form replaces the raw string, and that encoded value is what both the
            // factory and DBCommon.IsRecordExist receive.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// CONTRUCTOR METHOD
        /// Why : Provision Of Multi Database
        /// </summary>
        /// <remarks></remarks>
        public AppSetUpDB(string mProvider, Int32 dbType)
        {
            // Skips configuration: the caller supplies the connection string and type directly, so
            // mCompanyCode, mProvider and mGDatabaseType keep their defaults.
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// CONTRUCTOR METHOD
        /// </summary>
        /// <param name="mCompanyCode"></param>
        /// <param name="objDB"></param>
        /// <remarks></remarks>
        public AppSetUpDB(string mCompanyCode, IDatabase objDB, bool isTrans)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            // Uses the caller's database object instead of creating one, so any transaction state
            // held by that object is shared with the calls made here; configuration is still read
            // so mProvider is available.
            this.objDB = objDB;
        }
        #endregion

        #region "Public Functions"

        /// <summary>
        /// This method inserts Application Setup details in AppSetUp table
        /// </summary>
        /// <param name="obj">AppSetUp business object containing data to be inserted</param>
        /// <param name="mCmd1">OleDbCommand object to be initialized prior to calling this method</param>
        /// <returns>int</returns>
        private int Save(AppSetUp obj, ref OleDbCommand mCmd1)
        {
            try
            {
                // A null business object or a null command returns -1, which both public Save
                // overloads treat as failure and roll back.
                if (obj == null)
                {
                    return -1;
                }

                if (mCmd1 == null)
                {
                    return -1;
                }

                // The column list and the nine '?' markers must stay in the same order as the
                // Parameters.Add calls below, since OleDb binds positional markers by order and
                // ignores the @ names.
                sb = new StringBuilder();
                sb.Append(" INSERT INTO AppSetUp (");
                sb.Append(" SetupType, DisplayValue, SetupValue, DefaultValue, ");
                sb.Append(" SetupRemark, SetupDesc, DisplayOrder, IsActive, ValueType) ");
                sb.Append(" VALUES (");
                sb.Append(" ?, ?, ?, ?, ");
                sb.Append(" ?, ?, ?, ?, ?) ");
                mCmd1.CommandText = sb.ToString();
                // Clears the parameters the preceding Delete left on this same command, otherwise
                // they would occupy the first marker positions.
                mCmd1.Parameters.Clear();

                // SetupType, DisplayValue and SetupRemark are never sent as NULL; a null property
                // is stored as an empty string.
                mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = Convert.ToString(obj.SetupType ?? "");
                mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = Convert.ToString(obj.DisplayValue ?? "");

                // SetupValue, DefaultValue and SetupDesc are sent as DBNull when the property is
                // null, so a missing value and an empty string stay distinct in the table.
                mCmd1.Parameters.Add("@SetupValue", OleDbType.VarChar);
                mCmd1.Parameters["@SetupValue"].IsNullable = true;

                if (obj.SetupValue == null)
                {
                    mCmd1.Parameters["@SetupValue"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SetupValue"].Value = obj.SetupValue;
                }

                mCmd1.Parameters.Add("@DefaultValue", OleDbType.VarChar);
                mCmd1.Parameters["@DefaultValue"].IsNullable = true;

                if (obj.DefaultValue == null)
                {
                    mCmd1.Parameters["@DefaultValue"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DefaultValue"].Value = obj.DefaultValue;
                }

                mCmd1.Parameters.Add("@SetupRemark", OleDbType.VarChar).Value = Convert.ToString(obj.SetupRemark ?? "");

                mCmd1.Parameters.Add("@SetupDesc", OleDbType.VarChar);
                mCmd1.Parameters["@SetupDesc"].IsNullable = true;

                if (obj.SetupDesc == null)
                {
                    mCmd1.Parameters["@SetupDesc"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@SetupDesc"].Value = obj.SetupDesc;
                }

                // DisplayOrder and IsActive go in as TinyInt and ValueType as Integer, matching
                // the byte and int conversions used when rows are read back.
                mCmd1.Parameters.Add("@DisplayOrder", OleDbType.TinyInt).Value = obj.DisplayOrder;
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt).Value = obj.IsActive;
                mCmd1.Parameters.Add("@ValueType", OleDbType.Integer).Value = obj.ValueType;

                // ExecTrans runs the insert inside the transaction the calling public Save opened;
                // its return value becomes the Result that decides commit or rollback.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                // The log message carries display value, setup type and setup value so the failing
                // row can be identified, while the caller only sees -1.
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Application Setup for " + obj.DisplayValue + ", " + obj.SetupType + " and " + obj.SetupValue, ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method deletes settings for a given Setting Type
        /// </summary>
        /// <param name="pSetupType">Setup Type to be deleted</param>
        /// <param name="mCmd1">OleDbCommand object to be initialized prior to calling this method</param>
        /// <returns>int</returns>
        private int Delete(string pDisplayValue, string pSetupType,
                           ref OleDbCommand mCmd1)
        {
            try
            {
                // Null inputs become empty strings and surrounding spaces are dropped before the
                // checks and before binding.
                pDisplayValue = Convert.ToString(pDisplayValue ?? "").Trim();
                pSetupType = Convert.ToString(pSetupType ?? "").Trim();

                // A null command returns -1 before any SQL is built.
                if (mCmd1 == null)
                {
                    return -1;
                }

                // A blank display value returns -1 without running anything, so a DELETE is never
                // issued without a DisplayValue filter.
                if (pDisplayValue == string.Empty)
                {
                    return -1;
                }

                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" DELETE FROM AppSetUp ");
                // Only active rows are removed; inactive rows with the same DisplayValue stay and
                // sit beside whatever is inserted afterwards.
                sb.Append(" WHERE IsActive = 1 ");
                sb.Append(" AND DisplayValue = ? ");
                mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = pDisplayValue;
                // An empty setup type deletes every active row for the display value; a non-empty
                // one narrows it to that type. Example: ("X", "") binds one parameter, ("X", "T")
                // binds two, in the same order as the WHERE markers.
                if (pSetupType != string.Empty)
                {
                    sb.Append(" AND SetupType = ? ");
                    mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = pSetupType;
                }
                mCmd1.CommandText = sb.ToString();

                // Runs inside the caller's transaction; the caller inspects this result before
                // deciding whether to attempt any insert.
                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Application Setup for " + pDisplayValue + ", " + pSetupType, ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method saves Application Setup details in AppSetUp table
        /// </summary>
        /// <param name="lstAppSetUp">List<AppSetUp> business object containing data to be saved</param>
        /// <param name="pDisplayValue">Display value</param>
        /// <returns>int</returns>
        public int Save(List<AppSetUp> lstAppSetUp, string pDisplayValue, List<string> lstpDisplayValue = null)
        {
            try
            {
                // Result holds the outcome of the latest Delete or insert and alone decides commit
                // versus rollback.
                Int32 Result = 0;

                // A fresh command and an open transaction must exist before the private Delete and
                // Save run, since both execute through ExecTrans.
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                //LEAVE CYCLE MIGRATION
                if (lstpDisplayValue == null)
                {
                    Result = Delete(pDisplayValue, string.Empty, ref mCmd1);
                }
                else
                {
                    // When a list of display values is supplied, pDisplayValue is ignored and each
                    // listed value is deleted in turn within the same transaction.
                    foreach (string rItem in lstpDisplayValue)
                    {
                        Result = Delete(rItem, string.Empty, ref mCmd1);

                        // Stops at the first value whose Delete gives less than 1. Example: for A
                        // and B, if A gives 2 and B gives 0, Result ends at 0, nothing is inserted
                        // and the rollback also undoes A's delete.
                        if (Result < 1)
                        {
                            break;
                        }
                    }
                }

                // Inserts run only after the deletes gave a positive result; items whose IsActive
                // is not 1 are skipped and so are not written back at all.
                if (Result > 0)
                {
                    foreach (AppSetUp objItem in lstAppSetUp)
                    {
                        if (objItem.IsActive == 1)
                        {
                            // Each insert overwrites Result, so after the loop it holds the last
                            // active item's result; if no item is active it still holds the Delete
                            // result.
                            Result = 0;
                            Result = Save(objItem, ref mCmd1);
                        }
                    }
                }

                // Commit happens only on a positive final Result; zero or -1 rolls back every
                // delete and insert made by this call.
                if (Result > 0)
                {
                    objDB.CommitTrans(true);
                }
                else
                {
                    objDB.RollbackTrans(true);
                }

                // Callers get -1 for a rejected input or exception, otherwise the last statement's
                // result.
                return Result;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Application Setup.", ex, objType, SpineException.SpineExceptionType.Standard);
                // Any exception, including a null lstAppSetUp reaching the foreach, is logged and
                // the transaction rolled back before returning -1.
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// This method saves Application Setup details in AppSetUp table
        /// </summary>
        /// <param name="obj">AppSetUp business object containing data to be saved</param>
        /// <returns>int</returns>
        public int Save(AppSetUp objAppSetUp, string pDisplayValue, string pSetupType)
        {
            try
            {
                int Result = 0;

                DBCommon.GetCommand(ref mCmd1);
                // Delete and insert share one transaction, so either both take effect or, on
                // rollback, neither does.
                objDB.BeginTrans();

                // Both values narrow the delete; an empty pSetupType removes every active row for
                // the display value before this single insert.
                Result = Delete(pDisplayValue, pSetupType, ref mCmd1);

                // The insert is attempted only when the delete result is positive; otherwise
                // Result keeps that value and the transaction is rolled back.
                if (Result > 0)
                {
                    Result = 0;
                    Result = Save(objAppSetUp, ref mCmd1);
                }

                if (Result > 0)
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
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Application Setup.", ex, objType, SpineException.SpineExceptionType.Standard);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// This method fetches Application Setup details for a given setting type from  AppSetUp table
        /// </summary>
        /// <param name="pSetupType">Setup type for which data to be fetched</param>
        /// <returns>AppSetUp</returns>
        public AppSetUp GetItem(string pDisplayValue, string pSetupType)
        {
            try
            {
                AppSetUp obj = null;

                // Gets a fresh command; this read runs through ExecReader and does not take part
                // in a transaction.
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, ");
                sb.Append(" SetupDesc, DisplayOrder, IsActive, ValueType ");
                sb.Append(" from AppSetup ");
                // The two parameters are added below in this same order, matching the positional
                // markers.
                sb.Append(" WHERE DisplayValue = ? AND SetupType = ? ");
                sb.Append(" AND IsActive = 1 ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = pDisplayValue;
                mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = pSetupType;

                // The reader is stored in the shared dr field; a null reader leaves obj null and
                // the method returns null.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Only the first matching row is read; further rows with the same DisplayValue
                    // and SetupType are ignored, and no rows leaves obj null.
                    if (dr.HasRows)
                    {
                        obj = new AppSetUp();

                        dr.Read();

                        // Appending an empty string turns DBNull into "", so text properties read
                        // here are never null.
                        obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                        obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                        obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                        // OldSetupValue is filled from the same SetupValue column, so both start
                        // equal after loading.
                        obj.OldSetupValue = Convert.ToString(dr["SetupValue"] + "");
                        obj.DefaultValue = Convert.ToString(dr["DefaultValue"] + "");
                        obj.SetupRemark = Convert.ToString(dr["SetupRemark"] + "");
                        obj.SetupDesc = Convert.ToString(dr["SetupDesc"] + "");
                        // Val reads the leading number of the text and gives 0 for an empty or
                        // NULL column; a value above 255 makes Convert.ToByte throw, which the
                        // catch turns into a null result.
                        obj.DisplayOrder = Convert.ToByte(Val(dr["DisplayOrder"] + ""));
                        obj.IsActive = Convert.ToByte(Val(dr["IsActive"] + ""));
                        obj.ValueType = Convert.ToInt32(Val(dr["ValueType"] + ""));
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup details.", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
            finally
            {
                // A reader already closed above is skipped by the IsClosed check; this only closes
                // one left open by an exception.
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
        ///  This is Private method.
        ///  This method fetches Application Setup details for a given setting type from  AppSetUp table, if setting type is null or empty then entire application setup list will be fetched
        /// </summary>
        /// <param name="pDisplayValue">Setup type for which data to be fetched</param>
        /// <param name="forConfigUI">IsActive config for UI</param>
        /// <returns>List of AppSetUp</returns>
        private List<AppSetUp> GetList(string pDisplayValue, List<string> lstDisplayValues,
                                       bool forConfigUI)
        {
            try
            {
                List<AppSetUp> lstAppSetUp = null;
                AppSetUp obj = null;

                DBCommon.GetCommand(ref mCmd1);

                // Parameters are cleared before conditions are added so their count always matches
                // the '?' markers appended below.
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, ");
                sb.Append(" SetupDesc, DisplayOrder, IsActive, ValueType ");
                sb.Append(" FROM AppSetUp ");
                // WHERE 1=1 lets each optional filter begin with AND, whichever of them apply.
                sb.Append(" WHERE 1=1 ");

                // A non-blank single display value takes priority; the list is only used when
                // pDisplayValue is null or blank, and with both absent no DisplayValue filter
                // applies and all rows come back.
                if (Convert.ToString(pDisplayValue ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND DisplayValue = ? ");
                    mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = pDisplayValue;
                }
                else if (lstDisplayValues != null)
                {
                    sb.Append(" AND DisplayValue IN(");
                    // One marker per entry, bound as @DisplayValue0, @DisplayValue1 and so on.
                    // Example: three values give IN(?,?,?) and three parameters in list order; a
                    // null entry is bound as an empty string.
                    sb.Append(string.Join(",", lstDisplayValues.Select(v => "?")));
                    sb.Append(") ");
                    for (int i = 0; i < lstDisplayValues.Count; i++)
                    {
                        mCmd1.Parameters.Add("@DisplayValue" + i, OleDbType.VarChar).Value = lstDisplayValues[i] ?? "";
                    }
                }

                // forConfigUI true returns inactive rows as well; otherwise only rows with
                // IsActive = 1 are returned.
                if (forConfigUI == false)
                {
                    sb.Append(" AND IsActive = 1 ");
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only when rows exist, so no match returns null
                        // rather than an empty list.
                        lstAppSetUp = new List<AppSetUp>();

                        while (dr.Read())
                        {
                            obj = new AppSetUp();

                            obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                            obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                            obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.OldSetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.DefaultValue = Convert.ToString(dr["DefaultValue"] + "");
                            obj.SetupRemark = Convert.ToString(dr["SetupRemark"] + "");
                            obj.SetupDesc = Convert.ToString(dr["SetupDesc"] + "");
                            obj.DisplayOrder = Convert.ToByte(Val(dr["DisplayOrder"] + ""));
                            obj.IsActive = Convert.ToByte(Val(dr["IsActive"] + ""));
                            obj.ValueType = Convert.ToInt32(Val(dr["ValueType"] + ""));

                            lstAppSetUp.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return lstAppSetUp;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup List.", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (dr.IsClosed == false) dr.Close();
            }
        }

        /// <summary>
        /// This is public method.
        /// This method fetches Application Setup details for a given setting type from  AppSetUp table, if setting type is null or empty then entire application setup list will be fetched
        /// </summary>
        /// <param name="pDisplayValue">Setup type for which data to be fetched</param>
        /// <param name="forConfigUI">IsActive config for UI</param>
        /// <returns>List of AppSetUp</returns>
        public List<AppSetUp> GetList(string pDisplayValue, bool forConfigUI = false)
        {
            try
            {
                // Passes a null list, so the private overload filters on pDisplayValue alone, or
                // returns every row when it is blank.
                return GetList(pDisplayValue, null, forConfigUI);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup List for " + pDisplayValue + ".", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
        }

        /// <summary>
        /// This method returns the list of Application Setup records as per the list value given
        /// </summary>
        /// <param name="pSetupType">List of Setup Type</param>
        /// <param name="forConfigUI">True if called from Application Setup UI, else false (default)</param>
        /// <returns>List<AppSetUp>;null in case of error</returns>
        public List<AppSetUp> GetList(List<string> lstDisplayValues, bool forConfigUI = false)
        {
            try
            {
                // Passes an empty display value so the private overload applies the IN filter from
                // the list; a null list returns every row.
                return GetList(string.Empty, lstDisplayValues, forConfigUI);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup List.", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
        }

        /// <summary>
        /// This method returns the setup value for a given setup type
        /// </summary>
        /// <param name="objAppSetUp"> AppSetUp list for which details are to be fetched </param>
        /// <param name="setupType"> Setup Type for which details are to be fetched </param>
        /// <returns> AppSetUp object for the given setup type </returns>
        public static string GetSetupValue(List<AppSetUp> objAppSetUp, string setupType)
        {
            string retVal = "";

            // Exact, case-sensitive match on SetupType; the first match wins if several rows share
            // a type. A null list throws from Where, and this method has no catch.
            var appsetUp = objAppSetUp.Where(a => a.SetupType == setupType).FirstOrDefault();
            if (appsetUp != null)
            {
                // SetupValue of rows read by this class is "" rather than null, and no match also
                // returns "".
                retVal = appsetUp.SetupValue;
            }

            return retVal;
        }

        /// <summary>
        /// This method inserts Application Setup details in TemplateMaster tabel
        /// </summary>
        /// <returns>int</returns>
        public int SaveTemplateMaster(TemplateMaster objTemplateMaster)
        {
            try
            {
                // Existence is checked by ModuleName through DBCommon.IsRecordExist with
                // mProvider, not through objDB; the answer picks INSERT or UPDATE.
                bool RecordExists = DBCommon.IsRecordExist("TemplateMaster", "ModuleName", mProvider, objTemplateMaster.ModuleName, OleDbType.VarChar);

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // Both statements take the same five values in the same order: ModuleName is last
                // in the INSERT column list and is the WHERE value of the UPDATE, so one set of
                // Parameters.Add calls serves either.
                if (!RecordExists)
                {
                    sb.Append(" INSERT INTO TemplateMaster (");
                    sb.Append(" DataTemplateName, EmailTemplate, IsPassReq, PassPatt, ModuleName ) ");
                    sb.Append(" VALUES (");
                    sb.Append(" ?, ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Append(" UPDATE TemplateMaster SET ");
                    sb.Append(" DataTemplateName= ?, EmailTemplate= ?, IsPassReq= ?, PassPatt = ? ");
                    sb.Append(" WHERE ModuleName = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DataTemplateName", OleDbType.VarChar).Value = Convert.ToString(objTemplateMaster.DataTemplateName ?? "");
                mCmd1.Parameters.Add("@EmailTemplate", OleDbType.VarChar).Value = Convert.ToString(objTemplateMaster.EmailTemplate ?? "");
                // The boolean IsPassReq is stored as TinyInt 1 or 0.
                mCmd1.Parameters.Add("@IsPassReq", OleDbType.TinyInt).Value = (objTemplateMaster.IsPassReq) ? 1 : 0;
                mCmd1.Parameters.Add("@PassPatt", OleDbType.VarChar).Value = Convert.ToString(objTemplateMaster.PassPatt ?? "");
                mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = Convert.ToString(objTemplateMaster.ModuleName ?? "");

                // Runs with ExecNonQuery, outside any transaction this class opens.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Template Master Setup.", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method Delete Application Setup details in TemplateMaster tabel
        /// </summary>
        /// <returns>int</returns>
        public int DeleteTemplateMaster(TemplateMaster objTemplateMaster)
        {
            try
            {
                // A null template returns -1; otherwise every TemplateMaster row with that
                // ModuleName is removed.
                if (objTemplateMaster != null)
                {
                    DBCommon.GetCommand(ref mCmd1);

                    sb = new StringBuilder();
                    sb.Append(" Delete from TemplateMaster Where ModuleName = ?  ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = objTemplateMaster.ModuleName;
                    return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete Template master.", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method fetches Application Setup details for a given setting type from  TemplateMaster table
        /// </summary>
        /// <returns>TemplateMaster</returns>
        /// <remarks>
        /// Added Parameter -ModuleWithCompAlias -To fetch template file names
        /// </remarks>
        public TemplateMaster GetItemTemplateMaster(TemplateModules ModuleName, string ModuleWithCompAlias = "")
        {
            try
            {
                TemplateMaster obj = null;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT ModuleName, DataTemplateName, EmailTemplate, IsPassReq, PassPatt , ExcludeTemplates ");
                sb.Append(" FROM TemplateMaster ");
                sb.Append(" WHERE ModuleName = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The key is the enum name, or the enum name plus "_" plus the alias when one is
                // given. Example: module M with alias ABC looks up "M_ABC"; without an alias it
                // looks up "M".
                mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = string.IsNullOrEmpty(ModuleWithCompAlias) ? ModuleName.ToString() : ModuleName.ToString() + "_" + ModuleWithCompAlias;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        obj = new TemplateMaster();

                        // Only the first matching row is read; no match leaves obj null.
                        dr.Read();

                        obj.ModuleName = Convert.ToString(dr["ModuleName"] + "");
                        obj.DataTemplateName = Convert.ToString(dr["DataTemplateName"] + "");
                        obj.EmailTemplate = Convert.ToString(dr["EmailTemplate"] + "");
                        // Only a stored 1 maps to true; 0, NULL or any other number gives false.
                        obj.IsPassReq = (Convert.ToByte(Val(dr["IsPassReq"] + "")) == 1) ? true : false;
                        obj.PassPatt = Convert.ToString(dr["PassPatt"] + "");
                        // ExcludeTemplates is read here but SaveTemplateMaster does not write it;
                        // setExcludeFile updates it.
                        obj.ExcludeTemplates = Convert.ToString(dr["ExcludeTemplates"] + "");
                    }
                    dr.Close();
                }

                // A null result means no row matched; SetDefault, SetPassPatter and setExcludeFile
                // use that to choose between insert, update or no update.
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Template Master Setup details.", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (dr.IsClosed == false) dr.Close();
            }
        }

        /// <summary>
        /// This method inserts Pass detsils in FilePassHistory tabel
        /// </summary>
        /// <returns>int</returns>
        public int SaveFilePassDetails(FilePassDetails objFilePassDetails)
        {
            try
            {
                bool RecordExists = false;

                // Looks up the row with the same EmpCode, MnthYear and ModuleName; that lookup
                // also uses mCmd1 and dr, so the GetCommand call below gives the write a fresh
                // command.
                FilePassDetails obj = GetItemFilePassDetails(objFilePassDetails);

                if (obj != null)
                {
                    // A row counts as existing only when its PassPatt is non-empty; a missing row,
                    // a failed lookup or a blank PassPatt all lead to an INSERT.
                    if (Convert.ToString(obj.PassPatt ?? "") != string.Empty)
                    {
                        RecordExists = true;
                    }
                }

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (!RecordExists)
                {
                    sb.Append(" INSERT INTO FilePassHistory (");
                    sb.Append(" PassPatt, EmpCode, MnthYear, ModuleName) ");
                    sb.Append(" VALUES (");
                    sb.Append(" ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Append(" UPDATE FilePassHistory SET ");
                    sb.Append(" PassPatt = ? ");
                    sb.Append(" WHERE EmpCode = ? AND MnthYear = ? AND ModuleName = ? ");
                }

                // The parameter order fits both statements: PassPatt first, then EmpCode, MnthYear
                // and ModuleName, matching the INSERT columns and the SET then WHERE markers of
                // the UPDATE.
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PassPatt", OleDbType.VarChar).Value = Convert.ToString(objFilePassDetails.PassPatt ?? "");
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = (objFilePassDetails.EmpCode);
                // MnthYear is bound as Double, the same type GetItemFilePassDetails reads back.
                mCmd1.Parameters.Add("@MnthYear", OleDbType.Double).Value = (objFilePassDetails.MnthYear);
                // Prefixing an empty string turns the enum ModuleName into its name text.
                mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = Convert.ToString("" + objFilePassDetails.ModuleName);

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save File Passord History data.", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method fetches row from FilePassHistory table
        /// </summary>
        /// <returns>FilePassDetails</returns>
        public FilePassDetails GetItemFilePassDetails(FilePassDetails obj)
        {
            try
            {
                FilePassDetails objFilePassDetails = null;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT PassPatt, EmpCode, MnthYear, ModuleName ");
                sb.Append(" FROM FilePassHistory ");
                sb.Append(" WHERE EmpCode = ? AND MnthYear = ? AND ModuleName = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // EmpCode, MnthYear and ModuleName are bound in the order of the WHERE markers.
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer).Value = obj.EmpCode;
                mCmd1.Parameters.Add("@MnthYear", OleDbType.Double).Value = obj.MnthYear;
                mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = Convert.ToString("" + obj.ModuleName);

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objFilePassDetails = new FilePassDetails();

                        dr.Read();

                        // EmpCode and MnthYear are converted without the Val step, so a NULL in
                        // either column throws and the method returns null.
                        objFilePassDetails.EmpCode = Convert.ToInt32(dr["EmpCode"]);
                        objFilePassDetails.MnthYear = Convert.ToDouble(dr["MnthYear"]);
                        // The stored ModuleName must parse as a TemplateModules value; any other
                        // text makes Enum.Parse throw and the method return null.
                        objFilePassDetails.ModuleName = (TemplateModules)Enum.Parse(typeof(TemplateModules), Convert.ToString(dr["ModuleName"] + ""));
                        objFilePassDetails.PassPatt = Convert.ToString(dr["PassPatt"] + "");
                    }
                    dr.Close();
                }

                return objFilePassDetails;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch File Password History details.", ex, objType, SpineException.SpineExceptionType.Standard);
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
        /// This method saves the File Name at the DB Layer
        /// </summary>
        /// <param name= "templateModules" >Modulename. </param>
        /// <param name= "forEmail" >Indicates whether is to be saved as Email or Data Template file </param>
        /// <param name= "FileName" >File Name. </param>
        /// <param name= "ModuleWithCompAlias" >ModuleWithCompAlias. </param>        
        /// <returns>int</returns>
        public int SetDefault(TemplateModules templateModules, bool forEmail, string FileName, string ModuleWithCompAlias = "")
        {
            try
            {
                int Res = 0;

                // The lookup also prepares mCmd1 through DBCommon.GetCommand, and this method
                // reuses that command without getting its own, so the lookup must stay before the
                // Parameters.Clear below.
                TemplateMaster obj = GetItemTemplateMaster(templateModules, ModuleWithCompAlias);

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                if (obj != null)
                {  //Update
                    sb.Append("UPDATE TemplateMaster ");

                    // forEmail true updates only EmailTemplate, false only DataTemplateName; the
                    // other template column keeps its stored value.
                    if (forEmail == true)
                    {
                        sb.Append(" SET EmailTemplate = ?");
                    }

                    if (forEmail == false)
                    {
                        sb.Append(" SET DataTemplateName = ?");
                    }

                    sb.Append(" WHERE ModuleName = ?");

                    mCmd1.Parameters.Add("@FileName", OleDbType.VarChar).Value = FileName;
                    // The key is built the same way as in GetItemTemplateMaster so the UPDATE
                    // targets the row that lookup found.
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = (string.IsNullOrEmpty(ModuleWithCompAlias)) ? templateModules.ToString() : templateModules.ToString() + "_" + ModuleWithCompAlias;
                }
                else
                {   //Insert
                    sb.Append(" INSERT INTO TemplateMaster ");
                    sb.Append(" (ModuleName, DataTemplateName, EmailTemplate, IsPassReq, PassPatt) ");
                    sb.Append(" VALUES (?,?,?,?,?)");
                    // For a new row ModuleName fills the first marker, followed by the two
                    // template names, IsPassReq 0 and an empty PassPatt.
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = (string.IsNullOrEmpty(ModuleWithCompAlias)) ? templateModules.ToString() : templateModules.ToString() + "_" + ModuleWithCompAlias;

                    // FileName goes into the column chosen by forEmail, and the other template
                    // column is stored as an empty string.
                    if (forEmail == false)
                    {
                        mCmd1.Parameters.Add("@DataTemplateName", OleDbType.VarChar).Value = FileName;
                        mCmd1.Parameters.Add("@EmailTemplate", OleDbType.VarChar).Value = "";
                    }
                    else
                    {
                        mCmd1.Parameters.Add("@DataTemplateName", OleDbType.VarChar).Value = "";
                        mCmd1.Parameters.Add("@EmailTemplate", OleDbType.VarChar).Value = FileName;
                    }

                    mCmd1.Parameters.Add("@IsPassReq", OleDbType.TinyInt).Value = 0;
                    mCmd1.Parameters.Add("@PassPatt", OleDbType.VarChar).Value = "";
                }

                mCmd1.CommandText = sb.ToString();

                Res = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return Res;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save App Setting", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// Method to save the setting config for the file password patter
        /// </summary>
        /// <param name="templateModules">Modulename</param>
        /// <param name="IsPassReq">IsPassReq? </param>
        /// <param name="PassPatt">File password pattern</param>
        /// <param name="PassLength">Password length: not in use</param>
        /// <returns></returns>
        public int SetPassPatter(TemplateModules templateModules, bool IsPassReq, string PassPatt, int PassLength)
        {
            try
            {
                int Res = 0;

                // Looks up by plain module name with no alias; as in SetDefault, this call is what
                // prepares the mCmd1 used below.
                TemplateMaster obj = GetItemTemplateMaster(templateModules, "");

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                if (obj != null)
                {
                    //Update
                    sb.Append("UPDATE TemplateMaster ");

                    // With a password required the pattern is bound; otherwise IsPassReq becomes 0
                    // and PassPatt an empty literal, leaving ModuleName as the only parameter.
                    if (IsPassReq == true)
                    {
                        sb.Append(" SET IsPassReq = 1, PassPatt = ?");
                        mCmd1.Parameters.Add("@PassPatt", OleDbType.VarChar).Value = PassPatt;
                    }
                    else
                    {
                        sb.Append(" SET IsPassReq = 0, PassPatt = ''");
                    }

                    sb.Append(" Where ModuleName = ? ");
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = templateModules;
                }
                else
                {
                    //Insert
                    sb.Append(" INSERT INTO TemplateMaster ");
                    sb.Append(" (ModuleName, DataTemplateName, EmailTemplate, IsPassReq, PassPatt) ");
                    // Both template names are inserted as empty literals, so only ModuleName,
                    // IsPassReq and PassPatt are bound, in that order.
                    sb.Append(" VALUES (?,'','',?,?)");
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = templateModules;
                    mCmd1.Parameters.Add("@IsPassReq", OleDbType.TinyInt).Value = (IsPassReq) ? 1 : 0;
                    mCmd1.Parameters.Add("@PassPatt", OleDbType.VarChar).Value = PassPatt;
                }

                mCmd1.CommandText = sb.ToString();

                Res = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return Res;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save App Setting", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        /// <summary>
        /// This method fetches shift list from shift table
        /// </summary>
        /// <returns>List</returns>
        public List<Shifts> GetShiftList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                List<Shifts> objList = null;
                Shifts obj = null;

                sb = new StringBuilder();
                // No filter or ordering: every row of Shifts comes back in whatever order the
                // database yields.
                sb.Append(" SELECT ShiftId,ShiftCode FROM Shifts ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // No rows gives null rather than an empty list.
                        objList = new List<Shifts>();

                        while (dr.Read())
                        {
                            obj = new Shifts();

                            // Val gives 0 for a NULL or non-numeric ShiftId.
                            obj.ShiftId = Convert.ToInt32(Val(dr["ShiftId"] + ""));
                            obj.ShiftCode = Convert.ToString(dr["ShiftCode"] + "");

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
                SpineException.ExceptionLog("Cannot fetch shift List.", ex, objType, SpineException.SpineExceptionType.Standard);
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
        /// This method will remove extra char space/s from DB data.
        /// It will replace multiple spaces to single.
        /// </summary>
        /// <returns>int</returns>
        public int RemoveExtraSpace(string tabname, string fieldname)
        {
            try
            {
                int Res = 0;

                // Table and column names are spliced into the SQL text, not bound, so each must be
                // a letter or underscore followed by letters, digits or underscores; anything
                // else, including null, returns -1 before any SQL is built.
                if (!Regex.IsMatch(tabname ?? "", @"^[A-Za-z_][A-Za-z0-9_]*$") || !Regex.IsMatch(fieldname ?? "", @"^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return -1;
                }

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // Collapses runs of spaces: each space becomes '<>', each '><' between neighbours
                // is removed, then each remaining '<>' becomes one space. Example: 'a   b' becomes
                // 'a<><><>b', then 'a<>b', then 'a b'; a single space comes out unchanged.
                sb.Append(" update " + tabname + " set " + fieldname + " = replace(replace(replace("+ fieldname +",' ','<>'),'><',''),'<>',' ') ");

                mCmd1.CommandText = sb.ToString();

                // There is no WHERE clause, so every row of the table is updated; the method
                // returns what ExecNonQuery reports.
                Res = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return Res;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot remove extra space", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }

        #region "In Transaction"
        /// <summary>
        /// This is public method.
        /// This method fetches Application Setup details for a given setting type from  AppSetUp table, if setting type is null or empty then entire application setup list will be fetched
        /// </summary>
        /// <param name="pDisplayValue">Setup type for which data to be fetched</param>
        /// <param name="mCmd1">OleDbCommand object to be initialized prior to calling this method</param>
        /// <returns>List of AppSetUp</returns>
        public List<AppSetUp> GetTransList(string pDisplayValue, ref OleDbCommand mCmd1)
        {
            try
            {
                List<AppSetUp> lstAppSetUp = null;
                AppSetUp obj = null;

                // Here mCmd1 is the ref parameter, not the field: the caller's command is reused
                // and its parameters cleared, and a null command throws so the method returns
                // null.
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" SELECT SetupType, DisplayValue, SetupValue, DefaultValue, SetupRemark, ");
                sb.Append(" SetupDesc, DisplayOrder, IsActive, ValueType ");
                sb.Append(" FROM AppSetUp ");
                sb.Append(" WHERE 1=1 ");

                // A blank display value returns every active row; unlike GetList there is no list
                // filter and inactive rows are never included.
                if (Convert.ToString(pDisplayValue ?? "").Trim() != string.Empty)
                {
                    sb.Append(" AND DisplayValue = ? ");
                    mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = pDisplayValue;
                }

                sb.Append(" AND IsActive = 1 ");

                mCmd1.CommandText = sb.ToString();

                // TransReader is used instead of ExecReader so the read runs within the
                // transaction the caller has open on objDB.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstAppSetUp = new List<AppSetUp>();

                        while (dr.Read())
                        {
                            obj = new AppSetUp();

                            obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                            obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                            obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.OldSetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.DefaultValue = Convert.ToString(dr["DefaultValue"] + "");
                            obj.SetupRemark = Convert.ToString(dr["SetupRemark"] + "");
                            obj.SetupDesc = Convert.ToString(dr["SetupDesc"] + "");
                            obj.DisplayOrder = Convert.ToByte(Val(dr["DisplayOrder"] + ""));
                            obj.IsActive = Convert.ToByte(Val(dr["IsActive"] + ""));
                            obj.ValueType = Convert.ToInt32(Val(dr["ValueType"] + ""));

                            lstAppSetUp.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return lstAppSetUp;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Application Setup List In Transaction.", ex, objType, SpineException.SpineExceptionType.Standard);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (dr.IsClosed == false) dr.Close();
            }
        }
        #endregion

        /// <summary>
        /// Method to save the setting config for Excclude file
        /// </summary>
        /// <param name="templateModules">Modulename</param>
        /// <param name="forEmail">Not in use</param>
        /// <param name="FileName">Not in use</param>
        /// <param name="objOldTemplate">Template holding the exclude templates to be saved</param>
        /// <param name="ModuleWithCompAlias">ModuleWithCompAlias</param>
        /// <returns></returns>
        public int setExcludeFile(TemplateModules templateModules, bool forEmail, string FileName, TemplateMaster objOldTemplate, string ModuleWithCompAlias = "")
        {
            try
            {
                int Res = 0;

                // The row is looked up with the same key rule as GetItemTemplateMaster, and that
                // call prepares the mCmd1 reused below.
                TemplateMaster obj = GetItemTemplateMaster(templateModules, ModuleWithCompAlias);

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();

                // Only an existing row is updated; its ExcludeTemplates value comes from
                // objOldTemplate, and a null objOldTemplate throws so the method returns -1.
                if (obj != null)
                {  //Update
                    sb.Append("UPDATE TemplateMaster ");

                    sb.Append(" SET Excludetemplates = ?");

                    sb.Append(" WHERE ModuleName = ?");

                    mCmd1.Parameters.Add("@Excludetemplates", OleDbType.VarChar).Value = objOldTemplate.ExcludeTemplates;
                    // The key matches the one the lookup used, so the UPDATE targets the row it
                    // found.
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = (string.IsNullOrEmpty(ModuleWithCompAlias)) ? templateModules.ToString() : templateModules.ToString() + "_" + ModuleWithCompAlias;
                }
                mCmd1.CommandText = sb.ToString();

                Res = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return Res;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save App Setting", ex, objType, SpineException.SpineExceptionType.Standard);
                return -1;
            }
        }
        #endregion
    }
}
