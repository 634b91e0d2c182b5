/*
 * Loads macro definitions from MacroMaster, left-joined to UA_PageFieldMaster, into BO.MacroMaster
 * lists for one module, for a set of modules, or for all modules. Every public overload passes its
 * filters to the private GetMacroMaster. That method builds SQL with positional ? placeholders and
 * reads the rows through the IDatabase created in the constructor. For the PaySlip and
 * LetterWriting modules it also adds salary-column macros taken from col_mast. The command, reader
 * and StringBuilder are instance fields that each call reuses, so one instance should run one
 * query at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon;

namespace SoldaFen.DAL
{
    public class MacroMasterDB
    {
        #region "Global Variables"

        /// <summary>
        /// Passed to Type.GetType in every catch block to give the exception log a type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.DAL.MacroMasterDB";

        private StringBuilder sb = null;

        /// <summary>
        /// Set by either constructor; every query in this class runs through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Holds only the SQL text and parameters; objDB.ExecReader receives both and runs the
        /// query.
        /// </summary>
        private OleDbCommand mCmd1 = null;

        /// <summary>
        /// Kept as a field so the finally block in GetMacroMaster can close whichever reader is
        /// open.
        /// </summary>
        private DbDataReader dr = null;
        private string mCompanyCode = "";

        private string mProvider = "";
        private int mGDatabaseType = 0;

        #endregion "Global Variables"

        #region "Constructors"

        /// <summary>
        /// Looks up the connection string and provider name under the company code and maps the
        /// provider name to a database type. The string then goes through
        /// GlobalFunctions.EncodeData before the factory sees it. An unknown key makes the
        /// ConnectionStrings indexer return null, so this throws.
        /// </summary>
        public MacroMasterDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// The given string goes to the factory without EncodeData, and mCompanyCode, mProvider and
        /// mGDatabaseType keep their defaults.
        /// </summary>
        public MacroMasterDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        #endregion "Constructors"

        #region "Implementation"

        private List<BO.MacroMaster> GetMacroMaster(List<string> lstModuleName, string ModuleName, bool isPrintable = false)
        {
            try
            {
                List<BO.MacroMaster> objList = null;
                BO.MacroMaster objInfo = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT Srno, MacroMaster.ModuleName, MacroMaster.MacroName,  ");
                sb.Append(" MacroMaster.TabName, MacroMaster.FieldName, MacroMaster.FieldTypeId, ");
                sb.Append(" MacroMaster.FieldCaption, MacroMaster.ColType,MacroMaster.FieldAlias ");
                sb.Append(" FROM MacroMaster ");
                sb.Append(" LEFT OUTER JOIN UA_PageFieldMaster on MacroMaster.TabName = UA_PageFieldMaster.TabName AND MacroMaster.FieldName = UA_PageFieldMaster.FieldName ");
                // "1=1" lets every later filter begin with AND. A null IsActive counts as active.
                sb.Append(" WHERE 1=1 AND (IsActive = 1 or IsActive IS NULL) ");
                // Clearing first keeps parameters from an earlier call from shifting the
                // positional placeholders.
                mCmd1.Parameters.Clear();
                if (!string.IsNullOrEmpty(ModuleName))
                {
                    // OleDb binds ? by position, not by name, so parameters are added in the same
                    // order their placeholders are appended. If both the single module and the
                    // list are given, both filters apply.
                    sb.Append(" AND ModuleName = ? ");
                    mCmd1.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = ModuleName;
                }
                if (lstModuleName != null)
                {
                    // For ["A","B"] this appends " AND ModuleName IN (?, ?) " with @ModuleName0 =
                    // "A" and @ModuleName1 = "B".
                    sb.Append(" AND ModuleName IN (");
                    for (int i = 0; i < lstModuleName.Count; i++)
                    {
                        sb.Append(i == 0 ? "?" : ", ?");
                        // A null entry in the list is sent as DBNull.
                        mCmd1.Parameters.Add("@ModuleName" + i, OleDbType.VarChar).Value = (object)lstModuleName[i] ?? DBNull.Value;
                    }
                    sb.Append(") ");
                }
                if (isPrintable)
                {
                    sb.Append(" AND IsPrintable = 1 ");
                }
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // If the query returns no rows, objList stays null.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<BO.MacroMaster>();
                        while (dr.Read())
                        {
                            objInfo = new BO.MacroMaster();
                            // A DBNull Srno makes Convert.ToInt32 throw, which sends the whole
                            // call to the catch block, so it returns null.
                            objInfo.Srno = Convert.ToInt32(dr["Srno"]);
                            // Appending "" turns a DBNull value into an empty string.
                            objInfo.ModuleName = Convert.ToString(dr["ModuleName"] + "");
                            objInfo.MacroName = Convert.ToString(dr["MacroName"] + "");
                            // TabName and FieldName keep null for database nulls, unlike the other
                            // string columns, which become "".
                            if ((dr["TabName"] == DBNull.Value))
                            {
                                objInfo.TabName = null;
                            }
                            else
                            {
                                objInfo.TabName = Convert.ToString(dr["TabName"] + "");
                            }
                            if ((dr["FieldName"] == DBNull.Value))
                            {
                                objInfo.FieldName = null;
                            }
                            else
                            {
                                objInfo.FieldName = Convert.ToString(dr["FieldName"] + "");
                            }
                            // Conversion.Val reads a leading number: "" gives 0 and "12ab" gives
                            // 12.
                            objInfo.FieldTypeId = Convert.ToInt32(Conversion.Val(dr["FieldTypeId"] + ""));
                            objInfo.FieldCaption = Convert.ToString(dr["FieldCaption"] + "");
                            objInfo.ColType = Convert.ToString(dr["ColType"] + "");
                            objInfo.FieldAlias = Convert.ToString(dr["FieldAlias"] + "");
                            objList.Add(objInfo);
                        }
                    }
                    dr.Close();
                }
                string modPaySlip = "PaySlip";
                string modLWmail = "LetterWriting";
                // The comparison is exact and case-sensitive, so only these two module names get
                // salary macros.
                if (!string.IsNullOrEmpty(ModuleName) && (ModuleName == modPaySlip || ModuleName == modLWmail))
                {
                    sb.Clear();
                    sb.Append(" SELECT DISTINCT col_code FROM col_mast WHERE ForMacro = 1 ");
                    mCmd1.CommandText = sb.ToString();
                    // This query has no placeholders, so the earlier parameters must not be sent
                    // with it.
                    mCmd1.Parameters.Clear();
                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            if (objList == null)
                            {
                                objList = new List<BO.MacroMaster>();
                            }
                            while (dr.Read())
                            {
                                objInfo = new BO.MacroMaster();
                                objInfo.ModuleName = ModuleName;
                                // For col_code "a5" this builds MacroName "@@a5" with FieldName
                                // and FieldCaption "a5". TabName becomes ALLOWSAL for PaySlip and
                                // EMPPAY for LetterWriting.
                                objInfo.MacroName = "@@" + Convert.ToString(dr["col_code"] + "");
                                objInfo.FieldName = Convert.ToString(dr["col_code"] + "");
                                objInfo.FieldCaption = Convert.ToString(dr["col_code"] + "");
                                // The letters are checked in the order a, d, v, so a code
                                // containing both "a" and "d" gets the allowance table. When no
                                // letter matches, TabName is not assigned here.
                                if (objInfo.FieldName.Contains("a"))
                                {
                                    objInfo.TabName = ModuleName == modPaySlip ? "ALLOWSAL" : ModuleName == modLWmail ? "EMPPAY" : "";
                                }
                                else if (objInfo.FieldName.Contains("d"))
                                {
                                    objInfo.TabName = ModuleName == modPaySlip ? "DEDSAL" : ModuleName == modLWmail ? "EMPPAY" : "";
                                }
                                else if (objInfo.FieldName.Contains("v"))
                                {
                                    objInfo.TabName = ModuleName == modPaySlip ? "VARSAL" : ModuleName == modLWmail ? "EMPPAY" : "";
                                }
                                objInfo.ColType = "SALARY";
                                objInfo.FieldTypeId = 11;
                                objList.Add(objInfo);
                                // For LetterWriting, each EMPPAY entry gets a history twin on
                                // EMPPAYHIS, so "@@d2" also yields "@@d2_his". The twin's
                                // ModuleName is not set.
                                if (ModuleName == modLWmail && objInfo.TabName.ToUpper() == "EMPPAY")
                                {
                                    BO.MacroMaster objInfo2 = new BO.MacroMaster();
                                    objInfo2.MacroName = objInfo.MacroName + "_his";
                                    objInfo2.TabName = "EMPPAYHIS";
                                    objInfo2.FieldName = objInfo.FieldName;
                                    objInfo2.FieldCaption = objInfo.FieldCaption + "_his";
                                    objInfo2.ColType = objInfo.ColType;
                                    objInfo2.FieldTypeId = objInfo.FieldTypeId;
                                    objList.Add(objInfo2);
                                }
                            }
                        }
                        dr.Close();
                    }
                }
                // Null when neither query produced a row.
                return objList;
            }
            catch (Exception ex)
            {
                // Any error is logged and turns into a null result, the same value an empty result
                // gives.
                var objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataError);
                return null;
            }
            finally
            {
                // Closes a reader that an exception left open.
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }

        /// <summary>
        /// A null or empty ModuleName applies no module filter, so every active macro is returned.
        /// </summary>
        public List<BO.MacroMaster> GetMacroMaster(string ModuleName, bool isPrintable = false)
        {
            try
            {
                return GetMacroMaster(null, ModuleName, isPrintable);
            }
            catch (Exception ex)
            {
                var objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataError);
                return null;
            }
        }

        /// <summary>
        /// The list and the optional moduleName are passed on together, so both filters apply when
        /// both are set.
        /// </summary>
        public List<BO.MacroMaster> GetMacroMaster(List<string> lstModuleName, bool isPrintable, string moduleName = "")
        {
            try
            {
                return GetMacroMaster(lstModuleName, moduleName, isPrintable);
            }
            catch (Exception ex)
            {
                var objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataError);
                return null;
            }
        }

        /// <summary>
        /// Returns every active macro with no printable filter. No salary macros are added, because
        /// the module name is empty.
        /// </summary>
        public List<BO.MacroMaster> GetList()
        {
            try
            {
                return GetMacroMaster(null, "");
            }
            catch (Exception ex)
            {
                var objType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Failed to fetch Macro Master List", ex, objType, SpineCommonLib.SpineException.SpineExceptionType.DataError);
                return null;
            }
        }

        #endregion "Implementation"
    }
}
