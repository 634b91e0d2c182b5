/*
 * Reads and maintains rows of the ConstMast table, where TabName, FieldName and ItemText together
 * identify a row and ItemVal holds its value. Save asks IsRecordUnique whether that key exists,
 * then inserts or updates, and Delete removes a row by the same key. The GetList overloads all go
 * through one query builder with optional table, field and table-list filters, and GetItem matches
 * on whichever key parts are filled in. GetVaccineList and GetMultigroup read other tables but
 * return rows in the same EntityConstant shape. The builder, command, reader and result fields are
 * shared by every method of an instance, and Save relies on IsRecordUnique reusing them.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Text;

using SoldaFen.BO;
using SpineDBCommon;
using SpineCommonLib;
using SpineCommonLib.Interface;

namespace SoldaFen.DAL
{
    public class EntityConstantDB : IMaster<EntityConstant, EntityConstant>
    {
         /// <summary>
         /// Type name passed to Type.GetType to tag entries written by SpineException.ExceptionLog.
         /// </summary>
         private const string MYNAMESPACE = "SpinePayComman.DAL.EntityConstantDB";

        /// <summary>
        /// Every method reassigns sb and re-prepares mCmd1 through DBCommon.GetCommand; mCmd1 only
        /// holds the SQL text and parameters passed to objDB.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        DbDataReader dr = null;
        EntityConstant obj = null;
        List<EntityConstant> objList = null;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        /// <summary>
        /// Reads the connection string and provider name stored under the company code in
        /// configuration. It passes the string through GlobalFunctions.EncodeData and the provider
        /// name through SetDatabaseType, then builds objDB from both.
        /// </summary>
        public EntityConstantDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Takes the provider string and type code as given, skipping the config lookup and
        /// EncodeData.
        /// </summary>
        public EntityConstantDB(string mProvider, int dbType)
        {
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }

        /// <summary>
        /// Returns the affected-row count from ExecNonQuery, or -1 after logging an exception.
        /// </summary>
        public int Save(EntityConstant obj)
        {
            try
            {
                // IsRecordUnique, called next, runs GetCommand and replaces sb itself, so the
                // builder and command used below are the ones it leaves behind.
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // A row counts as new when no ConstMast row has the same TabName, FieldName and
                // ItemText. IsRecordUnique also returns false when its lookup fails, which sends
                // that case down the UPDATE path.
                if (IsRecordUnique(obj))
                {
                    // Clearing is required because sb still holds IsRecordUnique's SELECT text.
                    sb.Clear();
                    sb.Append(" INSERT INTO ConstMast( ");
                    sb.Append(" ItemVal, TabName, FieldName, ItemText ) ");
                    sb.Append(" VALUES ( ");
                    sb.Append(" ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Clear();
                    sb.Append(" UPDATE ConstMast SET  ");
                    // The UPDATE keeps ItemVal as its first placeholder and the three key columns
                    // after it, matching the INSERT's column order. One set of four parameters
                    // added in that order therefore serves both statements.
                    sb.Append(" ItemVal = ? WHERE TabName = ? AND FieldName = ? AND ItemText = ? ");
                }

                mCmd1.CommandText = sb.ToString();

                // Removes the three key parameters that IsRecordUnique left on mCmd1 before the
                // four for this statement are bound by position.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ItemVal", OleDbType.VarChar).Value = obj.ItemVal;
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar).Value = obj.TabName;
                mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = obj.FieldName;
                mCmd1.Parameters.Add("@ItemText", OleDbType.VarChar).Value = obj.ItemText;
                
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not save Constant Master.", ex, myType, SpineException.SpineExceptionType.File);
                return -1;
            }
        }

        /// <summary>
        /// Deletes by the three-part key and returns ExecNonQuery's count, which is 0 when nothing
        /// matched, or -1 after logging an exception.
        /// </summary>
        public int Delete(EntityConstant obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" DELETE FROM constMast WHERE TabName = ? AND FieldName = ? AND ItemText = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar).Value = obj.TabName;
                mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = obj.FieldName;
                mCmd1.Parameters.Add("@ItemText", OleDbType.VarChar).Value = obj.ItemText;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not delete Constant Master.", ex, myType, SpineException.SpineExceptionType.File);
                return -1;
            }
        }

        /// <summary>
        /// Same as the three-argument overload with no table-name list.
        /// </summary>
        public List<EntityConstant> GetList(string mTabName,string mFieldName)
        {
            try
            {
                return GetList(null,mTabName,mFieldName);
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch constant master list.", ex, myType, SpineException.SpineExceptionType.File);
                return null;
            }
        }

        /// <summary>
        /// Builds one SELECT with optional filters: a null or empty mTabName or mFieldName adds no
        /// condition, and a null lstTabName adds no IN list. Conditions combine with AND, so
        /// mTabName "A" with lstTabName ["A","B"] returns only rows of A. Results are ordered by
        /// TabName, then FieldName.
        /// </summary>
        public List<EntityConstant> GetList(List<string> lstTabName, string mTabName, string mFieldName)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT ");
                sb.Append(" TabName, FieldName, ItemText, ItemVal ");
                sb.Append(" FROM ConstMast WHERE 1=1 ");

                // Parameters are added in the order their ? marks appear in the text, as OleDb's
                // positional binding requires: TabName, then FieldName, then the list entries.
                if (!string.IsNullOrEmpty(mTabName))
                {
                    sb.Append(" AND TabName = ?");
                    mCmd1.Parameters.Add("@TabName", OleDbType.VarChar).Value = mTabName;
                }

                if (!string.IsNullOrEmpty(mFieldName))
                {
                    sb.Append(" AND FieldName = ?");
                    mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = mFieldName;
                }

                if (lstTabName != null)
                {
                    sb.Append(" AND TabName IN ( ");
                    for (int i = 0; i < lstTabName.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append("?");
                        // Each list entry gets a parameter @TabNameList0, @TabNameList1 and so on,
                        // and a null entry is bound as an empty string.
                        mCmd1.Parameters.Add("@TabNameList" + i, OleDbType.VarChar).Value = lstTabName[i] ?? string.Empty;
                    }
                    sb.Append(" ) ");
                }

                sb.Append(" ORDER BY TabName, FieldName ");


                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Created as soon as a reader exists and before checking for rows, so a query
                    // with no matches returns an empty list.
                    objList = new List<EntityConstant>();

                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new EntityConstant();
                            obj.TabName = Convert.ToString(dr["TabName"]);
                            obj.FieldName = Convert.ToString(dr["FieldName"]);
                            obj.ItemText = Convert.ToString(dr["ItemText"]);
                            obj.ItemVal = Convert.ToString(dr["ItemVal"]);
                            objList.Add(obj);
                        }
                        dr.Close();
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch constant master list.", ex, myType, SpineException.SpineExceptionType.File);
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
        /// Applies no filters, so it returns every ConstMast row ordered by TabName, then
        /// FieldName.
        /// </summary>
        public List<EntityConstant> GetList()
        {
            try
            {
                return GetList(null, null, null);
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch constant master list.", ex, myType, SpineException.SpineExceptionType.File);
                return null;
            }
        }

        /// <summary>
        /// Matches on whichever of TabName, FieldName and ItemText are non-blank after trimming,
        /// although the untrimmed value is what gets bound. With all three blank there is no filter
        /// at all, and the last row read from the whole table is returned.
        /// </summary>
        public EntityConstant GetItem(EntityConstant obj)
        {
            try
            {
                // Created up front, so no match returns an EntityConstant with unset fields rather
                // than null; null comes back only after a logged exception.
                EntityConstant objEntityConstant = new EntityConstant();

                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Select TabName, FieldName, ItemText, ItemVal  ");
                sb.Append(" from ConstMast ");
                sb.Append(" where 1=1  ");

                mCmd1.Parameters.Clear();

                if (Convert.ToString(obj.TabName ?? "").Trim() != string.Empty)
                {
                    sb.Append(" and TabName = ? ");
                    mCmd1.Parameters.Add("@TabName", OleDbType.VarChar).Value = obj.TabName;
                }

                if (Convert.ToString(obj.FieldName ?? "").Trim() != string.Empty)
                {
                    sb.Append(" and FieldName = ? ");
                    mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = obj.FieldName;
                }

                if (Convert.ToString(obj.ItemText ?? "").Trim() != string.Empty)
                {
                    sb.Append(" and ItemText = ? ");
                    mCmd1.Parameters.Add("@ItemText", OleDbType.VarChar).Value = obj.ItemText;
                }

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // Every matching row overwrites the same object, so with several matches
                        // the last one read wins. The query has no ORDER BY, so which row that is
                        // follows the database's return order.
                        while (dr.Read())
                        {
                            objEntityConstant.TabName = Convert.ToString(dr["TabName"]);
                            objEntityConstant.FieldName = Convert.ToString(dr["FieldName"]);
                            objEntityConstant.ItemText = Convert.ToString(dr["ItemText"]);
                            objEntityConstant.ItemVal = Convert.ToString(dr["ItemVal"]);
                        }
                    }
                    dr.Close();
                }

                return objEntityConstant;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch Constant Master details.", ex, myType, SpineException.SpineExceptionType.File);
                return null;
            }
            finally
            {
                if (dr != null)
                    if (!dr.IsClosed) dr.Close();
            }
        }

        /// <summary>
        /// Reads vaccine names from CovidVacMast and wraps each in an EntityConstant so callers can
        /// treat them like constant-master entries.
        /// </summary>
        public List<EntityConstant> GetVaccineList()
        {
            try
            {
                try
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT VaccineName FROM  CovidVacMast");
                    mCmd1.CommandText = sb.ToString();

                    dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (dr != null)
                    {
                        if (dr.HasRows)
                        {
                            objList = new List<EntityConstant>();
                            while (dr.Read())
                            {
                                obj = new EntityConstant();
                                // TabName and FieldName are fixed strings for every row, and the
                                // vaccine name serves as both ItemText and ItemVal.
                                obj.TabName = Convert.ToString("EMPUSERLOGIN");
                                obj.FieldName = Convert.ToString("VaccineName");
                                obj.ItemText = Convert.ToString(dr["VaccineName"]);
                                obj.ItemVal = Convert.ToString(dr["VaccineName"]);
                                objList.Add(obj);
                            }
                            dr.Close();
                        }
                    }
                    return objList;
                }
                catch (Exception ex)
                {
                    Type myType = Type.GetType(MYNAMESPACE);
                    SpineException.ExceptionLog("Can not fetch Vaccine list.", ex, myType, SpineException.SpineExceptionType.File);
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
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch constant master list.", ex, myType, SpineException.SpineExceptionType.File);
                return null;
            }
        }        
        
        /// <summary>
        /// Returns true only when the lookup ran and found no row with this TabName, FieldName and
        /// ItemText; a match, a null reader or an exception all give false. Save depends on this
        /// method rebuilding mCmd1 and sb, which it then clears and reuses.
        /// </summary>
        public bool IsRecordUnique(EntityConstant obj)
        {
            bool _isRecordUnique = false;
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT TabName, FieldName, ItemText, ItemVal  ");
                sb.Append(" FROM ConstMast ");
                // Unlike GetItem, all three key parts are always in the condition, whether or not
                // they are blank.
                sb.Append(" WHERE 1=1 AND TabName = ? AND FieldName = ? AND ItemText = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@TabName", OleDbType.VarChar).Value = obj.TabName;
                mCmd1.Parameters.Add("@FieldName", OleDbType.VarChar).Value = obj.FieldName;
                mCmd1.Parameters.Add("@ItemText", OleDbType.VarChar).Value = obj.ItemText;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {

                    if (!dr.HasRows)
                    {
                        _isRecordUnique = true;
                    }
                    dr.Close();
                }
                return _isRecordUnique;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch record from constant master.", ex, myType, SpineException.SpineExceptionType.File);
                return _isRecordUnique;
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
        /// Reads Groupmultimast joined to MultiGroupTypeMaster and maps each row to EntityConstant
        /// form. TabName is the literal 'Groupmultimast', FieldName the group type's GroupName,
        /// ItemText the GroupMultiName, and ItemVal the GroupmultiId converted to text.
        /// </summary>
        public List<EntityConstant> GetMultigroup()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT 'Groupmultimast' TabName, MultiGroupTypeMaster.GroupName FieldName,  ");
                sb.Append(" GroupMultiName ItemText, GroupmultiId ItemVal ");
                sb.Append(" FROM Groupmultimast ");
                // Because this is an inner join, a Groupmultimast row whose GroupMultiType has no
                // matching MultiGroupTypeMaster.Id is left out.
                sb.Append(" INNER JOIN MultiGroupTypeMaster ON MultiGroupTypeMaster.Id = Groupmultimast.GroupMultiType ");

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // The list is created only once the reader reports rows.
                        objList = new List<EntityConstant>();
                        while (dr.Read())
                        {
                            obj = new EntityConstant();
                            obj.TabName = Convert.ToString(dr["TabName"]);
                            obj.FieldName = Convert.ToString(dr["FieldName"]);
                            obj.ItemText = Convert.ToString(dr["ItemText"]);
                            obj.ItemVal = Convert.ToString(dr["ItemVal"]);
                            objList.Add(obj);
                        }
                        dr.Close();
                    }
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type myType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not fetch constant master list.", ex, myType, SpineException.SpineExceptionType.File);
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
