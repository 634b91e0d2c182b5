/*
 * Reads and writes UserSetup rows, each a SetupValue and a DisplayValue under a SetupType. The
 * IDatabase behind them is either built from configuration by company code or supplied by the
 * caller. Writes are plain inserts and type-wide deletes, and reads return rows ordered by
 * SetupType. The central GetList overload builds a WHERE clause from optional exact-match values
 * and IN lists. The narrower GetList and GetItem overloads forward to it with nulls for the
 * filters they leave out. GetUserSetupItem instead runs on a command the caller passes in and
 * reads through the database's TransReader; errors throughout are logged and become -1 or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon;
using SpineDBHelper;
using System.Data.OleDb;
using SpineCommonLib;
using DraroTro.BO;
using System.Data.Common;
using System.Configuration;

namespace SoldaFen.DAL
{
    public class UserSetupDB : SpineCommonLib.Interface.IMaster<SoldaFen.BO.UserSetup, int>
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.UserSetupDB";
        private System.Text.StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private SoldaFen.BO.UserSetup obj = null;
        private List<SoldaFen.BO.UserSetup> objList = null;
        private string mProvider = "";
        private string mCompanyCode = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Resolves the connection string and provider name by company code and builds a database
        /// of its own. A code with no configured connection string throws a NullReferenceException
        /// here.
        /// </summary>
        public UserSetupDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType((ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName));
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Statements run on the given database instead of a newly built one. The configuration is
        /// still read, so the company code must still name a configured connection string.
        /// </summary>
        public UserSetupDB(string mCompanyCode, SpineDBCommon.Interface.IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType((ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName));
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
        }

        /// <summary>
        /// save user setup
        /// </summary>
        public int Save(SoldaFen.BO.UserSetup obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Insert into UserSetup( ");
                sb.Append(" SetupValue, DisplayValue, SetupType ) ");
                sb.Append(" values ( ");
                sb.Append(" ? , ? , ?  ) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // A null SetupValue is stored as an empty string; DisplayValue and SetupType are
                // bound as given.
                mCmd1.Parameters.Add("@SetupValue", OleDbType.VarChar).Value = obj.SetupValue ?? "";
                mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = obj.DisplayValue;
                mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = obj.SetupType;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save User Setup.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }

        /// <summary>
        /// Delete user setup
        /// </summary>
        public int Delete(SoldaFen.BO.UserSetup obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" delete from UserSetup ");
                sb.Append(" where SetupType = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = obj.SetupType;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete User Setup.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }

        /// <summary>
        /// Returns all setup rows ordered by SetupType. An empty table gives an empty list; an
        /// exception gives null.
        /// </summary>
        public List<SoldaFen.BO.UserSetup> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objList = new List<SoldaFen.BO.UserSetup>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SetupValue,DisplayValue, SetupType ");
                sb.Append(" FROM UserSetup ");
                sb.Append(" order by SetupType ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.UserSetup();
                            // Appending "" turns DBNull into an empty string, so NULL columns read
                            // as "".
                            obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                            obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user set up", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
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

        public SoldaFen.BO.UserSetup GetItem(int obj)
        {
            try
            {
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first row, in SetupType order, of the list filtered by both values. It
        /// returns null when nothing matches or the lookup failed. A null or empty argument drops
        /// that filter, so GetItem("", "") returns the first row of the table.
        /// </summary>
        public SoldaFen.BO.UserSetup GetItem(string SetupType, string DisplayValue)
        {

            List<SoldaFen.BO.UserSetup> arrUserSetup = GetList(SetupType, DisplayValue);
            SoldaFen.BO.UserSetup objUserSetup = null;
            if (arrUserSetup != null && arrUserSetup.Count > 0)
            {
                objUserSetup = arrUserSetup[0];
            }
            return objUserSetup;
        }

        /// <summary>
        /// All four filters are optional and combine with AND: a null or empty string skips its
        /// equality test, and a null list skips its IN test. Example: SetupType "X" with
        /// lstDisplayValue ["a", "b"] gives WHERE 1=1 AND SetupType = ? AND DisplayValue IN(?,?).
        /// Its parameters are X, a and b, in that order.
        /// </summary>
        public List<SoldaFen.BO.UserSetup> GetList(string SetupType, List<string> lstSetupType, string DisplayValue, List<string> lstDisplayValue)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<SoldaFen.BO.UserSetup>();

                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SetupValue,DisplayValue, SetupType ");
                sb.Append(" FROM UserSetup ");
                sb.Append(" WHERE 1=1 ");
                
                // Parameters are added in the same order in which their placeholders are appended,
                // which positional ? binding relies on; clearing first drops any left on the
                // shared command.
                mCmd1.Parameters.Clear();
                if(!String.IsNullOrEmpty(SetupType))
                {
                    sb.Append(" AND SetupType = ?");
                    mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = SetupType;
                }
                if(!String.IsNullOrEmpty(DisplayValue))
                {
                    sb.Append(" AND DisplayValue = ?");
                    mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = DisplayValue;
                }
                if (lstSetupType != null)
                {
                    sb.Append(" AND SetupType IN(");
                    // One placeholder per element, with a comma after each element except the
                    // last; a null element is bound as "". A non-null list with no elements still
                    // appends IN() with nothing inside.
                    for (int i = 0; i < lstSetupType.Count; i++)
                    {
                        sb.Append("?");
                        // The index suffix gives each parameter a distinct name, for example
                        // @SetupTypeIn0 and @SetupTypeIn1 for a two-element list.
                        mCmd1.Parameters.Add("@SetupTypeIn" + i, OleDbType.VarChar).Value = lstSetupType[i] ?? "";
                        if (i != lstSetupType.Count - 1)
                        {
                            sb.Append(",");                            
                        }
                    }
                    sb.Append(")");
                }
                if (lstDisplayValue != null)
                {
                    sb.Append(" AND DisplayValue IN(");
                    for (int i = 0; i < lstDisplayValue.Count; i++)
                    {
                        sb.Append("?");
                        mCmd1.Parameters.Add("@DisplayValueIn" + i, OleDbType.VarChar).Value = lstDisplayValue[i] ?? "";
                        if (i != lstDisplayValue.Count - 1)
                        {
                            sb.Append(",");
                        }
                    }
                    sb.Append(")");
                }                

                sb.Append(" order by SetupType ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new SoldaFen.BO.UserSetup();
                            obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                            obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                            obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user set up", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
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

        public List<SoldaFen.BO.UserSetup> GetList(string SetupType, string DisplayValue)
        {
            // The cast only types the null; through this overload only the two single values can
            // filter.
            return GetList(SetupType, (List<string>)null, DisplayValue, null);
        }

        /// <summary>
        /// Filters by the two lists only; passing null for either list drops that condition.
        /// </summary>
        public List<SoldaFen.BO.UserSetup> GetList(List<string> lstSetupType, List<string> lstDisplayValue)
        {
            return GetList(null, lstSetupType, null, lstDisplayValue);
        }

        public List<SoldaFen.BO.UserSetup> GetList(List<string> lstSetupType)
        {
            return GetList(null, lstSetupType, null, null);
        }

        /// <summary>
        /// (string)null selects the two-string overload, so this filters by DisplayValue alone; a
        /// null or empty DisplayValue returns every row.
        /// </summary>
        public List<SoldaFen.BO.UserSetup> GetList(string DisplayValue)
        {
            try
            {
                return GetList((string)null, DisplayValue);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch user set up", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return null;
            }
        }

        /// <summary>
        /// Runs on the command the caller passes by reference, which this parameter uses in place
        /// of the mCmd1 field. The command's existing parameters are cleared and replaced with this
        /// query's. Reading goes through objDB.TransReader rather than ExecReader.
        /// </summary>
        public SoldaFen.BO.UserSetup GetUserSetupItem(string SetupType, string DisplayValue, ref OleDbCommand mCmd1)
        {
            try
            {
                // obj starts as null so that no match yields null here rather than an empty
                // UserSetup.
                obj = null;
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" SetupValue,DisplayValue, SetupType ");
                sb.Append(" FROM UserSetup ");
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();
                if (!String.IsNullOrEmpty(SetupType))
                {
                    sb.Append(" AND SetupType = ?");
                    mCmd1.Parameters.Add("@SetupType", OleDbType.VarChar).Value = SetupType;
                }
                if (!String.IsNullOrEmpty(DisplayValue))
                {
                    sb.Append(" AND DisplayValue = ?");
                    mCmd1.Parameters.Add("@DisplayValue", OleDbType.VarChar).Value = DisplayValue;
                }               

                // With both filters empty, the ordering makes the result the first row of the
                // table by SetupType.
                sb.Append(" order by SetupType ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj = new SoldaFen.BO.UserSetup();
                        obj.SetupValue = Convert.ToString(dr["SetupValue"] + "");
                        obj.DisplayValue = Convert.ToString(dr["DisplayValue"] + "");
                        obj.SetupType = Convert.ToString(dr["SetupType"] + "");
                    }
                    // Closes the reader; the caller's command still holds this query's text and
                    // parameters afterwards.
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Get User Setup Item", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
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
    }
}
