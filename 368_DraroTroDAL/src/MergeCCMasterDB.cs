 /*
  * Merges a set of source master records into one target master inside a single database
  * transaction. UpdateCCMaster walks every table in obj.TableNameList and, for each source master
  * in obj.MergableMasters, calls UpdateTables to rewrite that table's columns to the target id or
  * name. It then calls DeleteMasterTable for each table in obj.DeleteTableList to remove the
  * source rows. Every helper shares the fields sb and mCmd1, so calls on one instance must not
  * overlap. A negative return from any helper makes UpdateCCMaster roll back and return false, and
  * the transaction commits only when both passes finish. GetSlabGroupId returns a
  * grade-to-slab-group map of the same shape as obj.SlabGroupId, and IsRecordExist is a plain
  * existence query.
  */
 using SpineDBCommon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace DraroTro.DAL
{
    /// <summary>
    /// Holds one database object per instance, bound to the connection string named by the company
    /// code.
    /// </summary>
    public class MergeCCMasterDB
    {
        /// <summary>
        /// Passed to Type.GetType only to tag exception log entries.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.MergeCCMasterDb";
        /// <summary>
        /// Shared scratch builder for SQL text; each method replaces or clears it before use.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// Shared command whose Parameters collection carries the values for each statement; each
        /// method fetches it through GetCommand and clears its parameters.
        /// </summary>
        OleDbCommand mCmd1 = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;

        /// <summary>
        /// The company code must name a connection string entry; a missing entry leaves
        /// ConnectionStrings[...] null, and reading its ConnectionString then throws.
        /// </summary>
        public MergeCCMasterDB(String mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name from the same entry picks the database type handed to the factory.
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }
        /// <summary>
        /// Returns true only after commit. UpdateTables receives ErrorMsg by reference.
        /// </summary>
        public bool UpdateCCMaster(string masterName, BO.MergeCcMaster obj, bool IsDelMaster, ref string ErrorMsg)
        {
            int retValue = -1;
            try
            {
                SpineCommonLib.Util.Functions.SendMessage("Merging Process Start", 0.9, 9);
                // Counts processed tables across both passes, so progress runs up to
                // TableNameList.Count + DeleteTableList.Count; with 3 update tables and 2 delete
                // tables, the delete pass reports 4 and 5 of 5.
                int i = 1;
                // The transaction opens before any write, and every ExecTrans call made by the
                // helpers runs inside it.
                objDB.BeginTrans();
                
                foreach (var item in obj.TableNameList)
                {
                    foreach (var masterNameItem in obj.MergableMasters)
                    {
                        SpineCommonLib.Util.Functions.SendMessage("Merging Tables", i, obj.TableNameList.Count + obj.DeleteTableList.Count);
                        retValue = UpdateTables(masterName, item.TableName, item.Columns, obj.MergeMasterName, obj.MergeMasterId, masterNameItem, IsDelMaster,
                            obj,ref ErrorMsg);
                        // The inner break stops the remaining masters, and the outer check below
                        // stops the remaining tables, so the negative value reaches the rollback.
                        if (retValue < 0)
                            break;
                    }
                    if (retValue < 0)
                        break;
                    i++;
                }
                // retValue starts at -1, so an empty TableNameList or MergableMasters also lands
                // here and returns false.
                if (retValue < 0)
                {
                    objDB.RollbackTrans(true);
                    return false;
                }
                SpineCommonLib.Util.Functions.SendMessage("Merging Process End", i, obj.TableNameList.Count + obj.DeleteTableList.Count);
                SpineCommonLib.Util.Functions.SendMessage("Process Of Delete Masters Start", i, obj.TableNameList.Count + obj.DeleteTableList.Count);
                foreach (var item in obj.DeleteTableList)
                {
                    foreach (var masterNameItem in obj.MergableMasters)
                    {
                        SpineCommonLib.Util.Functions.SendMessage("Deleting Masters", i, obj.TableNameList.Count + obj.DeleteTableList.Count);
                        // Each delete table is keyed on its first column and that column's
                        // DataType; an empty Columns list makes FirstOrDefault return null, and
                        // the resulting exception is caught below and rolls back.
                        retValue = DeleteMasterTable(item.TableName, item.Columns.FirstOrDefault().ColumnsName, masterNameItem, item.Columns.FirstOrDefault().DataType);
                        if (retValue < 0)
                            break;
                    }
                    if (retValue < 0)
                        break;
                    i++;
                }
                if (retValue < 0)
                {
                    objDB.RollbackTrans(true);
                    return false;
                }
                // Commits only once both the update pass and the delete pass have finished without
                // a negative result.
                objDB.CommitTrans(true);
                SpineCommonLib.Util.Functions.SendMessage("Merging Masters Completed", (obj.TableNameList.Count + obj.DeleteTableList.Count), obj.TableNameList.Count + obj.DeleteTableList.Count);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from either pass is logged and undoes every write made so far.
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot update record", ex, t, SpineCommonLib.SpineException.SpineExceptionType.GeneralException);
                objDB.RollbackTrans(true);
                return false;
            }
        }

        public Int32 UpdateTables(string masterName, string TableName, List<BO.ColumnsData> columnNameList, string MergeMasterName, Int32 MergeMasterId,
            KeyValuePair<string, int> objMaster,bool IsDelMaster, BO.MergeCcMaster obj,ref string ErrorMsg)
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                int retValue = 0;
                string columnName = "";
                string columndatatype = "";

                sb = new StringBuilder();
                sb.Append(" Update " + TableName + " Set  ");
                mCmd1.Parameters.Clear();
                int count = 0;
                foreach (var item in columnNameList)
                {
                    count++;
                    // The int branch always overwrites columnName, while the other branches set it
                    // only when it is still empty, which gives the "last int column, otherwise
                    // first column" key choice.
                    if (item.DataType.ToLower() == "int")
                    {
                        sb.Append(" " + item.ColumnsName + " = ? ,");
                        mCmd1.Parameters.Add("@Id" + count, OleDbType.Integer);
                        mCmd1.Parameters["@Id" + count].IsNullable = true;
                        if (MergeMasterId == 0)
                            mCmd1.Parameters["@Id" + count].Value = DBNull.Value;
                        else
                            mCmd1.Parameters["@Id" + count].Value = MergeMasterId;
                        columnName = item.ColumnsName;
                        columndatatype = item.DataType;
                    }
                    else if (item.DataType.ToLower() == "money")
                    {
                        sb.Append(" " + item.ColumnsName + " = ? ,");
                        mCmd1.Parameters.Add("@Name" + count, OleDbType.Decimal);
                        mCmd1.Parameters["@Name" + count].IsNullable = true;
                        if (Convert.ToString(MergeMasterName ?? "") == string.Empty)
                            mCmd1.Parameters["@Name" + count].Value = string.Empty;
                        else
                            mCmd1.Parameters["@Name" + count].Value = Convert.ToDecimal(MergeMasterId);
                        if (string.IsNullOrWhiteSpace(columnName))
                        {
                            columnName = item.ColumnsName;
                            columndatatype = item.DataType;
                        }
                    }
                    else
                    {
                        sb.Append(" " + item.ColumnsName + " = ? ,");
                        mCmd1.Parameters.Add("@Name" + count, OleDbType.VarChar);
                        mCmd1.Parameters["@Name" + count].IsNullable = true;
                        if (Convert.ToString(MergeMasterName ?? "") == string.Empty)
                            mCmd1.Parameters["@Name" + count].Value = string.Empty;
                        else
                            mCmd1.Parameters["@Name" + count].Value = Convert.ToString(MergeMasterName ?? "").Trim();
                        if (string.IsNullOrWhiteSpace(columnName))
                        {
                            columnName = item.ColumnsName;
                            columndatatype = item.DataType;
                        }
                    }
                }

                // Drops the trailing comma after the last assignment; an empty columnNameList
                // leaves no comma, LastIndexOf returns -1, and Substring throws, which the catch
                // logs as -1.
                string dd = sb.ToString().Substring(0, sb.ToString().LastIndexOf(","));
                sb = sb.Clear();
                sb.Append(dd);
                sb.Append(" Where " + columnName + " = @coldata");
                // The key parameter is added after all Set parameters, matching the order of the
                // placeholders in the text. An int key uses objMaster.Value (0 becomes NULL), a
                // money key uses Value as a decimal, and any other key uses the trimmed Key text.
                if (columndatatype.ToLower() == "int")
                {
                    mCmd1.Parameters.Add("@coldata", OleDbType.Integer);
                    mCmd1.Parameters["@coldata"].IsNullable = true;
                    if (objMaster.Value == 0)
                        mCmd1.Parameters["@coldata"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@coldata"].Value = objMaster.Value;
                }
                else if (columndatatype.ToLower() == "money")
                {
                    mCmd1.Parameters.Add("@coldata", OleDbType.Decimal);
                    mCmd1.Parameters["@coldata"].IsNullable = true;
                    if (objMaster.Key == null)
                        mCmd1.Parameters["@coldata"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@coldata"].Value = Convert.ToDecimal(objMaster.Value);
                }
                else
                {
                    mCmd1.Parameters.Add("@coldata", OleDbType.VarChar);
                    mCmd1.Parameters["@coldata"].IsNullable = true;
                    if (objMaster.Key == null)
                        mCmd1.Parameters["@coldata"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@coldata"].Value = Convert.ToString(objMaster.Key ?? "").Trim();
                }
                // When merging grades with IsDelMaster set, SlabGroupMaster is not updated by the
                // built statement. Instead, the grade id is stripped from the GradeIds lists of
                // the slab groups recorded for that grade. A grade id missing from obj.SlabGroupId
                // throws KeyNotFoundException, which is logged as -1.
                if(TableName.ToLower() == "slabgroupmaster" && masterName.ToLower() == "grade" && IsDelMaster)
                {
                    var slabIds = obj.SlabGroupId[objMaster.Value.ToString()];
                    retValue = UpdateSlabGroupId(slabIds,objMaster.Value.ToString());
                    return retValue;
                }
                mCmd1.CommandText = sb.ToString();
                retValue = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                return retValue;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // An error whose message names an unknown table or column counts as success (1),
                // so a table or column absent from this database is skipped without aborting the
                // merge.
                if(ex.Message.ToLower().Contains("invalid object name"))
                {
                    return 1;
                }
                else if (ex.Message.ToLower().Contains("invalid column name"))
                {
                    return 1;
                }
                else
                {
                    SpineCommonLib.SpineException.ExceptionLog("Cannot update record", ex, t, SpineCommonLib.SpineException.SpineExceptionType.GeneralException);
                    return -1;
                }
                
            }
        }

        /// <summary>
        /// Deletes rows of TableName whose ColumnName equals the source master. The DataType
        /// comparison is case-sensitive: "string" matches on the trimmed Key (blank gives NULL),
        /// "stringId" matches on Value as text (42 gives "42", 0 gives NULL), and anything else
        /// matches on the integer Value (0 gives NULL).
        /// </summary>
        public Int32 DeleteMasterTable(string  TableName,string ColumnName, KeyValuePair<string, int> objMaster, string DataType = "int")
        {
            try
            {
                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                int retValue = -1;
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                mCmd1.Parameters.Clear();
                sb.Append(" Delete ");
                sb.Append(" " + TableName + " ");
                sb.Append(" Where " + ColumnName + " = ? ");
                if (DataType == "string")
                {
                    mCmd1.Parameters.Add("@Id", OleDbType.VarChar);
                    mCmd1.Parameters["@Id"].IsNullable = true;
                    if (string.IsNullOrWhiteSpace(objMaster.Key))
                        mCmd1.Parameters["@Id"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Id"].Value = Convert.ToString(objMaster.Key ?? "").Trim();
                }
                else if (DataType == "stringId")
                {
                    // This branch clears the parameters again so only @Id2 is bound to the single
                    // placeholder.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Id2", OleDbType.VarChar);
                    mCmd1.Parameters["@Id2"].IsNullable = true;
                    if (objMaster.Value == 0)
                        mCmd1.Parameters["@Id2"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Id2"].Value = Convert.ToString(objMaster.Value + "").Trim();
                }
                else
                {
                    mCmd1.Parameters.Add("@Id", OleDbType.Integer);
                    mCmd1.Parameters["@Id"].IsNullable = true;
                    if (objMaster.Value == 0)
                        mCmd1.Parameters["@Id"].Value = DBNull.Value;
                    else
                        mCmd1.Parameters["@Id"].Value = objMaster.Value;
                }
                mCmd1.CommandText = sb.ToString();
                retValue = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                return retValue;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                // Same as in UpdateTables: a missing table or column returns 1 so the delete pass
                // continues, and any other error is logged as -1.
                if (ex.Message.ToLower().Contains("invalid object name"))
                {
                    return 1;
                }
                else if (ex.Message.ToLower().Contains("invalid column name"))
                {
                    return 1;
                }
                else
                {
                    SpineCommonLib.SpineException.ExceptionLog("Cannot delete record", ex, t, SpineCommonLib.SpineException.SpineExceptionType.GeneralException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// For each slab group, runs two REPLACE updates on its GradeIds text, first removing
        /// GradeId followed by a comma, then a comma followed by GradeId. For example, with GradeId
        /// "7", "3,7,12" becomes "3,12" in the first statement, and "3,7" becomes "3" in the
        /// second. Returns the last statement's result, or 0 for an empty list.
        /// </summary>
        public Int32 UpdateSlabGroupId(List<int> slabGroupId,string GradeId)
        {
            SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
            int retValue = 0;
            sb = new StringBuilder();
            try
            {
                foreach (var i in slabGroupId)
                {
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append("Update SlabGroupMaster set GradeIds=REPLACE(GradeIds,?,'')");
                    // The slab group id is an int from the list and is formatted straight into the
                    // text; only the grade fragment is a parameter.
                    sb.Append(String.Format("where  SlabGroupId={0}", i));
                    mCmd1.Parameters.Add("@GradeId", OleDbType.VarChar);
                    mCmd1.Parameters["@GradeId"].Value = GradeId + ",";
                    mCmd1.CommandText = sb.ToString();
                    retValue = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append("Update SlabGroupMaster set GradeIds=REPLACE(GradeIds,?,'')");
                    sb.Append(String.Format("where  SlabGroupId={0}", i));
                    mCmd1.Parameters.Add("@GradeId", OleDbType.VarChar);
                    mCmd1.Parameters["@GradeId"].Value = "," + GradeId;
                    mCmd1.CommandText = sb.ToString();
                    retValue = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                    // Only the second statement's result is checked; a negative value stops the
                    // remaining slab groups and is returned to UpdateTables.
                    if (retValue < 0)
                        break;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot update slab record", ex, t, SpineCommonLib.SpineException.SpineExceptionType.GeneralException);
                return -1;
            }
        }

        /// <summary>
        /// Returns true only when the first result table has at least one row. A null DataSet, no
        /// tables, or any exception all give false, so callers cannot tell a failed query from an
        /// absent record.
        /// </summary>
        public Boolean IsRecordExist(String query, DbParameterCollection paraList = null)
        {
            try
            {
                Boolean retValue = false;
                DataSet dsTemp = null;

                SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
                dsTemp = objDB.ExecDataSet(query, paraList);

                if (dsTemp != null)
                {
                    if (dsTemp.Tables.Count > 0)
                    {
                        DataTable dtCode = dsTemp.Tables[0];
                        if (dtCode.Rows.Count > 0)
                        {
                            retValue = true;
                        }
                    }
                }
                return retValue;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Splits GradeIds on commas and, for each piece, collects the SlabGroupId of every
        /// SlabGroupMaster row whose GradeIds contains that piece anywhere (LIKE '%piece%'). An
        /// empty input yields one piece "" and the pattern "%%". A repeated grade makes
        /// Dictionary.Add throw, and the catch then returns the entries gathered so far.
        /// </summary>
        public Dictionary<string, List<int>> GetSlabGroupId(string GradeIds)
        {
            SpineDBCommon.DBCommon.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            Dictionary<string, List<int>> list = new Dictionary<string, List<int>>();
            try
            {
                var grades = GradeIds.Split(',');
                foreach (var item in grades)
                {
                    List<int> slabGroupIds = new List<int>();
                    sb.Clear();
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT  ");
                    sb.Append(" SlabGroupId ");
                    sb.Append(" FROM SlabGroupMaster ");
                    sb.Append(" Where GradeIds like ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GradeId", OleDbType.VarChar);
                    mCmd1.Parameters["@GradeId"].Value = "%" + item + "%";
                    // Each query reuses mCmd1, so the reader is closed before the next iteration
                    // issues its own query.
                    DbDataReader objReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    if (objReader != null)
                    {
                        if (objReader.HasRows)
                        {
                            while (objReader.Read())
                            {
                                // Val reads the leading numeric part of the text and gives 0 when
                                // there is none, so a non-numeric value is stored as 0 rather than
                                // throwing.
                                slabGroupIds.Add(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objReader["SlabGroupId"] + "")));
                            }
                        }
                        objReader.Close();
                    }
                    list.Add(item, slabGroupIds);
                }
                
                return list;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot get slab record", ex, t, SpineCommonLib.SpineException.SpineExceptionType.GeneralException);
                return list;
            }
        }
    }
}
