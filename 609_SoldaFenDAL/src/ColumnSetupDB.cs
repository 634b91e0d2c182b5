/*
 * Reads and rewrites the ColumnSetup table through an IDatabase that SpineDatabaseFactory builds
 * from either a named connection string or a provider string and type code. Save replaces the
 * whole table inside one transaction. It deletes every row, inserts the supplied entries, then
 * sets IsStatutory = 1 on rows whose SetupName is in a fixed built-in list. GetList and GetItem
 * build parameterised SELECTs with optional filters and map each row into a ColumnSetup. The SQL
 * builder, command, reader and result objects are instance fields that each method reassigns
 * before use, so all calls on one instance share them.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;

using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon;

namespace SoldaFen.DAL
{
    public class ColumnSetupDB
    {
        /// <summary>
        /// Type name passed to Type.GetType in each catch block to tag the logged exception.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.DAL.ColumnSetupDB";

        /// <summary>
        /// Each public method reassigns sb and prepares mCmd1 through DBCommon.GetCommand before
        /// building SQL. mCmd1 only carries the text and parameters handed to objDB, and the read
        /// methods close dr again in their finally blocks.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        ColumnSetup obj = null;
        List<ColumnSetup> objList = null;

        /// <summary>
        /// Set to the exception message when GetList or GetItem fails; Save leaves it unchanged.
        /// </summary>
        public string errMsg = string.Empty;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;        
        /// <summary>
        /// Reads the connection string and provider name stored under the company code in the
        /// application configuration, so that code must be present there or the property access on
        /// the missing entry throws.
        /// </summary>
        public ColumnSetupDB(string mCompanyCode) 
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The connection string passes through GlobalFunctions.EncodeData before it reaches
            // the factory, and the database type comes from SetDatabaseType applied to the
            // provider name.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);        
        }

        /// <summary>
        /// Uses the given provider string and type code directly, without the config lookup or
        /// EncodeData; mCompanyCode and the other config fields keep their defaults.
        /// </summary>
        public ColumnSetupDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Returns 1 after a commit, 0 after a rollback, and -1 when an exception was logged and
        /// the transaction rolled back.
        /// </summary>
        public int Save(List<ColumnSetup> lstColumnSetup)
        {
            try
            {
                int result = 0;

                DBCommon.GetCommand(ref mCmd1);

                // The delete, the inserts and the statutory update all run through ExecTrans
                // inside this one transaction, so a rollback restores the previous rows.
                objDB.BeginTrans();

                //DELETE ColumnSetup
                sb = new StringBuilder();
                // Empties the whole table, so lstColumnSetup becomes the complete new contents and
                // any entry not in it is gone after commit.
                sb.Append(" DELETE FROM ColumnSetup ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // A negative count from the delete skips every insert and leads to the rollback
                // below.
                if (result >= 0)
                {
                    //INSERT ColumnSetup
                    sb.Clear();
                    sb.Append(" INSERT INTO ColumnSetup (");
                    sb.Append(" col_code, SetupName, ColDesc) ");
                    sb.Append(" VALUES ( ");
                    // OleDb binds ? placeholders by position, so the three parameters must be
                    // added in the same order as the column list.
                    sb.Append(" ?, ?, ?) ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SetupName", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@ColDesc", OleDbType.VarChar);
                    // Only ColDesc is marked nullable; a null description is sent as DBNull.Value
                    // below.
                    mCmd1.Parameters["@ColDesc"].IsNullable = true;
                    // The loop variable shadows the obj field. The same three parameters serve
                    // every row, and only their values change.
                    foreach (ColumnSetup obj in lstColumnSetup)
                    {
                        // Entries whose col_code is null, empty or whitespace are skipped; for
                        // example, col_code "  " trims to empty and inserts nothing.
                        if (Convert.ToString(obj.col_code ?? "").Trim() == string.Empty)
                        {
                            continue;
                        }
                        mCmd1.Parameters["@col_code"].Value = obj.col_code;
                        mCmd1.Parameters["@SetupName"].Value = obj.SetupName;
                        if (obj.ColDesc==null)
                        {
                            mCmd1.Parameters["@ColDesc"].Value = DBNull.Value;
                        }
                        else
                        {
                            mCmd1.Parameters["@ColDesc"].Value = obj.ColDesc;
                        }

                        // result is reset before each insert, so after the loop it holds the count
                        // from the last executed insert, or the delete's count if every entry was
                        // skipped.
                        result = 0;
                        result += objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    }

                    // The statutory flag update runs only when that count is positive. With an
                    // empty list and an already empty table, result stays 0 and the transaction
                    // commits with only the delete.
                    if (result > 0)
                    {
                        sb.Clear();
                        sb.Append(" update ColumnSetup set IsStatutory = 1 ");
                        sb.Append(" where SetupName IN (");
                        // The names from GetColumnList are turned into text by
                        // CsharpHelper.ConvertToSingleQuoteString and appended straight into the
                        // IN list rather than bound as parameters.
                        sb.Append(CsharpHelper.ConvertToSingleQuoteString(GetColumnList()));
                        sb.Append(")");

                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        if (result==0)
                        {
                            result++;
                        }
                    }
                }

                // Commit or rollback depends only on the sign of the last result stored.
                if (result >= 0)
                {
                    objDB.CommitTrans(true);
                    return 1;
                }
                else
                {
                    objDB.RollbackTrans(true);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                System.Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save Column Setup.", ex, myType, SpineException.SpineExceptionType.File);
                objDB.RollbackTrans(true);
                return -1;
            }
        }

        /// <summary>
        /// Passing null as the name list means no SetupName filter.
        /// </summary>
        public List<ColumnSetup> GetList(bool IsStatutory = false)
        {
            return GetList(null, IsStatutory);
        }

        /// <summary>
        /// Returns null when there are no rows, when the reader is null, or after a logged
        /// exception; otherwise rows come back ordered by SetupName, then col_code.
        /// </summary>
        public List<ColumnSetup> GetList(List<string> pSetupName, bool IsStatutory = false)
        {
            try
            {
                // Reset so that a call finding no rows returns null rather than an earlier call's
                // list.
                objList = null;
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT col_code, SetupName, ColDesc, IsStatutory ");
                sb.Append(" FROM ColumnSetup ");
                sb.Append(" WHERE 1=1 ");
                if (pSetupName != null)
                {
                    sb.Append(" AND SetupName IN (");

                    // Each name gets its own ? and a parameter @SetupName0, @SetupName1 and so on.
                    // For example, ["A","B"] yields IN (?,?) bound to A and B, and a null name is
                    // bound as an empty string.
                    for (int i = 0; i < pSetupName.Count; i ++)
                    {
                        if (i> 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append("?");
                        mCmd1.Parameters.Add("@SetupName" + i, OleDbType.VarChar).Value = pSetupName[i] ?? string.Empty;
                    }

                    sb.Append(") ");
                }

                // When true, only flagged rows are returned; when false, the column is not
                // filtered and flagged and unflagged rows both come back.
                if(IsStatutory)
                {
                    sb.Append(" AND IsStatutory = 1 ");
                }

                sb.Append(" ORDER BY SetupName, col_code ");
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<ColumnSetup>();
                        while (dr.Read())
                        {
                            obj = new ColumnSetup();
                            obj.col_code = Convert.ToString(dr["col_code"]);
                            // Oldcol_code receives the same stored code as col_code.
                            obj.Oldcol_code = Convert.ToString(dr["col_code"]);
                            obj.SetupName = Convert.ToString(dr["SetupName"]);
                            obj.ColDesc = Convert.ToString(dr["ColDesc"]);
                            // IsStatutory is read as text and parsed with Val, so a NULL column
                            // becomes "" and then 0. A value outside 0–255 makes Convert.ToByte
                            // throw, and the catch turns that into a null result.
                            obj.IsStatutory = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["IsStatutory"]))); 
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                System.Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Column Setup list.", ex, myType, SpineException.SpineExceptionType.File);
                return null;
            }
            finally
            {
                // Closes the reader when an exception interrupted reading before the Close above.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// A null col_code leaves only the SetupName filter.
        /// </summary>
        public ColumnSetup GetItem(string pSetupName)
        {
            return GetItem(pSetupName, null);
        }

        /// <summary>
        /// A null or empty argument drops its filter. When several rows match, each pass overwrites
        /// obj, so the last row in SetupName, col_code order is returned. IsStatutory is not
        /// selected, so it keeps the ColumnSetup default.
        /// </summary>
        public ColumnSetup GetItem(string pSetupName, string pCol_code)
        {
            try
            {
                // Reset so that no match returns null instead of an earlier call's row.
                obj = null;
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT col_code, SetupName, ColDesc ");
                sb.Append(" FROM ColumnSetup ");
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();
                if (!string.IsNullOrEmpty(pSetupName))
                {
                    sb.Append(" AND SetupName = ? ");
                    mCmd1.Parameters.Add("@SetupName", OleDbType.VarChar).Value = pSetupName;
                }

                if (!string.IsNullOrEmpty(pCol_code))
                {
                    sb.Append(" AND col_code = ? ");
                    mCmd1.Parameters.Add("@col_code", OleDbType.VarChar).Value = pCol_code;
                }
                sb.Append(" ORDER BY SetupName, col_code ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new ColumnSetup();
                            obj.col_code = Convert.ToString(dr["col_code"]);
                            obj.Oldcol_code = Convert.ToString(dr["col_code"]);
                            obj.SetupName = Convert.ToString(dr["SetupName"]);
                            obj.ColDesc = Convert.ToString(dr["ColDesc"]);
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                System.Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch Column Setup details.", ex, myType, SpineException.SpineExceptionType.File);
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
        /// Fixed SetupName values whose rows Save marks with IsStatutory = 1 after inserting;
        /// changing this list changes which saved rows get flagged.
        /// </summary>
        private List<string> GetColumnList()
        {
            List<string> objList = new List<string>();
            objList.Add("Bonus %");
            objList.Add("Age");
            objList.Add("D.A");
            objList.Add("H.R.A");
            objList.Add("ROUNDOFF");
            objList.Add("MEDICAL");
            objList.Add("PROV.FUND");
            objList.Add("VPF");
            objList.Add("LWF EE");
            objList.Add("E.S.I.C");
            objList.Add("P.Tax");
            objList.Add("TDS");
            objList.Add("NPS_PF");
            objList.Add("NPS_PFCONT");
            objList.Add("P.F Column");
            objList.Add("Admin.Charges");
            objList.Add("EDLI #21");
            objList.Add("EDLI #22");
            objList.Add("EDLI Sal.");
            objList.Add("Pension Sal.");
            objList.Add("P.F Contribution");
            objList.Add("LWF EY");
            objList.Add("LWF Sal.");
            objList.Add("E.S.I.C Column");
            objList.Add("ExcludeAccomodation");
            objList.Add("LTA");
            objList.Add("E.S.I.C E_Cont.");
            objList.Add("Bonus Column");
            objList.Add("Pension_Cont.");
            return objList;
        }
    }
}
