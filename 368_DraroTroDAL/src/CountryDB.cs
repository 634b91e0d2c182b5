/*
 * Reads and writes rows of the CountryMaster table. Each method builds SQL text in sb, adds
 * parameters to mCmd1 in the same order as the ? placeholders, and runs the statement through
 * objDB, which the constructor builds from the company's connection string. Errors are logged and
 * returned as -1, false or null instead of being thrown. GetList and GetItem turn reader rows into
 * Country objects and convert numeric columns through Val, so a NULL column reads back as 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SpineDBCommon.Interface;
using System.Data.Common;
using SpineDBCommon;
using SpineCommonLib;
using System.Data.OleDb;
using DraroTro.BO;
using SoldaFen.DAL;
using System.Configuration;
using SpineDBCommon.Factory;
using SpineDBHelper;
using SoldaFen.BO;

namespace DraroTro.DAL
{
    /// <summary>
    /// Every method reuses the sb, mCmd1, dr, obj and objList fields and overwrites whatever the
    /// previous call left in them.
    /// </summary>
    public class CountryDB
    {
        #region Declaration

        private const string MYNAMESPACE = "DraroTro.DAL.CountryDB";

        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;

        DraroTro.BO.Country obj = null;
        List<DraroTro.BO.Country> objList = null;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        #endregion

        #region Constructors

        public CountryDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            // An unknown company code gives a null connection string entry, and reading
            // ConnectionString from it throws in the constructor.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            //Decode connection string
            mProvider = GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        #endregion

        #region Methods
        /// <summary>
        /// To Find Whether the Record Exist Or Not
        /// </summary>
        /// <param name="mCountryName">Country Name</param>
        /// <returns>bool</returns>
        public bool IsCountryExists(string mCountryName)
        {
            try
            {
                bool mFound = false;

                // A null name is searched as an empty string, and surrounding spaces are trimmed.
                // The check goes through mProvider instead of objDB, and an exception returns
                // false, the same as not found.
                if (DBCommon.IsRecordExist<string>("CountryMaster", "CountryName", mProvider, (mCountryName ?? "").ToString().Trim(), OleDbType.VarChar))
                {
                    mFound = true;
                }
                return mFound;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot find record of country master.", ex, t, SpineException.SpineExceptionType.ApplicationError);
                return false;
            }
        }

        /// <summary>
        /// To Save the Record 
        /// </summary>
        /// <param name="obj">Country Object</param>
        /// <returns>int</returns>
        public int Save(DraroTro.BO.Country obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                //Forming Query

                bool mIsNew = obj.CountryId == 0;
                // A CountryId of 0 marks a new country and produces an INSERT; any other id
                // updates only the short name and code, so CountryName is never changed by an
                // update.
                if (mIsNew)
                {
                    sb.Append(" Insert into CountryMaster( ");
                    sb.Append(" CountryName, CountryShortName, CountryCode, CountryId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ?  ) ");

                    // The id is stored on obj before the parameters are bound, so @CountryId
                    // carries it and the caller's object holds the new id after the insert.
                    obj.CountryId = DBCommon.GetMaxID("CountryMaster", "CountryId", mProvider);
                }
                else
                {
                    sb.Append(" Update CountryMaster Set  ");
                    sb.Append(" CountryShortName = ?, CountryCode = ? ");
                    sb.Append(" Where CountryId = ?  ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // CountryName is bound only for inserts; the UPDATE has no placeholder for it, and
                // binding it there would shift every positional parameter by one.
                if (mIsNew)
                {
                    mCmd1.Parameters.Add("@CountryName", OleDbType.VarChar).Value = (obj.CountryName ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CountryShortName", OleDbType.VarChar).Value = (obj.CountryShortName ?? "").Trim();
                mCmd1.Parameters.Add("@CountryCode", OleDbType.Integer);
                mCmd1.Parameters["@CountryCode"].IsNullable = true;
                // A CountryCode of 0 is stored as NULL, and GetList and GetItem read NULL back as
                // 0, so 0 survives a save and reload.
                if (obj.CountryCode == 0)
                {
                    mCmd1.Parameters["@CountryCode"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CountryCode"].Value = obj.CountryCode;
                }
                mCmd1.Parameters.Add("@CountryId", OleDbType.Integer).Value = obj.CountryId;

                // Returns the ExecNonQuery result, or -1 after a logged exception.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save country master.", ex, t, SpineException.SpineExceptionType.ApplicationError);
                return -1;
            }
        }

        /// <summary>
        /// To Delete Records
        /// </summary>
        /// <param name="obj">Country Object</param>
        /// <returns>int</returns>
        public int Delete(DraroTro.BO.Country obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Deletes by CountryId only; the other fields of obj are ignored.
                sb.Append(" Delete from CountryMaster Where CountryId = ?  ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CountryId", OleDbType.Integer).Value = obj.CountryId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete country master.", ex, t, SpineException.SpineExceptionType.ApplicationError);
                return -1;
            }
        }

        /// <summary>
        /// To Get List of Country
        /// </summary>
        /// <returns>List</returns>
        public List<DraroTro.BO.Country> GetList()
        {
            try
            {
                objList = new List<DraroTro.BO.Country>();

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CountryId,CountryName,CountryShortName,CountryCode ");
                sb.Append(" FROM CountryMaster ");
                sb.Append(" ORDER BY CountryName ");

                mCmd1.CommandText = sb.ToString();

                // The reader is kept in the dr field so that the finally block can close it if
                // reading throws part way.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new BO.Country();

                            // Appending an empty string turns DBNull into an empty string, and Val
                            // of an empty string is 0, so a NULL CountryCode becomes 0 and a NULL
                            // name becomes an empty string.
                            obj.CountryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CountryId"] + ""));
                            obj.CountryName = Convert.ToString(dr["CountryName"] + "");
                            obj.CountryShortName = Convert.ToString(dr["CountryShortName"] + "");
                            obj.CountryCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CountryCode"] + ""));

                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                // Returns an empty list when the table has no rows or the reader is null, and null
                // only when an exception was logged.
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch country details.", ex, t, SpineException.SpineExceptionType.ApplicationError);
                return null;
            }
            finally
            {
                // Closes the reader when an exception left it open; on the normal path it has
                // already been closed above.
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
        /// To Get Details of Paticular Id
        /// </summary>
        /// <param name="id">Int</param>
        /// <returns>Collection of Object</returns>
        public DraroTro.BO.Country GetItem(int id)
        {
            // Returns a Country with default field values when no row matches, and null only when
            // an exception was logged.
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                obj = new BO.Country();

                sb.Append(" SELECT  ");
                sb.Append(" CountryId,CountryName,CountryShortName,CountryCode ");
                sb.Append(" FROM CountryMaster ");
                sb.Append(" WHERE CountryId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CountryId", OleDbType.Integer).Value = id;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Only the first row is read; CountryId is expected to match at most one
                        // row.
                        dr.Read();
                        obj.CountryId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CountryId"] + ""));
                        obj.CountryName = Convert.ToString(dr["CountryName"] + "");
                        obj.CountryShortName = Convert.ToString(dr["CountryShortName"] + "");
                        obj.CountryCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CountryCode"] + ""));
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch country details.", ex, t, SpineException.SpineExceptionType.ApplicationError);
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

        #endregion
    }
}
