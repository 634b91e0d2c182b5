/*
 * Looks up single values and counts matching rows in database tables whose table and column names
 * come from PageField metadata. The constructor reads the connection string and provider name for
 * a company code from configuration and builds the IDatabase that every query runs through. Each
 * method gets a command into the shared mCmd1, builds SQL in the shared sb, binds values as
 * positional "?" parameters, runs it with objDB.ExecReader and reads only the first column of the
 * first row. Because command, builder and reader are instance fields, calls on one instance must
 * not overlap. Errors are logged through SpineException and turned into a fixed return value
 * instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;
using System.Configuration;
using SoldaFen.BO;
using SpineCommonLib;
using PribeFenHelper;
using PribeFenCommon.Factory;
using PribeFenCommon;
using PribeFenCommon.Interface;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;



namespace SoldaFen.DAL
{
    public class ImportDB
    {
        /// <summary>
        /// Used only when logging an exception: it is resolved with Type.GetType and the result is
        /// passed to SpineException.ExceptionLog.
        /// </summary>
        const string MYNAMESPACE = "ZalnoNiaMaster.DAL.ImportDB";
        StringBuilder sb = null;
        IDatabase objDB = null;
        /// <summary>
        /// Reassigned by DBCommon.GetCommand at the start of each query; its parameter collection
        /// carries the bound values into ExecReader.
        /// </summary>
        OleDbCommand mCmd1 = null;
        /// <summary>
        /// Reader from the latest query; each finally block closes it if the try left it open.
        /// </summary>
        System.Data.Common.DbDataReader dr = null;
        private string DBType = "";
        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;
        
        /// <summary>
        /// mCompanyCode must name an entry in the connectionStrings section, otherwise the indexer
        /// returns null and reading ConnectionString throws here.
        /// </summary>
        public ImportDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            this.mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The database type comes from the configured provider name, and is taken before the
            // connection string is passed through EncodeData.
            this.mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            this.mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = WelteLinFactory.CreateFactory(mProvider,mGDatabaseType);
        }

        /// <summary>
        /// Returns FieldName from RefTabName for the row whose RefFieldName equals FieldNameValue;
        /// gives an empty string when nothing matches, the reader is null or any error occurs.
        /// </summary>
        public string  GetItemVal(PageField userPageField , string FieldNameValue)
        {
            try
            {
                string RetVal = "";
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Table and column names are concatenated into the SQL text, and only the compared
                // value is a parameter; OleDb matches "?" by position, so the parameter name plays
                // no part.
                sb.Append(" SELECT ");
                sb.Append(userPageField.FieldName);
                sb.Append(" FROM ");
                sb.Append(userPageField.RefTabName);
                sb.Append(" WHERE ");
                sb.Append(userPageField.RefFieldName);
                sb.Append(" = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@FieldNameValue", OleDbType.VarChar).Value = FieldNameValue;
                dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection )mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Appending "" turns a DBNull value into an empty string before
                        // conversion.
                        RetVal = Convert.ToString(dr[0] + "");
                    }
                    dr.Close();
                }
                return RetVal;

            }
            catch (System.Exception ex)
            {
                Type tp = Type.GetType(ImportDB.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch val.", ex, tp, SpineException.SpineExceptionType.BusinessException);
                return "";
            }

            finally
            {
                // Closes the reader when an exception skipped the Close inside the try.
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }
        }

        /// <summary>
        /// Counts rows in TabName whose FieldName equals FieldNameValue, choosing the parameter
        /// type from the property of objBO with the same name as FieldName.
        /// </summary>
        public Boolean CheckUniqueValue<T>(T objBO,PageField userPageField ,string FieldNameValue) 
        {
            try
            {
                Int32 NoofComputedRecords = 0;               
                Boolean RetVal = false;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT ");
                sb.Append(" Count(1) ");
                sb.Append(" FROM ");
                sb.Append(userPageField.TabName);
                sb.Append(" WHERE ");
                sb.Append(userPageField.FieldName);
                sb.Append(" = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // GetProperty gives null when objBO lacks that property, so PropertyType throws
                // and the catch below handles it.
                string FieldValueType = objBO.GetType().GetProperty(userPageField.FieldName).PropertyType.Name;

                // For an Int32 property, "42" is bound as the integer 42; text that does not
                // convert throws and ends in the catch.
                if (FieldValueType == "String")
                    mCmd1.Parameters.Add("@FieldNameValue", OleDbType.VarChar).Value = Convert.ToString(FieldNameValue);
                else if (FieldValueType == "DateTime")
                    mCmd1.Parameters.Add("@FieldNameValue", OleDbType.Date).Value = Convert.ToDateTime(FieldNameValue);
                else if (FieldValueType == "Int32")
                    mCmd1.Parameters.Add("@FieldNameValue", OleDbType.Integer).Value = Convert.ToInt32(FieldNameValue);

                dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Conversion.Val reads the leading number of the text, so "3" gives 3 and
                        // an empty string gives 0.
                        NoofComputedRecords = Convert.ToInt32(Conversion.Val(dr[0] + ""));
                    }
                    dr.Close();
                }
                if (NoofComputedRecords > 1)
                    RetVal = true;
                return RetVal;
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(ImportDB.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank ID.", ex, tp, SpineException.SpineExceptionType.BusinessException);
                // On any error the method reports true, so a caller treats the value as already
                // taken.
                return true;
            }
            finally
            {
                if (dr != null ) { if (!dr.IsClosed) {  dr.Close(); }  }
            }
        }

        /// <summary>
        /// Groups the fields by KeyInfo and runs one COUNT query per group, AND-ing an equality
        /// test for each field with values read from ObjBO by reflection; returns true when any
        /// group matches at least one row.
        /// </summary>
        public Boolean CheckUniqueCombinationValue<T>(List<PageField> combinationUniqueFields, T ObjBO ,ref string UniqueCombinations )
        {
            try
            {
                Int32 NoofComputedRecords = 0;
                Boolean RetVal = false;

                var combinations = combinationUniqueFields.Select(a => a.KeyInfo).Distinct();

                foreach (var fields in combinations)
                {
                    sb = new StringBuilder();
                    DBCommon.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT COUNT(1) FROM ");
                    // Every group is queried against the table of the first field, so an empty
                    // list throws and ends in the catch.
                    sb.Append(combinationUniqueFields[0].TabName);
                    // "1=1" lets every field condition be appended with a leading "and".
                    sb.Append(" where 1=1 ");
                    foreach (var feild in combinationUniqueFields.Where(a => a.KeyInfo == fields).ToList())
                    {
                        sb.Append(" and (");
                        sb.Append(feild.FieldName);
                        sb.Append(" = ");

                        var FieldValueType = ObjBO.GetType().GetProperty(feild.FieldName).PropertyType.Name;


                        // DateTime values are bound as their string text with the VarChar type.
                        if (FieldValueType == "String" || FieldValueType == "DateTime")
                        {
                            sb.Append(" ? ");
                            mCmd1.Parameters.Add("@" + feild.FieldName, OleDbType.VarChar).Value = Convert.ToString(ObjBO.GetType().GetProperty(feild.FieldName).GetValue(ObjBO));
                        }

                        sb.Append(")");
                        // Each caption is followed by " and "; the Substring below cuts the last
                        // five characters, so "Code and Name and " becomes "Code and Name".
                        UniqueCombinations += feild.FieldCaption + " and " ;
                    }
                    UniqueCombinations = UniqueCombinations.Substring(0,UniqueCombinations.Length - 5);
                    mCmd1.CommandText = sb.ToString();
                    dr = objDB.ExecReader(mCmd1.CommandText, (System.Data.Common.DbParameterCollection)mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            dr.Read();
                            NoofComputedRecords = Convert.ToInt32(Conversion.Val(dr[0] + ""));
                        }
                        dr.Close();
                    }
                    // Once one group finds a match, RetVal stays true for the rest of the loop.
                    if (NoofComputedRecords > 0)
                        RetVal = true;
                }

                return RetVal;
            }
            catch (Exception ex)
            {
                Type tp = Type.GetType(ImportDB.MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch bank ID.", ex, tp, SpineException.SpineExceptionType.BusinessException);
                return true;
            }
            finally
            {
                if (dr != null) { if (!dr.IsClosed) { dr.Close(); } }
            }

        }

    }

}
